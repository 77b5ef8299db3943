using System;
using System.Data;
using System.Data.SqlTypes;
using JalvoZo;
using Libs;

namespace SystemObject
{
	public class SYS_LanguageResource
	{
		#region .NET code
		public const string P_LanguageResourceID = "@LanguageResourceID";
		public const string P_Vn = "@Vn";
		public const string P_En = "@En";

		public const string C_LanguageResourceID = "LanguageResourceID";
		public const string C_Vn = "Vn";
		public const string C_En = "En";

		#region CÁC THUỘC TÍNH ĐỐI TƯỢNG SYS_LanguageResource
		private long? lngLanguageResourceID = null;
		public long? LanguageResourceID
		{
			get { return this.lngLanguageResourceID; }
			set { this.lngLanguageResourceID = value; }
		}

		private string strVn = null;
		public string Vn
		{
			get { return this.strVn; }
			set { this.strVn = value; }
		}

		private string strEn = null;
		public string En
		{
			get { return this.strEn; }
			set { this.strEn = value; }
		}

		#region Xử lý CSDL
		private IData objIData = null;
		/// <summary>
		/// Setting IDB marks the connection as externally owned: methods then reuse it and never
		/// disconnect it, leaving commit, rollback and disconnect to the owner. Setting null
		/// reverts to a fresh connection per call.
		/// </summary>
		public JalvoZo.IData IDB { set { objIData = value; bolIsExistIData = this.objIData != null; } get { return objIData; } }
		private bool bolIsExistIData = false;

		private Exception objErrorException = null;
		public Exception ErrorException { set { objErrorException = value; } get { return objErrorException; } }
		#endregion

		#endregion

		#region Phương thức OBJECT
		/// <summary>
		/// Phương thức Parse. Chuyển đổi đối tượng Reader thành đối tượng hiện tại
		/// </summary>
		/// <param name="reader">Đối tượng Reader</param>
		/// <returns>true: thành công/false: không thành công</returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for (int i = 0; i < reader.FieldCount; i++)
				{
					// Columns are matched by name ignoring case, so the reader may return them in
					// any order or omit some. A missing or DBNull column leaves the current
					// property value unchanged rather than clearing it.
					if (reader.GetName(i).ToUpper().Equals(C_LanguageResourceID.ToUpper()) && !Convert.IsDBNull(reader[C_LanguageResourceID]))
						lngLanguageResourceID = Convert.ToInt64(reader[C_LanguageResourceID]);

					if (reader.GetName(i).ToUpper().Equals(C_Vn.ToUpper()) && !Convert.IsDBNull(reader[C_Vn]))
						strVn = Convert.ToString(reader[C_Vn]);

					if (reader.GetName(i).ToUpper().Equals(C_En.ToUpper()) && !Convert.IsDBNull(reader[C_En]))
						strEn = Convert.ToString(reader[C_En]);

				}
				return true;
			}
			catch (Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader)" + " trong " + "SYS_LanguageResource", ex);
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Phương thức Parse. chuyển đổi đối tượng DataRow thành đối tượng hiện tại
		/// </summary>
		/// <param name="drw">Đối tượng DataRow</param>
		/// <returns>true: thành công/false: không thành công</returns>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Unlike the reader overload, the row must contain all three columns; a missing
				// one throws, is logged, and makes Parse return false with earlier properties
				// possibly already assigned.
				if (!Convert.IsDBNull(drw[C_LanguageResourceID]))
					lngLanguageResourceID = Convert.ToInt64(drw[C_LanguageResourceID]);

				if (!Convert.IsDBNull(drw[C_Vn]))
					strVn = Convert.ToString(drw[C_Vn]);

				if (!Convert.IsDBNull(drw[C_En]))
					strEn = Convert.ToString(drw[C_En]);

