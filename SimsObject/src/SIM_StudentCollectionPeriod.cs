/*
 * Holds one student collection period record in memory and moves it to and from the database
 * through named stored procedures. Values enter through the properties or through Parse, which Get
 * uses after calling the GET procedure; Add, Update and the delete methods send the fields back
 * out. Every database method either opens its own IData and disconnects when done, or reuses a
 * shared IData set by BeginTransaction or the IDB property. The flag bolIsExistIData decides which
 * of these happens. Calls made inside a transaction must end with CommitTransaction or
 * RollBackTransaction, and any error in such a call rolls the whole transaction back.
 */
using System;
using System.Data;
using JalvoZo;
namespace SimsObject
{
	/// <summary>
	/// Mô tả thông tin cho đối tượng SIM_StudentCollectionPeriod
	/// </summary>
	/// 
	public class SIM_StudentCollectionPeriod
	{
		/// <summary>
		/// Leaves every field null, so Get, Add, Update and the delete methods need at least
		/// StudentCollectionPeriodID set before they are called.
		/// </summary>
		public SIM_StudentCollectionPeriod()
		{
		}
		#region Các trường thuộc tính
		/// <summary>
		/// Stored procedure parameter names, sent by Add, Update, Get and the delete methods.
		/// </summary>
		public const string P_StudentCollectionPeriodID = "@StudentCollectionPeriodID";
		public const string P_StudentCollectionPeriodName = "@StudentCollectionPeriodName";
		public const string P_StartDate = "@StartDate";
		public const string P_FinishDate = "@FinishDate";
		public const string P_CourseID = "@CourseID";
		public const string P_TrainingType = "@TrainingType";
		public const string P_TrainingLevelID = "@TrainingLevelID";
		public const string P_Description = "@Description";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		public const string P_StartNo = "@StartNo";
		public const string P_FinishNo = "@FinishNo";
		public const string P_CollectionType = "@CollectionType";
		public const string P_Quantity = "@Quantity";

		/// <summary>
		/// Column names that the two Parse overloads read from the query results.
		/// </summary>
		public const string C_StudentCollectionPeriodID = "StudentCollectionPeriodID";
		public const string C_StudentCollectionPeriodName = "StudentCollectionPeriodName";
		public const string C_StartDate = "StartDate";
		public const string C_FinishDate = "FinishDate";
		public const string C_CourseID = "CourseID";
		public const string C_TrainingType = "TrainingType";
		public const string C_TrainingLevelID = "TrainingLevelID";
		public const string C_Description = "Description";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		public const string C_StartNo = "StartNo";
		public const string C_FinishNo = "FinishNo";
		public const string C_CollectionType = "CollectionType";
		public const string C_Quantity = "Quantity";

		/// <summary>
		/// Nullable backing fields: null means the value was never loaded or set, and Add or Update
		/// send it as given.
		/// </summary>
		private string strStudentCollectionPeriodID = null;
		private string strStudentCollectionPeriodName = null;
		private DateTime? dtmStartDate = null;
		private DateTime? dtmFinishDate = null;
		private string strCourseID = null;
		private string strTrainingType = null;
		private string strTrainingLevelID = null;
		private string strDescription = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		private int? intStartNo = null;
		private int? intFinishNo = null;
		private int? intCollectionType = null;
		private int? intQuantity = null;
		/// <summary>
		/// Connection used by the database methods; it is either created per call or shared when
		/// bolIsExistIData is true.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// True while objIData belongs to an open transaction or an outside caller, which stops the
		/// methods from creating or disconnecting their own connection.
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Holds the last exception caught by any method, since the methods return false or null
		/// instead of throwing.
		/// </summary>
		private Exception objErrorException = null;
		public string StudentCollectionPeriodID
		{
			get{ return strStudentCollectionPeriodID;}
			set{ strStudentCollectionPeriodID = value;}
		}

		public string StudentCollectionPeriodName
		{
			get{ return strStudentCollectionPeriodName;}
			set{ strStudentCollectionPeriodName = value;}
		}

		public DateTime? StartDate
		{
			get{ return dtmStartDate;}
			set{ dtmStartDate = value;}
		}

		public DateTime? FinishDate
		{
			get{ return dtmFinishDate;}
			set{ dtmFinishDate = value;}
		}

		public string CourseID
		{
			get{ return strCourseID;}
			set{ strCourseID = value;}
		}

