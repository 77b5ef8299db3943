/*
 * Represents one district record and moves it to and from the database through stored procedures
 * named GEN_District_GET, _GETALL, _SEARCH, _ADD, _EDIT and _DELETE. Rows come in through the two
 * Parse overloads, which copy column values into the private fields; Add, Update, Delete and Get
 * read those fields back out as procedure parameters. Connection handling depends on the shared
 * flag bolIsExistIData: when it is false, each database method creates its own IData and
 * disconnects in its finally block; when it is true, because IDB was set or BeginTransaction
 * succeeded, the methods reuse objIData and leave it open. Exceptions are caught, logged through
 * SystemError, kept in ErrorException, and reported as false or null. The transaction order is
 * BeginTransaction, then any number of operations, then CommitTransaction or RollBackTransaction.
 */
using System;
using System.Data;
using JalvoZo;
namespace GeneralObject
{
	public class GEN_District
	{
		//Định nghĩa các các tham số
		//Description of contants

		public const string P_DistrictID = "@DistrictID";
		public const string P_DistrictName = "@DistrictName";
		public const string P_ProvinceID = "@ProvinceID";
		public const string P_Description = "@Description";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		public const string P_Type = "@Type";
		//Khai báo các tên cột tương ứng dùng để Select - sorting
		//Description of contants

		public const string C_DistrictID = "DistrictID";
		public const string C_DistrictName = "DistrictName";
		public const string C_ProvinceID = "ProvinceID";
		public const string C_Description = "Description";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		public const string C_Type = "Type";

		//Khai báo các biến property

		private string strDistrictID = null;
		/// <summary>
		/// DistrictID
		/// </summary>
		public string DistrictID
		{
			get {return strDistrictID;}
			set {strDistrictID=value;}
		}

		private string strDistrictName = null;
		/// <summary>
		/// DistrictName
		/// </summary>
		public string DistrictName
		{
			get {return strDistrictName;}
			set {strDistrictName=value;}
		}

		private string strProvinceID = null;
		/// <summary>
		/// ProvinceID
		/// </summary>
		public string ProvinceID
		{
			get {return strProvinceID;}
			set {strProvinceID=value;}
		}

		private string strDescription = null;
		/// <summary>
		/// Description
		/// </summary>
		public string Description
		{
			get {return strDescription;}
			set {strDescription=value;}
		}

		private bool bolIsDefault = false;
		/// <summary>
		/// IsDefault
		/// </summary>
		public bool IsDefault
		{
			get {return bolIsDefault;}
			set {bolIsDefault=value;}
		}

		private bool bolIsActived = false;
		/// <summary>
		/// IsActived
		/// </summary>
		public bool IsActived
		{
			get {return bolIsActived;}
			set {bolIsActived=value;}
		}

		/// <summary>
		/// Nullable so that a missing or DBNull OrderIndex column leaves the field null instead of
		/// 0.
		/// </summary>
		private long? lngOrderIndex;
		/// <summary>
		/// OrderIndex
		/// </summary>
		public long? OrderIndex
		{
			get {return lngOrderIndex;}
			set {lngOrderIndex=value;}
		}

		private DateTime? dtmCreatedDate;
		/// <summary>
		/// CreatedDate
		/// </summary>
		public DateTime? CreatedDate
		{
			get {return dtmCreatedDate;}
			set {dtmCreatedDate=value;}
		}

		private string strCreatedUser = null;
		/// <summary>
		/// CreatedUser
		/// </summary>
		public string CreatedUser
		{
			get {return strCreatedUser;}
			set {strCreatedUser=value;}
		}

		private DateTime? dtmUpdatedDate;
		/// <summary>
		/// UpdatedDate
		/// </summary>
		public DateTime? UpdatedDate
		{
			get {return dtmUpdatedDate;}
			set {dtmUpdatedDate=value;}
		}

		private string strUpdatedUser = null;
		/// <summary>
		/// UpdatedUser
		/// </summary>
		public string UpdatedUser
		{
			get {return strUpdatedUser;}
			set {strUpdatedUser=value;}
		}

		private int? intType;
		/// <summary>
		/// Type
		/// </summary>
		public int? Type
		{
			get {return intType;}
			set {intType=value;}
		}

		//Khai báo các biến dùng chung

