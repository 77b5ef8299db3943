/*
 * Moves one schedule-checking record between stored procedures and the fields of this object:
 * Parse fills the fields from a reader or a DataRow, and Add, Update, UpdateReview and Delete send
 * them back. Each database method works through objIData. When bolIsExistIData is false, each call
 * creates its own connection with Data.CreateData and disconnects in its finally block. After
 * BeginTransaction, or after IDB is set, the same connection is reused across calls until
 * CommitTransaction or RollBackTransaction clears the flag. Parse, Get, ExecNonQuery,
 * GetDataTable, Add, Update, Delete and UpdateReview catch exceptions, log them through
 * SystemError, keep them in ErrorException and return false or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JalvoZo;

namespace SimsObject
{
	/// <summary>
	/// SIM_ScheduleChecking
	/// </summary>
	public class SIM_ScheduleChecking
	{	
				
		#region Parameter names
			
		/// <summary>
		/// These names go to AddParameter in Get, Add, Update, Delete and UpdateReview. The methods
		/// pass different subsets: Add sends no key, and Update sends UpdatedUser instead of
		/// CreatedUser.
		/// </summary>
		public const string P_ScheduleCheckingID = "@ScheduleCheckingID";	
		public const string P_ClassSubjectID = "@ClassSubjectID";	
		public const string P_Date = "@Date";	
		public const string P_Session = "@Session";	
		public const string P_TheoryQuantity = "@TheoryQuantity";	
		public const string P_PracticeQuantity = "@PracticeQuantity";	
		public const string P_TestQuantity = "@TestQuantity";	
		public const string P_TeacherID = "@TeacherID";	
		public const string P_LearningContent = "@LearningContent";	
		public const string P_RequestContent = "@RequestContent";	
		public const string P_OffStudentCount = "@OffStudentCount";	
		public const string P_ContentFile = "@ContentFile";	
		public const string P_Description = "@Description";	
		public const string P_CreatedDate = "@CreatedDate";	
		public const string P_CreatedUser = "@CreatedUser";	
		public const string P_UpdatedDate = "@UpdatedDate";	
		public const string P_UpdatedUser = "@UpdatedUser";	
		public const string P_IsReviewed = "@IsReviewed";	
		public const string P_ReviewComment = "@ReviewComment";	
		public const string P_ReviewUser = "@ReviewUser";	
					
		#endregion
		
		
		#region Column names
			
		/// <summary>
		/// Parse looks fields up by these names. The IDataReader overload compares them to the
		/// reader's column names in upper case, so "sessionID"-style casing differences still
		/// match. The DataRow overload indexes the row by them directly.
		/// </summary>
		public const string C_ScheduleCheckingID = "ScheduleCheckingID";	
		public const string C_ClassSubjectID = "ClassSubjectID";	
		public const string C_Date = "Date";	
		public const string C_Session = "Session";	
		public const string C_TheoryQuantity = "TheoryQuantity";	
		public const string C_PracticeQuantity = "PracticeQuantity";	
		public const string C_TestQuantity = "TestQuantity";	
		public const string C_TeacherID = "TeacherID";	
		public const string C_LearningContent = "LearningContent";	
		public const string C_RequestContent = "RequestContent";	
		public const string C_OffStudentCount = "OffStudentCount";	
		public const string C_ContentFile = "ContentFile";	
		public const string C_Description = "Description";	
		public const string C_CreatedDate = "CreatedDate";	
		public const string C_CreatedUser = "CreatedUser";	
		public const string C_UpdatedDate = "UpdatedDate";	
		public const string C_UpdatedUser = "UpdatedUser";	
		public const string C_IsReviewed = "IsReviewed";	
		public const string C_ReviewComment = "ReviewComment";	
		public const string C_ReviewUser = "ReviewUser";	
					
		#endregion
		
		#region Properties
		
			
			private long? lngScheduleCheckingID = null;		
			public long? ScheduleCheckingID
			{
				get { return lngScheduleCheckingID; }
				set { lngScheduleCheckingID = value; }						
			}
			
			private long? lngClassSubjectID = null;		
			public long? ClassSubjectID
			{
				get { return lngClassSubjectID; }
				set { lngClassSubjectID = value; }						
			}
			
			private DateTime? dtmDate = null;		
			public DateTime? Date
			{
				get { return dtmDate; }
				set { dtmDate = value; }						
			}
			
			private int? intSession = null;		
			public int? Session
			{
				get { return intSession; }
				set { intSession = value; }						
			}
			
			private int? intTheoryQuantity = null;		
			public int? TheoryQuantity
			{
				get { return intTheoryQuantity; }
				set { intTheoryQuantity = value; }						
			}
			
			private int? intPracticeQuantity = null;		
			public int? PracticeQuantity
			{
				get { return intPracticeQuantity; }
				set { intPracticeQuantity = value; }						
			}
			
			private int? intTestQuantity = null;		
			public int? TestQuantity
			{
				get { return intTestQuantity; }
				set { intTestQuantity = value; }						
			}
			
			private string strTeacherID = null;		
			public string TeacherID
			{
				get { return strTeacherID; }
				set { strTeacherID = value; }						
			}
			
			private string strLearningContent = null;		
			public string LearningContent
			{
				get { return strLearningContent; }
				set { strLearningContent = value; }						
			}
			
			private string strRequestContent = null;		
			public string RequestContent
			{
				get { return strRequestContent; }
				set { strRequestContent = value; }						
			}
			
			private int? intOffStudentCount = null;		
			public int? OffStudentCount
			{
				get { return intOffStudentCount; }
				set { intOffStudentCount = value; }						
			}
			
			private string strContentFile = null;		
			public string ContentFile
			{
				get { return strContentFile; }
				set { strContentFile = value; }						
			}
			
			private string strDescription = null;		
			public string Description
			{
				get { return strDescription; }
				set { strDescription = value; }						
			}
			
			private DateTime? dtmCreatedDate = null;		
			public DateTime? CreatedDate
			{
				get { return dtmCreatedDate; }
				set { dtmCreatedDate = value; }						
			}
			
			private string strCreatedUser = null;		
			public string CreatedUser
			{
				get { return strCreatedUser; }
				set { strCreatedUser = value; }						
			}
			
			private DateTime? dtmUpdatedDate = null;		
			public DateTime? UpdatedDate
			{
				get { return dtmUpdatedDate; }
				set { dtmUpdatedDate = value; }						
			}
			
			private string strUpdatedUser = null;		
			public string UpdatedUser
			{
				get { return strUpdatedUser; }
				set { strUpdatedUser = value; }						
			}
			
			/// <summary>
			/// Unlike the other fields this is not nullable. A DBNull column in Parse leaves it at
			/// false, or at whatever value it held before.
			/// </summary>
			private bool bolIsReviewed = false;		
			public bool IsReviewed
			{
				get { return bolIsReviewed; }
				set { bolIsReviewed = value; }						
			}
			
			private string strReviewComment = null;		
			public string ReviewComment
			{
				get { return strReviewComment; }
				set { strReviewComment = value; }						
			}
			
			private string strReviewUser = null;		
			public string ReviewUser
			{
				get { return strReviewUser; }
				set { strReviewUser = value; }						
			}
			
		
		#endregion
		
		#region Extend Properties
		
		/// <summary>
		/// Setting a non-null connection here also sets bolIsExistIData. The data methods then
		/// reuse it and leave it connected, which is how Get(long?) lets a new instance share this
		/// object's open transaction. Setting null clears the flag again.
		/// </summary>
		private IData objIData = null;
		public IData IDB
		{
			get { return objIData; }
			set { objIData = value; bolIsExistIData = (value != null); }
		}
		
		/// <summary>
		/// When true, objIData belongs to an open transaction or a caller. The methods then neither
		/// create nor disconnect it, and on failure they call RollBackTransaction. BeginTransaction
		/// sets it; CommitTransaction and RollBackTransaction clear it.
		/// </summary>
		private bool bolIsExistIData = false;				
		
		/// <summary>
		/// Holds the last caught exception. A later successful call does not clear it, so check it
		/// only right after a method has reported failure.
		/// </summary>
		private Exception objErrorException = null;
		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value;}
		}
		
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Walks the reader's columns by index and tests each column name against every known
		/// column, reading the value by name once it matches. Columns the result set lacks leave
		/// their fields unchanged. Fields are not reset first, so parsing into a reused object can
		/// keep old values. A conversion error returns false, with the fields already assigned
		/// before the failing column left updated.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for (int i = 0; i < reader.FieldCount; i++)
				{
					// The name test runs first, so IsDBNull and the by-name lookup only happen for
					// a column that is actually present. A DBNull value skips the assignment
					// rather than storing null.
					if (reader.GetName(i).ToUpper().Equals(C_ScheduleCheckingID.ToUpper()) && (!Convert.IsDBNull(reader[C_ScheduleCheckingID])))
						lngScheduleCheckingID = Convert.ToInt64(reader[C_ScheduleCheckingID]);
						
					if (reader.GetName(i).ToUpper().Equals(C_ClassSubjectID.ToUpper()) && (!Convert.IsDBNull(reader[C_ClassSubjectID])))
						lngClassSubjectID = Convert.ToInt64(reader[C_ClassSubjectID]);
						
					if (reader.GetName(i).ToUpper().Equals(C_Date.ToUpper()) && (!Convert.IsDBNull(reader[C_Date])))
						dtmDate = Convert.ToDateTime(reader[C_Date]);
						
					if (reader.GetName(i).ToUpper().Equals(C_Session.ToUpper()) && (!Convert.IsDBNull(reader[C_Session])))
						intSession = Convert.ToInt32(reader[C_Session]);
						
					if (reader.GetName(i).ToUpper().Equals(C_TheoryQuantity.ToUpper()) && (!Convert.IsDBNull(reader[C_TheoryQuantity])))
						intTheoryQuantity = Convert.ToInt32(reader[C_TheoryQuantity]);
						
					if (reader.GetName(i).ToUpper().Equals(C_PracticeQuantity.ToUpper()) && (!Convert.IsDBNull(reader[C_PracticeQuantity])))
						intPracticeQuantity = Convert.ToInt32(reader[C_PracticeQuantity]);
						
					if (reader.GetName(i).ToUpper().Equals(C_TestQuantity.ToUpper()) && (!Convert.IsDBNull(reader[C_TestQuantity])))
						intTestQuantity = Convert.ToInt32(reader[C_TestQuantity]);
						
					if (reader.GetName(i).ToUpper().Equals(C_TeacherID.ToUpper()) && (!Convert.IsDBNull(reader[C_TeacherID])))
						strTeacherID = Convert.ToString(reader[C_TeacherID]);
						
					if (reader.GetName(i).ToUpper().Equals(C_LearningContent.ToUpper()) && (!Convert.IsDBNull(reader[C_LearningContent])))
						strLearningContent = Convert.ToString(reader[C_LearningContent]);
						
					if (reader.GetName(i).ToUpper().Equals(C_RequestContent.ToUpper()) && (!Convert.IsDBNull(reader[C_RequestContent])))
						strRequestContent = Convert.ToString(reader[C_RequestContent]);
						
					if (reader.GetName(i).ToUpper().Equals(C_OffStudentCount.ToUpper()) && (!Convert.IsDBNull(reader[C_OffStudentCount])))
						intOffStudentCount = Convert.ToInt32(reader[C_OffStudentCount]);
						
					if (reader.GetName(i).ToUpper().Equals(C_ContentFile.ToUpper()) && (!Convert.IsDBNull(reader[C_ContentFile])))
						strContentFile = Convert.ToString(reader[C_ContentFile]);
						
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && (!Convert.IsDBNull(reader[C_Description])))
						strDescription = Convert.ToString(reader[C_Description]);
						
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && (!Convert.IsDBNull(reader[C_CreatedDate])))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
						
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && (!Convert.IsDBNull(reader[C_CreatedUser])))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
						
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && (!Convert.IsDBNull(reader[C_UpdatedDate])))
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
						
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && (!Convert.IsDBNull(reader[C_UpdatedUser])))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
						
					if (reader.GetName(i).ToUpper().Equals(C_IsReviewed.ToUpper()) && (!Convert.IsDBNull(reader[C_IsReviewed])))
						bolIsReviewed = Convert.ToBoolean(reader[C_IsReviewed]);
						
					if (reader.GetName(i).ToUpper().Equals(C_ReviewComment.ToUpper()) && (!Convert.IsDBNull(reader[C_ReviewComment])))
						strReviewComment = Convert.ToString(reader[C_ReviewComment]);
						
					if (reader.GetName(i).ToUpper().Equals(C_ReviewUser.ToUpper()) && (!Convert.IsDBNull(reader[C_ReviewUser])))
						strReviewUser = Convert.ToString(reader[C_ReviewUser]);
				}
				return true;
			}
			catch (Exception clsEx)
			{
				// The SystemError object is built only for its logging side effect. The exception
				// is then kept so the caller can inspect it after the false result.
				new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(IDataReader) trong SIM_ScheduleChecking",clsEx);
				objErrorException = clsEx;
				return false;
			}
		}
		 
		/// <summary>
		/// Indexes the row by every column name without checking that the column exists. The row's
		/// table must therefore contain all twenty columns, or the lookup throws inside the try and
		/// the method returns false with only the earlier fields filled.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				if (!Convert.IsDBNull(drw[C_ScheduleCheckingID]))
					lngScheduleCheckingID = Convert.ToInt64(drw[C_ScheduleCheckingID]);
					
				if (!Convert.IsDBNull(drw[C_ClassSubjectID]))
					lngClassSubjectID = Convert.ToInt64(drw[C_ClassSubjectID]);
					
				if (!Convert.IsDBNull(drw[C_Date]))
					dtmDate = Convert.ToDateTime(drw[C_Date]);
					
				if (!Convert.IsDBNull(drw[C_Session]))
					intSession = Convert.ToInt32(drw[C_Session]);
					
				if (!Convert.IsDBNull(drw[C_TheoryQuantity]))
					intTheoryQuantity = Convert.ToInt32(drw[C_TheoryQuantity]);
					
				if (!Convert.IsDBNull(drw[C_PracticeQuantity]))
					intPracticeQuantity = Convert.ToInt32(drw[C_PracticeQuantity]);
					
				if (!Convert.IsDBNull(drw[C_TestQuantity]))
					intTestQuantity = Convert.ToInt32(drw[C_TestQuantity]);
					
				if (!Convert.IsDBNull(drw[C_TeacherID]))
					strTeacherID = Convert.ToString(drw[C_TeacherID]);
					
				if (!Convert.IsDBNull(drw[C_LearningContent]))
					strLearningContent = Convert.ToString(drw[C_LearningContent]);
					
				if (!Convert.IsDBNull(drw[C_RequestContent]))
					strRequestContent = Convert.ToString(drw[C_RequestContent]);
					
				if (!Convert.IsDBNull(drw[C_OffStudentCount]))
					intOffStudentCount = Convert.ToInt32(drw[C_OffStudentCount]);
					
				if (!Convert.IsDBNull(drw[C_ContentFile]))
					strContentFile = Convert.ToString(drw[C_ContentFile]);
					
				if (!Convert.IsDBNull(drw[C_Description]))
					strDescription = Convert.ToString(drw[C_Description]);
					
				if (!Convert.IsDBNull(drw[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
					
				if (!Convert.IsDBNull(drw[C_CreatedUser]))
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
					
				if (!Convert.IsDBNull(drw[C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
					
				if (!Convert.IsDBNull(drw[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
					
				if (!Convert.IsDBNull(drw[C_IsReviewed]))
					bolIsReviewed = Convert.ToBoolean(drw[C_IsReviewed]);
					
				if (!Convert.IsDBNull(drw[C_ReviewComment]))
					strReviewComment = Convert.ToString(drw[C_ReviewComment]);
					
				if (!Convert.IsDBNull(drw[C_ReviewUser]))
					strReviewUser = Convert.ToString(drw[C_ReviewUser]);
							
				return true;
			}
			catch (Exception clsEx)
			{
				new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(DataRow) trong SIM_ScheduleChecking",clsEx);
				objErrorException = clsEx;
				return false;
			}
		}
		
		/// <summary>
		/// Lấy thông tin
		/// </summary>
		/// <returns>true, false</returns>
		public bool Get()
		{
			// Without an open transaction, a fresh connection is made for this one call and is
			// disconnected in the finally block.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_ScheduleChecking_GET");
				// The key must already be set, either directly, by Get(long?) or by the
				// constructor, before this runs.
				objIData.AddParameter(P_ScheduleCheckingID, lngScheduleCheckingID);
				
				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first returned row is used. With no row the fields stay untouched and
				// the method returns false without setting ErrorException.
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
			catch (Exception clsEx)
			{
				// RollBackTransaction clears bolIsExistIData, so the finally block below then also
				// calls Disconnect on the same connection.
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_ScheduleChecking", clsEx);
				objErrorException = clsEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}	
		
		/// <summary>
		/// Lấy thông tin đối tượng SIM_ScheduleChecking thông qua khóa chính
		/// </summary>
		/// <returns>Đối tượng SIM_ScheduleChecking, null</returns>
		public SIM_ScheduleChecking Get(long? lngScheduleCheckingID)
		{
			// Loads into a fresh instance instead of this one, so this object's fields are not
			// changed. It returns the loaded instance, or null if nothing was found or an error
			// occurred.
			SIM_ScheduleChecking clsSIM_ScheduleChecking = new SIM_ScheduleChecking();
			if (bolIsExistIData)
				clsSIM_ScheduleChecking.IDB = objIData;
				
			clsSIM_ScheduleChecking.ScheduleCheckingID = lngScheduleCheckingID;
			
			if (clsSIM_ScheduleChecking.Get())
				return clsSIM_ScheduleChecking;
			else 
			{
				objErrorException = clsSIM_ScheduleChecking.ErrorException;
				// If the child ran inside the shared transaction and failed, it rolled back and
				// cleared its own flag. For example, true && false gives false, so this object
				// also stops treating the rolled-back connection as an open transaction.
				bolIsExistIData = bolIsExistIData && clsSIM_ScheduleChecking.bolIsExistIData;
				return null;
			}
		}
		
		/// <summary>Thực thi câu lệnh không trả về kết quả</summary>
		/// <param name="storeName">Name of stored procedure</param>
		/// <param name="pars">Parameter List</param>
		/// <returns>true, false</returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// The generic executor for any stored procedure: pars is handed as a whole to
			// AddParameter, and the result is only success or failure.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception clsEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_ScheduleChecking", clsEx);
				objErrorException = clsEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		
		/// <summary>Thực thi câu lệnh trả về DataTable</summary>
		/// <param name="storeName">Name of stored procedure to execute</param>
		/// <param name="pars">Parameter List</param>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			// Returns null on failure, so callers can tell an error apart from a query that simply
			// returned an empty table.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception clsEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_ScheduleChecking", clsEx);
				objErrorException = clsEx;
				return null;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Lấy tất cả SIM_ScheduleChecking
		/// </summary>
		public DataTable GetAll()
		{
			// Calls the listing procedure with no parameters, through the same connection handling
			// as GetDataTable.
			return GetDataTable("SIM_ScheduleChecking_GETALL");	
		}
		
		/// <summary>
		/// Tìm kiếm SIM_ScheduleChecking
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			// Forwards the caller's parameters unchanged, so their names and order must suit the
			// search procedure.
			return GetDataTable("SIM_ScheduleChecking_SEARCH", pars);
		}
		
		/// <summary>
		/// Inserts the current field values and stores the key returned by the procedure in this
		/// object's key field.
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_ScheduleChecking_ADD");
				objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
				objIData.AddParameter(P_Date, dtmDate);
				objIData.AddParameter(P_Session, intSession);
				objIData.AddParameter(P_TheoryQuantity, intTheoryQuantity);
				objIData.AddParameter(P_PracticeQuantity, intPracticeQuantity);
				objIData.AddParameter(P_TestQuantity, intTestQuantity);
				objIData.AddParameter(P_TeacherID, strTeacherID);
				objIData.AddParameter(P_LearningContent, strLearningContent);
				objIData.AddParameter(P_RequestContent, strRequestContent);
				objIData.AddParameter(P_OffStudentCount, intOffStudentCount);
				objIData.AddParameter(P_ContentFile, strContentFile);
				objIData.AddParameter(P_Description, strDescription);
				// Only the creating user is sent; this object passes no date parameter on insert.
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.AddParameter(P_IsReviewed, bolIsReviewed);
				objIData.AddParameter(P_ReviewComment, strReviewComment);
				objIData.AddParameter(P_ReviewUser, strReviewUser);
					  
				// The procedure's scalar result is converted to the key. A non-numeric result
				// throws there and is handled by the catch, which returns false and leaves the key
				// unchanged.
				lngScheduleCheckingID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception clsEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_ScheduleChecking", clsEx);
				objErrorException = clsEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Cập nhật thông tin
		/// </summary>
		/// <returns>true, false</returns>
		public bool Update()
		{
			// Sends the current value of every editable field under the current key. Any field
			// left null, for example one never loaded by Get or Parse, is sent as null.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_ScheduleChecking_EDIT");
				objIData.AddParameter(P_ScheduleCheckingID, lngScheduleCheckingID);
				objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
				objIData.AddParameter(P_Date, dtmDate);
				objIData.AddParameter(P_Session, intSession);
				objIData.AddParameter(P_TheoryQuantity, intTheoryQuantity);
				objIData.AddParameter(P_PracticeQuantity, intPracticeQuantity);
				objIData.AddParameter(P_TestQuantity, intTestQuantity);
				objIData.AddParameter(P_TeacherID, strTeacherID);
				objIData.AddParameter(P_LearningContent, strLearningContent);
				objIData.AddParameter(P_RequestContent, strRequestContent);
				objIData.AddParameter(P_OffStudentCount, intOffStudentCount);
				objIData.AddParameter(P_ContentFile, strContentFile);
				objIData.AddParameter(P_Description, strDescription);
				// Update sends UpdatedUser where Add sends CreatedUser, so set UpdatedUser before
				// calling.
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.AddParameter(P_IsReviewed, bolIsReviewed);
				objIData.AddParameter(P_ReviewComment, strReviewComment);
				objIData.AddParameter(P_ReviewUser, strReviewUser);
	
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception clsEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_ScheduleChecking", clsEx);
				objErrorException = clsEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Xóa thông tin
		/// </summary>
		/// <returns>true, false</returns>
		public bool Delete()
		{
			// Deletes by the key currently held in the field; the other fields are not sent.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_ScheduleChecking_DELETE");
				objIData.AddParameter(P_ScheduleCheckingID, lngScheduleCheckingID);
	
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception clsEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_ScheduleChecking", clsEx);
				objErrorException = clsEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Xóa thông tin thông qua khóa chính
		/// </summary>
		/// <returns>true, false</returns>
		public bool Delete(long? lngScheduleCheckingID)
		{
			// Overwrites this object's own key before delegating, so the object keeps the deleted
			// key afterwards.
			this.lngScheduleCheckingID = lngScheduleCheckingID;
			return Delete();
		}
		
		/// <summary>
		/// Bắt đầu sử dụng giao dịch
		/// </summary>
		/// <returns>true, false</returns>
		public bool BeginTransaction()
		{
			// Always makes a new connection object, which replaces whatever objIData held before.
			// The flag is set only after both Connect and BeginTransaction succeed. A failure here
			// is stored in ErrorException but not logged through SystemError.
			objIData = Data.CreateData();	
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;				
				return true;
			}
			catch (Exception clsEx)
			{	
				objErrorException = clsEx;
				return false;
			}
		}
		
		/// <summary>
		/// Kết thúc giao dịch
		/// </summary>		
		public void CommitTransaction()
		{
			// Has no try block, so errors from commit or disconnect reach the caller, and the flag
			// stays set if either throws. Call it only after a successful BeginTransaction.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		
		
		/// <summary>
		/// Hủy giao dịch
		/// </summary>		
		public void RollBackTransaction()
		{
			// The catch blocks also call this whenever a transaction is open, so after any failed
			// call inside a transaction, that transaction is already rolled back and closed.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		
		#endregion		
		
		#region Constructors
		
		public SIM_ScheduleChecking()
		{	
		}
		
		/// <summary>
		/// Loads the record straight away, but the result of Get is discarded. When no row exists,
		/// only the key field is set; check ErrorException to tell whether an exception occurred.
		/// </summary>
		public SIM_ScheduleChecking(long? lngScheduleCheckingID)
		{
			this.lngScheduleCheckingID = lngScheduleCheckingID;
			this.Get();
		}
		#endregion
		
		
		#region UpdateReview
		/// <summary>
		/// Cập nhật ý kiến phê duyệt
		/// </summary>
		public bool UpdateReview()
		{
			// Sends only the key, the three review fields and UpdatedUser, so the other fields
			// need not be loaded before recording a review.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_ScheduleChecking_UpdateReview");
				objIData.AddParameter(P_ScheduleCheckingID, lngScheduleCheckingID);
				objIData.AddParameter(P_IsReviewed, bolIsReviewed);
				objIData.AddParameter(P_ReviewComment, strReviewComment);
				objIData.AddParameter(P_ReviewUser, strReviewUser);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
	
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception clsEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_ScheduleChecking", clsEx);
				objErrorException = clsEx;
				return false;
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
