/*
 * Maps one row of the EXM_QuestionType table onto an object and runs its stored procedures through
 * a JalvoZo.IData connection. Parse fills the fields from a reader or DataRow, and Get, Add,
 * Update, Delete, GetDataTable and ExecNonQuery each build one stored-procedure call on objIData.
 * The shared flag bolIsExistIData decides whether a method opens and disconnects its own
 * connection or reuses one supplied through IDB or BeginTransaction. To group calls, use
 * BeginTransaction first, then the operations, then CommitTransaction or RollBackTransaction.
 * Failures go to JalvoZo.SystemError, are kept in ErrorException and show up as false or null;
 * they are not thrown.
 */
using System;
using System.Data;

namespace ExamObject
{
	/// <summary>
	/// Lop Doi tuong cho bang EXM_QuestionType
	/// </summary>
	public class EXM_QuestionType
	{
		#region Danh sach cac tham so thu tuc khi thao tac voi co so du lieu
		/// <summary>
		/// Fixed numeric codes for question kinds, 1 through 6, each value distinct.
		/// </summary>
		public const int BOOL=1;
		public const int OPTION=2;
		public const int CHECK=3;
		public const int FillBlank=4;
		public const int Write=5;
		public const int FillBlankMore=6;

		/// <summary>
		/// Parameter names handed to AddParameter; each must match the parameter name declared by
		/// the stored procedure it is sent to.
		/// </summary>
		public const string P_QuestionTypeID="@QuestionTypeID";
		public const string P_QuestionTypeCode="@QuestionTypeCode";
		public const string P_QuestionTypeName="@QuestionTypeName";
		public const string P_Description="@Description";
		public const string P_IsSystem="@IsSystem";
		public const string P_IsDefault="@IsDefault";
		public const string P_IsActived="@IsActived";
		public const string P_OrderIndex="@OrderIndex";
		public const string P_CreatedDate="@CreatedDate";
		public const string P_CreatedUser="@CreatedUser";
		public const string P_UpdatedDate="@UpdatedDate";
		public const string P_UpdatedUser="@UpdatedUser";

		#endregion Danh sach cac tham so thu tuc khi thao tac voi co so du lieu
		
		#region Danh sach cac cot trong bang EXM_QuestionType
		/// <summary>
		/// Column names read by Parse. The reader overload matches them case-insensitively, and the
		/// DataRow overload indexes the row by these exact names.
		/// </summary>
		public const string C_QuestionTypeID="QuestionTypeID";
		public const string C_QuestionTypeCode="QuestionTypeCode";
		public const string C_QuestionTypeName="QuestionTypeName";
		public const string C_Description="Description";
		public const string C_IsSystem="IsSystem";
		public const string C_IsDefault="IsDefault";
		public const string C_IsActived="IsActived";
		public const string C_OrderIndex="OrderIndex";
		public const string C_CreatedDate="CreatedDate";
		public const string C_CreatedUser="CreatedUser";
		public const string C_UpdatedDate="UpdatedDate";
		public const string C_UpdatedUser="UpdatedUser";
		#endregion Danh sach cac cot trong bang EXM_QuestionType

		#region Khai bao bien private
		/// <summary>
		/// Nullable fields stay null until set or parsed, and Parse skips DBNull columns, so a null
		/// column keeps whatever value the field already held.
		/// </summary>
		private int? 	intQuestionTypeID = null;
		private string 	strQuestionTypeCode = null;
		private string 	strQuestionTypeName = null;
		private string 	strDescription = null;
		/// <summary>
		/// Boolean fields start false and stay false when the matching column is missing or DBNull,
		/// because a bool cannot hold null.
		/// </summary>
		private bool 	bolIsSystem = false;
		private bool 	bolIsDefault = false;
		private bool 	bolIsActived = false;
		private int? 	intOrderIndex = null;
		private DateTime? 	dtmCreatedDate = null;
		private string 	strCreatedUser = null;
		private DateTime? 	dtmUpdatedDate = null;
		private string 	strUpdatedUser = null;
		
		/// <summary>
		/// When bolIsExistIData is true, objIData is a caller-owned connection that methods reuse
		/// and leave open; otherwise each method creates its own and disconnects it in finally.
		/// </summary>
		private JalvoZo.IData	objIData = null;
		private bool		bolIsExistIData = false;
		/// <summary>
		/// Holds the last exception caught by any method and is never cleared on success, so read
		/// it only after a false or null result.
		/// </summary>
		private Exception objErrorException = null;
		#endregion Khai bao bien private

		#region Khai bao thuoc tinh
		public int? QuestionTypeID
		{
			get { return intQuestionTypeID; }
			set { intQuestionTypeID = value; }
		}

