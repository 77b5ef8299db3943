/***
 * Entities of table 'SIM_Dorm'
 * DormID nvarchar(20) (Primary Key)
 * DormName nvarchar(200)
 * AreaID nvarchar(20)
 * IsActived bit
 * Description ntext
 * CreatedUser nvarchar(20)
 * CreatedDate datetime
 * UpdatedUser nvarchar(20)
 * UpdatedDate datetime
 */
using System;
using System.Data;
using JalvoZo;

namespace	SimsObject
{
	public class SIM_Dorm
	{
		#region Member Variables
		/// <summary>
		/// Fields start as null or false and keep those values until a setter, the id constructor
		/// or Parse fills them. Parse leaves a field untouched when its value is DBNull, so a
		/// reused object can keep values from an earlier load.
		/// </summary>
		private string strDormID = null;
		private string strDormName = null;
		private string strAreaID = null;
		private bool bolIsActived = false;
		private string strDescription = null;
		private string strCreatedUser = null;
		private DateTime? dtmCreatedDate = null;
		private string strUpdatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		#endregion

		#region Constructor
		/// <summary>
		/// The data access object that every database method in this class uses. It is either
		/// created and closed within one call, or shared through IDB or BeginTransaction.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// True while objIData is shared with a caller or holds an open transaction. Methods then
		/// neither create a new IData nor disconnect it in their finally blocks, and any failure
		/// rolls the shared transaction back.
		/// </summary>
		private bool bolIsExistIData = false;

		public SIM_Dorm(){}
		/// <summary>
		/// Loads the row at once through Get. A constructor cannot return a result, so after
		/// building the object the caller must check ErrorException or the loaded fields to see
		/// whether the load worked.
		/// </summary>
		public SIM_Dorm(string strDormID)
		{
			this.strDormID = strDormID;
			Get();
		}
		#endregion
	
		#region Constants
		/// <summary>
		/// Stored procedure parameter names filled by Get, Add, Update and Delete.
		/// </summary>
		public const string P_DormID = "@DormID";
		public const string P_DormName = "@DormName";
		public const string P_AreaID = "@AreaID";
		public const string P_IsActived = "@IsActived";
		public const string P_Description = "@Description";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		
		/// <summary>
		/// Column names that both Parse overloads look up in a result row.
		/// </summary>
		public const string C_DormID = "DormID";
		public const string C_DormName = "DormName";
		public const string C_AreaID = "AreaID";
		public const string C_IsActived = "IsActived";
		public const string C_Description = "Description";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		#endregion

		#region Properties
		public string DormID
		{
			set {strDormID = value;} 
			get {return strDormID;} 
		}
		public string DormName
		{
			set {strDormName = value;} 
			get {return strDormName;} 
		}
		public string AreaID
		{
			set {strAreaID = value;} 
			get {return strAreaID;} 
		}
		public bool IsActived
		{
			set {bolIsActived = value;} 
			get {return bolIsActived;} 
		}
		public string Description
		{
			set {strDescription = value;} 
			get {return strDescription;} 
		}
		public string CreatedUser
		{
			set {strCreatedUser = value;} 
			get {return strCreatedUser;} 
		}
		public DateTime? CreatedDate
		{
			set {dtmCreatedDate = value;} 
			get {return dtmCreatedDate;} 
		}
		public string UpdatedUser
		{
			set {strUpdatedUser = value;} 
			get {return strUpdatedUser;} 
		}
		public DateTime? UpdatedDate
		{
			set {dtmUpdatedDate = value;} 
			get {return dtmUpdatedDate;} 
		}
		
		/// <summary>
		/// Setting a non-null IData makes this object work on the caller's connection and any
		/// transaction on it. Setting null makes each later call create and close its own
		/// connection again.
		/// </summary>
		public IData IDB
		{
			set 
			{
				objIData = value;
				bolIsExistIData = (value != null);
			} 
			get {return objIData;} 
		}

