using System;
using System.Data;
using JalvoZo;

namespace SMSObject
{

	/**
	 * Object	: SMS_ItemVendor
	 */
	public class SMS_ItemVendor
	{
		
		#region Constant

		/// <summary>
		/// The parameter names match the ones the methods below pass to the stored procedures.
		/// </summary>
		public const string P_ItemVendorID = "@ItemVendorID";
		public const string P_PartnerID = "@PartnerID";
		public const string P_ItemID = "@ItemID";
		public const string P_ItemVendorCode = "@ItemVendorCode";
		public const string P_ItemVendorPrice = "@ItemVendorPrice";
		public const string P_IsActived = "@IsActived";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";

		/// <summary>
		/// The column names are the ones both Parse overloads read from the result sets.
		/// </summary>
		public const string C_ItemVendorID = "ItemVendorID";
		public const string C_PartnerID = "PartnerID";
		public const string C_ItemID = "ItemID";
		public const string C_ItemVendorCode = "ItemVendorCode";
		public const string C_ItemVendorPrice = "ItemVendorPrice";
		public const string C_IsActived = "IsActived";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";

		#endregion
		
		#region Field
		
		// field lưu giá trị thuộc tính ItemVendorID
	  	private Nullable<long> lngItemVendorID = null;
		
		// field lưu giá trị thuộc tính PartnerID
	  	private Nullable<long> lngPartnerID = null;
		
		// field lưu giá trị thuộc tính ItemID
	  	private Nullable<long> lngItemID = null;
		
		// field lưu giá trị thuộc tính ItemVendorCode
	  	private string strItemVendorCode = null;
		
		// field lưu giá trị thuộc tính ItemVendorPrice
	  	private Nullable<decimal> decItemVendorPrice = null;
		
		// field lưu giá trị thuộc tính IsActived
	  	private bool bolIsActived = false;
		
		// field lưu giá trị thuộc tính CreatedDate
	  	private Nullable<DateTime> dtmCreatedDate = null;
		
		// field lưu giá trị thuộc tính CreatedUser
	  	private string strCreatedUser = null;
		
		// field lưu giá trị thuộc tính UpdatedDate
	  	private Nullable<DateTime> dtmUpdatedDate = null;
		
		// field lưu giá trị thuộc tính UpdatedUser
	  	private string strUpdatedUser = null;
		
	  	private IData objIData = null;
		private bool bolIsExistIData = false;
	  	private Exception objErrorException = null;
		
		#endregion
		
		#region Constructor
		
		/// <summary>
		/// Hàm khởi tạo mặc định
		/// </summary>
		public SMS_ItemVendor()
		{
		}

		/// <summary>
		/// Hàm khởi tạo cho phép khởi gán giá trị trường khóa và nạp thông tin SMS_ItemVendor
		/// </summary>
		public SMS_ItemVendor(Nullable<long> lngItemVendorID)
		{
			// The constructor loads the record right away through its own connection. The result
			// of Get is discarded, so a missing row or an error shows only through ErrorException
			// and unset properties.
			this.lngItemVendorID = lngItemVendorID;
			Get();
		}
		
		#endregion
		
		#region Output Properties

		/// <summary>
		/// Thuộc tính để khởi gán và trả về giá trị cho field ItemVendorID
		/// </summary>
		public Nullable<long> ItemVendorID
		{
			set { this.lngItemVendorID = value; }
			get { return this.lngItemVendorID; }
		}
		
		/// <summary>
		/// Thuộc tính để khởi gán và trả về giá trị cho field PartnerID
		/// </summary>
		public Nullable<long> PartnerID
		{
			set { this.lngPartnerID = value; }
			get { return this.lngPartnerID; }
		}
		
		/// <summary>
		/// Thuộc tính để khởi gán và trả về giá trị cho field ItemID
		/// </summary>
		public Nullable<long> ItemID
		{
			set { this.lngItemID = value; }
			get { return this.lngItemID; }
		}
		
		/// <summary>
		/// Thuộc tính để khởi gán và trả về giá trị cho field ItemVendorCode
		/// </summary>
		public string ItemVendorCode
		{
			set { this.strItemVendorCode = value; }
			get { return this.strItemVendorCode; }
		}
		
