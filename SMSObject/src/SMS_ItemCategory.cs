using System;
using System.Data;
using System.Data.SqlTypes;
using JalvoZo;
namespace SMSObject
{
	public class SMS_ItemCategory						
	{
		#region Khai báo biến nội bộ trong class
		private int? intItemCategoryID = null;
		private string strItemCategoryCode = null;
		private string strItemCategoryName = null;
		private string strItemCategoryNameEn = null;
		private string strDescription = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private long? lngOrderIndex = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		//Khai báo IData cho class
		private IData objIData = null;
		//Biến xác định có tồn tại object IData hay không
		private bool bolIsExistIData = false;
		//Biến lưu lỗi phát sinh trong quá trình nạp, lưu thông tin
		private Exception objErrorException = null;
		#endregion
		
		#region Các constants dùng trong store SP
		public const string P_ItemCategoryID = "@ItemCategoryID";
		public const string P_ItemCategoryCode = "@ItemCategoryCode";
		public const string P_ItemCategoryName = "@ItemCategoryName";
		public const string P_ItemCategoryNameEn = "@ItemCategoryNameEn";
		public const string P_Description = "@Description";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		#endregion

	    #region Các constants dùng nội bộ trong lớp
		public const string C_ItemCategoryID = "ItemCategoryID";
		public const string C_ItemCategoryCode = "ItemCategoryCode";
		public const string C_ItemCategoryName = "ItemCategoryName";
		public const string C_ItemCategoryNameEn = "ItemCategoryNameEn";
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

        public int? ItemCategoryID
		{
			set { intItemCategoryID = value; }
			get { return intItemCategoryID; }
		}
        public string ItemCategoryCode
		{
			set { strItemCategoryCode = value; }
			get { return strItemCategoryCode; }
		}
        public string ItemCategoryName
		{
			set { strItemCategoryName = value; }
			get { return strItemCategoryName; }
		}
        public string ItemCategoryNameEn
		{
			set { strItemCategoryNameEn = value; }
			get { return strItemCategoryNameEn; }
		}
        public string Description
		{
			set { strDescription = value; }
			get { return strDescription; }
		}
        public bool IsDefault
		{
			set { bolIsDefault = value; }
			get { return bolIsDefault; }
		}
        public bool IsActived
		{
			set { bolIsActived = value; }
			get { return bolIsActived; }
		}
        public long? OrderIndex
		{
			set { lngOrderIndex = value; }
			get { return lngOrderIndex; }
		}
        public DateTime? CreatedDate
		{
			set { dtmCreatedDate = value; }
			get { return dtmCreatedDate; }
		}
        public string CreatedUser
		{
			set { strCreatedUser = value; }
			get { return strCreatedUser; }
		}
        public DateTime? UpdatedDate
		{
			set { dtmUpdatedDate = value; }
			get { return dtmUpdatedDate; }
		}
        public string UpdatedUser
		{
			set { strUpdatedUser = value; }
			get { return strUpdatedUser; }
		}

		///<summary>
		/// Gán đối tượng IData cho én sMS_ItemCategory
		///</summary>
		public IData IDB
		{
			set 
			{ 
				objIData = value;
				// Kiểm tra xem có tồn tại đối tượng IData hay không
				bolIsExistIData = value != null;
			}
			get { return objIData; }
		}

		///<summary>
		/// Nhận lỗi ErrorException khi lỗi phát sinh
		///</summary>
		public Exception ErrorException
		{
			set { objErrorException = value; }
			get { return objErrorException; }
		}
		#endregion
		
