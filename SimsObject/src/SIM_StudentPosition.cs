/***
 * Entities of table 'SIM_StudentPosition'
 * StudentPositionID int (Primary Key)
 * StudentPositionCode nvarchar(10)
 * StudentPositionName nvarchar(200)
 * AddMark decimal(18, 2)
 * OrderIndex int
 * IsDefault bit
 * IsActived bit
 * IsSystem bit
 * Description ntext
 * CreatedDate datetime
 * CreatedUser nvarchar(20)
 * UpdatedDate datetime
 * UpdatedUser nvarchar(20)
 */
using System;
using System.Data;
using JalvoZo;

namespace	SimsObject
{
	public class SIM_StudentPosition
	{
		#region Member Variables
		/// <summary>
		/// Nullable, so a position that has not been loaded or added carries no id rather than 0.
		/// </summary>
		private int? intStudentPositionID = null;
		private string strStudentPositionCode = null;
		private string strStudentPositionName = null;
		/// <summary>
		/// Nullable like OrderIndex: a DBNull column leaves it null, and Add and Update send it as
		/// it stands.
		/// </summary>
		private decimal? decAddMark = null;
		private int? intOrderIndex = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private bool bolIsSystem = false;
		private string strDescription = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		#endregion

		#region Constructor
		/// <summary>
		/// Shared or per-call data access object. Each database method reads bolIsExistIData to
		/// decide whether to create it and whether to disconnect it afterwards.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// True while objIData belongs to a caller or an open transaction. A failure in any
		/// database method then rolls that transaction back and sets this flag to false.
		/// </summary>
		private bool bolIsExistIData = false;

		public SIM_StudentPosition(){}
		/// <summary>
		/// Runs Get immediately. Since a constructor returns nothing, failure shows only through
		/// ErrorException or an unfilled StudentPositionName and the other fields.
		/// </summary>
		public SIM_StudentPosition(int? intStudentPositionID)
		{
			this.intStudentPositionID = intStudentPositionID;
			Get();
		}
		#endregion
	
		#region Constants
		/// <summary>
		/// Parameter names for the stored procedures. Add omits P_StudentPositionID, and neither
		/// Add nor Update sends the date parameters.
		/// </summary>
		public const string P_StudentPositionID = "@StudentPositionID";
		public const string P_StudentPositionCode = "@StudentPositionCode";
		public const string P_StudentPositionName = "@StudentPositionName";
		public const string P_AddMark = "@AddMark";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_IsSystem = "@IsSystem";
		public const string P_Description = "@Description";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		
		/// <summary>
		/// Column names looked up by both Parse overloads.
		/// </summary>
		public const string C_StudentPositionID = "StudentPositionID";
		public const string C_StudentPositionCode = "StudentPositionCode";
		public const string C_StudentPositionName = "StudentPositionName";
		public const string C_AddMark = "AddMark";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_IsSystem = "IsSystem";
		public const string C_Description = "Description";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		#endregion

		#region Properties
		public int? StudentPositionID
		{
			set {intStudentPositionID = value;} 
			get {return intStudentPositionID;} 
		}
		public string StudentPositionCode
		{
			set {strStudentPositionCode = value;} 
			get {return strStudentPositionCode;} 
		}
		public string StudentPositionName
		{
			set {strStudentPositionName = value;} 
			get {return strStudentPositionName;} 
		}
		public decimal? AddMark
		{
			set {decAddMark = value;} 
			get {return decAddMark;} 
		}
		public int? OrderIndex
		{
			set {intOrderIndex = value;} 
			get {return intOrderIndex;} 
		}
		public bool IsDefault
		{
			set {bolIsDefault = value;} 
			get {return bolIsDefault;} 
		}
		public bool IsActived
		{
			set {bolIsActived = value;} 
			get {return bolIsActived;} 
		}
		public bool IsSystem
		{
			set {bolIsSystem = value;} 
			get {return bolIsSystem;} 
		}
		public string Description
		{
			set {strDescription = value;} 
			get {return strDescription;} 
		}
		public DateTime? CreatedDate
		{
			set {dtmCreatedDate = value;} 
			get {return dtmCreatedDate;} 
		}
		public string CreatedUser
		{
			set {strCreatedUser = value;} 
			get {return strCreatedUser;} 
		}
		public DateTime? UpdatedDate
		{
			set {dtmUpdatedDate = value;} 
			get {return dtmUpdatedDate;} 
		}
		public string UpdatedUser
		{
			set {strUpdatedUser = value;} 
			get {return strUpdatedUser;} 
		}
		