		public string QuestionTypeCode
		{
			get { return strQuestionTypeCode; }
			set { strQuestionTypeCode = value; }
		}

		public string QuestionTypeName
		{
			get { return strQuestionTypeName; }
			set { strQuestionTypeName = value; }
		}

		public string Description
		{
			get { return strDescription; }
			set { strDescription = value; }
		}

		public bool IsSystem
		{
			get { return bolIsSystem; }
			set { bolIsSystem = value; }
		}

		public bool IsDefault
		{
			get { return bolIsDefault; }
			set { bolIsDefault = value; }
		}

		public bool IsActived
		{
			get { return bolIsActived; }
			set { bolIsActived = value; }
		}

		public int? OrderIndex
		{
			get { return intOrderIndex; }
			set { intOrderIndex = value; }
		}

		public DateTime? CreatedDate
		{
			get { return dtmCreatedDate; }
			set { dtmCreatedDate = value; }
		}

		public string CreatedUser
		{
			get { return strCreatedUser; }
			set { strCreatedUser = value; }
		}

		public DateTime? UpdatedDate
		{
			get { return dtmUpdatedDate; }
			set { dtmUpdatedDate = value; }
		}

		public string UpdatedUser
		{
			get { return strUpdatedUser; }
			set { strUpdatedUser = value; }
		}

		/// <summary>
		/// Assigning a non-null connection switches the object to shared mode; assigning null
		/// returns it to per-call connections.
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

		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}
		#endregion Khai bao thuoc tinh
		
		#region Funcitons & Procedures Section
		#region Khoi tao Object
		public EXM_QuestionType()
		{
		}

		/// <summary>
		/// Loads the row at once through Get; if the load fails, the fields keep their defaults and
		/// the cause is in ErrorException, with no exception raised.
		/// </summary>
		public EXM_QuestionType(int? intQuestionTypeID)
		{
			this.intQuestionTypeID = intQuestionTypeID;
			Get();
		}
		#endregion

		#region Cac ham thao tac voi doi tuong

		#region Cac ham nap noi dung cho doi tuong EXM_QuestionType tu IDataReader, DataRow: Parse(IDataReader reader), Parse(DataRow drw)
		
