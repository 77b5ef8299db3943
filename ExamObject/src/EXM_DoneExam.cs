/*
 * Maps one row of the EXM_DoneExam table to an object and moves it to and from the database
 * through named stored procedures, using the IData wrapper. Rows come in through the two Parse
 * overloads; Get calls one of them after running EXM_DoneExam_GET. Add, Update and Delete send the
 * fields back as parameters. Every database method follows one connection rule keyed on
 * bolIsExistIData. Without a shared IData it opens its own and disconnects it in finally; with one
 * from BeginTransaction or the IDB setter it reuses it and leaves it open. Failures are passed to
 * SystemError and stored in ErrorException, then reported as false or null instead of being
 * thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;

namespace ExamObject
{ 
#pragma warning disable 0168
	public partial class EXM_DoneExam 
	{
		#region "Định nghĩa tham số của các store"
		/// <summary>
		/// Stored-procedure parameter names. The methods below pass field values under these names,
		/// so each one has to match the parameter declared by the procedure it is sent to.
		/// </summary>
		public const string P_DoneExamID = "@DoneExamID"; 
		public const string P_ExamScheduleID = "@ExamScheduleID"; 
		public const string P_SubjectMarkID = "@SubjectMarkID"; 
		public const string P_StudentID = "@StudentID"; 
		public const string P_SameExamID = "@SameExamID"; 
		public const string P_Password = "@Password"; 
		public const string P_ComputerNo = "@ComputerNo"; 
		public const string P_QuestionCount = "@QuestionCount"; 
		public const string P_TimeLen = "@TimeLen"; 
		public const string P_LoginDate = "@LoginDate"; 
		public const string P_StartDate = "@StartDate"; 
		public const string P_CommitDate = "@CommitDate"; 
		public const string P_IsCommit = "@IsCommit"; 
		public const string P_LastestSignalDate = "@LastestSignalDate"; 
		public const string P_Status = "@Status"; 
		public const string P_TrueAnswerCount = "@TrueAnswerCount"; 
		public const string P_TheoryMark = "@TheoryMark"; 
		public const string P_PracticeMark = "@PracticeMark"; 
		public const string P_Mark = "@Mark"; 
		public const string P_Passed = "@Passed"; 
		public const string P_ClientMachineID = "@ClientMachineID"; 
		public const string P_ClientComputerName = "@ClientComputerName"; 
		public const string P_ClientIP = "@ClientIP"; 
		public const string P_ClientConfirmKey = "@ClientConfirmKey"; 
		public const string P_CreatedDate = "@CreatedDate"; 
		public const string P_CreatedUser = "@CreatedUser"; 
		public const string P_UpdatedDate = "@UpdatedDate"; 
		public const string P_UpdatedUser = "@UpdatedUser"; 
		public const string P_IsDeleted = "@IsDeleted"; 
		public const string P_DeletedDate = "@DeletedDate"; 
		public const string P_DeletedUser = "@DeletedUser"; 
		public const string P_AddTime = "@AddTime"; 
		/// <summary>
		/// Result-column names read by both Parse overloads. The IDataReader overload compares them
		/// upper-cased against each field name. The DataRow overload indexes the row by them
		/// directly, so a row passed to it must contain every one of these columns.
		/// </summary>
		public const string C_DoneExamID = "DoneExamID"; 
		public const string C_ExamScheduleID = "ExamScheduleID"; 
		public const string C_SubjectMarkID = "SubjectMarkID"; 
		public const string C_StudentID = "StudentID"; 
		public const string C_SameExamID = "SameExamID"; 
		public const string C_Password = "Password"; 
		public const string C_ComputerNo = "ComputerNo"; 
		public const string C_QuestionCount = "QuestionCount"; 
		public const string C_TimeLen = "TimeLen"; 
		public const string C_LoginDate = "LoginDate"; 
		public const string C_StartDate = "StartDate"; 
		public const string C_CommitDate = "CommitDate"; 
		public const string C_IsCommit = "IsCommit"; 
		public const string C_LastestSignalDate = "LastestSignalDate"; 
		public const string C_Status = "Status"; 
		public const string C_TrueAnswerCount = "TrueAnswerCount"; 
		public const string C_TheoryMark = "TheoryMark"; 
		public const string C_PracticeMark = "PracticeMark"; 
		public const string C_Mark = "Mark"; 
		public const string C_Passed = "Passed"; 
		public const string C_ClientMachineID = "ClientMachineID"; 
		public const string C_ClientComputerName = "ClientComputerName"; 
		public const string C_ClientIP = "ClientIP"; 
		public const string C_ClientConfirmKey = "ClientConfirmKey"; 
		public const string C_CreatedDate = "CreatedDate"; 
		public const string C_CreatedUser = "CreatedUser"; 
		public const string C_UpdatedDate = "UpdatedDate"; 
		public const string C_UpdatedUser = "UpdatedUser"; 
		public const string C_IsDeleted = "IsDeleted"; 
		public const string C_DeletedDate = "DeletedDate"; 
		public const string C_DeletedUser = "DeletedUser"; 
		public const string C_AddTime = "AddTime"; 
		#endregion 

		#region "Khai báo các biến cần thiết cho class"
		/// <summary>
		/// Nullable backing fields, where null means the value was never loaded or set. Add and
		/// Update hand them to AddParameter as they are.
		/// </summary>
		private long? lngDoneExamID = null;
		private long? lngExamScheduleID = null;
		private long? lngSubjectMarkID = null;
		private long? lngStudentID = null;
		private long? lngSameExamID = null;
		/// <summary>
		/// CheckLogin compares this value with the encrypted form of the entered password, so a
		/// login only succeeds when the stored value is in that encrypted form.
		/// </summary>
		private string strPassword = null;
		private string strComputerNo = null;
		private int? intQuestionCount = null;
		private int? intTimeLen = null;
		private DateTime? dtmLoginDate = null;
		private DateTime? dtmStartDate = null;
		private DateTime? dtmCommitDate = null;
		/// <summary>
		/// Non-nullable flags start as false. Both Parse overloads skip DBNull columns, so a NULL
		/// in the database leaves these at false, or at whatever an earlier Parse set.
		/// </summary>
		private bool bolIsCommit = false;
		private DateTime? dtmLastestSignalDate = null;
		private int? intStatus = null;
		private int? intTrueAnswerCount = null;
		private double? dblTheoryMark = null;
		private double? dblPracticeMark = null;
		/// <summary>
		/// Besides Parse, UpdateMark also overwrites this field with the value its procedure
		/// returns.
		/// </summary>
		private double? dblMark = null;
		private bool bolPassed = false;
		private string strClientMachineID = null;
		private string strClientComputerName = null;
		private string strClientIP = null;
		private string strClientConfirmKey = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		private bool bolIsDeleted = false;
		private DateTime? dtmDeletedDate = null;
		private string strDeletedUser = null;
		private int? intAddTime = null;
		/// <summary>
		/// Connection shared across calls. Outside a transaction each database method overwrites
		/// this with a new IData from Data.CreateData, so no connection carries over from one call
		/// to the next.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// Set by BeginTransaction and by the IDB setter. Cleared by CommitTransaction, by
		/// RollBackTransaction, and by any method that fails while a transaction is open, because
		/// it rolls back.
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Holds the last exception caught by any method. Success never clears it, so it only means
		/// something right after a call has returned false or null.
		/// </summary>
		private Exception objErrorException = null;
		#endregion 

		#region "Các hàm property"
		/// <summary>
		/// The properties are plain pass-throughs with no validation or conversion, so any value
		/// set here reaches the stored procedures unchanged.
		/// </summary>
		public long? DoneExamID
		{   
			get{ return lngDoneExamID; }  
			set{ lngDoneExamID = value; } 
		}
		public long? ExamScheduleID
		{   
			get{ return lngExamScheduleID; }  
			set{ lngExamScheduleID = value; } 
		}
		public long? SubjectMarkID
		{   
			get{ return lngSubjectMarkID; }  
			set{ lngSubjectMarkID = value; } 
		}
		public long? StudentID
		{   
			get{ return lngStudentID; }  
			set{ lngStudentID = value; } 
		}
		public long? SameExamID
		{   
			get{ return lngSameExamID; }  
			set{ lngSameExamID = value; } 
		}
		public string Password
		{   
			get{ return strPassword; }  
			set{ strPassword = value; } 
		}
		public string ComputerNo
		{   
			get{ return strComputerNo; }  
			set{ strComputerNo = value; } 
		}
		public int? QuestionCount
		{   
			get{ return intQuestionCount; }  
			set{ intQuestionCount = value; } 
		}
		public int? TimeLen
		{   
			get{ return intTimeLen; }  
			set{ intTimeLen = value; } 
		}
		public DateTime? LoginDate
		{   
			get{ return dtmLoginDate; }  
			set{ dtmLoginDate = value; } 
		}
		public DateTime? StartDate
		{   
			get{ return dtmStartDate; }  
			set{ dtmStartDate = value; } 
		}
		public DateTime? CommitDate
		{   
			get{ return dtmCommitDate; }  
			set{ dtmCommitDate = value; } 
		}
		public bool IsCommit
		{   
			get{ return bolIsCommit; }  
			set{ bolIsCommit = value; } 
		}
		public DateTime? LastestSignalDate
		{   
			get{ return dtmLastestSignalDate; }  
			set{ dtmLastestSignalDate = value; } 
		}
		public int? Status
		{   
			get{ return intStatus; }  
			set{ intStatus = value; } 
		}
		public int? TrueAnswerCount
		{   
			get{ return intTrueAnswerCount; }  
			set{ intTrueAnswerCount = value; } 
		}
		public double? TheoryMark
		{   
			get{ return dblTheoryMark; }  
			set{ dblTheoryMark = value; } 
		}
		public double? PracticeMark
		{   
			get{ return dblPracticeMark; }  
			set{ dblPracticeMark = value; } 
		}
		public double? Mark
		{   
			get{ return dblMark; }  
			set{ dblMark = value; } 
		}
		public bool Passed
		{   
			get{ return bolPassed; }  
			set{ bolPassed = value; } 
		}
		public string ClientMachineID
		{   
			get{ return strClientMachineID; }  
			set{ strClientMachineID = value; } 
		}
		public string ClientComputerName
		{   
			get{ return strClientComputerName; }  
			set{ strClientComputerName = value; } 
		}
		public string ClientIP
		{   
			get{ return strClientIP; }  
			set{ strClientIP = value; } 
		}
		public string ClientConfirmKey
		{   
			get{ return strClientConfirmKey; }  
			set{ strClientConfirmKey = value; } 
		}
		public DateTime? CreatedDate
		{   
			get{ return dtmCreatedDate; }  
			set{ dtmCreatedDate = value; } 
		}
		public string CreatedUser
		{   
			get{ return strCreatedUser; }  
			set{ strCreatedUser = value; } 
		}
		public DateTime? UpdatedDate
		{   
			get{ return dtmUpdatedDate; }  
			set{ dtmUpdatedDate = value; } 
		}
		public string UpdatedUser
		{   
			get{ return strUpdatedUser; }  
			set{ strUpdatedUser = value; } 
		}
		public bool IsDeleted
		{   
			get{ return bolIsDeleted; }  
			set{ bolIsDeleted = value; } 
		}
		public DateTime? DeletedDate
		{   
			get{ return dtmDeletedDate; }  
			set{ dtmDeletedDate = value; } 
		}
		public string DeletedUser
		{   
			get{ return strDeletedUser; }  
			set{ strDeletedUser = value; } 
		}
		public int? AddTime
		{   
			get{ return intAddTime; }  
			set{ intAddTime = value; } 
		}
		/// <summary>
		/// Assigning a non-null IData makes every later call run on it and leave it open, as inside
		/// a transaction begun elsewhere; assigning null goes back to per-call connections.
		/// Get(long?) uses this setter to hand its connection to the new instance.
		/// </summary>
		public IData IDB
		{   
			get{ return objIData; }  
			set{ objIData = value; bolIsExistIData = (value != null); } 
		}
		/// <summary>
		/// Set in every catch block of this class, so it holds the cause of the most recent false
		/// or null result.
		/// </summary>
		public System.Exception ErrorException
		{   
			get{ return objErrorException; }  
			set{ objErrorException = value; } 
		}	
		#endregion 

		/// <summary>
		/// Leaves every field null or false and does not touch the database.
		/// </summary>
		public EXM_DoneExam()
		{
		}

		/// <summary>
		/// Loads the record at once through Get on a fresh connection, since no IDB can be set yet.
		/// The bool from Get is dropped: a missing row leaves only DoneExamID set, and a failure
		/// shows only in ErrorException.
		/// </summary>
		public EXM_DoneExam(long? lngDoneExamID)
		{
			this.lngDoneExamID = lngDoneExamID;
			Get();
		}

		#region " Hàm Parse dữ liệu "
		/// <summary>
		/// Reads the current row of a reader that Read has already positioned. Each field name is
		/// compared upper-cased with every known column, so case does not matter, and columns the
		/// reader lacks are skipped. A DBNull value leaves the field as it was. Example: a reader
		/// with fields doneexamid and Mark holding 5 and DBNull sets DoneExamID to 5 and leaves
		/// Mark unchanged.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Values are fetched by name, not by index i; i only serves to test which names
				// the reader actually has.
				for (int i = 0; i < reader.FieldCount; i++)
				{
					if (reader.GetName(i).ToUpper().Equals(C_DoneExamID.ToUpper()) && !Convert.IsDBNull(reader[C_DoneExamID])) lngDoneExamID = Convert.ToInt64(reader[C_DoneExamID]);
					if (reader.GetName(i).ToUpper().Equals(C_ExamScheduleID.ToUpper()) && !Convert.IsDBNull(reader[C_ExamScheduleID])) lngExamScheduleID = Convert.ToInt64(reader[C_ExamScheduleID]);
					if (reader.GetName(i).ToUpper().Equals(C_SubjectMarkID.ToUpper()) && !Convert.IsDBNull(reader[C_SubjectMarkID])) lngSubjectMarkID = Convert.ToInt64(reader[C_SubjectMarkID]);
					if (reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()) && !Convert.IsDBNull(reader[C_StudentID])) lngStudentID = Convert.ToInt64(reader[C_StudentID]);
					if (reader.GetName(i).ToUpper().Equals(C_SameExamID.ToUpper()) && !Convert.IsDBNull(reader[C_SameExamID])) lngSameExamID = Convert.ToInt64(reader[C_SameExamID]);
					if (reader.GetName(i).ToUpper().Equals(C_Password.ToUpper()) && !Convert.IsDBNull(reader[C_Password])) strPassword = Convert.ToString(reader[C_Password]);
					if (reader.GetName(i).ToUpper().Equals(C_ComputerNo.ToUpper()) && !Convert.IsDBNull(reader[C_ComputerNo])) strComputerNo = Convert.ToString(reader[C_ComputerNo]);
					if (reader.GetName(i).ToUpper().Equals(C_QuestionCount.ToUpper()) && !Convert.IsDBNull(reader[C_QuestionCount])) intQuestionCount = Convert.ToInt32(reader[C_QuestionCount]);
					if (reader.GetName(i).ToUpper().Equals(C_TimeLen.ToUpper()) && !Convert.IsDBNull(reader[C_TimeLen])) intTimeLen = Convert.ToInt32(reader[C_TimeLen]);
					if (reader.GetName(i).ToUpper().Equals(C_LoginDate.ToUpper()) && !Convert.IsDBNull(reader[C_LoginDate])) dtmLoginDate = Convert.ToDateTime(reader[C_LoginDate]);
					if (reader.GetName(i).ToUpper().Equals(C_StartDate.ToUpper()) && !Convert.IsDBNull(reader[C_StartDate])) dtmStartDate = Convert.ToDateTime(reader[C_StartDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CommitDate.ToUpper()) && !Convert.IsDBNull(reader[C_CommitDate])) dtmCommitDate = Convert.ToDateTime(reader[C_CommitDate]);
					if (reader.GetName(i).ToUpper().Equals(C_IsCommit.ToUpper()) && !Convert.IsDBNull(reader[C_IsCommit])) bolIsCommit = Convert.ToBoolean(reader[C_IsCommit]);
					if (reader.GetName(i).ToUpper().Equals(C_LastestSignalDate.ToUpper()) && !Convert.IsDBNull(reader[C_LastestSignalDate])) dtmLastestSignalDate = Convert.ToDateTime(reader[C_LastestSignalDate]);
					if (reader.GetName(i).ToUpper().Equals(C_Status.ToUpper()) && !Convert.IsDBNull(reader[C_Status])) intStatus = Convert.ToInt32(reader[C_Status]);
					if (reader.GetName(i).ToUpper().Equals(C_TrueAnswerCount.ToUpper()) && !Convert.IsDBNull(reader[C_TrueAnswerCount])) intTrueAnswerCount = Convert.ToInt32(reader[C_TrueAnswerCount]);
					// These three unbox straight to double, unlike the Convert calls above. Any
					// other stored type, such as decimal or float, throws, control passes to the
					// catch and Parse returns false.
					if (reader.GetName(i).ToUpper().Equals(C_TheoryMark.ToUpper()) && !Convert.IsDBNull(reader[C_TheoryMark])) dblTheoryMark = (double)reader[C_TheoryMark];
					if (reader.GetName(i).ToUpper().Equals(C_PracticeMark.ToUpper()) && !Convert.IsDBNull(reader[C_PracticeMark])) dblPracticeMark = (double)reader[C_PracticeMark];
					if (reader.GetName(i).ToUpper().Equals(C_Mark.ToUpper()) && !Convert.IsDBNull(reader[C_Mark])) dblMark = (double)reader[C_Mark];
					if (reader.GetName(i).ToUpper().Equals(C_Passed.ToUpper()) && !Convert.IsDBNull(reader[C_Passed])) bolPassed = Convert.ToBoolean(reader[C_Passed]);
					if (reader.GetName(i).ToUpper().Equals(C_ClientMachineID.ToUpper()) && !Convert.IsDBNull(reader[C_ClientMachineID])) strClientMachineID = Convert.ToString(reader[C_ClientMachineID]);
					if (reader.GetName(i).ToUpper().Equals(C_ClientComputerName.ToUpper()) && !Convert.IsDBNull(reader[C_ClientComputerName])) strClientComputerName = Convert.ToString(reader[C_ClientComputerName]);
					if (reader.GetName(i).ToUpper().Equals(C_ClientIP.ToUpper()) && !Convert.IsDBNull(reader[C_ClientIP])) strClientIP = Convert.ToString(reader[C_ClientIP]);
					if (reader.GetName(i).ToUpper().Equals(C_ClientConfirmKey.ToUpper()) && !Convert.IsDBNull(reader[C_ClientConfirmKey])) strClientConfirmKey = Convert.ToString(reader[C_ClientConfirmKey]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_IsDeleted.ToUpper()) && !Convert.IsDBNull(reader[C_IsDeleted])) bolIsDeleted = Convert.ToBoolean(reader[C_IsDeleted]);
					if (reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedDate])) dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_DeletedUser.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedUser])) strDeletedUser = Convert.ToString(reader[C_DeletedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_AddTime.ToUpper()) && !Convert.IsDBNull(reader[C_AddTime])) intAddTime = Convert.ToInt32(reader[C_AddTime]);
				}
				return true;
			}
			catch (Exception objException) 
			{ 
				// Fields assigned before the failing column keep their new values, so the object
				// may be partly filled when false comes back.
				new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong EXM_DoneExam", objException); 
				objErrorException = objException;
				return false; 
			}
		}
		
		/// <summary>
		/// Unlike the reader overload, this indexes the row by every column name, so the DataRow
		/// must carry all 32 columns. A missing one throws and the method returns false, with the
		/// fields read before it already set. DBNull values leave fields unchanged.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				if (!Convert.IsDBNull(drw[C_DoneExamID])) lngDoneExamID = Convert.ToInt64(drw[C_DoneExamID]);
				if (!Convert.IsDBNull(drw[C_ExamScheduleID])) lngExamScheduleID = Convert.ToInt64(drw[C_ExamScheduleID]);
				if (!Convert.IsDBNull(drw[C_SubjectMarkID])) lngSubjectMarkID = Convert.ToInt64(drw[C_SubjectMarkID]);
				if (!Convert.IsDBNull(drw[C_StudentID])) lngStudentID = Convert.ToInt64(drw[C_StudentID]);
				if (!Convert.IsDBNull(drw[C_SameExamID])) lngSameExamID = Convert.ToInt64(drw[C_SameExamID]);
				if (!Convert.IsDBNull(drw[C_Password])) strPassword = Convert.ToString(drw[C_Password]);
				if (!Convert.IsDBNull(drw[C_ComputerNo])) strComputerNo = Convert.ToString(drw[C_ComputerNo]);
				if (!Convert.IsDBNull(drw[C_QuestionCount])) intQuestionCount = Convert.ToInt32(drw[C_QuestionCount]);
				if (!Convert.IsDBNull(drw[C_TimeLen])) intTimeLen = Convert.ToInt32(drw[C_TimeLen]);
				if (!Convert.IsDBNull(drw[C_LoginDate])) dtmLoginDate = Convert.ToDateTime(drw[C_LoginDate]);
				if (!Convert.IsDBNull(drw[C_StartDate])) dtmStartDate = Convert.ToDateTime(drw[C_StartDate]);
				if (!Convert.IsDBNull(drw[C_CommitDate])) dtmCommitDate = Convert.ToDateTime(drw[C_CommitDate]);
				if (!Convert.IsDBNull(drw[C_IsCommit])) bolIsCommit = Convert.ToBoolean(drw[C_IsCommit]);
				if (!Convert.IsDBNull(drw[C_LastestSignalDate])) dtmLastestSignalDate = Convert.ToDateTime(drw[C_LastestSignalDate]);
				if (!Convert.IsDBNull(drw[C_Status])) intStatus = Convert.ToInt32(drw[C_Status]);
				if (!Convert.IsDBNull(drw[C_TrueAnswerCount])) intTrueAnswerCount = Convert.ToInt32(drw[C_TrueAnswerCount]);
				if (!Convert.IsDBNull(drw[C_TheoryMark])) dblTheoryMark = (double)drw[C_TheoryMark];
				if (!Convert.IsDBNull(drw[C_PracticeMark])) dblPracticeMark = (double)drw[C_PracticeMark];
				if (!Convert.IsDBNull(drw[C_Mark])) dblMark = (double)drw[C_Mark];
				if (!Convert.IsDBNull(drw[C_Passed])) bolPassed = Convert.ToBoolean(drw[C_Passed]);
				if (!Convert.IsDBNull(drw[C_ClientMachineID])) strClientMachineID = Convert.ToString(drw[C_ClientMachineID]);
				if (!Convert.IsDBNull(drw[C_ClientComputerName])) strClientComputerName = Convert.ToString(drw[C_ClientComputerName]);
				if (!Convert.IsDBNull(drw[C_ClientIP])) strClientIP = Convert.ToString(drw[C_ClientIP]);
				if (!Convert.IsDBNull(drw[C_ClientConfirmKey])) strClientConfirmKey = Convert.ToString(drw[C_ClientConfirmKey]);
				if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				if (!Convert.IsDBNull(drw[C_IsDeleted])) bolIsDeleted = Convert.ToBoolean(drw[C_IsDeleted]);
				if (!Convert.IsDBNull(drw[C_DeletedDate])) dtmDeletedDate = Convert.ToDateTime(drw[C_DeletedDate]);
				if (!Convert.IsDBNull(drw[C_DeletedUser])) strDeletedUser = Convert.ToString(drw[C_DeletedUser]);
				if (!Convert.IsDBNull(drw[C_AddTime])) intAddTime = Convert.ToInt32(drw[C_AddTime]);
				return true;
			}
			catch (Exception objException) 
			{ 
				new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong EXM_DoneExam", objException); 
				objErrorException = objException;
				return false;
			}
		}
		#endregion 
		
		#region "Hàm lấy dữ liệu"
		/// <summary>
		/// Loads the row whose id is in DoneExamID through EXM_DoneExam_GET and fills this object
		/// from it. A null DoneExamID is passed on to the procedure as it stands.
		/// </summary>
		public bool Get()
		{
			IDataReader reader;
			// A new IData is created on each call made outside a transaction.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("EXM_DoneExam_GET");
				objIData.AddParameter(P_DoneExamID, lngDoneExamID);
				reader = objIData.ExecStoreToDataReader();
				// Only the first row is read; any further rows returned by the procedure are
				// ignored.
				if (reader.Read())
				{
					if (Parse(reader)) 
					{
						reader.Close();
						return true;
					}
				}
				// Reached when no row came back or Parse failed. Only in the second case has
				// ErrorException been set, by Parse.
				reader.Close();
				return false;
			}
			catch (Exception objException) 
			{ 
				// Inside a transaction a failure rolls back all work done in it so far and clears
				// bolIsExistIData. Later calls on this object then open their own connections
				// outside any transaction.
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin EXM_DoneExam", objException); 
				objErrorException = objException;
				return false;
			}
			finally
			{
				// Disconnects only a connection this call created; a shared one stays open for its
				// owner.
				if (objIData != null && !bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Returns a new instance loaded by id and leaves this object's fields untouched. If a
		/// transaction is open, the new instance borrows this object's connection.
		/// </summary>
		public EXM_DoneExam Get(long? lngDoneExamID)
		{
			EXM_DoneExam objEXM_DoneExam = new EXM_DoneExam();
			if (bolIsExistIData) objEXM_DoneExam.IDB = objIData;
			objEXM_DoneExam.DoneExamID = lngDoneExamID;
			if (objEXM_DoneExam.Get()) return objEXM_DoneExam;
			// Copies the child's error so the caller can read it from this object. For a missing
			// row the child had none, so this may set null.
			objErrorException = objEXM_DoneExam.ErrorException;
			// If the child's Get failed inside the shared transaction, it rolled back and cleared
			// its own flag. The transaction is then gone for this object too, so its flag is
			// cleared to match. A child that only found no row keeps its flag, and this object
			// stays in the transaction.
			if (bolIsExistIData && !objEXM_DoneExam.bolIsExistIData)
				bolIsExistIData = false;
			return null;
		}
		
		/// <summary>
		/// Runs any stored procedure that returns no rows, under this object's connection rules.
		/// pars goes to AddParameter as a whole; GetByStudentCode passes a parameter name followed
		/// by its value. True means only that nothing threw, not that any row was affected.
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_DoneExam", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (objIData != null && !bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Works like ExecNonQuery but returns the procedure's result as a DataTable. On failure it
        /// returns null, not an empty table, so callers must test for null before reading Rows.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_DoneExam", objException);
                objErrorException = objException;
                return null;
            }
            finally
            {
                if (objIData != null && !bolIsExistIData) objIData.Disconnect();
            }
        }
		
		/// <summary>
		/// No parameters are passed, so pars reaches AddParameter as an empty array.
		/// </summary>
		public DataTable GetAll()
		{
			return GetDataTable("EXM_DoneExam_GETALL");
		}
		
		/// <summary>
		/// The search values are passed straight through; their names and order are whatever
		/// EXM_DoneExam_SEARCH declares.
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("EXM_DoneExam_SEARCH", pars);
		}
		#endregion //Hàm lấy dữ liệu 
		
		#region " Hàm thêm, cập nhật, xoá dữ liệu cơ bản"
		/// <summary>
		/// Inserts the object's fields. DoneExamID, the created, updated and deleted dates,
		/// UpdatedUser, DeletedUser and IsDeleted are not sent; CreatedUser and AddTime are the
		/// only audit fields passed.
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("EXM_DoneExam_ADD");
				objIData.AddParameter(P_ExamScheduleID, lngExamScheduleID);
				objIData.AddParameter(P_SubjectMarkID, lngSubjectMarkID);
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_SameExamID, lngSameExamID);
				objIData.AddParameter(P_Password, strPassword);
				objIData.AddParameter(P_ComputerNo, strComputerNo);
				objIData.AddParameter(P_QuestionCount, intQuestionCount);
				objIData.AddParameter(P_TimeLen, intTimeLen);
				objIData.AddParameter(P_LoginDate, dtmLoginDate);
				objIData.AddParameter(P_StartDate, dtmStartDate);
				objIData.AddParameter(P_CommitDate, dtmCommitDate);
				objIData.AddParameter(P_IsCommit, bolIsCommit);
				objIData.AddParameter(P_LastestSignalDate, dtmLastestSignalDate);
				objIData.AddParameter(P_Status, intStatus);
				objIData.AddParameter(P_TrueAnswerCount, intTrueAnswerCount);
				objIData.AddParameter(P_TheoryMark, dblTheoryMark);
				objIData.AddParameter(P_PracticeMark, dblPracticeMark);
				objIData.AddParameter(P_Mark, dblMark);
				objIData.AddParameter(P_Passed, bolPassed);
				objIData.AddParameter(P_ClientMachineID, strClientMachineID);
				objIData.AddParameter(P_ClientComputerName, strClientComputerName);
				objIData.AddParameter(P_ClientIP, strClientIP);
				objIData.AddParameter(P_ClientConfirmKey, strClientConfirmKey);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.AddParameter(P_AddTime, intAddTime);
				// The procedure's single result becomes the new DoneExamID, so after a successful
				// Add the object can go straight to Update, Delete or AutoAddDetail. If the
				// conversion throws, the procedure has already run when Add returns false.
				lngDoneExamID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception objException) 
			{ 
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin EXM_DoneExam", objException); 
				objErrorException = objException;
				return false; 
			}
			finally
			{
				if (objIData != null && !bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Sends every editable field keyed by DoneExamID, whether it was set or not, so load the
		/// record with Get before changing it. UpdatedUser is sent in place of CreatedUser, and no
		/// dates are sent.
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("EXM_DoneExam_EDIT");
				objIData.AddParameter(P_DoneExamID, lngDoneExamID);
				objIData.AddParameter(P_ExamScheduleID, lngExamScheduleID);
				objIData.AddParameter(P_SubjectMarkID, lngSubjectMarkID);
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_SameExamID, lngSameExamID);
				objIData.AddParameter(P_Password, strPassword);
				objIData.AddParameter(P_ComputerNo, strComputerNo);
				objIData.AddParameter(P_QuestionCount, intQuestionCount);
				objIData.AddParameter(P_TimeLen, intTimeLen);
				objIData.AddParameter(P_LoginDate, dtmLoginDate);
				objIData.AddParameter(P_StartDate, dtmStartDate);
				objIData.AddParameter(P_CommitDate, dtmCommitDate);
				objIData.AddParameter(P_IsCommit, bolIsCommit);
				objIData.AddParameter(P_LastestSignalDate, dtmLastestSignalDate);
				objIData.AddParameter(P_Status, intStatus);
				objIData.AddParameter(P_TrueAnswerCount, intTrueAnswerCount);
				objIData.AddParameter(P_TheoryMark, dblTheoryMark);
				objIData.AddParameter(P_PracticeMark, dblPracticeMark);
				objIData.AddParameter(P_Mark, dblMark);
				objIData.AddParameter(P_Passed, bolPassed);
				objIData.AddParameter(P_ClientMachineID, strClientMachineID);
				objIData.AddParameter(P_ClientComputerName, strClientComputerName);
				objIData.AddParameter(P_ClientIP, strClientIP);
				objIData.AddParameter(P_ClientConfirmKey, strClientConfirmKey);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.AddParameter(P_AddTime, intAddTime);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objException) 
			{ 
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_DoneExam", objException); 
				objErrorException = objException;
				return false; 
			}
			finally
			{
				if (objIData != null && !bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Sends only DoneExamID and DeletedUser; the object's own fields are left as they were.
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("EXM_DoneExam_DELETE");
				objIData.AddParameter(P_DoneExamID, lngDoneExamID);
				objIData.AddParameter(P_DeletedUser, strDeletedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objException) 
			{ 
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin EXM_DoneExam", objException); 
				objErrorException = objException;
				return false; 
			}
			finally
			{
				if (objIData != null && !bolIsExistIData) objIData.Disconnect();
			}
		}
		#endregion //Hàm thêm, cập nhật, xoá dữ liệu cơ bản 
		
		#region " Hàm xoá dữ liệu"
		/// <summary>
		/// Overwrites the id and DeletedUser on this object, then runs Delete; the new values stay
		/// on the object afterwards.
		/// </summary>
		public bool Delete(long? lngDoneExamID, string strDeletedUser)
		{
			this.lngDoneExamID = lngDoneExamID;
			this.strDeletedUser = strDeletedUser;
			return Delete();
		}
		#endregion //Hàm xoá dữ liệu 
		
		#region " Các hàm bắt đầu Transaction, kết thúc Transaction, trở lại những gì đã thực hiện trước đó trong Transaction"
		/// <summary>
		/// Opens a connection and starts a transaction that every later call on this object joins
		/// until CommitTransaction or RollBackTransaction. The flag is set only after both steps
		/// succeed. On failure nothing goes to SystemError; only ErrorException is set.
		/// </summary>
		public bool BeginTransaction()
		{
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;
			}
			catch (Exception objException) 
			{
				objErrorException = objException;
				return false; 
			}
		}
		/// <summary>
		/// Needs objIData from BeginTransaction or IDB; on an object that has neither, objIData is
		/// null and this throws. It also disconnects a connection supplied through IDB, and
		/// afterwards calls go back to opening their own connections.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		/// <summary>
		/// Called both by callers and by the catch blocks above. Since it disconnects and clears
		/// the flag, one failure ends the transaction for every later call on this object.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion //Các hàm bắt đầu Transaction, kết thúc Transaction, trở lại những gì đã thực hiện trước đó trong Transaction 
	}
#pragma warning restore 0168
}