		public string TrainingType
		{
			get{ return strTrainingType;}
			set{ strTrainingType = value;}
		}

		public string TrainingLevelID
		{
			get{ return strTrainingLevelID;}
			set{ strTrainingLevelID = value;}
		}

		public string Description
		{
			get{ return strDescription;}
			set{ strDescription = value;}
		}

		public DateTime? CreatedDate
		{
			get{ return dtmCreatedDate;}
			set{ dtmCreatedDate = value;}
		}

		public string CreatedUser
		{
			get{ return strCreatedUser;}
			set{ strCreatedUser = value;}
		}

		public DateTime? UpdatedDate
		{
			get{ return dtmUpdatedDate;}
			set{ dtmUpdatedDate = value;}
		}

		public string UpdatedUser
		{
			get{ return strUpdatedUser;}
			set{ strUpdatedUser = value;}
		}

		public int? StartNo
		{
			get{ return intStartNo;}
			set{ intStartNo = value;}
		}

		public int? FinishNo
		{
			get{ return intFinishNo;}
			set{ intFinishNo = value;}
		}

		public int? CollectionType
		{
			get{ return intCollectionType;}
			set{ intCollectionType = value;}
		}

		public int? Quantity
		{
			get{ return intQuantity;}
			set{ intQuantity = value;}
		}

		public IData IDB
		{
			get{ return objIData;}
			set
			{
				// Lets several objects work through one connection or transaction, for example the
				// one opened by BeginTransaction on another object.
				objIData = value;
				// Setting null clears the flag, so later calls go back to opening and closing a
				// connection of their own.
				bolIsExistIData = value != null;
			}
		}
		/// <summary>
		/// Only written when a call fails and never cleared on success, so check it only after a
		/// false or null return.
		/// </summary>
		public Exception ErrorException
		{
			get{ return objErrorException;}
			set{ objErrorException = value;}
		}
		#endregion