		/// <summary>
		/// Nạp dữ liệu từ IDataReader vào đối tượng EXM_QuestionType dựa vào tên cột
		/// </summary>
		/// <param name="reader">IDataReader chứa dữ liệu</param>
		/// <returns>True, False</returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Walks every column in the reader and compares its upper-cased name against each
				// known column, so a partial select works. For example, columns "questiontypeid"
				// and "QuestionTypeName" set only those two fields and leave the rest untouched.
				for (int i = 0; i < reader.FieldCount; i++)
				{
					// The name is matched at position i, but the value is then read back by column
					// name, not by index.
					if (reader.GetName(i).ToUpper().Equals(C_QuestionTypeID.ToUpper()) && !Convert.IsDBNull(reader[C_QuestionTypeID]))
						intQuestionTypeID = Convert.ToInt32(reader[C_QuestionTypeID]);
					if (reader.GetName(i).ToUpper().Equals(C_QuestionTypeCode.ToUpper()) && !Convert.IsDBNull(reader[C_QuestionTypeCode]))
						strQuestionTypeCode = Convert.ToString(reader[C_QuestionTypeCode]);
					if (reader.GetName(i).ToUpper().Equals(C_QuestionTypeName.ToUpper()) && !Convert.IsDBNull(reader[C_QuestionTypeName]))
						strQuestionTypeName = Convert.ToString(reader[C_QuestionTypeName]);
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
						strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(i).ToUpper().Equals(C_IsSystem.ToUpper()) && !Convert.IsDBNull(reader[C_IsSystem]))
						bolIsSystem = Convert.ToBoolean(reader[C_IsSystem]);
					if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
						bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
						bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
						intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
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
			catch (Exception objEx)
			{
				// Reports the failure to JalvoZo.SystemError with the configured connection string
				// and a message naming this method, then stores the exception.
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong EXM_QuestionType", objEx);
				objErrorException = objEx;
				return false;
			}
		}
		
		/// <summary>
		/// Nạp dữ liệu từ DataRow vào đối tượng EXM_QuestionType
		/// </summary>
		/// <param name="drw">DataRow chứa dữ liệu</param>
		/// <returns>True, False</returns>
		public bool Parse(DataRow drw)
		{
			// Indexing a DataRow by a column it lacks throws, so the row must carry all twelve
			// columns. Fields assigned before the missing column keep their new values, and the
			// method returns false.
			try
			{
				if (!Convert.IsDBNull(drw[C_QuestionTypeID]))
					intQuestionTypeID = Convert.ToInt32(drw[C_QuestionTypeID]);
				if (!Convert.IsDBNull(drw[C_QuestionTypeCode]))
					strQuestionTypeCode = Convert.ToString(drw[C_QuestionTypeCode]);
				if (!Convert.IsDBNull(drw[C_QuestionTypeName]))
					strQuestionTypeName = Convert.ToString(drw[C_QuestionTypeName]);
				if (!Convert.IsDBNull(drw[C_Description]))
					strDescription = Convert.ToString(drw[C_Description]);
				if (!Convert.IsDBNull(drw[C_IsSystem]))
					bolIsSystem = Convert.ToBoolean(drw[C_IsSystem]);
				if (!Convert.IsDBNull(drw[C_IsDefault]))
					bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
				if (!Convert.IsDBNull(drw[C_IsActived]))
					bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if (!Convert.IsDBNull(drw[C_OrderIndex]))
					intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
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
			catch(Exception objEx)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong EXM_QuestionType", objEx);
				objErrorException = objEx;
				return false;
			}
		}
		#endregion

		#region Cac ham nap doi tuong: Get()
		/// <summary>
		/// Nạp dữ liệu từ CSDL vào đối tượng EXM_QuestionType theo Key
		/// </summary>
		/// <returns>True, False</returns>
		public bool Get()
		{
			// Without a shared connection, a fresh one is created for this call and closed again
			// in finally.
			if(!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("EXM_QuestionType_GET");
				// The key is sent as-is, so a null QuestionTypeID still reaches the procedure.
				objIData.AddParameter(P_QuestionTypeID, intQuestionTypeID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is read. With no row the method returns false and leaves
				// ErrorException unchanged.
				if (reader.Read())
				{
					// If Parse fails, control drops to the Close below and the method returns
					// false, with Parse's error already stored.
					if (Parse(reader))
					{
						reader.Close();
						return true;
					}
				}
				reader.Close();
				return false;
			}
			catch (Exception objEx)
			{
				// In shared mode a failure rolls back the caller's whole transaction and clears
				// bolIsExistIData. The finally block and any later call then act as in per-call
				// mode.
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin EXM_QuestionType", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		#endregion

		#region Cac ham nap doi tuong: Get(System.Nullable<int> intQuestionTypeID)
		
		/// <summary>
		/// Nạp thông tin EXM_QuestionType theo Key
		/// </summary>
		/// <returns>Đối tượng EXM_QuestionType</returns>
		public EXM_QuestionType Get(int? intQuestionTypeID)
		{
			// Loads into a new instance and leaves this object's fields unchanged; only the error
			// and shared flag of this object can change.
			EXM_QuestionType objEXM_QuestionType = new EXM_QuestionType();
			// Passing the shared connection along lets the lookup run inside the caller's
			// transaction.
			if (bolIsExistIData)
				objEXM_QuestionType.IDB = objIData;
			objEXM_QuestionType.QuestionTypeID = intQuestionTypeID;
			if (objEXM_QuestionType.Get())
				return objEXM_QuestionType;
			else
			{
				objErrorException = objEXM_QuestionType.ErrorException;
				// If the child's failed Get rolled back the shared transaction, its flag is now
				// false, so this object drops its flag too.
				if (bolIsExistIData && !objEXM_QuestionType.bolIsExistIData)
					bolIsExistIData = false;
				return null;
			}
		}

		#endregion

		#region Thuc hien store thêm, cập nhật, xóa
		#region Thuc hien store không tra kết quả: ExecNonQuery(string storeName, params object[] pars)

		/// <summary>
		/// Thực hiện Store
		/// </summary>
		/// <param name="storeName">Tên Store</param>
		/// <param name="pars">Danh sách tham số</param>
		/// <returns>True, False</returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Runs any named procedure without results. The connection handling and
			// rollback-on-error follow the same pattern as Get.
			if(!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				// The whole params array goes to AddParameter in one call; callers must build it
				// in the form that overload expects.
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_QuestionType", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		#endregion

		#region Thuc hien store tra ve DataTable: GetDataTable(string storeName, params object[] pars)
		
		/// <summary>
		/// Lấy DataTable
		/// </summary>
		/// <param name="storeName">Tên Store</param>
		/// <param name="pars">Danh sách tham số</param>
		/// <returns>DataTable</returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if(!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// The table is returned from inside try; the finally block still runs afterward
				// and disconnects a per-call connection.
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_QuestionType", objEx);
				objErrorException = objEx;
				return null;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		#endregion

		#region Lay danh sach table EXM_QuestionType: GetAll()
		
		/// <summary>
		/// Lấy danh sách EXM_QuestionType
		/// </summary>
		/// <returns>DataTable</returns>
		public DataTable GetAll()
		{
			// Calls the list procedure with no parameters.
			return GetDataTable("EXM_QuestionType_GETALL");
		}
		#endregion

		#region Tim kiem table EXM_QuestionType: Search(params object[] pars)
		
		/// <summary>
		/// Tìm kiếm EXM_QuestionType
		/// </summary>
		/// <param name="pars">Danh sách tham số</param>
		/// <returns>DataTable</returns>
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("EXM_QuestionType_SEARCH", pars);
		}
		#endregion

		#region Them thong tin EXM_QuestionType: Add()
		
		/// <summary>
		/// Thêm thông tin EXM_QuestionType
		/// </summary>
		/// <returns>True/False</returns>
		public bool Add()
		{
			if(!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				// Add sends neither the key nor the dates nor UpdatedUser; the procedure supplies
				// those.
				objIData.CreateNewStoredProcedure("EXM_QuestionType_ADD");
				objIData.AddParameter(P_QuestionTypeCode, strQuestionTypeCode);
				objIData.AddParameter(P_QuestionTypeName, strQuestionTypeName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsSystem, bolIsSystem);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// The procedure's single result is read as a string and converted to the new key.
				// A result that does not convert goes to the catch, and Add returns false.
				intQuestionTypeID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin EXM_QuestionType", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		#endregion

		#region Cap nhat thong tin EXM_QuestionType: Update()
		
		/// <summary>
		/// Cập nhật thông tin EXM_QuestionType
		/// </summary>
		/// <returns>True/False</returns>
		public bool Update()
		{
			if(!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("EXM_QuestionType_EDIT");
				// The row to change is chosen by intQuestionTypeID. Only UpdatedUser is sent as
				// the audit user, not CreatedUser.
				objIData.AddParameter(P_QuestionTypeID, intQuestionTypeID);
				objIData.AddParameter(P_QuestionTypeCode, strQuestionTypeCode);
				objIData.AddParameter(P_QuestionTypeName, strQuestionTypeName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsSystem, bolIsSystem);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_QuestionType", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		#endregion

		#region Xoa thong tin EXM_QuestionType: Delete()
		
		/// <summary>
		/// Xóa thông tin EXM_QuestionType
		/// </summary>
		/// <returns>True/False</returns>
		public bool Delete()
		{
			if(!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("EXM_QuestionType_DELETE");
				// Deletes by key alone; the other fields of the object are ignored.
				objIData.AddParameter(P_QuestionTypeID, intQuestionTypeID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin EXM_QuestionType", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		#endregion

		#region Xoa thong tin EXM_QuestionType: Delete(int? intQuestionTypeID)
		
		/// <summary>
		/// Xóa thông tin EXM_QuestionType
		/// </summary>
		/// <returns>True/False</returns>
		public bool Delete(int? intQuestionTypeID)
		{
			// Overwrites this object's key before deleting, so later Get or Update calls on the
			// object target that key.
			this.intQuestionTypeID = intQuestionTypeID;
			return Delete();
		}
		#endregion
		#endregion

		#region Bat dau, ket thuc Transaction 
		/// <summary>
		/// Bắt đầu transaction
		/// </summary>
		public bool BeginTransaction()
		{
			// Creates a new connection on every call and replaces objIData; shared mode starts
			// only if Connect and BeginTransaction both succeed.
			objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// Set only after both steps succeed; on failure the flag keeps its old value and
				// the error is stored, with nothing logged.
				bolIsExistIData = true;
				return true;
			}
			catch (Exception objEx)
			{
				objErrorException = objEx;
				return false;
			}
		}
		
		/// <summary>
		/// Kết thúc transaction và chấp nhận luu
		/// </summary>
		public void CommitTransaction()
		{
			// Exceptions from commit or disconnect are not caught here and reach the caller.
			// Afterwards the object goes back to per-call connections.
			objIData.CommitTransaction();
			objIData.Disconnect();	
			bolIsExistIData = false;
		}
		
		/// <summary>
		/// Kết thúc transaction và không chấp nhận luu
		/// </summary>
		public void RollBackTransaction()
		{
			// Also called from the catch blocks of the data methods, so one failed operation in
			// shared mode ends the whole transaction.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion Bat dau, ket thuc Transaction 
		#endregion Cac ham thao tac voi doi tuong
		#endregion Funcitons & Procedures Section
	}
}
