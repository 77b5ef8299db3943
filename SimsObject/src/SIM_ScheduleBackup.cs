using System;
using JalvoZo;
using System.Data;

namespace SimsObject
{
	/// <summary>
	/// Data record for one timetable backup. Every data method reports failure through its return
	/// value and ErrorException, never by throwing. When a transaction is open, a failure rolls it
	/// back and ends it.
	/// </summary>
	public class SIM_ScheduleBackup
	{
		#region Parameters
		
		/// <summary>
		/// Parameter names must match the parameters of the SIM_ScheduleBackup_* stored procedures
		/// exactly, or the procedure call fails at run time.
		/// </summary>
		public const string P_BackupID  =  "@BackupID"; 
		public const string P_BackupDateTime  =  "@BackupDateTime"; 
		public const string P_YearID  =  "@YearID"; 
		public const string P_Semester  =  "@Semester"; 
		public const string P_Week  =  "@Week"; 
		public const string P_ScienceID  =  "@ScienceID"; 
		public const string P_CourseID  =  "@CourseID"; 
		public const string P_BranchID  =  "@BranchID"; 
		public const string P_SpecialBranchID  =  "@SpecialBranchID"; 
		public const string P_TrainingLevelID  =  "@TrainingLevelID"; 
		public const string P_TrainingType  =  "@TrainingType"; 
		public const string P_ClassID  =  "@ClassID"; 
		public const string P_CreatedUser  =  "@CreatedUser"; 
		public const string P_CreatedDate  =  "@CreatedDate"; 
		#endregion
		

		#region Columns
		
		/// <summary>
		/// Column names must match the result sets returned by the GET, GETALL and SEARCH
		/// procedures. Both Parse methods look values up by these names.
		/// </summary>
		public const string C_BackupID  =  "BackupID";
		public const string C_BackupDateTime  =  "BackupDateTime";
		public const string C_YearID  =  "YearID";
		public const string C_Semester  =  "Semester";
		public const string C_Week  =  "Week";
		public const string C_ScienceID  =  "ScienceID";
		public const string C_CourseID  =  "CourseID";
		public const string C_BranchID  =  "BranchID";
		public const string C_SpecialBranchID  =  "SpecialBranchID";
		public const string C_TrainingLevelID  =  "TrainingLevelID";
		public const string C_TrainingType  =  "TrainingType";
		public const string C_ClassID  =  "ClassID";
		public const string C_CreatedUser  =  "CreatedUser";
		public const string C_CreatedDate  =  "CreatedDate";
		#endregion
		
		#region Properties

		private long? lngBackupID = null;
		private DateTime? dtmBackupDateTime = null;
		private int? intYearID = null;
		private int? intSemester = null;
		private int? intWeek = null;
		private string strScienceID = null;
		private string strCourseID = null;
		private string strBranchID = null;
		private string strSpecialBranchID = null;
		private string strTrainingLevelID = null;
		private string strTrainingType = null;
		private string strClassID = null;
		private string strCreatedUser = null;
		private DateTime? dtmCreatedDate = null;
		public long? BackupID
		{
			get {  return lngBackupID; }
			set {  lngBackupID = value; }
		}
		public DateTime? BackupDateTime
		{
			get {  return dtmBackupDateTime; }
			set {  dtmBackupDateTime = value; }
		}
		public int? YearID
		{
			get {  return intYearID; }
			set {  intYearID = value; }
		}
		public int? Semester
		{
			get {  return intSemester; }
			set {  intSemester = value; }
		}
		public int? Week
		{
			get {  return intWeek; }
			set {  intWeek = value; }
		}
		public string ScienceID
		{
			get {  return strScienceID; }
			set {  strScienceID = value; }
		}
		public string CourseID
		{
			get {  return strCourseID; }
			set {  strCourseID = value; }
		}
		public string BranchID
		{
			get {  return strBranchID; }
			set {  strBranchID = value; }
		}
		public string SpecialBranchID
		{
			get {  return strSpecialBranchID; }
			set {  strSpecialBranchID = value; }
		}
		public string TrainingLevelID
		{
			get {  return strTrainingLevelID; }
			set {  strTrainingLevelID = value; }
		}
		public string TrainingType
		{
			get {  return strTrainingType; }
			set {  strTrainingType = value; }
		}
		public string ClassID
		{
			get {  return strClassID; }
			set {  strClassID = value; }
		}
		public string CreatedUser
		{
			get {  return strCreatedUser; }
			set {  strCreatedUser = value; }
		}
		public DateTime? CreatedDate
		{
			get {  return dtmCreatedDate; }
			set {  dtmCreatedDate = value; }
		}
		#endregion
		#region Constructor
		