				return true;
			}
			catch (Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow)" + " trong " + "SYS_LanguageResource", ex);
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Phương thức Get. Rút thông tin theo khóa chính
		/// </summary>
		/// <returns>true: thành công/false: không thành công</returns>
		public bool Get()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SYS_LanguageResource_GET");
				objIData.AddParameter(P_LanguageResourceID, lngLanguageResourceID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is read. No row, or a failed Parse, returns false without
				// setting ErrorException for the no-row case, so a stale error from an earlier
				// call may remain.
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
			catch (Exception ex)
			{
				// When a shared transaction is active, any failure rolls back the whole shared
				// transaction and disconnects, so every earlier step in it is undone and the
				// instance returns to opening its own connection per call.
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin" + " " + "SYS_LanguageResource", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{ if (!bolIsExistIData) objIData.Disconnect(); }
		}

		/// <summary>
		/// Phương thức Get. Trả về đối tượng hiện tại
		/// </summary>
		/// <returns>Đối tượng hiện tại</returns>
		public SYS_LanguageResource Get(long? lngLanguageResourceID)
		{
			SYS_LanguageResource objSYS_LanguageResource = new SYS_LanguageResource();
			// The new instance shares this connection so a lookup inside an open transaction sees
			// uncommitted changes; without a connection it opens and closes its own.
			if (this.bolIsExistIData)
				objSYS_LanguageResource.IDB = this.objIData;
			
			objSYS_LanguageResource.LanguageResourceID = lngLanguageResourceID;
		
			if (objSYS_LanguageResource.Get())
				return objSYS_LanguageResource;
			// Null means either not found or an error; ErrorException is copied from the inner
			// instance and is null when the key simply did not match.
			objErrorException = objSYS_LanguageResource.ErrorException;
			if (!objSYS_LanguageResource.bolIsExistIData) bolIsExistIData = false;
			return null;
		}

		/// <summary>
		/// Phương thức ExecNonQuery. Thực hiện store procedure không trả về DataReader, DataTable
		/// </summary>
		/// <param name="storeName">Tên Store Procedure</param>
		/// <param name="pars">Các tham số</param>
		/// <returns>true: thành công/false: không thành công</returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				// The parameters are passed as one flat array; their pairing into names and values
				// is left to AddParameter.
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong " + "SYS_LanguageResource", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{ if (!bolIsExistIData) objIData.Disconnect(); }
		}

		/// <summary>
		/// Phương thức GetDataTable. Thực hiện store procedure trả về DataTable
		/// </summary>
		/// <param name="storeName">Tên Store Procedure</param>
		/// <param name="pars">Các tham số</param>
		/// <returns>DataTable</returns>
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
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong " + "SYS_LanguageResource", ex);
				objErrorException = ex;
				// Null is returned on failure, while an empty table means the procedure ran with
				// no rows.
				return null;
			}
			finally { if (!bolIsExistIData) objIData.Disconnect(); }
		}

		/// <summary>
		/// Phương thức GetAll. Truy vấn tất cả thông tin
		/// </summary>
		/// <returns>DataTable</returns>
		public DataTable GetAll()
		{
			return GetDataTable("SYS_LanguageResource_GETALL");
		}

		/// <summary>
		/// Phương thức Search. Tìm kiếm thông tin
		/// </summary>
		/// <param name="pars">Tham số tìm kiếm</param>
		/// <returns>DataTable</returns>
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("SYS_LanguageResource_SEARCH", pars);
		}

		/// <summary>
		/// Phương thức Add. Thêm các thuộc tính thành một bản ghi mới
		/// </summary>
		/// <returns>true: thành công/false: không thành công</returns>
		public bool Add()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SYS_LanguageResource_ADD");
				objIData.AddParameter(P_Vn, strVn);
				objIData.AddParameter(P_En, strEn);
				// The new key comes back as a string and is converted with ToInt64 into the long
				// property; a result that is not numeric throws, and the caught exception then
				// rolls back a shared transaction.
				lngLanguageResourceID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin" + " " + "SYS_LanguageResource", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{ if (!bolIsExistIData) objIData.Disconnect(); }
		}

		/// <summary>
		/// Phương thức Update. Chuyển các giá trị của các thuộc tính vào cơ sở dữ liệu
		/// </summary>
		/// <returns>true: thành công/false: không thành công</returns>
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SYS_LanguageResource_EDIT");
				objIData.AddParameter(P_LanguageResourceID, lngLanguageResourceID);
				objIData.AddParameter(P_Vn, strVn);
				objIData.AddParameter(P_En, strEn);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin" + " " + "SYS_LanguageResource", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{ if (!bolIsExistIData) objIData.Disconnect(); }
		}

		/// <summary>
		/// Phương thức Delete. Xóa một bản ghi trong cơ sở dữ liệu bằng khóa chính
		/// </summary>
		/// <returns>true: thành công/false: không thành công</returns>
		public bool Delete()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SYS_LanguageResource_DELETE");
				objIData.AddParameter(P_LanguageResourceID, lngLanguageResourceID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin" + " " + "SYS_LanguageResource", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{ if (!bolIsExistIData) objIData.Disconnect(); }
		}

		/// <summary>
		/// Phương thức Delete. Xóa một bản ghi trong cơ sở dữ liệu bằng khóa chính
		/// </summary>
		/// <param name="lngLanguageResourceID">LanguageResourceID</param>
		/// <returns>true: thành công/false: không thành công</returns>
		public bool Delete(long? lngLanguageResourceID)
		{
			// The key is overwritten before deleting, so the instance keeps the deleted key
			// afterwards.
			this.lngLanguageResourceID = lngLanguageResourceID;
			return Delete();
		}
		#endregion

		#region Phương thức giao dịch
		/// <summary>
		/// Phương thức BeginTransaction. Khởi tạo phiên giao dịch
		/// </summary>
		/// <returns>true: thành công/false: không thành công</returns>
		public bool BeginTransaction()
		{
			// A new connection replaces any current one without closing it, so calling this twice
			// abandons the first transaction's connection.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// The flag is set only after the transaction has started, so a failed Connect or
				// BeginTransaction leaves the instance in per-call mode. Failures here are not
				// logged, only stored in ErrorException.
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
		/// Phương thức CommitTransaction. Kết thúc phiên giao dịch đồng ý thực thi giao dịch
		/// </summary>
		public void CommitTransaction()
		{
			// Must follow a successful BeginTransaction or a set IDB; otherwise objIData may be
			// null or have no open transaction. Afterwards calls go back to opening their own
			// connections.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Phương thức RollBackTransaction. Kết thúc phiên giao dịch đồng ý hủy bỏ giao dịch
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion

		#region CONSTRUCTOR
		/// <summary>
		/// Phương thức SYS_LanguageResource. Phương thức mặc định. Khởi tạo đối tượng tự động bằng .Net Framework.		 
		/// </summary>
		public SYS_LanguageResource()
		{
		}

		/// <summary>
		/// Phương thức SYS_LanguageResource. Phương thức khởi tạo. Khởi tạo đối tượng kèm tham số khóa chính
		/// </summary>
		public SYS_LanguageResource(long? lngLanguageResourceID)
		{
			this.lngLanguageResourceID = lngLanguageResourceID;
			// The constructor loads immediately on its own connection, since IDB cannot be set
			// yet; the result is not returned, so check ErrorException or the properties to know
			// whether the row was found.
			Get();
		}
		#endregion
		#endregion

	}
}
