using System;
using System.Data;
using JalvoZo;

namespace SMSObject
{
	public class SMS_Item_Shelf
	{
		#region Các khai báo ==========================================================
		#region Parameter Name Define
		public const string P_ItemAreaID = "@ItemAreaID";
		public const string P_ItemID = "@ItemID";
		public const string P_ShelfID = "@ShelfID";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		#endregion

		#region Column Name Define
		public const string C_ItemAreaID = "ItemAreaID";
		public const string C_ItemID = "ItemID";
		public const string C_ShelfID = "ShelfID";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		#endregion

		#region Khai báo biến
		private long? lngItemAreaID = null;
		private long? lngItemID = null;
		private int? intShelfID = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		#endregion

		#region Properties
		public long? ItemAreaID
		{
			set { lngItemAreaID = value; }
			get { return lngItemAreaID; }
		}

		public long? ItemID
		{
			set { lngItemID = value; }
			get { return lngItemID; }
		}

		public int? ShelfID
		{
			set { intShelfID = value; }
			get { return intShelfID; }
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
		#endregion
		#endregion

		#region Các phương thức cơ bản ================================================
		#region Phương thức khởi tạo
		public SMS_Item_Shelf(){}

		/// <summary>
		/// Loads at once by ItemAreaID. Success is not reported here, so check ErrorException or
		/// the loaded fields.
		/// </summary>
		public SMS_Item_Shelf(long? lngItemAreaID)
		{
			this.lngItemAreaID = lngItemAreaID;
			Get();
		}
		#endregion

		#region CSDL
		private IData objIData = null;

		private bool bolIsExistIData = false;
		public IData IDB
		{
			set
			{
				objIData = value;
				// Assigning a non-null IData makes every data method run on the caller's
				// connection and leave it open. Assigning null returns to one connection per call.
				bolIsExistIData = (value == null) ? false : true;
			}
			get {return objIData;}
		}

		/// <summary>
		/// Holds the last caught exception and is not cleared on success, so read it only after a
		/// call returned false or null.
		/// </summary>
		private Exception objErrorException = null;

		public Exception ErrorException
		{
			set { objErrorException = value; }
			get { return objErrorException; }
		}
		#endregion

		#region Phương thức cơ bản
		/// <summary>
		/// Nạp thông tin từ một reader vào đối tượng
		/// </summary>
		/// <param name="reader">reader chứa thông tin</param>
		/// <returns>True nếu nạp thông tin thành công</returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Only columns present in the reader are read, and names match case-insensitively.
				// A missing column or a DBNull value leaves that field unchanged, so values from
				// an earlier load can remain.
				for(int i = 0; i < reader.FieldCount; i++)
				{
					if((reader.GetName(i).ToUpper().Equals(C_ItemAreaID.ToUpper())) && (!Convert.IsDBNull(reader[C_ItemAreaID])))
						lngItemAreaID = Convert.ToInt64(reader[C_ItemAreaID]);
					if((reader.GetName(i).ToUpper().Equals(C_ItemID.ToUpper())) && (!Convert.IsDBNull(reader[C_ItemID])))
						lngItemID = Convert.ToInt64(reader[C_ItemID]);
					if((reader.GetName(i).ToUpper().Equals(C_ShelfID.ToUpper())) && (!Convert.IsDBNull(reader[C_ShelfID])))
						intShelfID = Convert.ToInt32(reader[C_ShelfID]);
					if((reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper())) && (!Convert.IsDBNull(reader[C_CreatedDate])))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if((reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper())) && (!Convert.IsDBNull(reader[C_CreatedUser])))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
				}