		/// <summary>
		/// Leaves every field null. Use this constructor before Add, or when IDB will be set before
		/// a later Get.
		/// </summary>
		public SIM_ScheduleBackup()
		{
		}
		
		/// <summary>
		/// Tìm kiếm và hiển thị 1 đối tượng SIM_ScheduleBackup
		/// </summary>
		/// <param name="lngBackupID"></param>
		public SIM_ScheduleBackup(long? lngBackupID)
		{
			// Loads the record right away through Get on a new connection, because no IDB can be
			// set yet. A missing row or a failure leaves the other fields null and is visible only
			// through ErrorException.
			this.lngBackupID = lngBackupID;
			Get();
		}
		#endregion
		
		#region Data Access Method
		
		/// <summary>
		/// When bolIsExistIData is true, the connection belongs to an outer transaction. Data
		/// methods then neither open nor close it. When it is false, each method opens its own
		/// connection and disconnects in its finally block.
		/// </summary>
		private IData objIData = null;
		private bool bolIsExistIData = false;

		/// <summary>
		/// Thuộc tính connect đến CSDL 
		/// Nếu là null thì hệ thống sẽ tạo mới kết nối đến CSDL
		/// Nếu tạo transaction thì IDB = đối tượng truyền vào
		/// </summary>
		public IData IDB
		{
			get { return objIData; }
			// Assigning a non-null IData marks this object as sharing that connection and its
			// transaction. Assigning null switches back to one connection per call.
			set { objIData = value; bolIsExistIData = (value != null); }
		}
		

		/// <summary>
		/// Thông báo lỗi
		/// </summary>
		private Exception objErrorException = null;

		/// <summary>
		/// Thuộc tính báo lỗi
		/// </summary>
		public Exception ErrorException
		{
			// Holds the last error only. A later successful call does not clear it, so read it
			// right after a method returns false, null or -1.
			get { return objErrorException; }
			set { objErrorException = value; }
		}

