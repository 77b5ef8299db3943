/*
 * Loads, lists, adds, updates and deletes position records through stored procedures, holding one
 * record's column values in private fields behind public properties. Get fills those fields by
 * running a stored procedure and handing the first row to Parse, while Add, Update and Delete send
 * them back as named parameters. Every database method follows one pattern: it reuses the held
 * IData when the sharing flag is set and otherwise creates its own and disconnects it in finally.
 * A caller shares one connection and transaction by calling BeginTransaction, or by setting IDB,
 * before the data calls. On an exception, each method logs it and stores it in ErrorException, and
 * rolls back when the IData is shared.
 */
using System;
using System.Data;
using JalvoZo;
namespace GeneralObject
{
	/// <summary>
	/// An instance is not tied to a single row; Parse, Get and Delete(string) overwrite its fields,
	/// so one instance can be reused for successive records.
	/// </summary>
	public class GEN_Position
	{
		#region Mã tham số
		/// <summary>
		/// Stored-procedure parameter names; Get and Delete send only the key, while Add and Update
		/// send most fields.
		/// </summary>
		public const string P_PositionID = "@PositionID";
		public const string P_PositionName = "@PositionName";
		public const string P_Description = "@Description";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_PositionGroupID = "@PositionGroupID";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_IsSystem = "@IsSystem";
		#endregion
		#region Mã cột
		/// <summary>
		/// Result column names that Parse looks up; Parse(DataRow) needs every one of them present
		/// in the row's table.
		/// </summary>
		public const string C_PositionID = "PositionID";
		public const string C_PositionName = "PositionName";
		public const string C_Description = "Description";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_PositionGroupID = "PositionGroupID";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_IsSystem = "IsSystem";
		#endregion
		#region Thuộc tính
		public string PositionID
		{
			set{strPositionID=value;}
			get{return strPositionID;}
		}
		public string PositionName
		{
			set{strPositionName=value;}
			get{return strPositionName;}
		}
		public string Description
		{
			set{strDescription=value;}
			get{return strDescription;}
		}
		/// <summary>
		/// Parse fills this, but Add and Update never send CreatedDate or UpdatedDate, so setting
		/// them has no effect on a write.
		/// </summary>
		public DateTime? CreatedDate
		{
			set{dtmCreatedDate=value;}
			get{return dtmCreatedDate;}
		}
		public string CreatedUser
		{
			set{strCreatedUser=value;}
			get{return strCreatedUser;}
		}
		public DateTime? UpdatedDate
		{
			set{dtmUpdatedDate=value;}
			get{return dtmUpdatedDate;}
		}
		public string UpdatedUser
		{
			set{strUpdatedUser=value;}
			get{return strUpdatedUser;}
		}
		public int? OrderIndex
		{
			set{intOrderIndex=value;}
			get{return intOrderIndex;}
		}
		public int? PositionGroupID
		{
			set{intPositionGroupID=value;}
			get{return intPositionGroupID;}
		}
		public bool IsDefault
		{
			set{bolIsDefault=value;}
			get{return bolIsDefault;}
		}
		public bool IsActived
		{
			set{bolIsActived=value;}
			get{return bolIsActived;}
		}
		public bool IsSystem
		{
			set{bolIsSystem=value;}
			get{return bolIsSystem;}
		}
		/// <summary>
		/// Assigning a non-null IData sets the sharing flag, so later calls run on that object and
		/// leave connecting and disconnecting to the caller; assigning null clears the flag.
		/// </summary>
		public IData IDB
		{
			set{objIData=value;bolIsExistIData=value!=null;}
			get{return objIData;}
		}
		/// <summary>
		/// Holds the last caught exception and is not cleared by a later success, so it only means
		/// something right after a call returns false or null.
		/// </summary>
		public Exception ErrorException
		{
			set{objErrorException=value;}
			get{return objErrorException;}
		}
		#endregion
		#region Khởi tạo
		public GEN_Position()
		{
		}
		/// <summary>
		/// Loads the record at once, but a constructor cannot report failure, so the caller has to
		/// check ErrorException or a property value to know whether the load worked.
		/// </summary>
		public GEN_Position(string strPositionID)
		{
			this.strPositionID=strPositionID;
			Get();
		}
		#endregion
		#region Phương thức
		#region Parse
		/// <summary>
		/// Đưa vào 1 dòng dữ liệu để gán giá trị cho thuộc tính của lớp
		/// </summary>
		/// <param name="reader">IDataReader</param>
		/// <returns>True: thành công. False: thất bại</returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Each column of the current row is compared against all twelve known names, so
				// columns the class does not know are skipped and a field whose column is absent
				// keeps its old value.
				for(int i=0; i<reader.FieldCount;i++)
				{
					// Names are compared after ToUpper, so a column named "positionid" matches
					// "PositionID"; the value is then read by the constant name rather than by
					// index i. A DBNull value leaves the field unchanged instead of resetting it.
					if(reader.GetName(i).ToUpper().Equals(C_PositionID.ToUpper())&&!Convert.IsDBNull(reader[C_PositionID]))strPositionID=Convert.ToString(reader[C_PositionID]);
					if(reader.GetName(i).ToUpper().Equals(C_PositionName.ToUpper())&&!Convert.IsDBNull(reader[C_PositionName]))strPositionName=Convert.ToString(reader[C_PositionName]);
					if(reader.GetName(i).ToUpper().Equals(C_Description.ToUpper())&&!Convert.IsDBNull(reader[C_Description]))strDescription=Convert.ToString(reader[C_Description]);
					if(reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper())&&!Convert.IsDBNull(reader[C_CreatedDate]))dtmCreatedDate=Convert.ToDateTime(reader[C_CreatedDate]);
					if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper())&&!Convert.IsDBNull(reader[C_CreatedUser]))strCreatedUser=Convert.ToString(reader[C_CreatedUser]);
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper())&&!Convert.IsDBNull(reader[C_UpdatedDate]))dtmUpdatedDate=Convert.ToDateTime(reader[C_UpdatedDate]);
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper())&&!Convert.IsDBNull(reader[C_UpdatedUser]))strUpdatedUser=Convert.ToString(reader[C_UpdatedUser]);
					if(reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper())&&!Convert.IsDBNull(reader[C_OrderIndex]))intOrderIndex=Convert.ToInt32(reader[C_OrderIndex]);
					if(reader.GetName(i).ToUpper().Equals(C_PositionGroupID.ToUpper())&&!Convert.IsDBNull(reader[C_PositionGroupID]))intPositionGroupID=Convert.ToInt32(reader[C_PositionGroupID]);
					if(reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper())&&!Convert.IsDBNull(reader[C_IsDefault]))bolIsDefault=Convert.ToBoolean(reader[C_IsDefault]);
					if(reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper())&&!Convert.IsDBNull(reader[C_IsActived]))bolIsActived=Convert.ToBoolean(reader[C_IsActived]);
					if(reader.GetName(i).ToUpper().Equals(C_IsSystem.ToUpper())&&!Convert.IsDBNull(reader[C_IsSystem]))bolIsSystem=Convert.ToBoolean(reader[C_IsSystem]);
				}
				// True even when no column matched; false only comes from an exception, such as a
				// conversion failing.
				return true;
			}
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(IDataReader) trong GEN_Position",ex);
				objErrorException=ex;
				return false;
			}
		}
		/// <summary>
		/// Đưa vào 1 dòng dữ liệu để gán giá trị cho thuộc tính của lớp
		/// </summary>
		/// <param name="drw">DataRow</param>
		/// <returns>True: thành công. False: thất bại</returns>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Indexing a DataRow by a column name its table lacks throws, so a table without
				// all twelve columns ends in the catch and returns false, leaving the fields set
				// so far assigned.
				if(!Convert.IsDBNull(drw[C_PositionID]))strPositionID=Convert.ToString(drw[C_PositionID]);
				if(!Convert.IsDBNull(drw[C_PositionName]))strPositionName=Convert.ToString(drw[C_PositionName]);
				if(!Convert.IsDBNull(drw[C_Description]))strDescription=Convert.ToString(drw[C_Description]);
				if(!Convert.IsDBNull(drw[C_CreatedDate]))dtmCreatedDate=Convert.ToDateTime(drw[C_CreatedDate]);
				if(!Convert.IsDBNull(drw[C_CreatedUser]))strCreatedUser=Convert.ToString(drw[C_CreatedUser]);
				if(!Convert.IsDBNull(drw[C_UpdatedDate]))dtmUpdatedDate=Convert.ToDateTime(drw[C_UpdatedDate]);
				if(!Convert.IsDBNull(drw[C_UpdatedUser]))strUpdatedUser=Convert.ToString(drw[C_UpdatedUser]);
				if(!Convert.IsDBNull(drw[C_OrderIndex]))intOrderIndex=Convert.ToInt32(drw[C_OrderIndex]);
				if(!Convert.IsDBNull(drw[C_PositionGroupID]))intPositionGroupID=Convert.ToInt32(drw[C_PositionGroupID]);
				if(!Convert.IsDBNull(drw[C_IsDefault]))bolIsDefault=Convert.ToBoolean(drw[C_IsDefault]);
				if(!Convert.IsDBNull(drw[C_IsActived]))bolIsActived=Convert.ToBoolean(drw[C_IsActived]);
				if(!Convert.IsDBNull(drw[C_IsSystem]))bolIsSystem=Convert.ToBoolean(drw[C_IsSystem]);
				return true;
			}
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(DataRow) trong GEN_Position",ex);
				objErrorException=ex;
				return false;
			}
		}
		#endregion
		#region Nạp
		/// <summary>
		/// Lấy thông tin GEN_Position
		/// </summary>    
		/// <returns>True: thành công. False: thất bại</returns>
		public bool Get()
		{
            IDataReader drd;
			// Without a shared IData, a new one is created for this call and disconnected in
			// finally.
			if(!bolIsExistIData)objIData=Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_Position_GET");
				objIData.AddParameter(P_PositionID,strPositionID);
				drd=objIData.ExecStoreToDataReader();
				// Only the first row is read. No row, or a Parse failure, returns false without an
				// exception, so ErrorException is not updated in that case.
				if(drd.Read())
				{
					if(Parse(drd))
					{
                        // The reader is closed before returning on both paths, so the finally's
                        // Disconnect runs with no reader still open.
                        drd.Close();
						return true;
					}
				}
                drd.Close();
				return false;
			}
			catch(Exception ex)
			{
				// In a shared transaction, a failure rolls back all work done so far on that IData
				// and clears the sharing flag.
				if(bolIsExistIData)RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi nạp thông tin GEN_Position",ex);
				objErrorException=ex;
				return false;
			}
			finally{if(!bolIsExistIData)objIData.Disconnect();}
		}
		/// <summary>
		/// Lấy thông tin GEN_Position
		/// </summary>
		/// <param name="strPositionID">Khóa chính</param>
		/// <returns>Đối tượng GEN_Position, null nếu thất bại</returns>
		public GEN_Position Get(string strPositionID)
		{
			// Loads into a fresh instance, so this instance's own fields stay as they were; the
			// result is returned, or null on failure.
			GEN_Position res=new GEN_Position();
			// Passes on this instance's shared data object, if any, so the load runs on the same
			// connection and transaction.
			if(bolIsExistIData)res.IDB=objIData;
			res.PositionID=strPositionID;
			if(res.Get())return res;
			else
			{
				objErrorException=res.ErrorException;
				// If the failed load cleared the new instance's flag through its rollback, this
				// instance clears its own as well, since the shared transaction has already been
				// rolled back and disconnected.
				if(!res.bolIsExistIData)bolIsExistIData=false;
				return null;
			}
		}
		#endregion
		#region Data
		/// <summary>
		/// Thực hiện ExecNonQuery store
		/// </summary>
		/// <param name="storeName">Tên store</param>
		/// <param name="pars">Các tham số. Mẫu: ParameterName, ParameterValue,...</param> 
		/// <returns>True: thành công. False: thất bại</returns>
		public bool ExecNonQuery(string storeName,params Object[] pars)
		{
			// Runs any stored procedure with no result set; true only means no exception was
			// thrown, not that any row changed.
			if(!bolIsExistIData)objIData=Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				// The parameters go as one flat array of alternating names and values, for example
				// "@PositionID", "P01".
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store "+storeName+" trong GEN_Position",ex);
				objErrorException=ex;
				return false;
			}
			finally{if(!bolIsExistIData)objIData.Disconnect();}
		}
		/// <summary>
		/// Thực hiện TableToDataTable store
		/// </summary>
		/// <param name="storeName">Tên store</param>
		/// <param name="pars">Các tham số. Mẫu: ParameterName, ParameterValue,...</param> 
		/// <returns>Bảng dữ liệu. Null nếu thất bại</returns>
		public DataTable GetDataTable(string storeName,params Object[] pars)
		{
			if(!bolIsExistIData)objIData=Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// The table is returned from inside try, but finally still runs afterwards and
				// disconnects an IData the call created for itself.
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store "+storeName+" trong GEN_Position",ex);
				objErrorException=ex;
				return null;
			}
			finally{if(!bolIsExistIData)objIData.Disconnect();}
		}
		/// <summary>
		/// Lấy thông tin GEN_Position thông qua store GEN_Position_GETALL
		/// </summary>
		/// <returns>Bảng dữ liệu. Null nếu thất bại</returns>
		public DataTable GetAll()
		{
			// An empty array adds no parameters, so GEN_Position_GETALL is called without any.
			return GetDataTable("GEN_Position_GETALL",new Object[0]);
		}
		/// <summary>
		/// Tìm kiếm GEN_Position thông qua store GEN_Position_SEARCH
		/// </summary>
		/// <param name="pars">Các tham số. Mẫu: ParameterName, ParameterValue,...</param> 
		/// <returns>Bảng dữ liệu. Null nếu thất bại</returns>
		public DataTable Search(params Object[] pars)
		{
			// The search criteria come as the same name/value pairs used by GetDataTable.
			return GetDataTable("GEN_Position_SEARCH",pars);
		}
		/// <summary>
		/// Thêm mới GEN_Position vào DataBase
		/// </summary>
		/// <returns>True: thành công. False: thất bại</returns>
		public bool Add()
		{
			if(!bolIsExistIData)objIData=Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_Position_ADD");
				// Inserts using the current field values: CreatedUser is sent but no dates, and
				// nullable ints or null strings are passed as they are held.
				objIData.AddParameter(P_PositionID,strPositionID);
				objIData.AddParameter(P_PositionName,strPositionName);
				objIData.AddParameter(P_Description,strDescription);
				objIData.AddParameter(P_CreatedUser,strCreatedUser);
				objIData.AddParameter(P_OrderIndex,intOrderIndex);
				objIData.AddParameter(P_PositionGroupID,intPositionGroupID);
				objIData.AddParameter(P_IsDefault,bolIsDefault);
				objIData.AddParameter(P_IsActived,bolIsActived);
				objIData.AddParameter(P_IsSystem,bolIsSystem);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thêm thông tin GEN_Position",ex);
				objErrorException=ex;
				return false;
			}
			finally{if(!bolIsExistIData)objIData.Disconnect();}
		}
		/// <summary>
		/// Cập nhật GEN_Position vào DataBase
		/// </summary>
		/// <returns>True: thành công. False: thất bại</returns>
		public bool Update()
		{
			if(!bolIsExistIData)objIData=Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_Position_EDIT");
				// PositionID selects the row to edit, and UpdatedUser is sent in place of
				// CreatedUser. The other fields are written from the current values, so load the
				// record with Get first if only some fields should change.
				objIData.AddParameter(P_PositionID,strPositionID);
				objIData.AddParameter(P_PositionName,strPositionName);
				objIData.AddParameter(P_Description,strDescription);
				objIData.AddParameter(P_UpdatedUser,strUpdatedUser);
				objIData.AddParameter(P_OrderIndex,intOrderIndex);
				objIData.AddParameter(P_PositionGroupID,intPositionGroupID);
				objIData.AddParameter(P_IsDefault,bolIsDefault);
				objIData.AddParameter(P_IsActived,bolIsActived);
				objIData.AddParameter(P_IsSystem,bolIsSystem);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi cập nhật thông tin GEN_Position",ex);
				objErrorException=ex;
				return false;
			}
			finally{if(!bolIsExistIData)objIData.Disconnect();}
		}
		/// <summary>
		/// Xóa GEN_Position khỏi DataBase
		/// </summary>
		/// <returns>True: thành công. False: thất bại</returns>
		public bool Delete()
		{
			if(!bolIsExistIData)objIData=Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_Position_DELETE");
				objIData.AddParameter(P_PositionID,strPositionID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi xóa thông tin GEN_Position",ex);
				objErrorException=ex;
				return false;
			}
			finally{if(!bolIsExistIData)objIData.Disconnect();}
		}
		/// <summary>
		/// Xóa GEN_Position khỏi DataBase
		/// </summary>
		/// <param name="strPositionID">Khóa chính</param>
		/// <returns>True: thành công. False: thất bại</returns>
		public bool Delete(string strPositionID)
		{
			// This overwrites the instance's own PositionID before deleting, so the instance then
			// points at the deleted key.
			this.strPositionID=strPositionID;
			return Delete();
		}
		#endregion
		#region Transaction
		/// <summary>
		/// Bắt đầu sử dụng 1 giao tác
		/// </summary>
		/// <returns>True: thành công. False: thất bại</returns>
		public bool BeginTransaction()
		{
			// A new IData always replaces the held one, and the sharing flag is set only once
			// Connect and BeginTransaction have both succeeded. On failure the exception is stored
			// but not logged.
			objIData=Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData=true;
				return true;
			}
			catch(Exception ex)
			{
				objErrorException=ex;
				return false;
			}
		}
		/// <summary>
		/// Chấp nhận giao tác
		/// </summary>
		public void CommitTransaction()
		{
			// Commits, disconnects and clears the flag, so later calls on this instance go back to
			// opening their own connections.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData=false;
		}
		/// <summary>
		/// Phục hồi lại trạng thái cũ
		/// </summary>
		public void RollBackTransaction()
		{
			// Also called by every data method's catch when the flag is set, so after any failure
			// inside a transaction the transaction is already ended and the flag is false.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData=false;
		}
		#endregion
		#endregion
		#region Biến cục bộ
		/// <summary>
		/// Nullable fields start as null and booleans as false, and Add and Update send these
		/// defaults when nothing was assigned.
		/// </summary>
		private String strPositionID=null;
		private String strPositionName=null;
		private String strDescription=null;
		private DateTime? dtmCreatedDate=null;
		private String strCreatedUser=null;
		private DateTime? dtmUpdatedDate=null;
		private String strUpdatedUser=null;
		private int? intOrderIndex=null;
		private int? intPositionGroupID=null;
		private bool bolIsDefault=false;
		private bool bolIsActived=false;
		private bool bolIsSystem=false;
		private IData objIData=null;
		/// <summary>
		/// True while objIData belongs to a transaction or a caller; methods then neither create
		/// nor disconnect it.
		/// </summary>
		private bool bolIsExistIData=false;
		private Exception objErrorException=null;
		#endregion
	}
}