		#region Các hàm thực hiện mặc định
		/// <summary>
		/// Hàm nạp dữ liệu từ 1 data reader
		/// </summary>
		/// <param name="reader">Đối tượng data reader</param>
		/// <returns>Trả về true nếu nạp thành công</returns>
		public bool Parse(IDataReader reader)
		{
			// Any conversion error, such as a value that cannot become a DateTime or is out of
			// Int32 range, ends up in the catch below; fields assigned before it keep their new
			// values.
			try
			{
				// Only columns present in the reader are read, so a result set that lacks some
				// columns still parses and leaves those fields unchanged.
				for(int i=0;i<reader.FieldCount;i++)
				{	
					// Names are compared after ToUpper, so a column named
					// studentcollectionperiodid matches C_StudentCollectionPeriodID. A DBNull
					// value skips the assignment and leaves the old field value in place instead
					// of nulling it.
					if (reader.GetName(i).ToUpper().Equals(C_StudentCollectionPeriodID.ToUpper()) && Convert.IsDBNull(reader[C_StudentCollectionPeriodID])==false)
						strStudentCollectionPeriodID = Convert.ToString(reader[C_StudentCollectionPeriodID]);
					if (reader.GetName(i).ToUpper().Equals(C_StudentCollectionPeriodName.ToUpper()) && Convert.IsDBNull(reader[C_StudentCollectionPeriodName])==false)
						strStudentCollectionPeriodName = Convert.ToString(reader[C_StudentCollectionPeriodName]);
					if (reader.GetName(i).ToUpper().Equals(C_StartDate.ToUpper()) && Convert.IsDBNull(reader[C_StartDate])==false)
						dtmStartDate = Convert.ToDateTime(reader[C_StartDate]);
					if (reader.GetName(i).ToUpper().Equals(C_FinishDate.ToUpper()) && Convert.IsDBNull(reader[C_FinishDate])==false)
						dtmFinishDate = Convert.ToDateTime(reader[C_FinishDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CourseID.ToUpper()) && Convert.IsDBNull(reader[C_CourseID])==false)
						strCourseID = Convert.ToString(reader[C_CourseID]);
					if (reader.GetName(i).ToUpper().Equals(C_TrainingType.ToUpper()) && Convert.IsDBNull(reader[C_TrainingType])==false)
						strTrainingType = Convert.ToString(reader[C_TrainingType]);
					if (reader.GetName(i).ToUpper().Equals(C_TrainingLevelID.ToUpper()) && Convert.IsDBNull(reader[C_TrainingLevelID])==false)
						strTrainingLevelID = Convert.ToString(reader[C_TrainingLevelID]);
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && Convert.IsDBNull(reader[C_Description])==false)
						strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && Convert.IsDBNull(reader[C_CreatedDate])==false)
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && Convert.IsDBNull(reader[C_CreatedUser])==false)
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && Convert.IsDBNull(reader[C_UpdatedDate])==false)
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && Convert.IsDBNull(reader[C_UpdatedUser])==false)
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_StartNo.ToUpper()) && Convert.IsDBNull(reader[C_StartNo])==false)
						intStartNo = Convert.ToInt32(reader[C_StartNo]);
					if (reader.GetName(i).ToUpper().Equals(C_FinishNo.ToUpper()) && Convert.IsDBNull(reader[C_FinishNo])==false)
						intFinishNo = Convert.ToInt32(reader[C_FinishNo]);
					if (reader.GetName(i).ToUpper().Equals(C_CollectionType.ToUpper()) && Convert.IsDBNull(reader[C_CollectionType])==false)
						intCollectionType = Convert.ToInt32(reader[C_CollectionType]);
					if (reader.GetName(i).ToUpper().Equals(C_Quantity.ToUpper()) && Convert.IsDBNull(reader[C_Quantity])==false)
						intQuantity = Convert.ToInt32(reader[C_Quantity]);
				}
				// Returns true even when no column matched, in which case no field changes.
				return true;
			}
			catch(Exception objErr)
			{
				// Passes the error to SystemError together with the connection string and a
				// message, then keeps it in ErrorException for the caller.
				new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(IDataReader) trong SIM_StudentCollectionPeriod",objErr);
				objErrorException = objErr;
				return false;
			}
		}
		/// <summary>
		/// Hàm nạp dữ liệu từ 1 data row
		/// </summary>
		/// <param name="drw">Đối tượng datarow</param>
		/// <returns>Trả về true nếu nạp thành công</returns>
		public bool Parse(DataRow drw)
		{
			// Unlike the reader overload, this one indexes every column by name, so the row's
			// table must contain all sixteen columns. A missing column throws, the catch turns
			// that into false, and the fields read before it stay set.
			try
			{
				// DBNull skips the assignment, so fields keep any value they held before the call.
				if (Convert.IsDBNull(drw[C_StudentCollectionPeriodID])==false)
					strStudentCollectionPeriodID = Convert.ToString(drw[C_StudentCollectionPeriodID]);
				if (Convert.IsDBNull(drw[C_StudentCollectionPeriodName])==false)
					strStudentCollectionPeriodName = Convert.ToString(drw[C_StudentCollectionPeriodName]);
				if (Convert.IsDBNull(drw[C_StartDate])==false)
					dtmStartDate = Convert.ToDateTime(drw[C_StartDate]);
				if (Convert.IsDBNull(drw[C_FinishDate])==false)
					dtmFinishDate = Convert.ToDateTime(drw[C_FinishDate]);
				if (Convert.IsDBNull(drw[C_CourseID])==false)
					strCourseID = Convert.ToString(drw[C_CourseID]);
				if (Convert.IsDBNull(drw[C_TrainingType])==false)
					strTrainingType = Convert.ToString(drw[C_TrainingType]);
				if (Convert.IsDBNull(drw[C_TrainingLevelID])==false)
					strTrainingLevelID = Convert.ToString(drw[C_TrainingLevelID]);
				if (Convert.IsDBNull(drw[C_Description])==false)
					strDescription = Convert.ToString(drw[C_Description]);
				if (Convert.IsDBNull(drw[C_CreatedDate])==false)
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (Convert.IsDBNull(drw[C_CreatedUser])==false)
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (Convert.IsDBNull(drw[C_UpdatedDate])==false)
					dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (Convert.IsDBNull(drw[C_UpdatedUser])==false)
					strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				if (Convert.IsDBNull(drw[C_StartNo])==false)
					intStartNo = Convert.ToInt32(drw[C_StartNo]);
				if (Convert.IsDBNull(drw[C_FinishNo])==false)
					intFinishNo = Convert.ToInt32(drw[C_FinishNo]);
				if (Convert.IsDBNull(drw[C_CollectionType])==false)
					intCollectionType = Convert.ToInt32(drw[C_CollectionType]);
				if (Convert.IsDBNull(drw[C_Quantity])==false)
					intQuantity = Convert.ToInt32(drw[C_Quantity]);
				return true;
			}
			catch(Exception objErr)
			{
				new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(DataRow) trong SIM_StudentCollectionPeriod",objErr);
				objErrorException = objErr;
				return false;
			}
		}
		/// <summary>
		/// Hàm nạp dữ liệu cho đối tượng từ CSDL
		/// </summary>
		/// <returns>Trả về true nếu nạp dữ liệu thành công</returns>
		public bool Get()
		{
			// Without a shared connection, a fresh one is created here and disconnected again in
			// finally.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				// Only the ID is sent, so StudentCollectionPeriodID must be set before calling.
				objIData.CreateNewStoredProcedure("SIM_StudentCollectionPeriod_GET");
				objIData.AddParameter(P_StudentCollectionPeriodID,strStudentCollectionPeriodID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is used. An empty result returns false without setting
				// ErrorException, so a record that is not found and a failed call look the same to
				// the caller.
				if (reader.Read())
				{
					// Parse copies matching columns into this object's own fields, overwriting
					// what was there.
					if (Parse(reader))
					{
						reader.Close();
						return true;
					}
				}
				reader.Close();
				return false;
			}catch(Exception objErr)
			{
				// When running inside a shared transaction, a failed read rolls back that whole
				// transaction and clears the flag.
				if (bolIsExistIData)
					this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi nạp thông tin SIM_StudentCollectionPeriod",objErr);
				objErrorException = objErr;
				return false;
			}
			finally
			{
				// Reached on every path, but only disconnects a connection this call created
				// itself.
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Hàm lấy dữ liệu từ cơ sở dữ liệu
		/// </summary>
		/// <param name="strStudentCollectionPeriodID">Mã đợt thu</param>
		/// <returns>Kết quả lấy dữ liệu</returns>
		public SIM_StudentCollectionPeriod Get(string strStudentCollectionPeriodID)
		{
			// Loads into a new instance, so this object's own fields stay unchanged and the loaded
			// record comes back as the return value.
			SIM_StudentCollectionPeriod objSIM_StudentCollectionPeriod = new SIM_StudentCollectionPeriod();
			// Passes on a shared connection so the read takes part in the same transaction.
			if (bolIsExistIData)
				objSIM_StudentCollectionPeriod.IDB = objIData;
			objSIM_StudentCollectionPeriod.StudentCollectionPeriodID = strStudentCollectionPeriodID;
			if (objSIM_StudentCollectionPeriod.Get())
				return objSIM_StudentCollectionPeriod;
			else
			{
				objErrorException = objSIM_StudentCollectionPeriod.ErrorException;
				// If the child's failure rolled back the shared transaction, the child's flag is
				// now false, and this object drops its flag too so it no longer treats the closed
				// connection as shared.
				bolIsExistIData = bolIsExistIData && objSIM_StudentCollectionPeriod.bolIsExistIData;
				return null;
			}
		}
		
		/// <summary>
		/// Hàm thực hiện store
		/// </summary>
		/// <param name="storeName">Tên store cần thực hiện</param>
		/// <param name="pars">Tham số (Dạng tham số name,value)</param>
		/// <returns>Trả về true nếu thực hiện thành công</returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Runs any stored procedure with the same connection rules as the other methods.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				// pars are passed straight through as alternating names and values, as GetInfo
				// shows, for example "@StudentCollectionPeriodID", "X".
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objErr)
			{
				if (bolIsExistIData)
					this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName +" trong SIM_StudentCollectionPeriod",objErr);
				objErrorException = objErr;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Hàm thực hiện store và trả về 1 bảng
		/// </summary>
		/// <param name="storeName">Tên store cần thực hiện</param>
		/// <param name="pars">Tham số (Dạng tham số name,value)</param>
		/// <returns>Bảng dữ liệu</returns>
		public DataTable GetDataTable(string storeName,params object[] pars)
		{
			// The shared query path behind GetAll, Search and both GetInfo overloads.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// The table is returned before finally runs, so it is already filled when a
				// per-call connection is disconnected.
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception objErr)
			{
				if (bolIsExistIData)
					this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName +" trong SIM_StudentCollectionPeriod",objErr);
				objErrorException = objErr;
				// Null rather than an empty table signals failure, so callers must check for null
				// before reading rows.
				return null;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Hàm lấy danh sách từ cơ sở dữ liệu
		/// </summary>
		/// <returns>Bảng danh sách</returns>
		public DataTable GetAll()
		{
			// Sends no parameters.
			return GetDataTable("SIM_StudentCollectionPeriod_GETALL");
		}

		/// <summary>
		/// Hàm tìm kiếm đợt thu
		/// </summary>
		/// <param name="pars">Danh sách tham số tìm kiếm</param>
		/// <returns>Danh sách đợt thu</returns>
		public DataTable Search(params object[] pars)
		{
			// Search parameters are passed unchanged as name and value pairs.
			return GetDataTable("SIM_StudentCollectionPeriod_SEARCH",pars);
		}

		/// <summary>
		/// Hàm thêm đợt thu vào CSDL
		/// </summary>
		/// <returns>Trả về true nếu thêm thành công</returns>
		public bool Add()
		{
			// Sends the fields currently held by this object; set them through the properties or
			// Parse first.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_StudentCollectionPeriod_ADD");
				objIData.AddParameter(P_StudentCollectionPeriodID,strStudentCollectionPeriodID);
				objIData.AddParameter(P_StudentCollectionPeriodName,strStudentCollectionPeriodName);
				objIData.AddParameter(P_StartDate,dtmStartDate);
				objIData.AddParameter(P_FinishDate,dtmFinishDate);
				objIData.AddParameter(P_CourseID,strCourseID);
				objIData.AddParameter(P_TrainingType,strTrainingType);
				objIData.AddParameter(P_TrainingLevelID,strTrainingLevelID);
				objIData.AddParameter(P_Description,strDescription);
				// Add sends CreatedUser but no CreatedDate, UpdatedDate or UpdatedUser, so those
				// values are left to the procedure.
				objIData.AddParameter(P_CreatedUser,strCreatedUser);
				objIData.AddParameter(P_StartNo,intStartNo);
				objIData.AddParameter(P_FinishNo,intFinishNo);
				objIData.AddParameter(P_CollectionType,intCollectionType);
				objIData.AddParameter(P_Quantity,intQuantity);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objErr)
			{
				if (bolIsExistIData)
					this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thêm thông tin SIM_StudentCollectionPeriod",objErr);
				objErrorException = objErr;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Hàm cập nhật đợt thu vào CSDL
		/// </summary>
		/// <returns>Trả về true nếu cập nhật thành công</returns>
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				// Uses StudentCollectionPeriodID to pick the record, so the ID has to be set along
				// with the fields to change.
				objIData.CreateNewStoredProcedure("SIM_StudentCollectionPeriod_EDIT");
				objIData.AddParameter(P_StudentCollectionPeriodID,strStudentCollectionPeriodID);
				objIData.AddParameter(P_StudentCollectionPeriodName,strStudentCollectionPeriodName);
				objIData.AddParameter(P_StartDate,dtmStartDate);
				objIData.AddParameter(P_FinishDate,dtmFinishDate);
				objIData.AddParameter(P_CourseID,strCourseID);
				objIData.AddParameter(P_TrainingType,strTrainingType);
				objIData.AddParameter(P_TrainingLevelID,strTrainingLevelID);
				objIData.AddParameter(P_Description,strDescription);
				// Update sends UpdatedUser but not CreatedUser, so CreatedUser set on this object
				// has no effect here.
				objIData.AddParameter(P_UpdatedUser,strUpdatedUser);
				objIData.AddParameter(P_StartNo,intStartNo);
				objIData.AddParameter(P_FinishNo,intFinishNo);
				objIData.AddParameter(P_CollectionType,intCollectionType);
				objIData.AddParameter(P_Quantity,intQuantity);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objErr)
			{
				if (bolIsExistIData)
					this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi cập nhật thông tin SIM_StudentCollectionPeriod",objErr);
				objErrorException = objErr;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Hàm xóa thông tin nếu biết trước StudentCollectionPeriodID
		/// </summary>
		/// <returns>Trả về true nếu xóa thành công</returns>
		public bool Delete()
		{
			// Deletes by the ID held in the field, so set StudentCollectionPeriodID or use the
			// overload that takes the ID.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_StudentCollectionPeriod_DELETE");
				objIData.AddParameter(P_StudentCollectionPeriodID,strStudentCollectionPeriodID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objErr)
			{
				if (bolIsExistIData)
					this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi xóa thông tin SIM_StudentCollectionPeriod",objErr);
				objErrorException = objErr;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Hàm xóa thông tin nếu không biết trước StudentCollectionPeriodID
		/// </summary>
		/// <param name="strStudentCollectionPeriodID">StudentCollectionPeriodID</param>
		/// <returns>Trả về true nếu xóa thành công</returns>
		public bool Delete(string strStudentCollectionPeriodID)
		{
			// Overwrites this object's own ID before deleting, so the object keeps pointing at the
			// deleted record afterwards.
			this.strStudentCollectionPeriodID = strStudentCollectionPeriodID;
			return Delete();
		}
		/// <summary>
		/// Hàm khởi tạo giao dịch cho đối tượng hiện hành
		/// </summary>
		/// <returns>Trả về true nếu khởi tạo thành công</returns>
		public bool BeginTransaction()
		{
			// Replaces any connection held before, including one given through IDB, without
			// disconnecting it.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// Set only after Connect and BeginTransaction both succeed; on failure the flag
				// keeps its old value and the error goes to ErrorException.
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
		/// Hàm đồng ý thực hiện giao dịch đối tượng hiện hành
		/// </summary>
		public void CommitTransaction()
		{
			// Expects BeginTransaction or IDB to have set objIData. It commits, disconnects and
			// clears the flag, so later calls open their own connections again.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		/// <summary>
		/// Hàm phục hồi giao dịch đối tượng hiện hành
		/// </summary>
		public void RollBackTransaction()
		{
			// Also called from the catch blocks of the data methods, so one failed call inside a
			// transaction undoes every earlier call in it.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion

		// Các hàm dữ liệu thêm vào
		/// <summary>
		/// Hàm tạo đối tượng
		/// </summary>
		/// <param name="strStudentCollectionPeriodID">Mã đợt thu</param>
		public SIM_StudentCollectionPeriod(string strStudentCollectionPeriodID)
		{
			// Sets the ID before Get because Get sends only this field.
			this.strStudentCollectionPeriodID = strStudentCollectionPeriodID;
			// The result of Get is ignored. Check ErrorException, or whether the other fields are
			// still null, to learn whether the load worked.
			this.Get();
		}

		/// <summary>
		/// Hàm xóa thông tin trong CSDL
		/// </summary>
		/// <returns>Trả về true nếu xóa thành công</returns>
		public bool Delete2()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				// Works like Delete but calls a different procedure with the same single ID
				// parameter.
				objIData.CreateNewStoredProcedure("SIM_StudentCollectionPeriod_DELETE2");
				objIData.AddParameter(P_StudentCollectionPeriodID,strStudentCollectionPeriodID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objErr)
			{
				if (bolIsExistIData)
					this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi xóa thông tin SIM_StudentCollectionPeriod",objErr);
				objErrorException = objErr;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Hàm lấy danh sách lấy thông tin
		/// </summary>
		/// <param name="studentCollectionPeriodID">Mã đợt thu</param>
		/// <param name="specialBranchID">Mã ngành đào tạo</param>
		/// <returns>Danh sách</returns>
		public DataTable GetInfo(string studentCollectionPeriodID, string specialBranchID)
		{
			// Sends both IDs as name and value pairs, for example "@StudentCollectionPeriodID",
			// "X", "@SpecialBranchID", "Y".
			return GetDataTable("[SIM_StudentCollectionPeriod_GetInfo]", P_StudentCollectionPeriodID,studentCollectionPeriodID, "@SpecialBranchID", specialBranchID );
		}

		/// <summary>
		/// Hàm lấy danh sách lấy thông tin
		/// </summary>
		/// <param name="studentCollectionPeriodID">Mã đợt thu</param>
		/// <returns>Danh sách</returns>
		public DataTable GetInfo(string studentCollectionPeriodID)
		{
			// Calls the same procedure as the two-argument overload but sends no SpecialBranchID
			// parameter.
			return GetDataTable("[SIM_StudentCollectionPeriod_GetInfo]", P_StudentCollectionPeriodID,studentCollectionPeriodID );
		}
	}
}
