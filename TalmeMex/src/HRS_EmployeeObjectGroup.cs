/*
 * Maps one employee object group record between the database and an object, loading it through
 * stored procedures and writing it back through others. Reads go from Get to a stored procedure,
 * then to a data reader that Parse copies into the private fields. Add, Update and Delete send
 * those fields as stored procedure parameters. All calls share objIData and bolIsExistIData: with
 * the flag false, each call opens its own connection and disconnects when done. With it true
 * (after IDB is set or BeginTransaction), calls reuse the connection and leave it open, and a
 * failure rolls it back. Exceptions are caught and kept in ErrorException, and the method returns
 * false or null.
 */
using System;
using System.Data;

namespace TalmeMex
{
	public class HRS_EmployeeObjectGroup
	{
		#region Properties
		/// <summary>
		/// Nullable fields stay null until Parse or a setter fills them, so a null here can mean
		/// either "never loaded" or a DBNull column.
		/// </summary>
		private int? intEmployeeObjectGroupID = null;
		public int? EmployeeObjectGroupID
		{
			get { return intEmployeeObjectGroupID;}
			set { intEmployeeObjectGroupID = value; }
		}	
		private string strEmployeeObjectGroupCode = null;
		public string EmployeeObjectGroupCode
		{
			get { return strEmployeeObjectGroupCode;}
			set { strEmployeeObjectGroupCode = value; }
		}	
		private string strEmployeeObjectGroupName = null;
		public string EmployeeObjectGroupName
		{
			get { return strEmployeeObjectGroupName;}
			set { strEmployeeObjectGroupName = value; }
		}	
		private string strDescription = null;
		public string Description
		{
			get { return strDescription;}
			set { strDescription = value; }
		}	
		private int? intSystemOrderIndex = null;
		public int? SystemOrderIndex
		{
			get { return intSystemOrderIndex;}
			set { intSystemOrderIndex = value; }
		}	
		private int? intOrderIndex = null;
		public int? OrderIndex
		{
			get { return intOrderIndex;}
			set { intOrderIndex = value; }
		}	
		/// <summary>
		/// The flags start false, and Parse leaves them false for a DBNull column, so a null flag
		/// in the database reads the same as false.
		/// </summary>
		private bool bolIsDefault = false;
		public bool IsDefault
		{
			get { return bolIsDefault;}
			set { bolIsDefault = value; }
		}	
		private bool bolIsActived = false;
		public bool IsActived
		{
			get { return bolIsActived;}
			set { bolIsActived = value; }
		}	
		private bool bolIsSystem = false;
		public bool IsSystem
		{
			get { return bolIsSystem;}
			set { bolIsSystem = value; }
		}	
		private DateTime? dtmCreatedDate = null;
		public DateTime? CreatedDate
		{
			get { return dtmCreatedDate;}
			set { dtmCreatedDate = value; }
		}	
		private string strCreatedUser = null;
		public string CreatedUser
		{
			get { return strCreatedUser;}
			set { strCreatedUser = value; }
		}	
		private DateTime? dtmUpdatedDate = null;
		public DateTime? UpdatedDate
		{
			get { return dtmUpdatedDate;}
			set { dtmUpdatedDate = value; }
		}	
		private string strUpdatedUser = null;
		public string UpdatedUser
		{
			get { return strUpdatedUser;}
			set { strUpdatedUser = value; }
		}	

		/// <summary>
		/// Assigning a non-null IData makes every data call reuse it without disconnecting it, and
		/// roll it back on failure. Assigning null clears the flag, so later calls open their own
		/// connection again.
		/// </summary>
		public JalvoZo.IData IDB
		{
			get { return objIData; }
			set 
			{ 
				objIData = value;
				bolIsExistIData = value != null;
			}
		}

		/// <summary>
		/// Holds the last caught exception. A successful call does not clear it, so it is only
		/// meaningful right after a call returned false or null.
		/// </summary>
		private Exception objErrorException = null;
		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}
		#endregion

		#region Constructor
		public HRS_EmployeeObjectGroup()
		{
		}

		/// <summary>
		/// Loads at once with its own connection because IDB is not yet set. The result of Get is
		/// dropped, so callers must check ErrorException or the fields to see whether the load
		/// worked.
		/// </summary>
		public HRS_EmployeeObjectGroup(int? intEmployeeObjectGroupID)
		{
			this.intEmployeeObjectGroupID = intEmployeeObjectGroupID;
			Get();
		}
		#endregion