		private Exception objErrorException = null;
		/// <summary>
		/// Exception trong quá trình thao tác với CSDL
		/// </summary>
		public Exception ErrorException
		{
			set {objErrorException = value;}
			get {return objErrorException;}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Đọc thông tin từ IDataReader
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Each reader column name is upper-cased and compared with every known name, so a
				// column called "dormid" still fills strDormID. Columns with other names are
				// ignored, and known columns that are absent from the result leave their fields as
				// they were.
				for(int i = 0; i < reader.FieldCount; i++)
				{
					if(reader.GetName(i).ToUpper().Equals(C_DormID.ToUpper()) && !Convert.IsDBNull(reader[C_DormID]))
						strDormID = Convert.ToString(reader[C_DormID]);
					if(reader.GetName(i).ToUpper().Equals(C_DormName.ToUpper()) && !Convert.IsDBNull(reader[C_DormName]))
						strDormName = Convert.ToString(reader[C_DormName]);
					if(reader.GetName(i).ToUpper().Equals(C_AreaID.ToUpper()) && !Convert.IsDBNull(reader[C_AreaID]))
						strAreaID = Convert.ToString(reader[C_AreaID]);
					if(reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
						bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if(reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
						strDescription = Convert.ToString(reader[C_Description]);
					if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if(reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
				}
				return true;
			}
			catch(Exception objErr) 
			{
				// A failed conversion leaves the fields assigned before it with their new values.
				// The exception is passed to SystemError, kept in ErrorException, and false is
				// returned.
				new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(IDataReader) trong SIM_Dorm", objErr);
				objErrorException = objErr;
			return false;
			}
		}

		/// <summary>
		/// Đọc thông tin từ DataRow
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Unlike the reader overload, the DataRow indexer throws when the row's table
				// lacks a column, so all nine columns must exist. Such a throw lands in the catch
				// block with the earlier fields already assigned.
				if(!Convert.IsDBNull(drw[C_DormID]))
					strDormID = Convert.ToString(drw[C_DormID]);
				if(!Convert.IsDBNull(drw[C_DormName]))
					strDormName = Convert.ToString(drw[C_DormName]);
				if(!Convert.IsDBNull(drw[C_AreaID]))
					strAreaID = Convert.ToString(drw[C_AreaID]);
				if(!Convert.IsDBNull(drw[C_IsActived]))
					bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if(!Convert.IsDBNull(drw[C_Description]))
					strDescription = Convert.ToString(drw[C_Description]);
				if(!Convert.IsDBNull(drw[C_CreatedUser]))
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if(!Convert.IsDBNull(drw[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if(!Convert.IsDBNull(drw[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				if(!Convert.IsDBNull(drw[C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				return true;
			}
			catch(Exception objErr) 
			{
				new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(DataRow) trong SIM_Dorm", objErr);
				objErrorException = objErr;
				return false;
			}
		}

		public bool Get()
		{
			// Without a shared IData this call creates its own, and the finally block disconnects
			// it. With a shared one the connection stays open for its owner.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_Dorm_GET");
				objIData.AddParameter(P_DormID, strDormID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is read. No row, or a Parse failure, gives false, with the
				// fields left unchanged or partly filled.
				if(reader.Read())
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
			catch (Exception objErr)
			{
				// With a shared IData an error rolls back the whole outer transaction and clears
				// bolIsExistIData, so later calls on this object open their own connections.
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi nạp thông tin SIM_Dorm", objErr);
				objErrorException = objErr;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Nạp thông tin từ DormID
		/// </summary>
		public SIM_Dorm Get(string strDormID)
		{
			// Loads into a fresh instance so this object's own fields are not overwritten. The
			// fresh instance joins this object's connection when one is shared.
			SIM_Dorm objSIM_Dorm = new SIM_Dorm();
			if(bolIsExistIData)
				objSIM_Dorm.IDB = objIData;
			objSIM_Dorm.DormID = strDormID;
			if(objSIM_Dorm.Get()) return objSIM_Dorm;
			else
			{
				objErrorException = objSIM_Dorm.ErrorException;
				// If the child's Get rolled back the shared transaction, the child's flag is now
				// false. For example, true && false gives false, so this object also stops
				// treating the closed IData as shared.
				bolIsExistIData = bolIsExistIData && objSIM_Dorm.bolIsExistIData;
				return null;
			}
		}

		/// <summary>
		/// Thực thi một StoreProceduce bất kỳ
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// The pars array is handed to AddParameter unchanged, so its order and form must suit
			// both that method and the procedure named by storeName.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objErr)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong SIM_Dorm", objErr);
				objErrorException = objErr;
				return false;
			}
			finally 
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Thực thi một StoreProceduce, trả về một DataTable kết quả
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// A failure returns null rather than an empty table, so callers must test for null
				// before reading rows.
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objErr)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong SIM_Dorm", objErr);
				objErrorException = objErr;
				return null;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Lấy tất cả dữ liệu từ CSDL
		/// </summary>
		public DataTable GetAll()
		{
			// Runs the get-all procedure with no parameters through GetDataTable, so it shares its
			// null-on-failure result.
			return GetDataTable("SIM_Dorm_GETALL");
		}
		/// <summary>
		/// Tìm kiếm dữ liệu đầu vào tùy thuộc vào nội dung của store
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			// The parameters pass straight through, so their meaning is set by the search
			// procedure.
			return GetDataTable("SIM_Dorm_SEARCH", pars);
		}

		/// <summary>
		/// Thêm mới vào CSDL 
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				// DormID comes from the caller because the key is not generated here. CreatedUser
				// is sent, but neither date nor UpdatedUser is.
				objIData.CreateNewStoredProcedure("SIM_Dorm_ADD");
				objIData.AddParameter(P_DormID, strDormID);
				objIData.AddParameter(P_DormName, strDormName);
				objIData.AddParameter(P_AreaID, strAreaID);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objErr)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thêm thông tin SIM_Dorm", objErr);
				objErrorException = objErr;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Cập nhật vào CSDL
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				// Sends UpdatedUser in place of CreatedUser, and neither date is sent.
				objIData.CreateNewStoredProcedure("SIM_Dorm_EDIT");
				objIData.AddParameter(P_DormID, strDormID);
				objIData.AddParameter(P_DormName, strDormName);
				objIData.AddParameter(P_AreaID, strAreaID);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objErr)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi cập nhật thông tin SIM_Dorm", objErr);
				objErrorException = objErr;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Xóa dữ liệu trong CSDL
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				// Only DormID is sent, so the other fields may be empty when deleting.
				objIData.CreateNewStoredProcedure("SIM_Dorm_DELETE");
				objIData.AddParameter(P_DormID, strDormID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objErr)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi xóa thông tin SIM_Dorm", objErr);
				objErrorException = objErr;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		#region Delete By List
		public bool Delete(string strDormID)
		{
			// The id is stored on this object before the delete, so it stays set afterwards
			// whether or not the delete succeeds.
			this.strDormID = strDormID;
			return Delete();
		}	
		#endregion

		#region Transaction Methods
		/// <summary>
		/// Bắt đầu một Transaction
		/// </summary>
		public bool BeginTransaction()
		{
			// Always replaces objIData with a new instance, dropping any IData set through IDB.
			// The flag turns true only after Connect and BeginTransaction both succeed. A failure
			// here is stored in ErrorException and is not passed to SystemError.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;
			}
			catch(Exception objErr)
			{
				objErrorException = objErr;
				return false;
			}
		}

		/// <summary>
		/// Kết thúc Transaction và lưu tất cả vào CSDL
		/// </summary>
		public void CommitTransaction()
		{
			// Requires an IData from BeginTransaction or IDB, because a null objIData throws here.
			// After the commit the connection is closed and the flag cleared, so later calls use
			// their own connections.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Kết thúc Transaction và không lưu lại dữ liệu
		/// </summary>
		public void RollBackTransaction()
		{
			// Also called from the catch block of each database method while an IData is shared,
			// including one supplied through IDB by another object.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion

		#endregion
	}
}
