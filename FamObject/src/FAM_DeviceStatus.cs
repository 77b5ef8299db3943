/*
 * Maps one row of the FAM_DeviceStatus table to an object and runs that table's GET, GETALL,
 * SEARCH, ADD, EDIT and DELETE stored procedures, plus any named procedure, through a JalvoZo
 * IData connection. Every database method follows one pattern: with no shared connection it
 * creates its own and disconnects in finally; with a shared one, from IDB or BeginTransaction, it
 * reuses it and leaves it open. When a method fails it logs a SystemError, stores the exception in
 * ErrorException and returns false or null instead of throwing. On that failure path, a shared
 * connection is also rolled back and released.
 */
using System;
using System.Data;
using JalvoZo;

namespace FamObject
{
	/// <summary>
	/// Class thao tác với table FAM_DeviceStatus
	/// Được code tự động bởi JalvoZo .Net v2 Generator 
	/// </summary>
	public class FAM_DeviceStatus
	{
		#region "Constructors"
			/// <summary>
			///	Hàm tạo mặc định
			/// Khi đó ta phải tự gán các giá trị cho các thuộc tính
			/// Sau đó thì gọi đến hàm Add ()
			/// </summary>
		public FAM_DeviceStatus()
		{
		}		

		/// <summary>
		/// Hàm tạo này được sử dụng cho cả phương thức Update và Delete
		/// Hàm này được sử dụng khi ta đã biết Khóa chính của một đối tượng và muốn nạp các thuộc tính của đối tượng này từ CSDL 
		/// Sau đó co thể thay đổi các thuộc tính này và gọi đến Update hoặc Delete
		/// </summary>
		/// <param name="intDeviceStatusID"></param>
		public FAM_DeviceStatus(int? intDeviceStatusID) 
		{
			// The key is stored before Get runs because Get sends it as the only parameter. IDB
			// cannot be set before this point, so the load always uses a fresh connection. A
			// failed load does not throw: the other fields keep their defaults and the cause can
			// be read from ErrorException.
			this.intDeviceStatusID = intDeviceStatusID;
			Get();
		}
		#endregion
		#region "Properties"
		/// <summary>
		/// Backing fields for the table's columns. The two bool fields start as false, so after a
		/// load with no value for IsDefault or IsActived they cannot be told apart from a stored
		/// false.
		/// </summary>
		private int? intDeviceStatusID = null;
		private string strDeviceStatusCode = null;
		private string strDeviceStatusName = null;
		private string strDescription = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private long? lngOrderIndex = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		/// <summary>
		/// The connection in use. When bolIsExistIData is false, every database method replaces it
		/// with a fresh one and disconnects it afterwards. When the flag is true, the methods share
		/// it and leave it open.
		/// </summary>
		private JalvoZo.IData objIData  = null;
		/// <summary>
		/// True while objIData is shared, set by the IDB setter or by a successful
		/// BeginTransaction. It is cleared by CommitTransaction and RollBackTransaction, which
		/// includes the rollback done automatically after an error.
		/// </summary>
		private bool bolIsExistIData = false;
		private System.Exception objErrorException = null;
		/// <summary>
		/// The P_ names are stored procedure parameter names; the C_ names below are the result
		/// column names that both Parse overloads read.
		/// </summary>
		public const string P_DeviceStatusID = "@DeviceStatusID";		
		public const string P_DeviceStatusCode = "@DeviceStatusCode";		
		public const string P_DeviceStatusName = "@DeviceStatusName";		
		public const string P_Description = "@Description";		
		public const string P_IsDefault = "@IsDefault";		
		public const string P_IsActived = "@IsActived";		
		public const string P_OrderIndex = "@OrderIndex";		
		public const string P_CreatedDate = "@CreatedDate";		
		public const string P_CreatedUser = "@CreatedUser";		
		public const string P_UpdatedDate = "@UpdatedDate";		
		public const string P_UpdatedUser = "@UpdatedUser";				
		public const string C_DeviceStatusID = "DeviceStatusID";		
		public const string C_DeviceStatusCode = "DeviceStatusCode";		
		public const string C_DeviceStatusName = "DeviceStatusName";		
		public const string C_Description = "Description";		
		public const string C_IsDefault = "IsDefault";		
		public const string C_IsActived = "IsActived";		
		public const string C_OrderIndex = "OrderIndex";		
		public const string C_CreatedDate = "CreatedDate";		
		public const string C_CreatedUser = "CreatedUser";		
		public const string C_UpdatedDate = "UpdatedDate";		
		public const string C_UpdatedUser = "UpdatedUser";				
			/// <summary>
			/// Set/Get thuôc tính DeviceStatusID
			/// Là khóa chính của table FAM_DeviceStatus
			/// </summary>
		public int? DeviceStatusID { get { return intDeviceStatusID; } set { intDeviceStatusID = value; } }
			/// <summary>
			/// Set/Get thuôc tính DeviceStatusCode
			/// </summary>
		public string DeviceStatusCode { get { return strDeviceStatusCode; } set { strDeviceStatusCode = value; } }
			/// <summary>
			/// Set/Get thuôc tính DeviceStatusName
			/// </summary>
		public string DeviceStatusName { get { return strDeviceStatusName; } set { strDeviceStatusName = value; } }
			/// <summary>
			/// Set/Get thuôc tính Description
			/// </summary>
		public string Description { get { return strDescription; } set { strDescription = value; } }
			/// <summary>
			/// Set/Get thuôc tính IsDefault
			/// </summary>
		public bool IsDefault { get { return bolIsDefault; } set { bolIsDefault = value; } }
			/// <summary>
			/// Set/Get thuôc tính IsActived
			/// </summary>
		public bool IsActived { get { return bolIsActived; } set { bolIsActived = value; } }
			/// <summary>
			/// Set/Get thuôc tính OrderIndex
			/// </summary>
		public long? OrderIndex { get { return lngOrderIndex; } set { lngOrderIndex = value; } }
			/// <summary>
			/// Set/Get thuôc tính CreatedDate
			/// </summary>
		public DateTime? CreatedDate { get { return dtmCreatedDate; } set { dtmCreatedDate = value; } }
			/// <summary>
			/// Set/Get thuôc tính CreatedUser
			/// </summary>
		public string CreatedUser { get { return strCreatedUser; } set { strCreatedUser = value; } }
			/// <summary>
			/// Set/Get thuôc tính UpdatedDate
			/// </summary>
		public DateTime? UpdatedDate { get { return dtmUpdatedDate; } set { dtmUpdatedDate = value; } }
			/// <summary>
			/// Set/Get thuôc tính UpdatedUser
			/// </summary>
		public string UpdatedUser { get { return strUpdatedUser; } set { strUpdatedUser = value; } }
			/// <summary>
			/// Set/Get kiểu kết nối CSDL
			/// </summary>
		public IData IDB
		{
			get {return objIData;}
			set 
			{
				objIData = value;
				// Assigning any non-null connection marks it as shared, so later calls neither
				// create nor disconnect it. Assigning null brings back the per-call connections.
				bolIsExistIData = (value==null)?false:true;
			}
		}
		/// <summary>
		/// Holds the last exception caught by any method. It is never cleared on success, so it is
		/// only meaningful right after a call has returned false or null.
		/// </summary>
		public Exception ErrorException {get{ return objErrorException;}set{objErrorException=value;}}
		#endregion
		#region "Methods"
			/// <summary>
			/// Phương thức này được sử dụng để nạp một đối tượng từ CSDL vào đối tượng hiện thời
			/// </summary>
			/// <param name="reader">IDataReader</param>
			/// <returns>Sẽ nhận lại kiểu boolean (bằng true nếu đã tìm thấy đối tượng được cần nạp trong CSDL, bằng false nếu là ngược lại
			/// Bắt exception là lỗi khi thực thi</returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Walks only the columns the reader actually returns, so a result set with fewer
				// columns fills fewer fields. Returns true even when no column matched.
				for(int i = 0 ;i <reader.FieldCount ;i++)
				{
					// Column names are compared upper-cased, so a column named "devicestatusid"
					// still matches. A DBNull value leaves the field at whatever it held before,
					// rather than resetting it.
					if (reader.GetName(i).ToUpper().Equals(C_DeviceStatusID.ToUpper()) && !Convert.IsDBNull(reader[C_DeviceStatusID]))
						intDeviceStatusID = Convert.ToInt32(reader[C_DeviceStatusID]);
					if (reader.GetName(i).ToUpper().Equals(C_DeviceStatusCode.ToUpper()) && !Convert.IsDBNull(reader[C_DeviceStatusCode]))
						strDeviceStatusCode = Convert.ToString(reader[C_DeviceStatusCode]);
					if (reader.GetName(i).ToUpper().Equals(C_DeviceStatusName.ToUpper()) && !Convert.IsDBNull(reader[C_DeviceStatusName]))
						strDeviceStatusName = Convert.ToString(reader[C_DeviceStatusName]);
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
						strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
						bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
						bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
						lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				return true;
			}
			catch (Exception Err)
			{
				// A conversion error, for example a text value in OrderIndex, lands here. Fields
				// assigned before the failing column keep their new values.
				new SystemError(SystemConfig.ConnectionString ,"Lỗi khi Parse(IDataReader) trong FAM_DeviceStatus",Err);
				objErrorException = Err;
				return false;
			}
		}
			/// <summary>
			/// Phương thức này được sử dụng để nạp một đối tượng từ CSDL vào đối tượng hiện thời
			/// </summary>
			/// <param name="drw">DataRow</param>
			/// <returns>Sẽ nhận lại kiểu boolean (bằng true nếu đã tìm thấy đối tượng được cần nạp trong CSDL, bằng false nếu là ngược lại
			/// Bắt exception là lỗi quá trình thực thi</returns>
		public bool Parse(DataRow drw)
		{
			try
			{
				
				// Unlike the reader overload, every column is looked up by name. A DataRow whose
				// table lacks any of the eleven columns throws, so the method returns false after
				// filling only the fields before that column.
				if(!Convert.IsDBNull(drw[C_DeviceStatusID]))
					intDeviceStatusID = Convert.ToInt32(drw[C_DeviceStatusID]);
				if(!Convert.IsDBNull(drw[C_DeviceStatusCode]))
					strDeviceStatusCode = Convert.ToString(drw[C_DeviceStatusCode]);
				if(!Convert.IsDBNull(drw[C_DeviceStatusName]))
					strDeviceStatusName = Convert.ToString(drw[C_DeviceStatusName]);
				if(!Convert.IsDBNull(drw[C_Description]))
					strDescription = Convert.ToString(drw[C_Description]);
				if(!Convert.IsDBNull(drw[C_IsDefault]))
					bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
				if(!Convert.IsDBNull(drw[C_IsActived]))
					bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if(!Convert.IsDBNull(drw[C_OrderIndex]))
					lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
				if(!Convert.IsDBNull(drw[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if(!Convert.IsDBNull(drw[C_CreatedUser]))
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if(!Convert.IsDBNull(drw[C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if(!Convert.IsDBNull(drw[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				return true;
			}
			catch (Exception Err)
			{
				new SystemError(SystemConfig.ConnectionString ,"Lỗi khi Parse(DataRow) trong FAM_DeviceStatus",Err);
				objErrorException = Err;
				return false;
			}
		}
		
		/// <summary>
		/// Hàm này sẽ thực hiện việc nạp vào đối tượng hiện hành của lớp này theo khóa chính
		/// </summary>
		/// <returns>boolean</returns>
		public bool Get()
		{
			// Creates a private connection only when none is shared. The finally block uses the
			// same flag to decide whether to disconnect.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try 
			{
				// Only the current key is sent, so DeviceStatusID must be set before calling. A
				// null key is passed through as it is.
				objIData.CreateNewStoredProcedure("FAM_DeviceStatus_GET");
			
				objIData.AddParameter(P_DeviceStatusID ,intDeviceStatusID );
				
				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is read. If there are no rows, or Parse fails, the method
				// returns false and the fields stay as they were.
				if (reader.Read())
					if (Parse(reader))
					{
						// The reader is closed before returning. The finally block then
						// disconnects a private connection after the reader has been released.
						reader.Close();
						return true;
					}
				reader.Close();
				return false;
			}
			catch (Exception Err)
			{
				// On a shared connection, any error rolls back the whole transaction and clears
				// bolIsExistIData. Later calls on this object therefore fall back to their own
				// connections.
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString ,"Lỗi nạp thông tin FAM_DeviceStatus",Err);
				objErrorException = Err;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Phương thức này sẽ trả về đối tượng kiểu FAM_DeviceStatus theo các khóa chính đã được truyền vào dưới dạng Object
		/// và nếu không tìm thấy thì sẽ trả về null
		/// </summary>
		public FAM_DeviceStatus Get(int? intDeviceStatusID)
		{
			// Loads into a new instance so the current object's fields are left untouched. Any
			// shared connection is handed over so the read joins the same transaction.
			FAM_DeviceStatus objFAM_DeviceStatus = new FAM_DeviceStatus();
			if (bolIsExistIData) objFAM_DeviceStatus.IDB = objIData;
			objFAM_DeviceStatus.DeviceStatusID = intDeviceStatusID;
			if (objFAM_DeviceStatus.Get()) return objFAM_DeviceStatus; else
			{
				objErrorException = objFAM_DeviceStatus.ErrorException;
				// If the child's error handler rolled back the shared transaction, it has already
				// cleared its own flag. Copying that flag here stops this object from reusing the
				// ended transaction.
				bolIsExistIData = objFAM_DeviceStatus.bolIsExistIData;
				return null;
			}
		}
			/// <summary>
			/// Phương thức này sẽ thực thi một thủ tục lưu bất kỳ đã được xây dựng trước với các tham số tương ứng
			/// Chú ý là thứ tự tham số thêm vào là có tính tuần tự
			/// </summary>
			/// <returns>Sẽ nhận lại kiểu boolean nếu thực thi đúng sẽ nhận lại true và ngược lại. Bắt exception nếu lỗi quá trình thực thi</returns>
		public bool ExecNonQuery(string storeName,params object[] pars)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				// The whole array goes to AddParameter in one call. When no extra arguments are
				// given, pars is an empty array rather than null.
				objIData.AddParameter(pars);				
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception Err)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString ,"Lỗi thực hiện store " + storeName + " trong FAM_DeviceStatus",Err);
				objErrorException = Err;
				return false;
			}
			finally{if (!bolIsExistIData) objIData.Disconnect();}
		}
		
		/// <summary>
		/// Phương thức này sẽ trả về kiểu DataTable là kết quả thực thi của một Store Procedure
		/// </summary>
		public DataTable GetDataTable(string storeName,params object[] pars)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// Returns null only on failure, so callers can tell an error apart from a query
				// that simply returned no rows.
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception Err) 
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString ,"Lỗi thực hiện store " + storeName + " trong FAM_DeviceStatus",Err);
				objErrorException = Err;
				return null;
			}
			finally{if (!bolIsExistIData) objIData.Disconnect();}
		}
		
		/// <summary>
		/// Phương thức này được sử dụng để lấy ra toàn bộ dữ liệu của table FAM_DeviceStatus
		/// </summary>
		public DataTable GetAll()
		{
			// Runs with an empty parameter array and returns null on failure, exactly as
			// GetDataTable does.
			return GetDataTable("FAM_DeviceStatus_GETALL");
		}
		/// <summary>
		/// Phương thức này sẽ trả về bảng ghi kết quả kiểu DataTable theo yêu cầu thông qua tham số 
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			// The arguments are forwarded in the same order they are given. Each Search call
			// returns a separate table and leaves this object's fields unchanged.
			return GetDataTable("FAM_DeviceStatus_SEARCH", pars);
		}
		/// <summary>
		/// Phương thức này sẽ thêm một đối tượng kiểu FAM_DeviceStatus vào CSDL
		/// </summary>
		/// <returns>boolean</returns>
		public bool Add()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try 
			{
				// The key and the date columns are not sent, and neither is UpdatedUser. Only
				// CreatedUser records who made the row.
				objIData.CreateNewStoredProcedure("FAM_DeviceStatus_ADD");
			
				objIData.AddParameter(P_DeviceStatusCode ,strDeviceStatusCode );
				objIData.AddParameter(P_DeviceStatusName ,strDeviceStatusName );
				objIData.AddParameter(P_Description ,strDescription );
				objIData.AddParameter(P_IsDefault ,bolIsDefault );
				objIData.AddParameter(P_IsActived ,bolIsActived );
				objIData.AddParameter(P_OrderIndex ,lngOrderIndex );
				
				objIData.AddParameter(P_CreatedUser ,strCreatedUser);
				
				// The procedure's scalar result is converted to int and becomes this object's key.
				// If the result cannot be converted, the exception is caught and Add returns
				// false, even though the insert may already have run.
				intDeviceStatusID = Convert.ToInt32(objIData.ExecStoreToString());
				
				return true;
			}
			catch (Exception Err)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString ,"Lỗi thêm thông tin FAM_DeviceStatus",Err);
				objErrorException = Err;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Phương thức này sẽ cập nhật một đối tượng kiểu FAM_DeviceStatus vào CSDL
		/// </summary>
		/// <returns>boolean</returns>
		public bool Update()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try 
			{
				// Every editable field is sent, so any property left unset overwrites the stored
				// column, null strings included. CreatedUser is not sent.
				objIData.CreateNewStoredProcedure("FAM_DeviceStatus_EDIT");
			
				objIData.AddParameter(P_DeviceStatusID ,intDeviceStatusID );
				objIData.AddParameter(P_DeviceStatusCode ,strDeviceStatusCode );
				objIData.AddParameter(P_DeviceStatusName ,strDeviceStatusName );
				objIData.AddParameter(P_Description ,strDescription );
				objIData.AddParameter(P_IsDefault ,bolIsDefault );
				objIData.AddParameter(P_IsActived ,bolIsActived );
				objIData.AddParameter(P_OrderIndex ,lngOrderIndex );
				objIData.AddParameter(P_UpdatedUser ,strUpdatedUser);
				// Returns true once the procedure runs without error, whether or not a row with
				// this key exists.
				objIData.ExecNonQuery();
				return true;				
			}
			catch(Exception Err)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString ,"Lỗi cập nhật thông tin FAM_DeviceStatus",Err);
				objErrorException = Err;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
			/// <summary>
			/// Phương thức này được sử dụng cho việc xóa thông tin về một đối tượng FAM_DeviceStatus
			/// </summary>
			/// <returns>Kiểu boolean, sẽ nhận True nếu quá trình xóa diễn ra tốt đẹp và ngược lại sẽ nhận kết quả False. Bắt exception nếu quá trình thực thi có lỗi.</returns>	
		public bool Delete()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("FAM_DeviceStatus_DELETE");
			
				// Deletes by the current key only; the other fields play no part.
				objIData.AddParameter(P_DeviceStatusID ,intDeviceStatusID );
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception Err)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString ,"Lỗi xóa thông tin FAM_DeviceStatus",Err);
				objErrorException = Err;
				return false;
			}
			finally
			{	if (!bolIsExistIData) objIData.Disconnect(); }
		}
		/// <summary>
		/// Phương thức này được sử dụng cho việc xóa thông tin về một đối tượng FAM_DeviceStatus
		/// <returns>Kiểu boolean, sẽ nhận True nếu quá trình xóa diễn ra tốt đẹp và ngược lại sẽ nhận kết quả False. Bắt exception nếu quá trình thực thi có lỗi.</returns>
		/// <param name="intDeviceStatusID">Is KEY</param>
		/// </summary>
		public bool Delete(int? intDeviceStatusID)
		{
			// Overwrites the current object's key before deleting, so the object keeps the deleted
			// key afterwards.
			this.intDeviceStatusID = intDeviceStatusID;
			return Delete();
		}
		
		/// <summary>
		/// Hàm này dùng để bắt đầu một transaction
		/// </summary>
		/// <returns>boolean</returns>
		public bool BeginTransaction()
		{
			// Always opens a new connection, replacing any connection assigned through IDB.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// The flag is set only after both Connect and BeginTransaction succeed. If either
				// throws, the flag is left as it was, the error is stored but not logged, and the
				// new connection is not disconnected here.
				bolIsExistIData = true;
				return true;			
			}
			catch (Exception Err)
			{
				objErrorException = Err;
				return false;
			}
		}
		/// <summary>
		/// Hàm này xác nhận commit transaction khi đã thực hiện công việc xong
		/// </summary>
		public void CommitTransaction()
		{
			// Requires a connection from BeginTransaction or IDB, since objIData is used without a
			// null check. After the commit the connection is closed and the flag cleared, so the
			// next call works on its own connection.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		/// <summary>
		/// Hàm này dùng để rollback nếu có lỗi sảy ra trong quá trình thực hiện transaction
		/// </summary>
		public void RollBackTransaction()
		{
			// Also called from every method's error handler while a connection is shared. After an
			// automatic rollback the flag is already false, so a caller's own later rollback or
			// commit works on a connection that has already been disconnected.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
	}
}