				return true;
			}
			catch (Exception objException)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_Item_Shelf", objException);
				objErrorException = objException;
				return false;
			}
		}

		/// <summary>
		/// Nạp thông tin từ một DataRow vào đối tượng
		/// </summary>
		/// <param name="drw">DataRow chứa thông tin</param>
		/// <returns>True nếu nạp thông tin thành công</returns>
		public bool Parse(DataRow drw)
		{
			try
			{

					// Unlike the reader overload, every column must exist in the row. A missing
					// one throws, is logged, and returns false. Fields assigned before that column
					// keep their new values.
					if(!Convert.IsDBNull(drw[C_ItemAreaID]))
						lngItemAreaID = Convert.ToInt64(drw[C_ItemAreaID]);
					if(!Convert.IsDBNull(drw[C_ItemID]))
						lngItemID = Convert.ToInt64(drw[C_ItemID]);
					if(!Convert.IsDBNull(drw[C_ShelfID]))
						intShelfID = Convert.ToInt32(drw[C_ShelfID]);
					if(!Convert.IsDBNull(drw[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
					if(!Convert.IsDBNull(drw[C_CreatedUser]))
						strCreatedUser = Convert.ToString(drw[C_CreatedUser]);

				return true;
			}
			catch (Exception objException)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_Item_Shelf", objException);
				objErrorException = objException;
				return false;
			}
		}

		/// <summary>
		/// Nạp thông tin đối tượng
		/// </summary>
		/// <returns>True nếu nạp thông tin thành công</returns>
		public bool Get()
		{
			// With no shared IData, each call makes its own connection and closes it in finally.
			// With one, the caller owns the connection and must commit or roll back.
			if(!bolIsExistIData)
				objIData = Data.CreateData();

			IDataReader reader = null;
			try
			{
				objIData.CreateNewStoredProcedure("SMS_Item_Shelf_GET");
				objIData.AddParameter(P_ItemAreaID, lngItemAreaID);
				reader = objIData.ExecStoreToDataReader();
			
				// Only the first row is used. No row, or a row that fails to parse, gives false
				// without setting ErrorException in the no-row case.
				if(reader.Read())
					if (Parse(reader))
					{
						reader.Close();

						return true;
					}
				reader.Close();
				return false;
			}
			catch (Exception objException)
			{
				// On a shared connection, any failure rolls back the whole shared transaction, not
				// just this call. RollBackTransaction also clears bolIsExistIData, so later calls
				// on this object open their own connection.
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_Item_Shelf", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Nạp thông tin đối tượng, và trả về đối tượng kết quả
		/// </summary>
		/// <returns>Đối tượng kết quả</returns>
		public SMS_Item_Shelf Get(long? lngItemAreaID)
		{
			// The result is a new object that shares this object's shared IData, if any. On failure the
			// error is copied here and null is returned; this object's own fields are not changed.
			SMS_Item_Shelf objResultObject = new SMS_Item_Shelf();
			if (bolIsExistIData)
				objResultObject.IDB = objIData;
			objResultObject.ItemAreaID = lngItemAreaID;
			if(objResultObject.Get())
				return objResultObject;
			else
			{
				objErrorException = objResultObject.ErrorException;
				if (!objResultObject.bolIsExistIData) bolIsExistIData = false;
				return null;
			}
		}

		/// <summary>
		/// Thực hiện một store procedure cùng với các tham số đi kèm
		/// </summary>
		/// <param name="storeName">Tên của store</param>
		/// <param name="pars">Danh sách các tham số</param>
		/// <returns>True nếu thực hiện thành công</returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objException)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_Item_Shelf", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Lấy một DataTable qua thực hiện một store procedure
		/// </summary>
		/// <param name="storeName">Tên của store</param>
		/// <param name="pars">Danh sách các tham số</param>
		/// <returns>DataTable chứa kết quả thực thi</returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objException)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_Item_Shelf", objException);
				objErrorException = objException;
				return null;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Lấy tất cả các đối tượng SMS_Item_Shelf
		/// </summary>
		/// <returns>DataTable chứa các kết quả</returns>
		public DataTable GetAll()
		{
			// Calls the procedure with no parameters. A null result means failure, and the cause
			// is in ErrorException.
			return GetDataTable("SMS_Item_Shelf_GETALL");
		}

		/// <summary>
		/// Tìm kiếm các SMS_Item_Shelf theo điều kiện
		/// </summary>
		/// <param name="pars">Điều kiện tìm kiếm là danh sách các cặp @Parameter_Name,Value</param>
		/// <returns>DataTable chứa kết quả tìm kiếm</returns>
		public DataTable Search(params object[] pars)
		{
			// pars is passed through unchanged as the procedure's parameter list.
			return GetDataTable("SMS_Item_Shelf_SEARCH", pars);
		}

		/// <summary>
		/// Phương thức thêm mới đối tượng vào CSDL
		/// </summary>
		/// <returns>True nếu thêm thành công</returns>
		public bool Add()
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				// CreatedDate is not sent, so the procedure supplies it, and ItemAreaID is taken
				// from the procedure's result.
				objIData.CreateNewStoredProcedure("SMS_Item_Shelf_ADD");
				objIData.AddParameter(P_ItemID, lngItemID);
				objIData.AddParameter(P_ShelfID, intShelfID);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// The procedure's single result is read as a string and becomes the new
				// ItemAreaID. It goes through Convert.ToInt64, so a non-numeric text throws and
				// Add returns false.
				lngItemAreaID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception objException)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_Item_Shelf", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Phương thức cập nhật đối tượng xuống CSDL
		/// </summary>
		/// <returns>True nếu cập nhật thành công</returns>
		public bool Update()
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				// CreatedUser and CreatedDate are not sent, so an edit changes only ItemID and
				// ShelfID for the given ItemAreaID.
				objIData.CreateNewStoredProcedure("SMS_Item_Shelf_EDIT");
				objIData.AddParameter(P_ItemAreaID, lngItemAreaID);
				objIData.AddParameter(P_ItemID, lngItemID);
				objIData.AddParameter(P_ShelfID, intShelfID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objException)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_Item_Shelf", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Phương thức xóa đối tượng trong CSDL
		/// </summary>
		/// <returns>True nếu xóa thành công</returns>
		public bool Delete()
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SMS_Item_Shelf_DELETE");
				objIData.AddParameter(P_ItemAreaID, lngItemAreaID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objException)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_Item_Shelf", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Phương thức xóa đối tượng trong CSDL
		/// </summary>
		/// <param name="lngItemAreaID">ItemAreaID</param>
		/// <returns>True nếu xóa thành công</returns>
		public bool Delete(long? lngItemAreaID)
		{
			// Overwrites this object's ItemAreaID before deleting, so the object keeps the deleted
			// key.
			this.lngItemAreaID = lngItemAreaID;
			return Delete();
		}

		/// <summary>
		/// Khởi tạo bắt đầu một transaction
		/// </summary>
		/// <returns>True nếu khởi tạo thành công</returns>
		public bool BeginTransaction()
		{
			// A fresh IData replaces any current one. The shared flag is set only after both
			// connect and begin succeed, so on failure the methods still work one connection per
			// call.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;
			}
			catch (Exception objException)
			{
				objErrorException = objException; 
				return false;
			}
		}

		/// <summary>
		/// Hoàn tất transaction
		/// </summary>
		public void CommitTransaction()
		{
			// Clearing the flag ends shared mode; the next call opens its own connection again.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Hủy transaction
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
		#endregion
	}
}