		/// <summary>
		/// Thuộc tính để khởi gán và trả về giá trị cho field ItemVendorPrice
		/// </summary>
		public Nullable<decimal> ItemVendorPrice
		{
			set { this.decItemVendorPrice = value; }
			get { return this.decItemVendorPrice; }
		}
		
		/// <summary>
		/// Thuộc tính để khởi gán và trả về giá trị cho field IsActived
		/// </summary>
		public bool IsActived
		{
			set { this.bolIsActived = value; }
			get { return this.bolIsActived; }
		}
		
		/// <summary>
		/// Thuộc tính để khởi gán và trả về giá trị cho field CreatedDate
		/// </summary>
		public Nullable<DateTime> CreatedDate
		{
			set { this.dtmCreatedDate = value; }
			get { return this.dtmCreatedDate; }
		}
		
		/// <summary>
		/// Thuộc tính để khởi gán và trả về giá trị cho field CreatedUser
		/// </summary>
		public string CreatedUser
		{
			set { this.strCreatedUser = value; }
			get { return this.strCreatedUser; }
		}
		
		/// <summary>
		/// Thuộc tính để khởi gán và trả về giá trị cho field UpdatedDate
		/// </summary>
		public Nullable<DateTime> UpdatedDate
		{
			set { this.dtmUpdatedDate = value; }
			get { return this.dtmUpdatedDate; }
		}
		
		/// <summary>
		/// Thuộc tính để khởi gán và trả về giá trị cho field UpdatedUser
		/// </summary>
		public string UpdatedUser
		{
			set { this.strUpdatedUser = value; }
			get { return this.strUpdatedUser; }
		}
		
		/// <summary>
		/// Đối tượng đã khởi tạo. Dùng nhiều cho Windown ứng dụng
		/// </summary>
		public IData IDB
		{
			// Setting a non-null IData makes every later call reuse it and never disconnect it.
			// Setting null switches the object back to opening and closing its own connection per
			// call.
			set {
				this.objIData = value;
				bolIsExistIData = (value != null);
			}
			get { return this.objIData; }
		}
		
		/// <summary>
		/// Thuộc tính chứa giá trị về exeception khi thao tác trên đối tượng SMS_ItemVendor
		/// </summary>
		public Exception ErrorException
		{
			set { objErrorException = value; }
			get { return objErrorException; }
		}

		#endregion
		
		#region Parse method

		/// <summary>
		/// Gán giá trị trả về từ IDataReader vào đối tượng
		/// </summary>
		/// <param name="reader">Đối tượng IDataReader</param>
		/// <returns>Trả về true nếu thành công, false nếu thất bại</returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Each column is matched by name without regard to case, so a reader that returns
				// only some of the columns still parses. Columns that are absent or DBNull leave
				// their properties at the values they already had.
				for (int i = 0; i < reader.FieldCount; ++i)
				{
					// The value is read by the constant name, not by index i. The check on
					// GetName(i) only decides whether the column is present in this result.
					if(reader.GetName(i).ToUpper().Equals(C_ItemVendorID.ToUpper()) && !Convert.IsDBNull(reader[C_ItemVendorID]))
						ItemVendorID = Convert.ToInt64(reader[C_ItemVendorID]);
					
					if(reader.GetName(i).ToUpper().Equals(C_PartnerID.ToUpper()) && !Convert.IsDBNull(reader[C_PartnerID]))
						PartnerID = Convert.ToInt64(reader[C_PartnerID]);
					
					if(reader.GetName(i).ToUpper().Equals(C_ItemID.ToUpper()) && !Convert.IsDBNull(reader[C_ItemID]))
						ItemID = Convert.ToInt64(reader[C_ItemID]);
					
					if(reader.GetName(i).ToUpper().Equals(C_ItemVendorCode.ToUpper()) && !Convert.IsDBNull(reader[C_ItemVendorCode]))
						ItemVendorCode = Convert.ToString(reader[C_ItemVendorCode]);
					
					if(reader.GetName(i).ToUpper().Equals(C_ItemVendorPrice.ToUpper()) && !Convert.IsDBNull(reader[C_ItemVendorPrice]))
						ItemVendorPrice = Convert.ToDecimal(reader[C_ItemVendorPrice]);
					
					if(reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
						IsActived = Convert.ToBoolean(reader[C_IsActived]);
					
					if(reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
						CreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					
					if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
						CreatedUser = Convert.ToString(reader[C_CreatedUser]);
					
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
						UpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
						UpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
					
				}
				return true;
			}
			catch(Exception ex)
			{
				// A parse failure is logged and stored, and false is returned. Properties assigned
				// before the failing column keep their new values.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_ItemVendor", ex);
				objErrorException = ex;
				return false;
			}
		}
		