		//Sử dụng OldConnection nếu tham số IDB truyền vào giá khác null
		private IData objIData = null;
		/// <summary>
		/// True while objIData belongs to a caller or to an open transaction. The database methods
		/// then skip both creating a connection and disconnecting it, and roll back on error.
		/// </summary>
		private bool bolIsExistIData = false;
		public JalvoZo.IData IDB
		{
			// Assigning null clears the flag, so later calls open and close their own connections
			// again.
			set
			{
				objIData = value;
				bolIsExistIData = (value != null);
			}
			get {return objIData;}
		}

		//Lưu lỗi
		private Exception objErrorException = null;
		/// <summary>
		/// Holds the last exception caught by any method. A later success does not reset it, so
		/// read it only right after a call returns false or null.
		/// </summary>
		public Exception ErrorException
		{
			set {objErrorException = value;} get {return objErrorException;}
		}
		/// <summary>
		/// Construction
		/// </summary>
		public GEN_District()
		{
		}
		/// <summary>
		/// Loads at once with Get. No IDB can be set yet, so the load always uses a fresh
		/// connection. The boolean result is not returned; a failed load shows only through
		/// ErrorException and unset fields.
		/// </summary>
		public GEN_District(string strDistrictID)
		{
			this.strDistrictID = strDistrictID;
			this.Get();
		}

