using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;
namespace GeneralObject
{
	/// <summary>
	/// One row of the preferential-category catalogue plus its data access. With no shared IData
	/// set, each call opens its own connection and closes it afterwards. After BeginTransaction, or
	/// once IDB is assigned, calls reuse that connection and leave it open for the caller.
	/// </summary>
	public class GEN_PreferentialObject
	{	
		#region Private fields
		private string strPreferentialObjectID = null;
		private string strPreferentialObjectName = null;
		private string strDescription = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private long? lngOrderIndex = null;
		private double? dblAddMark = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		private IData objIData = null;
		/// <summary>
		/// True means the caller or BeginTransaction owns objIData, so methods must not disconnect
		/// it. Every finally block and every rollback branch checks this flag, so it must stay in
		/// step with objIData.
		/// </summary>
		private bool bolIsExistIData = false;
		private Exception objErrorException = null;
		#endregion	
		#region Public fields
		public const string P_PreferentialObjectID = "@PreferentialObjectID";
		public const string P_PreferentialObjectName = "@PreferentialObjectName";
		public const string P_Description = "@Description";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_AddMark = "@AddMark";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		public const string C_PreferentialObjectID = "PreferentialObjectID";
		public const string C_PreferentialObjectName = "PreferentialObjectName";
		public const string C_Description = "Description";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_AddMark = "AddMark";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		#endregion
		#region Properties
		public string PreferentialObjectID
		{
			get  {  return strPreferentialObjectID;  }
			set  {  strPreferentialObjectID = value;  }
		}
		public string PreferentialObjectName
		{
			get  {  return strPreferentialObjectName;  }
			set  {  strPreferentialObjectName = value;  }
		}
		public string Description
		{
			get  {  return strDescription;  }
			set  {  strDescription = value;  }
		}
		public bool IsDefault
		{
			get  {  return bolIsDefault;  }
			set  {  bolIsDefault = value;  }
		}
		public bool IsActived
		{
			get  {  return bolIsActived;  }
			set  {  bolIsActived = value;  }
		}
		public long? OrderIndex
		{
			get  {  return lngOrderIndex;  }
			set  {  lngOrderIndex = value;  }
		}
		public double? AddMark
		{
			get  {  return dblAddMark;  }
			set  {  dblAddMark = value;  }
		}
		public DateTime? CreatedDate
		{
			get  {  return dtmCreatedDate;  }
			set  {  dtmCreatedDate = value;  }
		}
		public string CreatedUser
		{
			get  {  return strCreatedUser;  }
			set  {  strCreatedUser = value;  }
		}
		public DateTime? UpdatedDate
		{
			get  {  return dtmUpdatedDate;  }
			set  {  dtmUpdatedDate = value;  }
		}
		public string UpdatedUser
		{
			get  {  return strUpdatedUser;  }
			set  {  strUpdatedUser = value;  }
		}
		public IData IDB{
			get  {  return objIData;  }
			// Assigning a non-null IData puts this object in shared mode. Assigning null puts it
			// back to opening a private connection per call.
			set  {  objIData = value;  bolIsExistIData = value != null;  }
		}
		public Exception ErrorException
		{
			get  {  return objErrorException;  }
			set  {  objErrorException = value;  } 
		}
		#endregion
		#region Parse Methods
		/// <summary>
		/// Nạp dữ liệu
		/// </summary>
		/// <param name="reader">DataReader đã có dữ liệu</param>
		/// <returns>
		/// true: nếu nạp dữ liệu thành công
		/// false: nếu nạp dữ liệu không thành công
		/// </returns>
		public bool Parse(IDataReader reader)
		{
			// Columns are matched by name without regard to case, so a result set may leave some
			// out. Missing columns and DBNull values leave the field as it was, not reset to its
			// default.
			try
			{
				for (int i = 0; i < reader.FieldCount; i++)
				{
					// The name test passes for column i, but the value is then read by constant
					// name through the reader indexer, not by ordinal i.
					if (reader.GetName(i).ToUpper().Equals(C_PreferentialObjectID.ToUpper()) && !Convert.IsDBNull(reader[C_PreferentialObjectID]))
						strPreferentialObjectID = Convert.ToString(reader[C_PreferentialObjectID]);
					if (reader.GetName(i).ToUpper().Equals(C_PreferentialObjectName.ToUpper()) && !Convert.IsDBNull(reader[C_PreferentialObjectName]))
						strPreferentialObjectName = Convert.ToString(reader[C_PreferentialObjectName]);
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
						strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
						bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
						bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
						lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
					if (reader.GetName(i).ToUpper().Equals(C_AddMark.ToUpper()) && !Convert.IsDBNull(reader[C_AddMark]))
						dblAddMark = Convert.ToDouble(reader[C_AddMark]);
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
			catch(Exception objExce)
			{
				// Failures are logged through a separate connection from SystemConfig, not through
				// objIData, so logging still works when the shared transaction is broken.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_PreferentialObject", objExce);
				objErrorException = objExce;
				return false;
			}
		}
		/// <summary>
		/// Nạp dữ liệu
		/// </summary>
		/// <param name="drw">DataRow</param>
		/// <returns>
		/// true: nếu nạp dữ liệu thành công
		/// false: nếu nạp dữ liệu không thành công
		/// </returns>
		public bool Parse(DataRow drw)
		{
			// Unlike the reader overload, every column constant must exist in the row's table. A
			// missing column throws, and the method returns false. Fields already assigned before
			// the throw keep their new values.
			try
			{
				if (!Convert.IsDBNull(drw[C_PreferentialObjectID]))
					strPreferentialObjectID = Convert.ToString(drw[C_PreferentialObjectID]);
				if (!Convert.IsDBNull(drw[C_PreferentialObjectName]))
					strPreferentialObjectName = Convert.ToString(drw[C_PreferentialObjectName]);
				if (!Convert.IsDBNull(drw[C_Description]))
					strDescription = Convert.ToString(drw[C_Description]);
				if (!Convert.IsDBNull(drw[C_IsDefault]))
					bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
				if (!Convert.IsDBNull(drw[C_IsActived]))
					bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if (!Convert.IsDBNull(drw[C_OrderIndex]))
					lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
				if (!Convert.IsDBNull(drw[C_AddMark]))
					dblAddMark = Convert.ToDouble(drw[C_AddMark]);
				if (!Convert.IsDBNull(drw[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser]))
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				return true;
			}
			catch(Exception objExce)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_PreferentialObject" , objExce);
				objErrorException = objExce;
				return false;
			}
		}
		#endregion
		#region Data Access Methods
		/// <summary>
		/// Nạp thông tin GEN_PreferentialObject
		/// </summary>
		/// <returns>
		/// true: nếu nạp thành công
		/// false: nếu nạp không thành công
		/// </returns>
		public bool Get()
		{
			IDataReader reader;

			// In shared mode the caller's connection is used as is. Otherwise a fresh one is
			// created and then disconnected in finally.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_PreferentialObject_GET");
				objIData.AddParameter(P_PreferentialObjectID, strPreferentialObjectID);
				reader = objIData.ExecStoreToDataReader();
				
				// No row found returns false without setting ErrorException. Callers cannot tell
				// "not found" from a parse failure unless they check ErrorException.
				if (reader.Read())
				if (Parse(reader))
				{
					reader.Close();
					return true;
				}
				reader.Close();
				return false;
			}
			catch(Exception objExce)
			{
				// In shared mode any failure rolls back the whole caller transaction and
				// disconnects it. The flag is then cleared, so later calls on this object open
				// their own connections.
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_PreferentialObject", objExce);
				objErrorException = objExce;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}			
		}
		/// <summary>
		/// Lấy thông tin GEN_PreferentialObject
		/// </summary>
		/// <param name="strPreferentialObjectID">Khoá chính</param>
		/// <returns>
		/// Trả về GEN_PreferentialObject nếu có
		/// null nếu không tồn tại hoặc có lỗi
		/// </returns>
		public GEN_PreferentialObject Get(string strPreferentialObjectID)
		{
			// The lookup runs on a new instance, so this object's fields stay unchanged. Passing
			// objIData keeps the read on the same connection and transaction as this object.
			GEN_PreferentialObject objGEN_PreferentialObject = new GEN_PreferentialObject();
			if (bolIsExistIData)
				objGEN_PreferentialObject.IDB = objIData;
			objGEN_PreferentialObject.PreferentialObjectID = strPreferentialObjectID;
			if (objGEN_PreferentialObject.Get())
				return objGEN_PreferentialObject;
			else
			{
				// On failure the child's error is copied here. It is null when the row simply was
				// not found.
				objErrorException = objGEN_PreferentialObject.ErrorException;
				if (!objGEN_PreferentialObject.bolIsExistIData) bolIsExistIData = false;
				return null;
			}
		}
		/// <summary>
		/// Thực hiện các store procedure không là Select
		/// </summary>
		/// <param name="storeName">Tên stored</param>
		/// <param name="pars">Danh sách tham số</param>
		/// <returns>
		/// true: nếu thực hiện thành công
		/// false: nếu có lỗi và ErrorMessage là mô tả lỗi
		/// </returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				// The pars array is handed to AddParameter unchanged. Name and value pairing and
				// order follow whatever IData expects for the stored procedure.
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objExce)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_PreferentialObject", objExce);
				objErrorException = objExce;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}	
		}
		/// <summary>
		/// Thực hiện các store procedure trả về DataTable
		/// </summary>
		/// <param name="storeName">Tên stored</param>
		/// <param name="pars">Danh sách tham số</param>
		/// <returns>
		/// DataTable: nếu thực hiện thành công
		/// null: nếu có lỗi và tham số ErrorMessage là mô tả lỗi
		/// </returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// The DataTable is returned before finally runs, so the private connection is
				// closed after the table is filled.
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objExce)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_PreferentialObject", objExce);
				objErrorException = objExce;
				return null;
			}

			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Nạp tất cả GEN_PreferentialObject
		/// </summary>
		/// <returns>
		/// DataTable khác null: nếu thực hiện thành công
		/// null: nếu có lỗi.
		/// Muốn biết về lỗi, hãy kiểm tra Property ErrorException
		/// </returns>
		public DataTable GetAll()
		{
			// No parameters are passed. This lists every catalogue entry.
			return GetDataTable("GEN_PreferentialObject_GETALL");
		}
		/// <summary>
		/// Tìm kiếm GEN_PreferentialObject
		/// </summary>
		/// <returns>
		/// DataTable khác null: nếu thực hiện thành công
		/// null: nếu có lỗi.
		/// Muốn biết về lỗi, hãy kiểm tra Property ErrorException
		/// </returns>
		public DataTable Search(params object[] pars)
		{
			// The search parameters are passed straight through. Their meaning and order are set
			// by GEN_PreferentialObject_SEARCH.
			return GetDataTable("GEN_PreferentialObject_SEARCH", pars);
		}
		/// <summary>
		/// Thêm GEN_PreferentialObject
		/// </summary>
		/// <returns>
		/// true: nếu thực hiện thành công
		/// false: nếu có lỗi.
		/// Muốn biết về lỗi, hãy kiểm tra Property ErrorException
		/// </returns>
		public bool Add()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				// Only CreatedUser is sent from the audit fields. CreatedDate, UpdatedDate and
				// UpdatedUser in this object are not passed on insert.
				objIData.CreateNewStoredProcedure("GEN_PreferentialObject_ADD");
				objIData.AddParameter(P_PreferentialObjectID, strPreferentialObjectID);
				objIData.AddParameter(P_PreferentialObjectName, strPreferentialObjectName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				// OrderIndex and AddMark are nullable. A null value is passed to AddParameter as
				// null.
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_AddMark, dblAddMark);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objExce)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_PreferentialObject", objExce);
				objErrorException = objExce;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}	
		}
 
		/// <summary>
		/// Cập nhật GEN_PreferentialObject
		/// </summary>
		/// <returns>
		/// true: nếu thực hiện thành công
		/// false: nếu có lỗi.
		/// Muốn biết về lỗi, hãy kiểm tra Property ErrorException
		/// </returns>
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				// Only UpdatedUser is sent from the audit fields. The created fields and both
				// dates are not passed on edit.
				objIData.CreateNewStoredProcedure("GEN_PreferentialObject_EDIT");
				objIData.AddParameter(P_PreferentialObjectID, strPreferentialObjectID);
				objIData.AddParameter(P_PreferentialObjectName, strPreferentialObjectName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_AddMark, dblAddMark);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objExce)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_PreferentialObject", objExce);
				objErrorException = objExce;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}	
		}
		/// <summary>
		/// Xoá GEN_PreferentialObject
		/// </summary>
		/// <returns>
		/// true: nếu thực hiện thành công
		/// false: nếu có lỗi.
		/// Muốn biết về lỗi, hãy kiểm tra Property ErrorException
		/// </returns>
		public bool Delete()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_PreferentialObject_DELETE");
				objIData.AddParameter(P_PreferentialObjectID, strPreferentialObjectID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objExce)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_PreferentialObject", objExce);
				objErrorException = objExce;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}	
		}
		/// <summary>
		/// Xoá GEN_PreferentialObject
		/// </summary>
		/// <param name="strPreferentialObjectID"></param>
		/// <returns>
		/// true: nếu thực hiện thành công
		/// false: nếu có lỗi.
		/// Muốn biết về lỗi, hãy kiểm tra Property ErrorException
		/// </returns>
		public bool Delete(string strPreferentialObjectID)
		{
			// This overwrites the object's own ID before deleting, so the instance then refers to
			// the deleted key.
			this.strPreferentialObjectID = strPreferentialObjectID;
			return Delete();
		}
		/// <summary>
		/// Bắt đầu một Transaction từ đối tượng
		/// </summary>
		/// <returns>
		/// true: nếu thành công
		/// false: nếu có lỗi. Lỗi được chứa trong ErrorException
		/// </returns>
		public bool BeginTransaction()
		{
			// A new IData always replaces any current one, even one assigned through IDB.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// The flag is set only after both connect and begin succeed. On failure the flag
				// keeps its earlier value, while objIData already holds the new instance.
				bolIsExistIData = true;
				return true;
			}
			catch(Exception objExce)
			{
				objErrorException = objExce;
				return false;
			}
		}
		/// <summary>
		/// Kết thúc một Transaction từ đối tượng
		/// </summary>
		public void CommitTransaction()
		{
			// Commit is followed by disconnect and clearing the flag. Any later call on this
			// object runs on its own short connection, outside any transaction.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		/// <summary>
		/// Rollback một Transaction từ đối tượng
		/// </summary>
		public void RollBackTransaction()
		{
			// Every catch branch in shared mode also calls this. After an error the caller's
			// transaction is already rolled back and closed, so the caller should not commit it.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
 
		#region Constructor Methods
		public GEN_PreferentialObject()
		{
		}
        /// <summary>
        /// Khởi tạo constructor lấy thông tin
        /// </summary>
        /// <param name="strPreferentialObjectID"></param>
        public GEN_PreferentialObject(string strPreferentialObjectID)
		{
			this.strPreferentialObjectID = strPreferentialObjectID;
			Get();
		}
		#endregion 
	}
}