		/// <summary>
		/// Gán giá trị trả về từ DataRow vào đối tượng
		/// </summary>
		/// <param name="drw">Đối tượng DataRow</param>
		/// <returns>Trả về true nếu thành công, false nếu thất bại</returns>
		public bool Parse(DataRow drw)
		{
			try
			{			
				// Unlike the reader overload, this indexes every column by name. A DataRow missing
				// any of these columns throws, is logged, and returns false, with the fields
				// before it already assigned.
				if(!Convert.IsDBNull(drw[C_ItemVendorID]))
					ItemVendorID = Convert.ToInt64(drw[C_ItemVendorID]);
				
				if(!Convert.IsDBNull(drw[C_PartnerID]))
					PartnerID = Convert.ToInt64(drw[C_PartnerID]);
				
				if(!Convert.IsDBNull(drw[C_ItemID]))
					ItemID = Convert.ToInt64(drw[C_ItemID]);
				
				if(!Convert.IsDBNull(drw[C_ItemVendorCode]))
					ItemVendorCode = Convert.ToString(drw[C_ItemVendorCode]);
				
				if(!Convert.IsDBNull(drw[C_ItemVendorPrice]))
					ItemVendorPrice = Convert.ToDecimal(drw[C_ItemVendorPrice]);
				
				if(!Convert.IsDBNull(drw[C_IsActived]))
					IsActived = Convert.ToBoolean(drw[C_IsActived]);
				
				if(!Convert.IsDBNull(drw[C_CreatedDate]))
					CreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				
				if(!Convert.IsDBNull(drw[C_CreatedUser]))
					CreatedUser = Convert.ToString(drw[C_CreatedUser]);
				
				if(!Convert.IsDBNull(drw[C_UpdatedDate]))
					UpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				
				if(!Convert.IsDBNull(drw[C_UpdatedUser]))
					UpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				return true;
			}
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_ItemVendor", ex);
				objErrorException = ex;
				return false;
			}
		}

		#endregion
		
		#region 1. Access Data by Store (6 methods)
		
		#region 1.1. Stored Procedure Get Object