		//Lấy thông tin từ IDataReader
		public bool Parse(IDataReader reader) 
		{
			// Walks the reader's columns and compares each name to every C_ constant, ignoring
			// case. Only fields whose column is present and not DBNull are overwritten. Any other
			// field keeps its earlier value, so a narrow SELECT fills the object only in part.
			try
			{
				for(int i=0;i<reader.FieldCount;i++)
				{
					if(reader.GetName(i).ToUpper().Equals(C_DistrictID.ToUpper()) && !Convert.IsDBNull(reader[C_DistrictID]))
						strDistrictID = Convert.ToString(reader[C_DistrictID]);
					if(reader.GetName(i).ToUpper().Equals(C_DistrictName.ToUpper()) && !Convert.IsDBNull(reader[C_DistrictName]))
						strDistrictName = Convert.ToString(reader[C_DistrictName]);
					if(reader.GetName(i).ToUpper().Equals(C_ProvinceID.ToUpper()) && !Convert.IsDBNull(reader[C_ProvinceID]))
						strProvinceID = Convert.ToString(reader[C_ProvinceID]);
					if(reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
						strDescription = Convert.ToString(reader[C_Description]);
					if(reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
						bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if(reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
						bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if(reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
						lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
					if(reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
					if(reader.GetName(i).ToUpper().Equals(C_Type.ToUpper()) && !Convert.IsDBNull(reader[C_Type]))
						intType = Convert.ToInt32(reader[C_Type]);
				}
				// A conversion error part way through leaves the fields assigned before it
				// changed. It still ends in the catch and returns false.
				return true;
			}
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_District",ex);
				objErrorException = ex;
				return false;
			}
		}


		//Lấy thông tin từ DataRow
		public bool Parse(DataRow drw)
		{
			// Unlike the reader overload, this indexes every column by name. A DataRow missing any
			// of the twelve columns throws, which lands in the catch and returns false. The fields
			// assigned before that column keep their new values.
			try
			{
				if(!Convert.IsDBNull(drw[C_DistrictID])) strDistrictID = Convert.ToString(drw[C_DistrictID]);
				if(!Convert.IsDBNull(drw[C_DistrictName])) strDistrictName = Convert.ToString(drw[C_DistrictName]);
				if(!Convert.IsDBNull(drw[C_ProvinceID])) strProvinceID = Convert.ToString(drw[C_ProvinceID]);
				if(!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
				if(!Convert.IsDBNull(drw[C_IsDefault])) bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
				if(!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if(!Convert.IsDBNull(drw[C_OrderIndex])) lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
				if(!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if(!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if(!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if(!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				if(!Convert.IsDBNull(drw[C_Type])) intType = Convert.ToInt32(drw[C_Type]);
				return true;
			}
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_District",ex);
				objErrorException = ex;
				return false;
			}
		}


		//Nạp thông tin từ CSDL
		public bool Get()
		{
			// Without a shared connection, a new IData is created here and disconnected in the
			// finally block.
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			IDataReader reader;
			try
			{
				objIData.CreateNewStoredProcedure("GEN_District_GET");
				objIData.AddParameter(P_DistrictID, strDistrictID);
				reader = objIData.ExecStoreToDataReader();
				// Only the first row is read. The method returns false both when no row matches
				// strDistrictID and when Parse fails.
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
				// Inside a transaction, an error rolls back the whole transaction and clears the
				// flag. Because the flag is then false, the finally block also calls Disconnect.
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_District",ex);
				objErrorException = ex;
				return false;
			}
			finally 
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		//Nạp thông tin vào GEN_District và trả kết quả
		public GEN_District Get(string strDistrictID)
		{
			// Loads into a new instance and leaves this one untouched. That instance shares this
			// object's connection when one is held, so the load joins the open transaction.
			GEN_District obj = new GEN_District();
			if(bolIsExistIData) obj.IDB = objIData;
			obj.DistrictID = strDistrictID;
			if(obj.Get()) return obj;
			else
			{
				objErrorException = obj.ErrorException;
				// The child shares the connection, so a rollback in the child has already ended
				// the transaction. The child's cleared flag is copied here so this object stops
				// treating the connection as open.
				if (!obj.bolIsExistIData) bolIsExistIData = false;
				return null;
			}
		}

		//Thực hiện các lệnh không trả về DataTable
		public bool ExecNonQuery(string storeName,params object[] pars)
		{
			// Runs any stored procedure by name. The pars array goes to AddParameter unchanged, so
			// its layout must match what IData expects for that procedure.
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_District" ,ex);
				objErrorException = ex;
				return false;
			}
			finally 
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}


		//Thực hiện các lệnh có trả về DataTable
		public DataTable GetDataTable(string storeName,params object[] pars)
		{
			// Works like ExecNonQuery but returns the procedure's result as a DataTable, or null
			// after an exception.
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_District" ,ex);
				objErrorException = ex;
				return null;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}


		//Lấy toàn bộ danh sách
		public DataTable GetAll()
		{
			// An empty array, so GEN_District_GETALL is called with no parameters.
			return GetDataTable("GEN_District_GETALL", new object[0]);
		}


		//Tìm kiếm
		public DataTable Search(params object[] pars)
		{
			// The search arguments pass straight through to GEN_District_SEARCH, so their order
			// and form must match that procedure.
			return GetDataTable("GEN_District_SEARCH", pars);
		}


		//Thêm thông tin mới
		public bool Add()
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				// Sends CreatedUser but neither CreatedDate nor UpdatedUser; the date fields on
				// the object are not passed. Nullable fields that are still null are handed to
				// AddParameter as null.
				objIData.CreateNewStoredProcedure("GEN_District_ADD");
				objIData.AddParameter(P_DistrictID, strDistrictID);
				objIData.AddParameter(P_DistrictName, strDistrictName);
				objIData.AddParameter(P_ProvinceID, strProvinceID);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.AddParameter(P_Type, intType);
				objIData.ExecNonQuery();				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_District",ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}


		//Cập nhật thông tin
		public bool Update()
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				// Mirrors Add, but sends UpdatedUser instead of CreatedUser and again passes no
				// date fields. DistrictID identifies the row to change.
				objIData.CreateNewStoredProcedure("GEN_District_EDIT");
				objIData.AddParameter(P_DistrictID, strDistrictID);
				objIData.AddParameter(P_DistrictName, strDistrictName);
				objIData.AddParameter(P_ProvinceID, strProvinceID);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.AddParameter(P_Type, intType);
				objIData.ExecNonQuery();				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_District",ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}


		//Xóa thông tin
		public bool Delete()
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				// Only DistrictID is sent, so the other fields need not be loaded before deleting.
				objIData.CreateNewStoredProcedure("GEN_District_DELETE");
				objIData.AddParameter(P_DistrictID, strDistrictID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_District",ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}


		//Xóa thông tin
		public bool Delete(string strDistrictID)
		{
			// Overwrites this object's DistrictID before deleting, so the object afterwards refers
			// to the deleted id.
			this.strDistrictID = strDistrictID;
			return this.Delete();
		}


		//Bắt đầu khối giao dịch
		public bool BeginTransaction()
		{
			// Always creates a new IData, replacing any connection set earlier through IDB. The
			// flag becomes true only after both Connect and BeginTransaction succeed.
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
				// Unlike the other methods, a failure here is only stored in ErrorException and
				// not logged through SystemError. The flag stays false, so later calls use their
				// own connections.
				objErrorException = ex;
				return false;
			}
		}


		//Kết thúc khối giao dịch thành công
		public void CommitTransaction()
		{
			// Needs a successful BeginTransaction or an IDB assignment first. Clearing the flag
			// afterwards returns the object to one connection per call.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}


		//Kết thúc khối giao dịch thất bại
		public void RollBackTransaction()
		{
			// Also called from the catch blocks whenever the flag is set, so one failed operation
			// ends the transaction for every later call on this object.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
	}
}