		#region Functions & Procedures
        /// <summary>
		/// Nạp thông tin én SMS_ItemCategory
        ///</summary> 
		/// <returns>true: nếu nạp thành công</returns>
		/// <returns>false: nếu nạp thất bại</returns> 
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Columns absent from the result leave the field unchanged, so a partial select
				// keeps earlier values rather than resetting them.
				for (int i = 0; i < reader.FieldCount; i++)
				{
					// The column is looked up by its constant name, not by index i, so the loop
					// only decides whether that column exists; the names are compared in upper
					// case, so the reader's column casing does not matter.
					if (reader.GetName(i).ToUpper().Equals(C_ItemCategoryID.ToUpper()) && !Convert.IsDBNull(reader[C_ItemCategoryID])) intItemCategoryID = Convert.ToInt32(reader[C_ItemCategoryID]);
					if (reader.GetName(i).ToUpper().Equals(C_ItemCategoryCode.ToUpper()) && !Convert.IsDBNull(reader[C_ItemCategoryCode])) strItemCategoryCode = Convert.ToString(reader[C_ItemCategoryCode]);
					if (reader.GetName(i).ToUpper().Equals(C_ItemCategoryName.ToUpper()) && !Convert.IsDBNull(reader[C_ItemCategoryName])) strItemCategoryName = Convert.ToString(reader[C_ItemCategoryName]);
					if (reader.GetName(i).ToUpper().Equals(C_ItemCategoryNameEn.ToUpper()) && !Convert.IsDBNull(reader[C_ItemCategoryNameEn])) strItemCategoryNameEn = Convert.ToString(reader[C_ItemCategoryNameEn]);
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
					// A NULL flag column keeps the current value, which is false on a new
					// instance, because the bool fields cannot hold null.
					if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault])) bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex])) lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				return true;
			}
			catch (Exception e)
			{
				// The SystemError instance is never kept; constructing it is what records the
				// error, and it uses the configured connection rather than the current IData so
				// logging works when the transaction has failed.
				new SystemError(SystemConfig.ConnectionString, 
					"Lỗi khi Parse(IDataReader) trong SMS_ItemCategory", e);
				objErrorException = e;
				return false;
			}
		}

        /// <summary>
		/// Nạp thông tin én SMS_ItemCategory
        ///</summary> 
		/// <returns>true: nếu nạp thành công</returns>
		/// <returns>false: nếu nạp thất bại</returns> 
		public bool Parse(DataRow drw)
		{
			try
			{
				// Unlike the reader overload, every column must exist in the row's table; a
				// missing one throws and the method returns false, with fields before it already
				// assigned.
				if (!Convert.IsDBNull(drw[C_ItemCategoryID])) intItemCategoryID = Convert.ToInt32(drw[C_ItemCategoryID]);
				if (!Convert.IsDBNull(drw[C_ItemCategoryCode])) strItemCategoryCode = Convert.ToString(drw[C_ItemCategoryCode]);
				if (!Convert.IsDBNull(drw[C_ItemCategoryName])) strItemCategoryName = Convert.ToString(drw[C_ItemCategoryName]);
				if (!Convert.IsDBNull(drw[C_ItemCategoryNameEn])) strItemCategoryNameEn = Convert.ToString(drw[C_ItemCategoryNameEn]);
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
			catch (Exception e)
			{
				new SystemError(SystemConfig.ConnectionString, 
					"Lỗi khi Parse(DataRow) trong SMS_ItemCategory", e);
				objErrorException = e;
				return false;
			}
		}

        /// <summary>
		/// Nạp th ng tin én SMS_ItemCategory
        ///</summary> 
		/// <returns>true: nếu nạp thành công</returns>
		/// <returns>false: nếu nạp thất bại</returns> 
		public bool Get()
		{
			// Nếu chưa tồn tại đối tượng IData thì khởi tạo
			if (!bolIsExistIData) objIData = Data.CreateData();

			try
			{
				// Chuẩn bị parameters
				objIData.CreateNewStoredProcedure("SMS_ItemCategory_GET");
				objIData.AddParameter(P_ItemCategoryID, intItemCategoryID);

				//Đọc thông tin
				IDataReader dtbData = objIData.ExecStoreToDataReader();
				// Only the first row is read; any further rows returned by SMS_ItemCategory_GET
				// are ignored, and an empty result gives false without setting ErrorException.
				if (dtbData.Read())
				{
					// The reader is closed on the success path and on both false paths, but if
					// Parse or Read throws, the catch runs without closing it.
					if (Parse(dtbData))
					{
						dtbData.Close();
						return true;
					}
				}
				dtbData.Close();
				return false;
			}
			catch (Exception e)
			{
				// Rollback transaction nếu như lỗi kết nối không phải do IData tạo ra
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, 
					"Lỗi nạp thông tin SMS_ItemCategory", e);
				objErrorException = e;
				return false;
			}
			finally
			{
				// Ngắt kết nối nếu đối tượng IData được tạo trước đó
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

        /// <summary>
		/// Nạp thông tin én SMS_ItemCategory
        ///</summary>
		/// <param name="intItemCategoryID">Nhập giá trị ItemCategoryID</param>
		/// <returns>Bản ghi của đối tượng SMS_ItemCategory nếu nạp thành công</returns>
		/// <returns>null: nếu nạp không thành công</returns> 
		public SMS_ItemCategory Get(int? intItemCategoryID)
		{
			SMS_ItemCategory objSMS_ItemCategory = new SMS_ItemCategory();
			// The new instance shares this object's IData, so the lookup runs on the same
			// connection and transaction when one is open.
			if (bolIsExistIData) objSMS_ItemCategory.IDB = objIData;
			objSMS_ItemCategory.ItemCategoryID = intItemCategoryID;
			if (objSMS_ItemCategory.Get())
				return objSMS_ItemCategory;
			else
			{
				// On failure the inner instance's error is copied up so callers can read it from
				// this object.
				this.objErrorException = objSMS_ItemCategory.ErrorException;
				if (!objSMS_ItemCategory.bolIsExistIData) bolIsExistIData = false;
				return null;
			}
		}

		/// <summary>
		/// Thực hiện các thao tác ngoài ADD, UPD, DEL
		///</summary> 
		/// <returns>true: nếu thực hiện thành công</returns>
		/// <returns>false: nếu không thành công</returns> 
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			//Kiểm tra đối tượng IData đã tồn tại hay chưa, nếu chưa thì khởi tạo
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				//Tạo store và thêm parameter
				objIData.CreateNewStoredProcedure(storeName);
				// The whole pars array is handed over as one argument; how names and values are
				// paired depends on IData.AddParameter.
				objIData.AddParameter(pars);
				//Thực hiện update, delete, insert
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception e)
			{
				//Kiểm tra xem đối tượng IData được truyền từ ngoài vào hay từ bên trong
				//Nếu được truyền từ ngoài vào thì rollback
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, 
					"Lỗi thực hiện store " + storeName + " trong SMS_ItemCategory", e);
				objErrorException = e;	
				return false;
			}
			finally
			{
				//Ngắt kết nối nếu đối tượng IData được tạo bên trong hàm
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

        /// <summary>
		/// Lấy ra một data table
        ///</summary>
		/// <param name="storeName">Tên store</param>
		/// <param name="pars">Danh sách parameters</param> 
		/// <returns>System.Data.DataTable: nếu thực thiện thành công</returns>
		/// <returns>null: nếu có lỗi</returns> 
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();

			try
			{
				//Tạo store và thêm parameter
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);

				// When this object opened its own connection, the table is returned before finally
				// disconnects, so it must be fully loaded by ExecStoreToDataTable.
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception e)
			{
				// Rollback transaction nếu như lỗi kết nối không phải do IData tạo ra
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,
					"Lỗi thực hiện store " + storeName + " trong SMS_ItemCategory", e);
				objErrorException = e;
				// Null, not an empty table, signals failure; callers must check for it before
				// using Rows.
				return null;
			}
			finally
			{
				// Ngắt kết nối nếu đối tượng IData được tạo trước đó
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Lấy ra tập dữ liệu
        ///</summary>
		/// <returns>Tập dữ liệu System.Data.DataTable: nếu thực thiện thành công</returns> 
		public DataTable GetAll()
		{
			// Errors surface as a null return with ErrorException set, as in GetDataTable.
			return GetDataTable("SMS_ItemCategory_GETALL");
		}

		/// <summary>
		/// Lấy ra tập dữ liệu
        ///</summary>
		/// <param name="pars">Danh sách parameters</param>
		/// <returns>Tập dữ liệu System.Data.DataTable: nếu thực thiện thành công</returns> 
		public DataTable Search(params object[] pars)
		{
            return GetDataTable("SMS_ItemCategory_SEARCH", pars);
		}

		/// <summary>
		/// Thêm mới én SMS_ItemCategory
        ///</summary> 
		/// <returns>true: nếu thêm mới thành công</returns>
		/// <returns>false: nếu không thêm mới được</returns> 
        public bool Add()
		{
			//Kiểm tra đối tượng IData đã tồn tại hay chưa, nếu chưa thì khởi tạo
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
			    //Tạo store và thêm parameter
				objIData.CreateNewStoredProcedure("SMS_ItemCategory_ADD");
				// ItemCategoryID is not sent; the database assigns it.
				objIData.AddParameter(P_ItemCategoryCode, strItemCategoryCode);
				objIData.AddParameter(P_ItemCategoryName, strItemCategoryName);
				objIData.AddParameter(P_ItemCategoryNameEn, strItemCategoryNameEn);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				// Only CreatedUser is sent; CreatedDate is not passed, so it is set by the
				// procedure or left unset.
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// The procedure must return the new ID as its scalar result; a null or non-numeric
				// result makes Convert.ToInt32 throw and the add is reported as failed even though
				// the row may have been written.
				intItemCategoryID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch(Exception e)
			{
			    //Kiểm tra xem đối tượng IData được truyền từ ngoài vào hay từ bên trong
				//Nếu được truyền từ ngoài vào thì rollback
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, 
					"Lỗi thêm thông tin SMS_ItemCategory", e);
				objErrorException = e;	
				return false;
			}
			finally
			{
				//Ngắt kết nối nếu đối tượng IData được tạo bên trong hàm
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
        /// <summary>
		/// Cập nhật én SMS_ItemCategory
        ///</summary> 
		/// <returns>true: nếu cập nhật thành công</returns>
		/// <returns>false: nếu cập nhật không thành công</returns> 
        public bool Update()
		{
			//Kiểm tra đối tượng IData đã tồn tại hay chưa, nếu chưa thì khởi tạo
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
			    //Tạo store và thêm parameter
				objIData.CreateNewStoredProcedure("SMS_ItemCategory_EDIT");
				// The ID selects the row to change, so it must be loaded or set before calling.
				objIData.AddParameter(P_ItemCategoryID, intItemCategoryID);
				objIData.AddParameter(P_ItemCategoryCode, strItemCategoryCode);
				objIData.AddParameter(P_ItemCategoryName, strItemCategoryName);
				objIData.AddParameter(P_ItemCategoryNameEn, strItemCategoryNameEn);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				// Only UpdatedUser is sent; UpdatedDate is not passed, and the created audit
				// fields are not passed.
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				//Thực hiện nhập liệu
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception e)
			{
			    //Kiểm tra xem đối tượng IData được truyền từ ngoài vào hay từ bên trong
				//Nếu được truyền từ ngoài vào thì rollback
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, 
					"Lỗi cập nhật thông tin SMS_ItemCategory", e);
				objErrorException = e;	
				return false;
			}
			finally
			{
				//Ngắt kết nối nếu đối tượng IData được tạo bên trong hàm
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

        /// <summary>
		/// Xóa én SMS_ItemCategory
        ///</summary> 
		/// <returns>true: nếu xóa thành công</returns>
		/// <returns>false: nếu xóa không thành công</returns> 
        public bool Delete()
		{
			//Kiểm tra đối tượng IData đã tồn tại hay chưa, nếu chưa thì khởi tạo
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
			    //Tạo store và thêm parameter
				objIData.CreateNewStoredProcedure("SMS_ItemCategory_DELETE");
				// A null ID is passed through as is; what the procedure does with it is up to the
				// database.
				objIData.AddParameter(P_ItemCategoryID, intItemCategoryID);
				//Thực hiện xóa dữ liệu
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception e)
			{
			    //Kiểm tra xem đối tượng IData được truyền từ ngoài vào hay từ bên trong
				//Nếu được truyền từ ngoài vào thì rollback
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, 
					"Lỗi xóa thông tin SMS_ItemCategory", e);
				objErrorException = e;	
				return false;
			}
			finally
			{
				//Ngắt kết nối nếu đối tượng IData được tạo bên trong hàm
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Xóa én SMS_ItemCategory bằng khóa chính
        ///</summary>
		/// <param name="intItemCategoryID">Nhập giá trị ItemCategoryID</param> 
		/// <returns>true: nếu xóa thành công</returns>
		/// <returns>false: nếu xóa không thành công</returns> 
        public bool Delete(int? intItemCategoryID)
		{
			// This overwrites the ID held by this instance, so its state no longer matches
			// whatever record it was loaded from.
			this.intItemCategoryID = intItemCategoryID;
			return Delete();
		}

		//IData lien quan toi Transaction
		/// <summary>
		/// Bắt đầu phiên giao dịch
        ///</summary>
		/// <returns>true: nếu bắt đầu phiên giao dịch thành công</returns>
		/// <returns>false: nếu bắt đầu phiên giao dịch không thành công</returns> 
        public bool BeginTransaction()
		{
			// A fresh IData replaces any existing one without disconnecting it first.
			objIData = Data.CreateData();		
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// The flag is set only after the connection and transaction start, so a failure
				// here leaves the object using per-call connections.
				this.bolIsExistIData = true;
				return true;
			}
			catch (Exception e)
			{
				this.objErrorException = e;
				return false;
			}
		}
		/// <summary>
		/// Chấp nhận các thay đổi
        ///</summary> 
        public void CommitTransaction()
		{
			// Must follow a successful BeginTransaction; if no IData has been assigned, objIData
			// is null and this throws.
			objIData.CommitTransaction();
			objIData.Disconnect();
			// Clearing the flag makes later calls open and close their own connections again.
			this.bolIsExistIData = false;
		}
		/// <summary>
		/// Hủy bỏ các thay đổi trong phiên giao dịch
        ///</summary> 
        public void RollBackTransaction()
		{
			// This is also called from the catch blocks of the data methods, so a failed call
			// inside a caller's transaction ends that transaction.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			this.bolIsExistIData = false;
		}
		#endregion
		
        /// <summary>
        /// Khởi tạo mới instance của class én SMS_ItemCategory
        /// </summary>
        public SMS_ItemCategory()
		{
		}
		/// <summary>
		/// Khởi tạo và nạp dữ liệu én SMS_ItemCategory
        /// </summary>
		/// <param name="intItemCategoryID">Nhập giá trị ItemCategoryID</param>
		public SMS_ItemCategory(int? intItemCategoryID)
		{
			this.intItemCategoryID = intItemCategoryID;
            // The result of Get is discarded; a failed load leaves the other fields at their
            // defaults, and the cause can only be found in ErrorException.
            Get();
		}
	}
}