		/// <summary>
		/// Nạp thông tin cho SMS_ItemVendor từ Database
		/// </summary>
		/// <returns>Trả về true nếu nạp thành công, ngược lại trả về false</returns>
		public bool Get()
		{
			// The connection mode is chosen per call. With no shared IData set, each call creates
			// its own connection and closes it in finally. With one set through IDB or
			// BeginTransaction, the call reuses it and leaves it open.
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_ItemVendor_GET");
				objIData.AddParameter("@ItemVendorID", lngItemVendorID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is used. No row, or a row that fails to parse, returns false
				// with the reader closed. When there is no row, ErrorException is left unchanged.
				if(reader.Read())
				{
					if(Parse(reader)) 
					{
						reader.Close();
						return true;
					}
				}
				reader.Close();
				return false;
			}
			catch(Exception ex)
			{
				// When a shared transaction is open, any failure rolls back the whole transaction
				// and closes its connection, not just this call. The flag is then cleared, so
				// later calls on this object open their own connections until BeginTransaction is
				// called again.
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_ItemVendor", ex);
				objErrorException = ex;
				return false;
			}	
			finally{
				// Only a connection created by this call is closed here. A shared one stays open
				// for the caller to commit or roll back.
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Nạp thông tin cho SMS_ItemVendor từ Database
		/// </summary>
		/// <param name="lngItemVendorID"></param>
		/// <returns>Nếu thành công sẽ trả về đối tượng SMS_ItemVendor, ngược lại trả về null</returns>
		public SMS_ItemVendor Get(Nullable<long> lngItemVendorID)
		{
			// A new object is filled in, so this instance's own fields stay untouched. It shares
			// this instance's shared IData, if any, so the load can run inside the same transaction.
			SMS_ItemVendor objSMS_ItemVendor = new SMS_ItemVendor();
			if(bolIsExistIData) objSMS_ItemVendor.IDB = objIData;
			objSMS_ItemVendor.ItemVendorID = lngItemVendorID;
			if(objSMS_ItemVendor.Get()) return objSMS_ItemVendor;
			else
			{
				// On failure the loader's error is copied here so that the caller of this instance
				// can read it. Null is returned for both a missing row and an error.
				objErrorException = objSMS_ItemVendor.ErrorException;
				if(!objSMS_ItemVendor.bolIsExistIData) bolIsExistIData = false;
				return null;
			} 
		}
		
		#endregion
		
		#region 1.2. Stored Procedure Execute Non Query
		
		/// <summary>
		/// Thực thi store procedure kiểu INSERT,DELETE,UPDATE
		/// </summary>
		/// <param name="storeName">Tên store procedure</param>
		/// <param name="pars">Danh sách tham số</param>
		/// <returns>Trả về true nếu thực thi thành công, ngược lại trả về false</returns>
		public bool ExecNonQuery(string storeName, params Object[] pars)
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				// The parameters are passed through unchanged as a flat list, in the form Search
				// documents: parameter name, then value.
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_ItemVendor", ex);
				objErrorException = ex;
				return false;
			}	
			finally{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		#endregion

		#region 1.3. Stored Procedure Query Data Table

		/// <summary>
		/// Lấy danh sách thông tin SMS_ItemVendor theo điều kiện store procedure
		/// </summary>
		/// <param name="storeName">Tên store procedure</param>
		/// <param name="pars">Danh sách tham số</param>
		/// <returns>Trả về DataTable danh sách SMS_ItemVendor thỏa mãn, ngược lại trả về null</returns>
		public DataTable GetDataTable(string storeName, params Object[] pars)
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// On success the table is returned as is. Null is returned only when the call
				// fails, so callers can tell an error apart from an empty result.
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception ex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_ItemVendor", ex);
				objErrorException = ex;
				return null;
			}	
			finally{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}


		/// <summary>
		/// Lấy toàn bộ thông tin SMS_ItemVendor trong CSDL
		/// </summary>
		/// <returns>Trả về danh sách tất cả SMS_ItemVendor, nếu lỗi trả về null</returns>
		public DataTable GetAll()
		{
			return GetDataTable("SMS_ItemVendor_GETALL");
		}

		/// <summary>
		/// Tìm kiếm thông tin SMS_ItemVendor
		/// </summary>
		/// <param name="pars">Truyền vào các tham số dạng [@Tên tham số, giá trị tham số]</param>
		/// <returns>Trả về danh sách SMS_ItemVendor tìm thấy</returns>
		public DataTable Search(params Object[] pars)
		{
			// The search criteria are given as name and value pairs, for example "@ItemID", 5.
			return GetDataTable("SMS_ItemVendor_SEARCH", pars);
		}
		#endregion
		
		#region 1.4. Stored Procedure Add New/Update/Delete
		
		/// <summary>
		/// Thêm thông tin SMS_ItemVendor vào Database
		/// </summary>
		/// <returns>Trả về true nếu thêm thông tin thành công, ngược lại trả về false</returns>
		public bool Add()
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_ItemVendor_ADD");
				// ItemVendorID and the created date are not sent. The procedure assigns them, and
				// only the key is read back.
				objIData.AddParameter("@PartnerID", lngPartnerID);
				objIData.AddParameter("@ItemID", lngItemID);
				objIData.AddParameter("@ItemVendorCode", strItemVendorCode);
				objIData.AddParameter("@ItemVendorPrice", decItemVendorPrice);
				objIData.AddParameter("@IsActived", bolIsActived);
				objIData.AddParameter("@CreatedUser", strCreatedUser);
				// The ADD procedure is expected to return the new key as a single value. It is
				// converted and stored as ItemVendorID, so a later Update or Delete on this object
				// targets the inserted row.
				ItemVendorID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_ItemVendor", ex);
				objErrorException = ex;
				return false;
			}	
			finally{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Cập nhật thông tin SMS_ItemVendor xuống Database
		/// </summary>
		/// <returns>Trả về true nếu cập nhật thông tin thành công, ngược lại trả về false</returns>
		public bool Update()
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_ItemVendor_EDIT");
				// The row is picked by ItemVendorID. If this is null or unset, the procedure
				// receives a null key.
				objIData.AddParameter("@ItemVendorID", lngItemVendorID);
				objIData.AddParameter("@PartnerID", lngPartnerID);
				objIData.AddParameter("@ItemID", lngItemID);
				objIData.AddParameter("@ItemVendorCode", strItemVendorCode);
				objIData.AddParameter("@ItemVendorPrice", decItemVendorPrice);
				objIData.AddParameter("@IsActived", bolIsActived);
				// Only UpdatedUser is sent, not CreatedUser or any date. The procedure sets the
				// update time.
				objIData.AddParameter("@UpdatedUser", strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_ItemVendor", ex);
				objErrorException = ex;
				return false;
			}	
			finally{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Xóa thông tin SMS_ItemVendor tương ứng trong Database
		/// </summary>
		/// <returns>Trả về true nếu xóa thành công, ngược lại trả về false</returns>
		public bool Delete()
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_ItemVendor_DELETE");
				objIData.AddParameter("@ItemVendorID", lngItemVendorID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_ItemVendor", ex);
				objErrorException = ex;
				return false;
			}	
			finally{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Xóa thông tin SMS_ItemVendor tương ứng trong Database
		/// </summary>
		/// <returns>Trả về true nếu xóa thành công, ngược lại trả về false</returns>
		public bool Delete(Nullable<long> lngItemVendorID)
		{
			// The key is stored on this instance before deleting, so it stays set after the call.
			this.lngItemVendorID = lngItemVendorID;
			return Delete();
		}
		#endregion
		
		#region 1.5. Stored Procedure Begin Transaction/Commit Transaction/Rollback Transaction
		
		/// <summary>
		/// Bắt đầu transaction
		/// </summary>
		/// <returns>Nếu khởi tạo transaction thành công trả về true, ngược lại trả về false</returns>
		public bool BeginTransaction()
		{
			// A new connection is always created, replacing any IData set before. The shared flag
			// is set only after the connection and the transaction both start, so a failure leaves
			// the object in per-call mode. Failures here are only stored in ErrorException, not
			// logged.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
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
		/// Chấp nhận tất cả thay đổi khi thực hiện transaction
		/// </summary>
		public void CommitTransaction()
		{			
			// Commit and rollback both need a transaction started by BeginTransaction or a shared
			// IData set through IDB. Afterwards the connection is closed and the object returns to
			// per-call connections.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Khôi phục lại tình trạng ban đầu trước khi transaction
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		#endregion
		
		#endregion
		
		#region 3. Collection Extend method

		/// <summary>
		/// Nạp thông tin Item vendor from PartnerID and ItemID
		/// </summary>
		/// <param name="itemID"></param>
		/// <param name="partnerID"></param>
		/// <returns>Trả về true nếu nạp thành công, ngược lại trả về false</returns>
		public bool GetOfPartner(Nullable<long> itemID, Nullable<long> partnerID)
		{
			// The item and partner are stored on the instance first, then loaded the same way as
			// Get, but keyed by the pair instead of ItemVendorID.
			this.lngItemID = itemID;
			this.lngPartnerID = partnerID;
			return GetOfPartner();
		}

		/// <summary>
		/// Nạp thông tin Item vendor from PartnerID and ItemID
		/// </summary>
		/// <returns>Trả về true nếu nạp thành công, ngược lại trả về false</returns>
		public bool GetOfPartner()
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_ItemVendor_GetOfPartner");
				objIData.AddParameter("@ItemID", lngItemID);
				objIData.AddParameter("@PartnerID", lngPartnerID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first matching row is loaded. If several rows exist for the same item
				// and partner, the rest are ignored.
				if(reader.Read())
				{
					if(Parse(reader)) 
					{
						reader.Close();
						return true;
					}
				}
				reader.Close();
				return false;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_ItemVendor", ex);
				objErrorException = ex;
				return false;
			}	
			finally{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		#endregion
	}
}