		#region DB Access
		#region Constant
		// Store Procedure Parameters
		public const string P_EmployeeObjectGroupID = "@EmployeeObjectGroupID";
		public const string P_EmployeeObjectGroupCode = "@EmployeeObjectGroupCode";
		public const string P_EmployeeObjectGroupName = "@EmployeeObjectGroupName";
		public const string P_Description = "@Description";
		public const string P_SystemOrderIndex = "@SystemOrderIndex";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_IsSystem = "@IsSystem";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";

		//Table Key Constant
		public const string C_EmployeeObjectGroupID = "EmployeeObjectGroupID";
		public const string C_EmployeeObjectGroupCode = "EmployeeObjectGroupCode";
		public const string C_EmployeeObjectGroupName = "EmployeeObjectGroupName";
		public const string C_Description = "Description";
		public const string C_SystemOrderIndex = "SystemOrderIndex";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_IsSystem = "IsSystem";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		#endregion

		#region Parse From DataReader
		/// <summary>
		/// Nạp dự liệu tự DataReader
		/// </summary>
		/// <param name="reader">Đối tượng DataReader</param>
		/// <returns>True: Nạp thành công; False: Nạp không thành công</returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Walks the reader's columns, so a column the procedure does not return is simply
				// skipped and its field keeps its earlier value.
				for (int i = 0; i < reader.FieldCount; i++)
				{
					// Names are compared after ToUpper, so a column named "employeeobjectgroupid"
					// still fills intEmployeeObjectGroupID. The value is then read by the
					// constant's name, and a DBNull value leaves the field unchanged.
					if (reader.GetName(i).ToUpper().Equals(C_EmployeeObjectGroupID.ToUpper()) && !Convert.IsDBNull(reader[C_EmployeeObjectGroupID]))
						intEmployeeObjectGroupID = Convert.ToInt32(reader[C_EmployeeObjectGroupID]);
					if (reader.GetName(i).ToUpper().Equals(C_EmployeeObjectGroupCode.ToUpper()) && !Convert.IsDBNull(reader[C_EmployeeObjectGroupCode]))
						strEmployeeObjectGroupCode = Convert.ToString(reader[C_EmployeeObjectGroupCode]);
					if (reader.GetName(i).ToUpper().Equals(C_EmployeeObjectGroupName.ToUpper()) && !Convert.IsDBNull(reader[C_EmployeeObjectGroupName]))
						strEmployeeObjectGroupName = Convert.ToString(reader[C_EmployeeObjectGroupName]);
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
						strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(i).ToUpper().Equals(C_SystemOrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_SystemOrderIndex]))
						intSystemOrderIndex = Convert.ToInt32(reader[C_SystemOrderIndex]);
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
						intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
					if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
						bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
						bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if (reader.GetName(i).ToUpper().Equals(C_IsSystem.ToUpper()) && !Convert.IsDBNull(reader[C_IsSystem]))
						bolIsSystem = Convert.ToBoolean(reader[C_IsSystem]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				// Reaching here means every returned column converted. A column such as IsDefault
				// holding text that Convert.ToBoolean rejects throws and goes to the catch.
				return true;
			}
			catch (Exception ex)
			{
				// The exception is passed to JalvoZo.SystemError and kept in ErrorException.
				// Fields assigned before the failing column keep their new values.
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong HRS_EmployeeObjectGroup", ex);
				objErrorException = ex;
				return false;
			}		
		}

		/// <summary>
		/// Nạp dự liệu tự DataRow
		/// </summary>
		/// <param name="drw">DataRow</param>
		/// <returns>True: Nạp thành công; False: Nạp không thành công</returns>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Unlike the reader version, each column is looked up directly, so the row must
				// contain all thirteen columns. A missing one throws on lookup and the method
				// returns false.
				if (!Convert.IsDBNull(drw[C_EmployeeObjectGroupID]))
					intEmployeeObjectGroupID = Convert.ToInt32(drw[C_EmployeeObjectGroupID]);
				if (!Convert.IsDBNull(drw[C_EmployeeObjectGroupCode]))
					strEmployeeObjectGroupCode = Convert.ToString(drw[C_EmployeeObjectGroupCode]);
				if (!Convert.IsDBNull(drw[C_EmployeeObjectGroupName]))
					strEmployeeObjectGroupName = Convert.ToString(drw[C_EmployeeObjectGroupName]);
				if (!Convert.IsDBNull(drw[C_Description]))
					strDescription = Convert.ToString(drw[C_Description]);
				if (!Convert.IsDBNull(drw[C_SystemOrderIndex]))
					intSystemOrderIndex = Convert.ToInt32(drw[C_SystemOrderIndex]);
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
				return true;
			}
			catch (Exception ex)
			{
				// Any fields set before the failing column stay set, so the object can be partly
				// filled after a false result.
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong HRS_EmployeeObjectGroup", ex);
				objErrorException = ex;
				return false;
			}		
		}
		#endregion

		#region Store procedures
		/// <summary>
		/// Nạp dữ liệu bằng store có tham số là khóa chính
		/// </summary>
		/// <returns>True: Nạp thành công; False: Nạp không thành công</returns>
		public bool Get()
		{
			IDataReader reader;
			// Opens a private connection only when no shared one is set. The finally block
			// disconnects only that private connection.
			if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("HRS_EmployeeObjectGroup_GET");
				objIData.AddParameter(P_EmployeeObjectGroupID, intEmployeeObjectGroupID);
				reader = objIData.ExecStoreToDataReader();
				// Only the first row is read. A key that matches nothing returns false without
				// setting ErrorException.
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
			catch(Exception ex)
			{
				// On a shared connection the failure rolls back the whole transaction and clears
				// the flag, so earlier work done in that transaction is undone too.
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin HRS_EmployeeObjectGroup", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Nạp dữ liệu bằng store có tham số là khóa chính
		/// </summary>
		/// <param name="intEmployeeObjectGroupID"></param>
		/// <returns>Object Nếu nạp thành công; Nothing nếu nạp không thành công</returns>
		public HRS_EmployeeObjectGroup Get(int? intEmployeeObjectGroupID)
		{
			// Loads into a new object, so calling this on an instance leaves that instance's own
			// fields unchanged.
			HRS_EmployeeObjectGroup objHRS_EmployeeObjectGroup = new HRS_EmployeeObjectGroup();
			// The loaded group is a new object. It shares this object's connection when it
			// is shared, and this object's own fields are left as they were.
			if (bolIsExistIData) objHRS_EmployeeObjectGroup.IDB = objIData;
			objHRS_EmployeeObjectGroup.EmployeeObjectGroupID = intEmployeeObjectGroupID;
			if (objHRS_EmployeeObjectGroup.Get())
				return objHRS_EmployeeObjectGroup;
			// Copies the child's error. For a key with no row the child's ErrorException is null,
			// so a null return with a null ErrorException means "not found" rather than a failure.
			objErrorException = objHRS_EmployeeObjectGroup.ErrorException;
			// If the child's failure rolled back the shared connection, its flag became false.
			// This keeps this object's flag in step so it does not reuse a connection that has
			// been rolled back.
			if (!objHRS_EmployeeObjectGroup.bolIsExistIData) bolIsExistIData = false;
			return null;
		}

		/// <summary>
		/// Thực hiện store tự chọn không trả về dữ liệu
		/// </summary>
		/// <returns>True: Thực hiện thành công; False: Thực hiện không thành công</returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Runs any named stored procedure with the given parameters and ignores any result
			// set. It uses the same connection handling as Get.
			if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_EmployeeObjectGroup", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Thực hiện store tự chọn trả về DataTable
		/// </summary>
		/// <returns>DataTable</returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// The table is returned before the finally block disconnects a private connection,
				// so it holds data already read.
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_EmployeeObjectGroup", ex);
				objErrorException = ex;
				// A failure returns null rather than an empty table, so callers must test for null
				// before reading rows.
				return null;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Nạp tất cả dữ liệu
		/// </summary>
		/// <returns>DataTable</returns>
		public DataTable GetAll()
		{
			// No parameters are passed, so the params array reaches GetDataTable empty.
			return GetDataTable("HRS_EmployeeObjectGroup_GETALL");
		}

		/// <summary>
		/// Tìm kiếm dữ liệu bằng store 
		/// </summary>
		/// <returns>DataTable</returns>
		public DataTable Search(params object[] pars)
		{
			// The caller's array is forwarded as the params array itself, not wrapped as one
			// object, so the procedure receives the same values.
			return GetDataTable("HRS_EmployeeObjectGroup_SEARCH", pars);
		}

		/// <summary>
		/// Nạp thêm dữ liệu bằng store
		/// </summary>
		/// <returns>True: Nạp thành công; False: Nạp không thành công</returns>
		public bool Add()
		{
			if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				// The ID is not sent, and neither are the dates or UpdatedUser. The procedure is
				// expected to return the new key, which is stored back into this object.
				objIData.CreateNewStoredProcedure("HRS_EmployeeObjectGroup_ADD");
				objIData.AddParameter(P_EmployeeObjectGroupCode, strEmployeeObjectGroupCode);
				objIData.AddParameter(P_EmployeeObjectGroupName, strEmployeeObjectGroupName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_SystemOrderIndex, intSystemOrderIndex);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_IsSystem, bolIsSystem);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// The returned text is converted to the new ID, so "15" gives 15. A non-numeric
				// result throws and the call returns false with the ID unchanged.
				intEmployeeObjectGroupID = Convert.ToInt32(objIData.ExecStoreToString()); 
				return true;
			}
			catch(Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin HRS_EmployeeObjectGroup", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Cập nhật dữ liệu bằng store
		/// </summary>
		/// <returns>True: Nạp thành công; False: Nạp không thành công</returns>
		public bool Update()
		{
			if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				// Every editable field is sent with the ID, so a field left null or false here is
				// written as such. CreatedUser and both dates are not sent.
				objIData.CreateNewStoredProcedure("HRS_EmployeeObjectGroup_EDIT");
				objIData.AddParameter(P_EmployeeObjectGroupID, intEmployeeObjectGroupID);
				objIData.AddParameter(P_EmployeeObjectGroupCode, strEmployeeObjectGroupCode);
				objIData.AddParameter(P_EmployeeObjectGroupName, strEmployeeObjectGroupName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_SystemOrderIndex, intSystemOrderIndex);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_IsSystem, bolIsSystem);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin HRS_EmployeeObjectGroup", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Xoá dữ liệu bằng store có tham số là khóa chính
		/// </summary>
		/// <returns>True: Xóa thành công; False: Xóa không thành công</returns>
		public bool Delete()
		{
			if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("HRS_EmployeeObjectGroup_DELETE");
				// Only the current ID is sent, so the ID must be set or loaded before calling.
				objIData.AddParameter(P_EmployeeObjectGroupID, intEmployeeObjectGroupID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin HRS_EmployeeObjectGroup", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Xoá dữ liệu bằng store có tham số là khóa chính
		/// </summary>
		/// <returns>True: Xóa thành công; False: Xóa không thành công</returns>
		public bool Delete(int? intEmployeeObjectGroupID)
		{
			// Overwrites this object's ID with the given one before deleting, so the object
			// afterwards refers to the deleted key.
			this.intEmployeeObjectGroupID = intEmployeeObjectGroupID;
			return Delete();
		}
		#endregion

		#region Transaction
		/// <summary>
		/// Tạo kết nối đến CSDL và khởi động bắt đầu transaction
		/// </summary>
		/// <returns>True: Bắt đầu trasaction thành công; False: Bắt đầu trasaction không thành công</returns>
		public bool BeginTransaction()
		{
			// Always creates a new IData, replacing any connection assigned through IDB.
			objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// The flag is set only after both Connect and BeginTransaction succeed, so later
				// calls join the transaction only when it really started.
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
		/// Hoàn thành transaction
		/// </summary>
		public void CommitTransaction()
		{
			// Needs an open transaction from BeginTransaction or IDB. Afterwards the flag is
			// false, so the next call opens its own connection.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Quay lui transaction
		/// </summary>
		public void RollBackTransaction()
		{
			// The data methods also call this when they fail on a shared connection, which ends
			// the transaction for every object using that IData.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion

		#region Members
		/// <summary>
		/// The connection in use. It is either created per call or shared through IDB or
		/// BeginTransaction.
		/// </summary>
		private JalvoZo.IData objIData = null;
		/// <summary>
		/// True while objIData is a shared connection that the data methods must reuse, leave open,
		/// and roll back on failure.
		/// </summary>
		private bool bolIsExistIData = false;
		#endregion
		#endregion
	}
}