		/// <summary>
		/// Nạp giá trị dữ liệu một dòng dữ liệu vào đối tượng
		/// </summary>
		/// <param name="reader">Đối tượng chứa dữ liệu</param>
		/// <returns></returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Column names are compared case-insensitively, and only columns present in the
				// reader are read. A procedure that returns fewer columns therefore still parses.
				// Absent columns keep whatever value the field already had.
				for (int i = 0; i < reader.FieldCount; i++)
				{
					// A DBNull value is skipped rather than written as null, so a field set
					// earlier survives a null column.
					if (reader.GetName(i).ToUpper().Equals(C_BackupID.ToUpper()) && !Convert.IsDBNull(reader[C_BackupID])) lngBackupID = Convert.ToInt64(reader[C_BackupID]);
					if (reader.GetName(i).ToUpper().Equals(C_BackupDateTime.ToUpper()) && !Convert.IsDBNull(reader[C_BackupDateTime])) dtmBackupDateTime = Convert.ToDateTime(reader[C_BackupDateTime]);
					if (reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()) && !Convert.IsDBNull(reader[C_YearID])) intYearID = Convert.ToInt32(reader[C_YearID]);
					if (reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper()) && !Convert.IsDBNull(reader[C_Semester])) intSemester = Convert.ToInt32(reader[C_Semester]);
					if (reader.GetName(i).ToUpper().Equals(C_Week.ToUpper()) && !Convert.IsDBNull(reader[C_Week])) intWeek = Convert.ToInt32(reader[C_Week]);
					if (reader.GetName(i).ToUpper().Equals(C_ScienceID.ToUpper()) && !Convert.IsDBNull(reader[C_ScienceID])) strScienceID = Convert.ToString(reader[C_ScienceID]);
					if (reader.GetName(i).ToUpper().Equals(C_CourseID.ToUpper()) && !Convert.IsDBNull(reader[C_CourseID])) strCourseID = Convert.ToString(reader[C_CourseID]);
					if (reader.GetName(i).ToUpper().Equals(C_BranchID.ToUpper()) && !Convert.IsDBNull(reader[C_BranchID])) strBranchID = Convert.ToString(reader[C_BranchID]);
					if (reader.GetName(i).ToUpper().Equals(C_SpecialBranchID.ToUpper()) && !Convert.IsDBNull(reader[C_SpecialBranchID])) strSpecialBranchID = Convert.ToString(reader[C_SpecialBranchID]);
					if (reader.GetName(i).ToUpper().Equals(C_TrainingLevelID.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingLevelID])) strTrainingLevelID = Convert.ToString(reader[C_TrainingLevelID]);
					if (reader.GetName(i).ToUpper().Equals(C_TrainingType.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingType])) strTrainingType = Convert.ToString(reader[C_TrainingType]);
					if (reader.GetName(i).ToUpper().Equals(C_ClassID.ToUpper()) && !Convert.IsDBNull(reader[C_ClassID])) strClassID = Convert.ToString(reader[C_ClassID]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
				}
				return true;
			}
			catch (Exception ex)
			{
				// Any conversion error is logged and stored, and the method returns false. Fields
				// assigned before the failing column keep their new values.
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_ScheduleBackup", ex);
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Nạp giá trị dữ liệu vào đối tượng
		/// </summary>
		/// <param name="drw">Đối tượng chứa dữ liệu</param>
		/// <returns></returns>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Unlike the reader overload, every column must exist in the row's table. A
				// missing column throws, and the method returns false.
				if (!Convert.IsDBNull(drw[SIM_ScheduleBackup.C_BackupID])) lngBackupID = Convert.ToInt64(drw[SIM_ScheduleBackup.C_BackupID]);
				if (!Convert.IsDBNull(drw[SIM_ScheduleBackup.C_BackupDateTime])) dtmBackupDateTime = Convert.ToDateTime(drw[SIM_ScheduleBackup.C_BackupDateTime]);
				if (!Convert.IsDBNull(drw[SIM_ScheduleBackup.C_YearID])) intYearID = Convert.ToInt32(drw[SIM_ScheduleBackup.C_YearID]);
				if (!Convert.IsDBNull(drw[SIM_ScheduleBackup.C_Semester])) intSemester = Convert.ToInt32(drw[SIM_ScheduleBackup.C_Semester]);
				if (!Convert.IsDBNull(drw[SIM_ScheduleBackup.C_Week])) intWeek = Convert.ToInt32(drw[SIM_ScheduleBackup.C_Week]);
				if (!Convert.IsDBNull(drw[SIM_ScheduleBackup.C_ScienceID])) strScienceID = Convert.ToString(drw[SIM_ScheduleBackup.C_ScienceID]);
				if (!Convert.IsDBNull(drw[SIM_ScheduleBackup.C_CourseID])) strCourseID = Convert.ToString(drw[SIM_ScheduleBackup.C_CourseID]);
				if (!Convert.IsDBNull(drw[SIM_ScheduleBackup.C_BranchID])) strBranchID = Convert.ToString(drw[SIM_ScheduleBackup.C_BranchID]);
				if (!Convert.IsDBNull(drw[SIM_ScheduleBackup.C_SpecialBranchID])) strSpecialBranchID = Convert.ToString(drw[SIM_ScheduleBackup.C_SpecialBranchID]);
				if (!Convert.IsDBNull(drw[SIM_ScheduleBackup.C_TrainingLevelID])) strTrainingLevelID = Convert.ToString(drw[SIM_ScheduleBackup.C_TrainingLevelID]);
				if (!Convert.IsDBNull(drw[SIM_ScheduleBackup.C_TrainingType])) strTrainingType = Convert.ToString(drw[SIM_ScheduleBackup.C_TrainingType]);
				if (!Convert.IsDBNull(drw[SIM_ScheduleBackup.C_ClassID])) strClassID = Convert.ToString(drw[SIM_ScheduleBackup.C_ClassID]);
				if (!Convert.IsDBNull(drw[SIM_ScheduleBackup.C_CreatedUser])) strCreatedUser = Convert.ToString(drw[SIM_ScheduleBackup.C_CreatedUser]);
				if (!Convert.IsDBNull(drw[SIM_ScheduleBackup.C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[SIM_ScheduleBackup.C_CreatedDate]);
				return true;
			}
			catch (Exception ex)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_ScheduleBackup", ex);
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Lấy một đối tượng <see cref="SIM_ScheduleBackup" />
		/// </summary>
		/// <returns></returns>
		public bool Get()
		{
			// Get uses lngBackupID as the key. It returns false both when no row matches and when
			// an error occurs; only the error case sets ErrorException.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_ScheduleBackup_GET");
				objIData.AddParameter(P_BackupID, this.lngBackupID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is read. The reader is closed on both the success and no-row
				// paths before returning.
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
			catch (Exception ex)
			{
				// On error inside a shared transaction, the whole transaction is rolled back, not
				// just this read. RollBackTransaction also clears the flag, so the finally block
				// then treats the connection as owned by this call.
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_ScheduleBackup", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Lấy thông tin <see cref="SIM_ScheduleBackup" />
		/// </summary>
		/// <returns> Đối tượng thông tin SIM_ScheduleBackup</returns>
		public SIM_ScheduleBackup Get(long? lngBackupID)
		{
			// Builds a separate object so this instance's fields are not overwritten. It passes on
			// the shared connection when one is set, so the read joins the open transaction.
			SIM_ScheduleBackup obj = new SIM_ScheduleBackup();
			if (bolIsExistIData)
				obj.IDB = objIData;
			obj.BackupID = lngBackupID;
			if (obj.Get()) return obj;
			else
			{
				// Returns null on both no-row and error. The error is copied here so the caller
				// can check it on this instance.
				objErrorException = obj.ErrorException;
				bolIsExistIData = bolIsExistIData && obj.bolIsExistIData;
				return null;
			}
		}

		/// <summary>
		/// Thực thi phương thức cập nhật dữ liệu không truy vấn
		/// </summary>
		/// <param name="storeName">Tên phương thức</param>
		/// <param name="pars">Các tham số truyền vào</param>
		/// <returns>
		/// true : Nếu thành công
		/// false : Nếu thất bại
		/// </returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				// The values in pars are handed to AddParameter as given. Their layout and order
				// must be what the procedure expects.
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,
					"Lỗi thực hiện store " + storeName + " trong SIM_ScheduleBackup", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Lấy tất cả dữ liệu theo store procedure
		/// </summary>
		/// <param name="storeName">Tên phương thức</param>
		/// <param name="pars">Các tham số truyền vào</param>
		/// <returns>
		/// Dữ liệu tất cả SIM_ScheduleBackup
		/// </returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// Returns null, not an empty table, on failure. An empty result set still gives a
				// table.
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,
					"Lỗi thực hiện store " + storeName + " trong SIM_ScheduleBackup", ex);
				objErrorException = ex;
				return null;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Lấy tất cả dữ liệu 
		/// </summary>
		/// <returns>
		/// Dữ liệu tất cả SIM_ScheduleBackup
		/// </returns>
		public DataTable GetAll()
		{
			return GetDataTable("SIM_ScheduleBackup_GETALL");
		}

		/// <summary>
		/// Tìm kiếm thông tin SIM_ScheduleBackup theo tham số truyền vào
		/// </summary>
		/// <param name="pars">Các tham số truyền vào</param>
		/// <returns>Dữ liệu tìm kiếm SIM_ScheduleBackup</returns>
		public DataTable Search(params object[] pars)
		{
			// Search criteria go straight to SIM_ScheduleBackup_SEARCH, so their order and form
			// follow that procedure's parameters.
			return GetDataTable("SIM_ScheduleBackup_SEARCH", pars);
		}

		/// <summary>
		/// Thêm đối tượng SIM_ScheduleBackup vào CSDL
		/// </summary>
		/// <returns>
		/// true : Nếu thêm thành công 
		/// false : Nếu thêm thất bại
		/// </returns>
		public bool Add()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				// BackupID and CreatedDate are not sent. The procedure is expected to produce
				// them, and it returns the new key as its scalar text result.
				objIData.CreateNewStoredProcedure("SIM_ScheduleBackup_ADD");
				objIData.AddParameter(P_BackupDateTime, this.dtmBackupDateTime);
				objIData.AddParameter(P_YearID, this.intYearID);
				objIData.AddParameter(P_Semester, this.intSemester);
				objIData.AddParameter(P_Week, this.intWeek);
				objIData.AddParameter(P_ScienceID, this.strScienceID);
				objIData.AddParameter(P_CourseID, this.strCourseID);
				objIData.AddParameter(P_BranchID, this.strBranchID);
				objIData.AddParameter(P_SpecialBranchID, this.strSpecialBranchID);
				objIData.AddParameter(P_TrainingLevelID, this.strTrainingLevelID);
				objIData.AddParameter(P_TrainingType, this.strTrainingType);
				objIData.AddParameter(P_ClassID, this.strClassID);
				objIData.AddParameter(P_CreatedUser, this.strCreatedUser);
				// The returned text is parsed as Int64 into the long field. Text that is not a
				// number throws and lands in the catch block, so lngBackupID keeps its old value.
				this.lngBackupID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_ScheduleBackup", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}

		}

		/// <summary>
		/// Cập nhật đối tượng SIM_ScheduleBackup vào CSDL
		/// </summary>
		/// <returns>
		/// true : Nếu cập nhật thành công 
		/// false : Nếu cập nhật thất bại
		/// </returns>
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				// CreatedUser and CreatedDate are not sent, so an edit cannot change who created
				// the backup or when.
				objIData.CreateNewStoredProcedure("SIM_ScheduleBackup_EDIT");
				objIData.AddParameter(P_BackupID, this.lngBackupID);
				objIData.AddParameter(P_BackupDateTime, this.dtmBackupDateTime);
				objIData.AddParameter(P_YearID, this.intYearID);
				objIData.AddParameter(P_Semester, this.intSemester);
				objIData.AddParameter(P_Week, this.intWeek);
				objIData.AddParameter(P_ScienceID, this.strScienceID);
				objIData.AddParameter(P_CourseID, this.strCourseID);
				objIData.AddParameter(P_BranchID, this.strBranchID);
				objIData.AddParameter(P_SpecialBranchID, this.strSpecialBranchID);
				objIData.AddParameter(P_TrainingLevelID, this.strTrainingLevelID);
				objIData.AddParameter(P_TrainingType, this.strTrainingType);
				objIData.AddParameter(P_ClassID, this.strClassID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_ScheduleBackup", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Xóa đối tượng SIM_ScheduleBackup trong CSDL
		/// </summary>
		/// <returns> 
		/// true : Nếu xóa thành công 
		/// false : Nếu xóa thất bại
		/// </returns>
		public bool Delete()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_ScheduleBackup_DELETE");
				// Deletes by lngBackupID alone. The other fields play no part.
				objIData.AddParameter(SIM_ScheduleBackup.P_BackupID, this.lngBackupID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_ScheduleBackup", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Xóa đối tượng <see cref="SIM_ScheduleBackup" /> trong CSDL
		/// </summary>
		/// <returns> 
		/// true : Nếu xóa thành công 
		/// false : Nếu xóa thất bại
		/// </returns>
		public bool Delete(long? lngBackupID)
		{
			// Overwrites this instance's key before deleting, so the object refers to the deleted
			// id afterwards.
			this.lngBackupID = lngBackupID;
			return Delete();
		}

		/// <summary>
		/// Hàm tạo nên đối tượng IData và đồng thời bắt đầu Transaction.
		/// </summary>
		public bool BeginTransaction()
		{
			// A new IData is created every time, replacing any connection held before.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// The flag is set only after both Connect and BeginTransaction succeed. On failure
				// the object stays in one-connection-per-call mode, and the error is not logged.
				bolIsExistIData = true;
				return true;
			}
			catch (Exception ex)
			{
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Hoàn tất Transaction
		/// </summary>
		public void CommitTransaction()
		{
			// Commits and disconnects, then clears the flag so later calls on this object open
			// their own connections again.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Huỷ bỏ thao tác trong Transaction
		/// </summary>
		public void RollBackTransaction()
		{
			// Called by every data method on error while the flag is set, so a caller's open
			// transaction can end inside any of them. Check the return value before calling
			// CommitTransaction.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
		#region Custom Method
		
		/// <summary>
		/// Backup thông tin lịch vào SIM_ScheduleBackupDetail
		/// </summary>
		/// <returns>
		/// Kết quả trả về từ store nếu thành công
		/// -1 : Nếu thất bại
		/// </returns>
		public long AddDetail()
		{
			// Copies the timetable rows chosen by these filter fields into the detail store under
			// lngBackupID. Run Add first so the key exists. Returns the procedure's scalar result,
			// or -1 on failure.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_ScheduleBackup_AddDetail");
				objIData.AddParameter(P_BackupID, this.lngBackupID);
				objIData.AddParameter(P_YearID, this.intYearID);
				objIData.AddParameter(P_Semester, this.intSemester);
				objIData.AddParameter(P_Week, this.intWeek);
				objIData.AddParameter(P_ScienceID, this.strScienceID);
				objIData.AddParameter(P_CourseID, this.strCourseID);
				objIData.AddParameter(P_BranchID, this.strBranchID);
				objIData.AddParameter(P_SpecialBranchID, this.strSpecialBranchID);
				objIData.AddParameter(P_TrainingLevelID, this.strTrainingLevelID);
				objIData.AddParameter(P_TrainingType, this.strTrainingType);
				objIData.AddParameter(P_ClassID, this.strClassID);
				// The scalar text must parse as Int64. Anything else throws and gives -1.
				return Convert.ToInt64(objIData.ExecStoreToString());
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,
					"Lỗi backup thông tin lịch SIM_ScheduleBackupDetail", ex);
				objErrorException = ex;
				return -1;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Phục hồi thông tin lịch từ bản backup
		/// </summary>
		/// <returns>
		/// Kết quả trả về từ store nếu thành công
		/// -1 : Nếu thất bại
		/// </returns>
		public long Restore()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				// Restores the timetable from the detail rows saved under lngBackupID. Only the
				// key is sent, and the filters saved with the backup are not passed again. Returns
				// the procedure's scalar result, or -1 on failure. A result of -1 from the
				// procedure itself cannot be told apart from an error here, except by
				// ErrorException.
				objIData.CreateNewStoredProcedure("SIM_ScheduleBackup_Restore");
				objIData.AddParameter(P_BackupID, this.lngBackupID);
				return Convert.ToInt64(objIData.ExecStoreToString());
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,
					"Lỗi restore thông tin lịch SIM_ScheduleBackupDetail", ex);
				objErrorException = ex;
				return -1;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		#endregion
	}
}
