/*
 * Maps one row of the EXM_ExamSchema table onto an object and runs the stored procedures that
 * read, list, search, add, edit and delete such rows. Every method that runs a procedure works the
 * same way: if bolIsExistIData is set, it reuses the IData in objIData, leaves it connected and
 * rolls back on an exception; otherwise it creates its own IData and disconnects it in finally.
 * The two Parse overloads copy non-null column values into the fields behind the properties, and
 * Add, Update and Delete send those fields as named parameters. Errors are caught inside each
 * method, which returns false or null and keeps the exception in ErrorException. To group several
 * calls, run BeginTransaction first, then the data methods, then CommitTransaction or
 * RollBackTransaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;
namespace ExamObject
{
	/// <summary>
	/// One instance holds one exam schema record plus the data object it uses. The instance is not
	/// split into separate record and access objects, so the fields set by Parse are the same ones
	/// sent by Add, Update and Delete.
	/// </summary>
	public class EXM_ExamSchema
	{
		
	#region Khai bao bien thanh vien va cac propertise
		/// <summary>
		/// Stays null until it is set by the caller, by the constructor that takes an ID, by a
		/// Parse overload, or by a successful Add.
		/// </summary>
		private Int64? lngExamSchemaID = null;
		private String strExamSchemaCode = null;
		private String strExamSchemaName = null;
		private String strSubjectID = null;
		private Int32? intRatingMarkID = null;
		private Int32? intYearID = null;
		private Int32? intSemester = null;
		private Int32? intQuestionCount = null;
		private Int32? intTimeLen = null;
		private Int32? intRequestTrueQuestionCount = null;
		private Decimal? decRequestMark = null;
		/// <summary>
		/// The three Boolean fields default to false rather than null, so Add and Update send false
		/// for any flag the caller never set.
		/// </summary>
		private Boolean bolIsChangePositionOfSingleDetail = false;
		private String strDescription = null;
		private Boolean bolIsActived = false;
		private Int32? intOrderIndex = null;
		private Boolean bolIsDeleted = false;
		private DateTime? dtmCreatedDate = null;
		private String strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private String strUpdatedUser = null;
		private DateTime? dtmDeletedDate = null;
		private String strDeletedUser = null;

		//lay bien ket noi
		private IData objIData = null;
		/// <summary>
		/// True only while objIData is shared with the caller, either through the IDB setter or
		/// after a successful BeginTransaction. It is cleared by CommitTransaction and
		/// RollBackTransaction, and also by any failing method that runs RollBackTransaction from
		/// its catch block.
		/// </summary>
		private bool bolIsExistIData = false;
		//ten cac tham so trong store
		public const String P_ExamSchemaID = "@ExamSchemaID";
		public const String P_ExamSchemaCode = "@ExamSchemaCode";
		public const String P_ExamSchemaName = "@ExamSchemaName";
		public const String P_SubjectID = "@SubjectID";
		public const String P_RatingMarkID = "@RatingMarkID";
		public const String P_YearID = "@YearID";
		public const String P_Semester = "@Semester";
		public const String P_QuestionCount = "@QuestionCount";
		public const String P_TimeLen = "@TimeLen";
		public const String P_RequestTrueQuestionCount = "@RequestTrueQuestionCount";
		public const String P_RequestMark = "@RequestMark";
		public const String P_IsChangePositionOfSingleDetail = "@IsChangePositionOfSingleDetail";
		public const String P_Description = "@Description";
		public const String P_IsActived = "@IsActived";
		public const String P_OrderIndex = "@OrderIndex";
		public const String P_IsDeleted = "@IsDeleted";
		public const String P_CreatedDate = "@CreatedDate";
		public const String P_CreatedUser = "@CreatedUser";
		public const String P_UpdatedDate = "@UpdatedDate";
		public const String P_UpdatedUser = "@UpdatedUser";
		public const String P_DeletedDate = "@DeletedDate";
		public const String P_DeletedUser = "@DeletedUser";

		//ten cac cot trong bang EXM_ExamSchema
		public const String C_ExamSchemaID = "ExamSchemaID";
		public const String C_ExamSchemaCode = "ExamSchemaCode";
		public const String C_ExamSchemaName = "ExamSchemaName";
		public const String C_SubjectID = "SubjectID";
		public const String C_RatingMarkID = "RatingMarkID";
		public const String C_YearID = "YearID";
		public const String C_Semester = "Semester";
		public const String C_QuestionCount = "QuestionCount";
		public const String C_TimeLen = "TimeLen";
		public const String C_RequestTrueQuestionCount = "RequestTrueQuestionCount";
		public const String C_RequestMark = "RequestMark";
		public const String C_IsChangePositionOfSingleDetail = "IsChangePositionOfSingleDetail";
		public const String C_Description = "Description";
		public const String C_IsActived = "IsActived";
		public const String C_OrderIndex = "OrderIndex";
		public const String C_IsDeleted = "IsDeleted";
		public const String C_CreatedDate = "CreatedDate";
		public const String C_CreatedUser = "CreatedUser";
		public const String C_UpdatedDate = "UpdatedDate";
		public const String C_UpdatedUser = "UpdatedUser";
		public const String C_DeletedDate = "DeletedDate";
		public const String C_DeletedUser = "DeletedUser";
		/// <summary>
		/// Holds the exception from the most recent failing call. A later successful call does not
		/// reset it, so check the bool or null result before reading it.
		/// </summary>
		private System.Exception objErrorException = null;
		
		#region Propertise
		
		public Int64? ExamSchemaID
		{
			set { lngExamSchemaID = value; }
			get { return lngExamSchemaID; }
		}

		public String ExamSchemaCode
		{
			set { strExamSchemaCode = value; }
			get { return strExamSchemaCode; }
		}

		public String ExamSchemaName
		{
			set { strExamSchemaName = value; }
			get { return strExamSchemaName; }
		}

		public String SubjectID
		{
			set { strSubjectID = value; }
			get { return strSubjectID; }
		}

		public Int32? RatingMarkID
		{
			set { intRatingMarkID = value; }
			get { return intRatingMarkID; }
		}

		public Int32? YearID
		{
			set { intYearID = value; }
			get { return intYearID; }
		}

		public Int32? Semester
		{
			set { intSemester = value; }
			get { return intSemester; }
		}

		public Int32? QuestionCount
		{
			set { intQuestionCount = value; }
			get { return intQuestionCount; }
		}

		public Int32? TimeLen
		{
			set { intTimeLen = value; }
			get { return intTimeLen; }
		}

		public Int32? RequestTrueQuestionCount
		{
			set { intRequestTrueQuestionCount = value; }
			get { return intRequestTrueQuestionCount; }
		}

		public Decimal? RequestMark
		{
			set { decRequestMark = value; }
			get { return decRequestMark; }
		}

		public Boolean IsChangePositionOfSingleDetail
		{
			set { bolIsChangePositionOfSingleDetail = value; }
			get { return bolIsChangePositionOfSingleDetail; }
		}

		public String Description
		{
			set { strDescription = value; }
			get { return strDescription; }
		}

		public Boolean IsActived
		{
			set { bolIsActived = value; }
			get { return bolIsActived; }
		}

		public Int32? OrderIndex
		{
			set { intOrderIndex = value; }
			get { return intOrderIndex; }
		}

		public Boolean IsDeleted
		{
			set { bolIsDeleted = value; }
			get { return bolIsDeleted; }
		}

		public DateTime? CreatedDate
		{
			set { dtmCreatedDate = value; }
			get { return dtmCreatedDate; }
		}

		public String CreatedUser
		{
			set { strCreatedUser = value; }
			get { return strCreatedUser; }
		}

		public DateTime? UpdatedDate
		{
			set { dtmUpdatedDate = value; }
			get { return dtmUpdatedDate; }
		}

		public String UpdatedUser
		{
			set { strUpdatedUser = value; }
			get { return strUpdatedUser; }
		}

		public DateTime? DeletedDate
		{
			set { dtmDeletedDate = value; }
			get { return dtmDeletedDate; }
		}

		public String DeletedUser
		{
			set { strDeletedUser = value; }
			get { return strDeletedUser; }
		}

		/// <summary>
		/// Setting a non-null object makes every later call run on it without disconnecting it.
		/// Setting null clears the flag, so each call after that opens and closes its own
		/// connection again.
		/// </summary>
		public IData IDB
		{
			set
			{
				objIData = value;
				bolIsExistIData = (value != null);
			}
			get { return objIData; }
		}
		/// <summary>
		/// Each catch block in this class writes here. Callers may also set it.
		/// </summary>
		public System.Exception ErrorException
		{
			get { return objErrorException; }
            set { objErrorException = value; }
		}
		#endregion
		#endregion
		
		#region Khao bao ham tao, huy
		/// <summary>
		/// Ham tao khong tham so
        /// Created Date: 01/09/2010
		/// </summary>
		public EXM_ExamSchema()
		{
		}
		/// <summary>
		/// Ham tao co mot tham so
        /// Created Date: 01/09/2010
		/// </summary>
		public EXM_ExamSchema(Int64? lngExamSchemaID)
		{
			// The ID is stored before Get runs because Get sends lngExamSchemaID as its only
			// parameter.
			this.lngExamSchemaID = lngExamSchemaID;
			// The result of Get is dropped. If no row is found or loading fails, the fields other
			// than the ID stay at their defaults, and only ErrorException shows an error. Because
			// IDB cannot be set before the constructor runs, this load always uses its own
			// connection.
			Get();
		}
		#endregion

		#region Cac ham duoc public
		#region Nhom ham primary ban déu
		/// <summary>
		/// Ham Parse data vao bien
        /// Created Date: 01/09/2010
		/// </summary>
		/// <param name="reader">datareader</param>
		/// <returns>true/false</returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
// Assigns only the columns the reader actually has. A reader with three columns, ExamSchemaID,
// ExamSchemaName and Extra, sets two fields: Extra matches no name, and the other twenty fields
// keep their previous values.
for(int i = 0; i < reader.FieldCount; i++){
// Names are compared after ToUpper, so a column named "examschemaid" matches "EXAMSCHEMAID". The
// value is then read through the indexer by the constant name, not by position i.
if (reader.GetName(i).ToUpper().Equals(C_ExamSchemaID.ToUpper()) && !Convert.IsDBNull(reader[C_ExamSchemaID])) lngExamSchemaID = Convert.ToInt64(reader[C_ExamSchemaID]);
if (reader.GetName(i).ToUpper().Equals(C_ExamSchemaCode.ToUpper()) && !Convert.IsDBNull(reader[C_ExamSchemaCode])) strExamSchemaCode = Convert.ToString(reader[C_ExamSchemaCode]);
if (reader.GetName(i).ToUpper().Equals(C_ExamSchemaName.ToUpper()) && !Convert.IsDBNull(reader[C_ExamSchemaName])) strExamSchemaName = Convert.ToString(reader[C_ExamSchemaName]);
if (reader.GetName(i).ToUpper().Equals(C_SubjectID.ToUpper()) && !Convert.IsDBNull(reader[C_SubjectID])) strSubjectID = Convert.ToString(reader[C_SubjectID]);
if (reader.GetName(i).ToUpper().Equals(C_RatingMarkID.ToUpper()) && !Convert.IsDBNull(reader[C_RatingMarkID])) intRatingMarkID = Convert.ToInt32(reader[C_RatingMarkID]);
if (reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()) && !Convert.IsDBNull(reader[C_YearID])) intYearID = Convert.ToInt32(reader[C_YearID]);
if (reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper()) && !Convert.IsDBNull(reader[C_Semester])) intSemester = Convert.ToInt32(reader[C_Semester]);
if (reader.GetName(i).ToUpper().Equals(C_QuestionCount.ToUpper()) && !Convert.IsDBNull(reader[C_QuestionCount])) intQuestionCount = Convert.ToInt32(reader[C_QuestionCount]);
if (reader.GetName(i).ToUpper().Equals(C_TimeLen.ToUpper()) && !Convert.IsDBNull(reader[C_TimeLen])) intTimeLen = Convert.ToInt32(reader[C_TimeLen]);
if (reader.GetName(i).ToUpper().Equals(C_RequestTrueQuestionCount.ToUpper()) && !Convert.IsDBNull(reader[C_RequestTrueQuestionCount])) intRequestTrueQuestionCount = Convert.ToInt32(reader[C_RequestTrueQuestionCount]);
if (reader.GetName(i).ToUpper().Equals(C_RequestMark.ToUpper()) && !Convert.IsDBNull(reader[C_RequestMark])) decRequestMark = Convert.ToDecimal(reader[C_RequestMark]);
if (reader.GetName(i).ToUpper().Equals(C_IsChangePositionOfSingleDetail.ToUpper()) && !Convert.IsDBNull(reader[C_IsChangePositionOfSingleDetail])) bolIsChangePositionOfSingleDetail = Convert.ToBoolean(reader[C_IsChangePositionOfSingleDetail]);
if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex])) intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
if (reader.GetName(i).ToUpper().Equals(C_IsDeleted.ToUpper()) && !Convert.IsDBNull(reader[C_IsDeleted])) bolIsDeleted = Convert.ToBoolean(reader[C_IsDeleted]);
if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
if (reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedDate])) dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);
if (reader.GetName(i).ToUpper().Equals(C_DeletedUser.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedUser])) strDeletedUser = Convert.ToString(reader[C_DeletedUser]);
}
				// A DBNull value skips its assignment instead of setting the field to null.
				// Parsing a second row into the same instance can therefore leave values from the
				// first row.
				return true;
			}
			catch(Exception objEx)
			{
				// The catch is reached when a conversion fails. Fields assigned before the failing
				// column keep their new values, so the object can be partly filled when this
				// returns false.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong EXM_ExamSchema", objEx);
				objErrorException = objEx;
				return false;
			}
		}

		/// <summary>
		/// Ham Parse data vao bien
        /// Created Date: 01/09/2010
		/// </summary>
		/// <param name="drw">datarow</param>
		/// <returns>true/false</returns>
		public bool Parse(DataRow drw)
		{
			try
			{
// Unlike the reader overload, this one reads all twenty-two columns by name. If the row's table
// lacks any of them, the DataRow indexer throws, and the method returns false after the earlier
// columns have already been copied.
if (!Convert.IsDBNull(drw[C_ExamSchemaID])) lngExamSchemaID = Convert.ToInt64(drw[C_ExamSchemaID]);
if (!Convert.IsDBNull(drw[C_ExamSchemaCode])) strExamSchemaCode = Convert.ToString(drw[C_ExamSchemaCode]);
if (!Convert.IsDBNull(drw[C_ExamSchemaName])) strExamSchemaName = Convert.ToString(drw[C_ExamSchemaName]);
if (!Convert.IsDBNull(drw[C_SubjectID])) strSubjectID = Convert.ToString(drw[C_SubjectID]);
if (!Convert.IsDBNull(drw[C_RatingMarkID])) intRatingMarkID = Convert.ToInt32(drw[C_RatingMarkID]);
if (!Convert.IsDBNull(drw[C_YearID])) intYearID = Convert.ToInt32(drw[C_YearID]);
if (!Convert.IsDBNull(drw[C_Semester])) intSemester = Convert.ToInt32(drw[C_Semester]);
if (!Convert.IsDBNull(drw[C_QuestionCount])) intQuestionCount = Convert.ToInt32(drw[C_QuestionCount]);
if (!Convert.IsDBNull(drw[C_TimeLen])) intTimeLen = Convert.ToInt32(drw[C_TimeLen]);
if (!Convert.IsDBNull(drw[C_RequestTrueQuestionCount])) intRequestTrueQuestionCount = Convert.ToInt32(drw[C_RequestTrueQuestionCount]);
if (!Convert.IsDBNull(drw[C_RequestMark])) decRequestMark = Convert.ToDecimal(drw[C_RequestMark]);
if (!Convert.IsDBNull(drw[C_IsChangePositionOfSingleDetail])) bolIsChangePositionOfSingleDetail = Convert.ToBoolean(drw[C_IsChangePositionOfSingleDetail]);
if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
if (!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
if (!Convert.IsDBNull(drw[C_OrderIndex])) intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
if (!Convert.IsDBNull(drw[C_IsDeleted])) bolIsDeleted = Convert.ToBoolean(drw[C_IsDeleted]);
if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
if (!Convert.IsDBNull(drw[C_DeletedDate])) dtmDeletedDate = Convert.ToDateTime(drw[C_DeletedDate]);
if (!Convert.IsDBNull(drw[C_DeletedUser])) strDeletedUser = Convert.ToString(drw[C_DeletedUser]);
				return true;
			}
			catch(Exception objEx)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong EXM_ExamSchema", objEx);
				objErrorException = objEx;
				return false;
			}
		}

		/// <summary>
		/// Ham nay lay thong tin dua tren Primary key
        /// Created Date: 01/09/2010
		/// </summary>
		/// <returns>Trả về true hoặc false</returns>
		public bool Get()
		{
			IDataReader objDataReader;
            // The data object is created here only when none is shared. This same choice appears
            // in every method that runs a procedure, and it must match the check in finally.
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
                
                objIData.CreateNewStoredProcedure("EXM_ExamSchema_GET");
				// A null ID is passed on as it is. What the procedure returns for it depends on
				// the procedure itself.
				objIData.AddParameter(P_ExamSchemaID, lngExamSchemaID);
				objDataReader = objIData.ExecStoreToDataReader();
				// Only the first row is used, and any further rows are ignored. If there is no
				// row, the method returns false and leaves the fields untouched.
				if (objDataReader.Read())
				{
					// If Parse fails, control falls through to the close and return false below.
					// ErrorException already holds the parse error at that point.
					if (Parse(objDataReader))
					{
						
						objDataReader.Close();
						return true;
					}

				}
				objDataReader.Close();
				return false;
			}
			catch(Exception objEx)
			{
// On a shared object the whole transaction is rolled back and disconnected, and the flag is
// cleared. Because the flag is then false, this method's finally block also calls Disconnect on
// the same object.
if (bolIsExistIData) RollBackTransaction();
				
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin EXM_ExamSchema", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				// A caller-supplied object is left connected so the caller can run more calls in
				// its transaction.
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Ham Get thong tin dua theo key
        /// Created Date: 01/09/2010
		/// </summary>
		/// <param name="lngExamSchemaID">Ma de thi</param>
		/// <returns>Trả về EXM_ExamSchema hoặc null nếu không có</returns>
		public EXM_ExamSchema Get(Int64? lngExamSchemaID)
		{
			// Loads into a separate instance, so this instance's own fields are not changed by the
			// lookup. A found record comes back as a new object.
			EXM_ExamSchema EXM_ExamSchemaTemp = new EXM_ExamSchema();
			// Only a shared objIData is passed on, so the temporary instance joins the same
			// connection and transaction.
			if (bolIsExistIData) EXM_ExamSchemaTemp.IDB = objIData;
			EXM_ExamSchemaTemp.ExamSchemaID = lngExamSchemaID;
			if (EXM_ExamSchemaTemp.Get())
				return EXM_ExamSchemaTemp;
			// Copies the temporary instance's error here, because callers usually check
			// ErrorException on the object they called.
			objErrorException = EXM_ExamSchemaTemp.ErrorException;
			// If the temporary instance rolled back the shared transaction, the shared object is
			// already disconnected. This instance clears its flag too, so its next call opens a
			// fresh connection instead of reusing the dead one.
			if (bolIsExistIData && !EXM_ExamSchemaTemp.bolIsExistIData)
				bolIsExistIData = false;
			return null;
		}
		#endregion

		#region Thuc thi cac stored khac
		/// <summary>
		/// Ham thuc thi store không return
        /// Created Date: 01/09/2010
		/// </summary>
		/// <param name="storeName">Tên store</param>
		/// <param name="pars">Mảng tham số - tương ứng từng vị trí</param>
		/// <returns>Trả về true hoặc false</returns>
		public bool ExecNonQuery(String storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				// The values are passed in the order the procedure expects. No names are given
				// here, unlike in Add, Update and Delete.
				objIData.AddParameter(pars);
				// The method returns true whenever no exception is thrown. The number of affected
				// rows is not checked, so true does not mean any row changed.
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
if (bolIsExistIData) RollBackTransaction();
				
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_ExamSchema", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Ham thuc thi store có return là tập dữ liệu
        /// Created Date: 01/09/2010
		/// </summary>
		/// <param name="storeName">Tên store</param>
		/// <param name="pars">Mảng tham số - tương ứng từng vị trí</param>
		/// <returns>Trả về bảng dữ liệu hoặc null nếu lỗi</returns>
		public DataTable GetDataTable(String storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// The table is fully built before the finally block runs Disconnect, so the
				// returned DataTable stays usable after the connection is closed. Null means an
				// error, while an empty table means no matching rows.
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception objEx)
			{
if (bolIsExistIData) RollBackTransaction();
				
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_ExamSchema", objEx);
				objErrorException = objEx;
				return null;
			}
			finally
			{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}	
		/// <summary>
        /// Ham lay ra toan bo danh sach
        /// Created Date: 01/09/2010
		/// </summary>
		/// <returns>Trả về tập dữ liệu hoặc null nếu lỗi</returns>
		public DataTable GetAll()
		{
			// Calls the procedure with an empty parameter array.
			return GetDataTable("EXM_ExamSchema_GETALL");
		}

		/// <summary>
        /// Ham tim kiem
        /// Created Date: 01/09/2010
		/// </summary>
		/// <param name="pars"></param>
		/// <returns>Trả về tập dữ liệu hoặc null nếu lỗi</returns>
		public DataTable Search(params object[] pars)
		{
			// The search values go to the procedure unchanged and in order, with the same
			// null-on-error result as GetDataTable.
			return GetDataTable("EXM_ExamSchema_SEARCH", pars);
		}
	
		#endregion

		#region Nhom ham insert/update
		/// <summary>
		/// Ham chen 1 dong xuong co so du lieu
        /// Created Date: 01/09/2010
		/// </summary>
		/// <returns>Trả về true/false</returns>
		public bool Add()
		{
			if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				
				objIData.CreateNewStoredProcedure("EXM_ExamSchema_ADD");
				// The ID is not sent, because the procedure creates it. IsDeleted, the date
				// fields, UpdatedUser and DeletedUser are not sent either, so any values set on
				// them here have no effect on the insert.
				objIData.AddParameter(P_ExamSchemaCode, strExamSchemaCode);
				objIData.AddParameter(P_ExamSchemaName, strExamSchemaName);
				objIData.AddParameter(P_SubjectID, strSubjectID);
				objIData.AddParameter(P_RatingMarkID, intRatingMarkID);
				objIData.AddParameter(P_YearID, intYearID);
				objIData.AddParameter(P_Semester, intSemester);
				objIData.AddParameter(P_QuestionCount, intQuestionCount);
				objIData.AddParameter(P_TimeLen, intTimeLen);
				objIData.AddParameter(P_RequestTrueQuestionCount, intRequestTrueQuestionCount);
				objIData.AddParameter(P_RequestMark, decRequestMark);
				objIData.AddParameter(P_IsChangePositionOfSingleDetail, bolIsChangePositionOfSingleDetail);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// The procedure returns the new key as text, which is read as Int64.
				lngExamSchemaID = Convert.ToInt64(objIData.ExecStoreToString());
				
				// Reached only after the returned key has been stored in lngExamSchemaID. Callers
				// can then read ExamSchemaID to refer to the new row.
				return true;
			}
			catch(Exception objEx)
			{
if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin EXM_ExamSchema", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Hàm cập nhật 1 dòng xuống cơ sở dữ liệu
        /// Created Date: 01/09/2010
		/// </summary>
		/// <returns>Trả về true/false</returns>
		public bool Update()
		{
			if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				
				
				objIData.CreateNewStoredProcedure("EXM_ExamSchema_EDIT");
				// The ID picks the row to edit, so it must be set first, for example by Get, Parse
				// or Add. The creation fields and IsDeleted are not sent, and UpdatedUser is the
				// only audit value passed.
				objIData.AddParameter(P_ExamSchemaID, lngExamSchemaID);
				objIData.AddParameter(P_ExamSchemaCode, strExamSchemaCode);
				objIData.AddParameter(P_ExamSchemaName, strExamSchemaName);
				objIData.AddParameter(P_SubjectID, strSubjectID);
				objIData.AddParameter(P_RatingMarkID, intRatingMarkID);
				objIData.AddParameter(P_YearID, intYearID);
				objIData.AddParameter(P_Semester, intSemester);
				objIData.AddParameter(P_QuestionCount, intQuestionCount);
				objIData.AddParameter(P_TimeLen, intTimeLen);
				objIData.AddParameter(P_RequestTrueQuestionCount, intRequestTrueQuestionCount);
				objIData.AddParameter(P_RequestMark, decRequestMark);
				objIData.AddParameter(P_IsChangePositionOfSingleDetail, bolIsChangePositionOfSingleDetail);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_ExamSchema", objEx);
				objErrorException = objEx;
				return false;

			}
			finally
			{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}	
		#endregion

		#region Nhom ham delete
		/// <summary>
        /// Ham xoa 1 dong trong co so du lieu
        /// Created Date: 01/09/2010
		/// </summary>
		/// <returns>Trả về true hoặc false</returns>
		public bool Delete()
		{
			if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				
				objIData.CreateNewStoredProcedure("EXM_ExamSchema_DELETE");
				// Only the ID and DeletedUser are sent. Any other field values on the object do
				// not affect what the procedure does.
				objIData.AddParameter(P_ExamSchemaID, lngExamSchemaID);
				objIData.AddParameter(P_DeletedUser, strDeletedUser);
					
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
if (bolIsExistIData) RollBackTransaction();
				
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin EXM_ExamSchema", objEx);
				objErrorException = objEx;				
				return false;
			}
			finally
			{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}		
		/// <summary>
		/// Ham xoa du lieu bang khoa chinh
        /// Created Date: 01/09/2010
		/// </summary>
		/// <param name="lngExamSchemaID">Ma de thi</param>
		/// <param name="strDeletedUser">Nguoi xoa</param>
		/// <returns>Returns true/false</returns>
		public bool Delete(Int64? lngExamSchemaID, String strDeletedUser)
		{
			// Overwrites this instance's fields before deleting, so the new ID and user remain on
			// the object after the call, whether it succeeds or fails.
			this.lngExamSchemaID = lngExamSchemaID;
			this.strDeletedUser = strDeletedUser;
			return Delete();
		}
		#endregion

		#region Thuc hien cac qui trinh
		/// <summary>
        /// Ham dung de khoi tao giao dich
        /// Created Date: 01/09/2010
		/// </summary>
		public bool BeginTransaction()
		{
			// Always creates a new data object and replaces any object that was set through IDB or
			// an earlier BeginTransaction.
			objIData = JalvoZo.Data.CreateData();
			try
			{
				// The flag is set only after both Connect and BeginTransaction succeed. If either
				// one fails, the method returns false, keeps the exception, and leaves
				// bolIsExistIData as it was.
				objIData.Connect();
                objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;
			}
			catch(Exception objEx)
			{
				// Unlike the data methods, this catch only stores the exception. It creates no
				// SystemError.
				objErrorException = objEx;
				return false;
			}
		}
		/// <summary>
		/// Thuc hien ghi logic xuong csdl
        /// Created Date: 01/09/2010
		/// </summary>
		public void CommitTransaction()
		{
			// Requires objIData to be set by BeginTransaction or IDB. If it is still null, this
			// line throws, because there is no try block here.
			objIData.CommitTransaction();
			objIData.Disconnect();
			// After commit, objIData still points to the disconnected object, but the flag is
			// false. Later calls, including the temporary instance in Get(Int64?), therefore
			// create a fresh connection.
			bolIsExistIData = false;
		}
		/// <summary>
		/// Tra ve trang thai truoc giao dich
        /// Created Date: 01/09/2010
		/// </summary>
		public void RollBackTransaction()
		{
			// Used both by callers and by the catch block of every method that runs a procedure on
			// a shared object. After it runs, later calls work on their own connections until a
			// new transaction or IDB is set.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			// Clearing the flag is what Get(Int64?) checks on its temporary instance. It uses that
			// to notice that the shared transaction has ended.
			bolIsExistIData = false;
		}
		#endregion

		#endregion
	}
}