		/// <summary>
		/// A non-null value puts this object onto the given connection and its transaction. Null
		/// sends it back to per-call connections.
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
				// Compares every field name, upper-cased, with all thirteen known names. For
				// example, a result with columns "studentpositionid" and "AddMark" fills only
				// intStudentPositionID and decAddMark, and leaves the other eleven fields as they
				// were.
				for(int i = 0; i < reader.FieldCount; i++)
				{
					if(reader.GetName(i).ToUpper().Equals(C_StudentPositionID.ToUpper()) && !Convert.IsDBNull(reader[C_StudentPositionID]))
						intStudentPositionID = Convert.ToInt32(reader[C_StudentPositionID]);
					if(reader.GetName(i).ToUpper().Equals(C_StudentPositionCode.ToUpper()) && !Convert.IsDBNull(reader[C_StudentPositionCode]))
						strStudentPositionCode = Convert.ToString(reader[C_StudentPositionCode]);
					if(reader.GetName(i).ToUpper().Equals(C_StudentPositionName.ToUpper()) && !Convert.IsDBNull(reader[C_StudentPositionName]))
						strStudentPositionName = Convert.ToString(reader[C_StudentPositionName]);
					// Convert.ToDecimal accepts the decimal(18, 2) value. A DBNull value skips the
					// assignment, so decAddMark keeps its prior value rather than becoming null.
					if(reader.GetName(i).ToUpper().Equals(C_AddMark.ToUpper()) && !Convert.IsDBNull(reader[C_AddMark]))
						decAddMark = Convert.ToDecimal(reader[C_AddMark]);
					if(reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
						intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
					if(reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
						bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if(reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
						bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if(reader.GetName(i).ToUpper().Equals(C_IsSystem.ToUpper()) && !Convert.IsDBNull(reader[C_IsSystem]))
						bolIsSystem = Convert.ToBoolean(reader[C_IsSystem]);
					if(reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
						strDescription = Convert.ToString(reader[C_Description]);
					if(reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				return true;
			}
			catch(Exception objErr) 
			{
				// Fields converted before the failing column keep their new values. The error goes
				// to SystemError and ErrorException, and false is returned.
				new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(IDataReader) trong SIM_StudentPosition", objErr);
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
				// The DataRow indexer throws for a column missing from the row's table, so all
				// thirteen columns must be present, unlike with the reader overload.
				if(!Convert.IsDBNull(drw[C_StudentPositionID]))
					intStudentPositionID = Convert.ToInt32(drw[C_StudentPositionID]);
				if(!Convert.IsDBNull(drw[C_StudentPositionCode]))
					strStudentPositionCode = Convert.ToString(drw[C_StudentPositionCode]);
				if(!Convert.IsDBNull(drw[C_StudentPositionName]))
					strStudentPositionName = Convert.ToString(drw[C_StudentPositionName]);
				if(!Convert.IsDBNull(drw[C_AddMark]))
					decAddMark = Convert.ToDecimal(drw[C_AddMark]);
				if(!Convert.IsDBNull(drw[C_OrderIndex]))
					intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
				if(!Convert.IsDBNull(drw[C_IsDefault]))
					bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
				if(!Convert.IsDBNull(drw[C_IsActived]))
					bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if(!Convert.IsDBNull(drw[C_IsSystem]))
					bolIsSystem = Convert.ToBoolean(drw[C_IsSystem]);
				if(!Convert.IsDBNull(drw[C_Description]))
					strDescription = Convert.ToString(drw[C_Description]);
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
			catch(Exception objErr) 
			{
				new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(DataRow) trong SIM_StudentPosition", objErr);
				objErrorException = objErr;
				return false;
			}
		}

		public bool Get()
		{
			// Creates a private IData only when none is shared. The finally block closes only that
			// private one.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_StudentPosition_GET");
				// The nullable id is passed as it stands, so a null id reaches the procedure as
				// given.
				objIData.AddParameter(P_StudentPositionID, intStudentPositionID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				// Reads at most one row. An empty result or a Parse failure returns false.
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
				// With a shared IData, an error here rolls back and closes the caller's
				// transaction as well.
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi nạp thông tin SIM_StudentPosition", objErr);
				objErrorException = objErr;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Nạp thông tin từ StudentPositionID
		/// </summary>
		public SIM_StudentPosition Get(int? intStudentPositionID)
		{
			// A separate instance receives the row, so this object's fields stay as they were. It
			// shares objIData only when this object has one marked as shared.
			SIM_StudentPosition objSIM_StudentPosition = new SIM_StudentPosition();
			if(bolIsExistIData)
				objSIM_StudentPosition.IDB = objIData;
			objSIM_StudentPosition.StudentPositionID = intStudentPositionID;
			if(objSIM_StudentPosition.Get()) return objSIM_StudentPosition;
			else
			{
				objErrorException = objSIM_StudentPosition.ErrorException;
				// If the child rolled back the shared transaction its flag is false, and the AND
				// clears this object's flag too. For example, true && false gives false, so this
				// object no longer reuses the closed IData.
				bolIsExistIData = bolIsExistIData && objSIM_StudentPosition.bolIsExistIData;
				return null;
			}
		}

		/// <summary>
		/// Thực thi một StoreProceduce bất kỳ
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Runs any named procedure. The pars array goes to AddParameter unchanged, so it must
			// match what the procedure expects.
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
				new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong SIM_StudentPosition", objErr);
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
			// Same connection rules as ExecNonQuery. The table returned by ExecStoreToDataTable is
			// passed back directly.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objErr)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong SIM_StudentPosition", objErr);
				objErrorException = objErr;
				// Null marks failure, so callers must test for it before reading rows.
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
			// No parameters are sent, and the result follows GetDataTable, including null on
			// failure.
			return GetDataTable("SIM_StudentPosition_GETALL");
		}
		/// <summary>
		/// Tìm kiếm dữ liệu đầu vào tùy thuộc vào nội dung của store
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			// Arguments go through untouched to the search procedure.
			return GetDataTable("SIM_StudentPosition_SEARCH", pars);
		}

		/// <summary>
		/// Thêm mới vào CSDL (đã bỏ key là Identity)
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				// The key is not sent. The procedure's scalar result, read as a string, becomes
				// the new id.
				objIData.CreateNewStoredProcedure("SIM_StudentPosition_ADD");
				objIData.AddParameter(P_StudentPositionCode, strStudentPositionCode);
				objIData.AddParameter(P_StudentPositionName, strStudentPositionName);
				objIData.AddParameter(P_AddMark, decAddMark);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_IsSystem, bolIsSystem);
				objIData.AddParameter(P_Description, strDescription);
				
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// For example, a result of "17" sets intStudentPositionID to 17. A non-numeric
				// string throws FormatException, which lands in the catch block and returns false,
				// while Convert.ToInt32 turns a null string into 0.
				intStudentPositionID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception objErr)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thêm thông tin SIM_StudentPosition", objErr);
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
				// Sends the id to pick the row, together with every editable field and
				// UpdatedUser. CreatedUser and both dates are not sent.
				objIData.CreateNewStoredProcedure("SIM_StudentPosition_EDIT");
				objIData.AddParameter(P_StudentPositionID, intStudentPositionID);
				objIData.AddParameter(P_StudentPositionCode, strStudentPositionCode);
				objIData.AddParameter(P_StudentPositionName, strStudentPositionName);
				objIData.AddParameter(P_AddMark, decAddMark);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_IsSystem, bolIsSystem);
				objIData.AddParameter(P_Description, strDescription);
				
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objErr)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi cập nhật thông tin SIM_StudentPosition", objErr);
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
				// Only the id is sent, so the other fields may be empty.
				objIData.CreateNewStoredProcedure("SIM_StudentPosition_DELETE");
				objIData.AddParameter(P_StudentPositionID, intStudentPositionID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objErr)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi xóa thông tin SIM_StudentPosition", objErr);
				objErrorException = objErr;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		#region Delete By List
		public bool Delete(int? intStudentPositionID)
		{
			// Overwrites this object's id before deleting, and the new id stays after the call
			// whatever its result.
			this.intStudentPositionID = intStudentPositionID;
			return Delete();
		}	
		#endregion

		#region Transaction Methods
		/// <summary>
		/// Bắt đầu một Transaction
		/// </summary>
		public bool BeginTransaction()
		{
			// Always builds a new IData, replacing any set through IDB. The flag becomes true only
			// when both Connect and BeginTransaction succeed. A failure is kept in ErrorException
			// only and is not passed to SystemError.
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
			// Must follow a successful BeginTransaction or a non-null IDB, because a null objIData
			// throws here. The flag is cleared, so later calls open their own connections.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Kết thúc Transaction và không lưu lại dữ liệu
		/// </summary>
		public void RollBackTransaction()
		{
			// Also run by each database method's catch block while an IData is shared. A failure
			// in any call therefore undoes every earlier step of the same transaction.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion

		#endregion
	}
}
