/*
 * Holds one request-schedule record in memory and moves it to and from the database through stored
 * procedures run on an IData object. Parse copies result columns into the private fields, and Get
 * loads one record by its RequestScheduleID. Add, Update, Delete, DoReviewed and UndoReviewed send
 * the field values back as parameters. Each database method either creates its own data object and
 * disconnects it when done, or reuses a shared one set by BeginTransaction or IDB and rolls that
 * back on failure. Except for the commit and rollback calls, methods catch exceptions, keep them
 * in ErrorException and return false or null.
 */
using System;
using System.Data;
using JalvoZo;

namespace SimsObject
{
	/// <summary>
	/// One instance is one record plus the connection state used to load or save it, so an instance
	/// should not be used for two calls at once.
	/// </summary>
	public class SIM_RequestSchedule
	{
		#region Members
		
		/// <summary>
		/// The P_ names are the parameter names passed to the stored procedures in Add, Update,
		/// Delete, Get, DoReviewed and UndoReviewed, so each must match the procedure's parameter
		/// exactly.
		/// </summary>
		public const string P_RequestScheduleID = "@RequestScheduleID";
		public const string P_ClassSubjectID = "@ClassSubjectID";
		public const string P_ClassID = "@ClassID";
		public const string P_SubjectID = "@SubjectID";
		public const string P_YearID = "@YearID";
		public const string P_Semester = "@Semester";
		public const string P_Day = "@Day";
		public const string P_Date = "@Date";
		public const string P_Week = "@Week";
		/// <summary>
		/// Từ tiết
		/// </summary>
		public const string P_FromLessionTime = "@FromLessionTime";
		/// <summary>
		/// Đến tiết
		/// </summary>
		public const string P_ToLessionTime = "@ToLessionTime";
		/// <summary>
		/// Mã giáo viên
		/// </summary>
		public const string P_TeacherID = "@TeacherID";
		public const string P_RoomID = "@RoomID";
		public const string P_IsPractice = "@IsPractice";
		/// <summary>
		/// Số buổi học
		/// </summary>
		public const string P_LearningSession = "@LearningSession";
		public const string P_AddLession = "@AddLession";
		public const string P_ScheduleContent = "@ScheduleContent";
		/// <summary>
		/// Diễn giải
		/// </summary>
		public const string P_Description = "@Description";
		public const string P_OldDay = "@OldDay";
		public const string P_OldDate = "@OldDate";
		public const string P_OldWeek = "@OldWeek";
		public const string P_OldFromLessionTime = "@OldFromLessionTime";
		public const string P_OldToLessionTime = "@OldToLessionTime";
		public const string P_OldTeacherID = "@OldTeacherID";
		public const string P_OldRoomID = "@OldRoomID";
		public const string P_IsReviewed = "@IsReviewed";
		public const string P_ReviewedDate = "@ReviewedDate";
		public const string P_ReviewedUser = "@ReviewedUser";
		public const string P_ReviewedComment = "@ReviewedComment";
		/// <summary>
		/// Ngày tạo
		/// </summary>
		public const string P_CreatedDate = "@CreatedDate";
		/// <summary>
		/// Người tạo
		/// </summary>
		public const string P_CreatedUser = "@CreatedUser";
		/// <summary>
		/// Ngày cập nhật
		/// </summary>
		public const string P_UpdatedDate = "@UpdatedDate";
		/// <summary>
		/// Người cập nhật
		/// </summary>
		public const string P_UpdatedUser = "@UpdatedUser";
		/// <summary>
		/// The C_ names are the result column names that both Parse overloads look up, so renaming
		/// a column in a procedure's output requires changing the matching constant here.
		/// </summary>
		public const string C_RequestScheduleID = "RequestScheduleID";
		public const string C_ClassSubjectID = "ClassSubjectID";
		public const string C_ClassID = "ClassID";
		public const string C_SubjectID = "SubjectID";
		public const string C_YearID = "YearID";
		public const string C_Semester = "Semester";
		public const string C_Day = "Day";
		public const string C_Date = "Date";
		public const string C_Week = "Week";
		/// <summary>
		/// Từ tiết
		/// </summary>
		public const string C_FromLessionTime = "FromLessionTime";
		/// <summary>
		/// Đến tiết
		/// </summary>
		public const string C_ToLessionTime = "ToLessionTime";
		/// <summary>
		/// Mã giáo viên
		/// </summary>
		public const string C_TeacherID = "TeacherID";
		public const string C_RoomID = "RoomID";
		public const string C_IsPractice = "IsPractice";
		/// <summary>
		/// Số buổi học
		/// </summary>
		public const string C_LearningSession = "LearningSession";
		public const string C_AddLession = "AddLession";
		public const string C_ScheduleContent = "ScheduleContent";
		/// <summary>
		/// Diễn giải
		/// </summary>
		public const string C_Description = "Description";
		public const string C_OldDay = "OldDay";
		public const string C_OldDate = "OldDate";
		public const string C_OldWeek = "OldWeek";
		public const string C_OldFromLessionTime = "OldFromLessionTime";
		public const string C_OldToLessionTime = "OldToLessionTime";
		public const string C_OldTeacherID = "OldTeacherID";
		public const string C_OldRoomID = "OldRoomID";
		public const string C_IsReviewed = "IsReviewed";
		public const string C_ReviewedDate = "ReviewedDate";
		public const string C_ReviewedUser = "ReviewedUser";
		public const string C_ReviewedComment = "ReviewedComment";
		/// <summary>
		/// Ngày tạo
		/// </summary>
		public const string C_CreatedDate = "CreatedDate";
		/// <summary>
		/// Người tạo
		/// </summary>
		public const string C_CreatedUser = "CreatedUser";
		/// <summary>
		/// Ngày cập nhật
		/// </summary>
		public const string C_UpdatedDate = "UpdatedDate";
		/// <summary>
		/// Người cập nhật
		/// </summary>
		public const string C_UpdatedUser = "UpdatedUser";		
		/// <summary>
		/// Nullable fields stay null until set through an accessor or by Parse, and a null value is
		/// passed to the procedures as is.
		/// </summary>
		private long? lngRequestScheduleID = null;
		private long? lngClassSubjectID = null;
		private string strClassID = null;
		private string strSubjectID = null;
		private int? intYearID = null;
		private int? intSemester = null;
		private int? intDay = null;
		private DateTime? dtmDate = null;
		private int? intWeek = null;
		private int? intFromLessionTime = null;
		private int? intToLessionTime = null;
		private string strTeacherID = null;
		private string strRoomID = null;
		/// <summary>
		/// This field is not nullable and starts as false, so Add and Update send false when
		/// IsPractice was never set.
		/// </summary>
		private bool bolIsPractice = false;
		private int? intLearningSession = null;
		private int? intAddLession = null;
		private string strScheduleContent = null;
		private string strDescription = null;
		private int? intOldDay = null;
		private DateTime? dtmOldDate = null;
		private int? intOldWeek = null;
		private int? intOldFromLessionTime = null;
		private int? intOldToLessionTime = null;
		private string strOldTeacherID = null;
		private string strOldRoomID = null;
		/// <summary>
		/// Unlike IsPractice, this field is nullable, so an unread review state stays null and is
		/// sent as null by Add and Update.
		/// </summary>
		private bool? bolIsReviewed = null;
		private DateTime? dtmReviewedDate = null;
		private string strReviewedUser = null;
		private string strReviewedComment = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;		
		/// <summary>
		/// The data object that the current call runs on. It is either created by the call itself
		/// or shared through IDB or BeginTransaction.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// When this is true, the methods reuse objIData, do not disconnect it, and roll it back on
		/// error. When it is false, each call creates a new data object and disconnects it in
		/// finally.
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Holds the last caught exception. A later successful call does not clear it, so it is
		/// only meaningful right after a call that returned false or null.
		/// </summary>
		private Exception objErrorException = null;
		#endregion

		#region Functions

		/// <summary>
		/// Runs SIM_RequestSchedule_DoReviewed with only the record id and UpdatedUser. The local
		/// IsReviewed, ReviewedDate and ReviewedUser fields are not refreshed, so call Get
		/// afterwards to see what the procedure stored.
		/// </summary>
		public bool DoReviewed()
		{
			// Without a shared data object, this call gets a fresh one that finally disconnects
			// again.
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SIM_RequestSchedule_DoReviewed");
				objIData.AddParameter(P_RequestScheduleID, lngRequestScheduleID);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				// Inside a shared transaction, a failure rolls back the whole transaction,
				// including work done by earlier calls on the same data object, and clears the
				// shared flag.
				if (bolIsExistIData)
					RollBackTransaction();

				// A SystemError is constructed with the connection string, a message and the
				// exception. The instance itself is not kept.
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_RequestSchedule_DoReviewed", objEx);

				objErrorException = objEx;
				return false;
			}
			finally
			{
				// Only a data object this call created is disconnected here. A shared one stays
				// open for the owner to commit or roll back.
				if (!bolIsExistIData)
					objIData.Disconnect();
			}

		}

		/// <summary>
		/// Mirror of DoReviewed that runs SIM_RequestSchedule_UndoReviewed with the same two
		/// parameters. Local review fields are likewise left unchanged.
		/// </summary>
		public bool UndoReviewed()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SIM_RequestSchedule_UndoReviewed");
				objIData.AddParameter(P_RequestScheduleID, lngRequestScheduleID);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_RequestSchedule_UndoReviewed", objEx);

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

		#region Accessor
		/// <summary>
		/// The accessors read and write the backing fields directly with no checks. Parse, Add and
		/// Update work on the same fields.
		/// </summary>
		public long? RequestScheduleID
		{
			get { return lngRequestScheduleID; }
			set { lngRequestScheduleID = value; }
		}
		public long? ClassSubjectID
		{
			get { return lngClassSubjectID; }
			set { lngClassSubjectID = value; }
		}
		public string ClassID
		{
			get { return strClassID; }
			set { strClassID = value; }
		}
		public string SubjectID
		{
			get { return strSubjectID; }
			set { strSubjectID = value; }
		}
		public int? YearID
		{
			get { return intYearID; }
			set { intYearID = value; }
		}
		public int? Semester
		{
			get { return intSemester; }
			set { intSemester = value; }
		}
		public int? Day
		{
			get { return intDay; }
			set { intDay = value; }
		}
		public DateTime? Date
		{
			get { return dtmDate; }
			set { dtmDate = value; }
		}
		public int? Week
		{
			get { return intWeek; }
			set { intWeek = value; }
		}
		public int? FromLessionTime
		{
			get { return intFromLessionTime; }
			set { intFromLessionTime = value; }
		}
		public int? ToLessionTime
		{
			get { return intToLessionTime; }
			set { intToLessionTime = value; }
		}
		public string TeacherID
		{
			get { return strTeacherID; }
			set { strTeacherID = value; }
		}
		public string RoomID
		{
			get { return strRoomID; }
			set { strRoomID = value; }
		}
		public bool IsPractice
		{
			get { return bolIsPractice; }
			set { bolIsPractice = value; }
		}
		public int? LearningSession
		{
			get { return intLearningSession; }
			set { intLearningSession = value; }
		}
		public int? AddLession
		{
			get { return intAddLession; }
			set { intAddLession = value; }
		}
		public string ScheduleContent
		{
			get { return strScheduleContent; }
			set { strScheduleContent = value; }
		}
		public string Description
		{
			get { return strDescription; }
			set { strDescription = value; }
		}
		public int? OldDay
		{
			get { return intOldDay; }
			set { intOldDay = value; }
		}
		public DateTime? OldDate
		{
			get { return dtmOldDate; }
			set { dtmOldDate = value; }
		}
		public int? OldWeek
		{
			get { return intOldWeek; }
			set { intOldWeek = value; }
		}
		public int? OldFromLessionTime
		{
			get { return intOldFromLessionTime; }
			set { intOldFromLessionTime = value; }
		}
		public int? OldToLessionTime
		{
			get { return intOldToLessionTime; }
			set { intOldToLessionTime = value; }
		}
		public string OldTeacherID
		{
			get { return strOldTeacherID; }
			set { strOldTeacherID = value; }
		}
		public string OldRoomID
		{
			get { return strOldRoomID; }
			set { strOldRoomID = value; }
		}
		public bool? IsReviewed
		{
			get { return bolIsReviewed; }
			set { bolIsReviewed = value; }
		}
		public DateTime? ReviewedDate
		{
			get { return dtmReviewedDate; }
			set { dtmReviewedDate = value; }
		}
		public string ReviewedUser
		{
			get { return strReviewedUser; }
			set { strReviewedUser = value; }
		}
		public string ReviewedComment
		{
			get { return strReviewedComment; }
			set { strReviewedComment = value; }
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
		/// Assigning a non-null data object makes every later method join it instead of opening its
		/// own connection, so the caller then owns committing and disconnecting it. Assigning null
		/// returns the object to per-call connections.
		/// </summary>
		public IData IDB
		{
			get { return objIData; }
			set
			{
				objIData = value;
				// The shared flag follows whether a data object was supplied, not whether it is
				// connected or holds a transaction.
				bolIsExistIData = value != null;
			}
		}
		/// <summary>
		/// Get(long?) reads this from a child object and copies it to its caller.
		/// </summary>
		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}
		#endregion

		#region Constructor, Destructor
		public SIM_RequestSchedule() {}

		/// <summary>
		/// Loads the record at construction time, but the bool from Get is discarded. A caller must
		/// check ErrorException or a loaded field to know whether a row was found.
		/// </summary>
		public SIM_RequestSchedule(long? lngRequestScheduleID) 
		{
			this.lngRequestScheduleID = lngRequestScheduleID;
			Get();
		}
		#endregion

		#region IDataBase Members
		/// <summary>
		/// Copies only the columns that the reader actually returns, so a procedure may return any
		/// subset of the columns. Fields for absent or DBNull columns keep their previous values
		/// rather than being reset.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Each column name is upper-cased and compared against all 33 known names. For
				// example, a 5-column result makes 165 comparisons and sets at most 5 fields.
				for (int i = 0; i < reader.FieldCount; i++)
				{
					// The match is on the upper-cased column name, but the value is then fetched
					// by the constant name. So a column returned as requestscheduleid is matched
					// and then read through reader["RequestScheduleID"].
					if (reader.GetName(i).ToUpper().Equals(C_RequestScheduleID.ToUpper()) && !Convert.IsDBNull(reader[C_RequestScheduleID])) lngRequestScheduleID = Convert.ToInt64(reader[C_RequestScheduleID]);
					if (reader.GetName(i).ToUpper().Equals(C_ClassSubjectID.ToUpper()) && !Convert.IsDBNull(reader[C_ClassSubjectID])) lngClassSubjectID = Convert.ToInt64(reader[C_ClassSubjectID]);
					if (reader.GetName(i).ToUpper().Equals(C_ClassID.ToUpper()) && !Convert.IsDBNull(reader[C_ClassID])) strClassID = Convert.ToString(reader[C_ClassID]);
					if (reader.GetName(i).ToUpper().Equals(C_SubjectID.ToUpper()) && !Convert.IsDBNull(reader[C_SubjectID])) strSubjectID = Convert.ToString(reader[C_SubjectID]);
					if (reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()) && !Convert.IsDBNull(reader[C_YearID])) intYearID = Convert.ToInt32(reader[C_YearID]);
					if (reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper()) && !Convert.IsDBNull(reader[C_Semester])) intSemester = Convert.ToInt32(reader[C_Semester]);
					if (reader.GetName(i).ToUpper().Equals(C_Day.ToUpper()) && !Convert.IsDBNull(reader[C_Day])) intDay = Convert.ToInt32(reader[C_Day]);
					if (reader.GetName(i).ToUpper().Equals(C_Date.ToUpper()) && !Convert.IsDBNull(reader[C_Date])) dtmDate = Convert.ToDateTime(reader[C_Date]);
					if (reader.GetName(i).ToUpper().Equals(C_Week.ToUpper()) && !Convert.IsDBNull(reader[C_Week])) intWeek = Convert.ToInt32(reader[C_Week]);
					if (reader.GetName(i).ToUpper().Equals(C_FromLessionTime.ToUpper()) && !Convert.IsDBNull(reader[C_FromLessionTime])) intFromLessionTime = Convert.ToInt32(reader[C_FromLessionTime]);
					if (reader.GetName(i).ToUpper().Equals(C_ToLessionTime.ToUpper()) && !Convert.IsDBNull(reader[C_ToLessionTime])) intToLessionTime = Convert.ToInt32(reader[C_ToLessionTime]);
					if (reader.GetName(i).ToUpper().Equals(C_TeacherID.ToUpper()) && !Convert.IsDBNull(reader[C_TeacherID])) strTeacherID = Convert.ToString(reader[C_TeacherID]);
					if (reader.GetName(i).ToUpper().Equals(C_RoomID.ToUpper()) && !Convert.IsDBNull(reader[C_RoomID])) strRoomID = Convert.ToString(reader[C_RoomID]);
					// Convert.ToBoolean accepts a bool or a numeric bit value. A type it cannot
					// convert throws, which ends the whole parse with false.
					if (reader.GetName(i).ToUpper().Equals(C_IsPractice.ToUpper()) && !Convert.IsDBNull(reader[C_IsPractice])) bolIsPractice = Convert.ToBoolean(reader[C_IsPractice]);
					if (reader.GetName(i).ToUpper().Equals(C_LearningSession.ToUpper()) && !Convert.IsDBNull(reader[C_LearningSession])) intLearningSession = Convert.ToInt32(reader[C_LearningSession]);
					if (reader.GetName(i).ToUpper().Equals(C_AddLession.ToUpper()) && !Convert.IsDBNull(reader[C_AddLession])) intAddLession = Convert.ToInt32(reader[C_AddLession]);
					if (reader.GetName(i).ToUpper().Equals(C_ScheduleContent.ToUpper()) && !Convert.IsDBNull(reader[C_ScheduleContent])) strScheduleContent = Convert.ToString(reader[C_ScheduleContent]);
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(i).ToUpper().Equals(C_OldDay.ToUpper()) && !Convert.IsDBNull(reader[C_OldDay])) intOldDay = Convert.ToInt32(reader[C_OldDay]);
					if (reader.GetName(i).ToUpper().Equals(C_OldDate.ToUpper()) && !Convert.IsDBNull(reader[C_OldDate])) dtmOldDate = Convert.ToDateTime(reader[C_OldDate]);
					if (reader.GetName(i).ToUpper().Equals(C_OldWeek.ToUpper()) && !Convert.IsDBNull(reader[C_OldWeek])) intOldWeek = Convert.ToInt32(reader[C_OldWeek]);
					if (reader.GetName(i).ToUpper().Equals(C_OldFromLessionTime.ToUpper()) && !Convert.IsDBNull(reader[C_OldFromLessionTime])) intOldFromLessionTime = Convert.ToInt32(reader[C_OldFromLessionTime]);
					if (reader.GetName(i).ToUpper().Equals(C_OldToLessionTime.ToUpper()) && !Convert.IsDBNull(reader[C_OldToLessionTime])) intOldToLessionTime = Convert.ToInt32(reader[C_OldToLessionTime]);
					if (reader.GetName(i).ToUpper().Equals(C_OldTeacherID.ToUpper()) && !Convert.IsDBNull(reader[C_OldTeacherID])) strOldTeacherID = Convert.ToString(reader[C_OldTeacherID]);
					if (reader.GetName(i).ToUpper().Equals(C_OldRoomID.ToUpper()) && !Convert.IsDBNull(reader[C_OldRoomID])) strOldRoomID = Convert.ToString(reader[C_OldRoomID]);
					if (reader.GetName(i).ToUpper().Equals(C_IsReviewed.ToUpper()) && !Convert.IsDBNull(reader[C_IsReviewed])) bolIsReviewed = Convert.ToBoolean(reader[C_IsReviewed]);
					if (reader.GetName(i).ToUpper().Equals(C_ReviewedDate.ToUpper()) && !Convert.IsDBNull(reader[C_ReviewedDate])) dtmReviewedDate = Convert.ToDateTime(reader[C_ReviewedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_ReviewedUser.ToUpper()) && !Convert.IsDBNull(reader[C_ReviewedUser])) strReviewedUser = Convert.ToString(reader[C_ReviewedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_ReviewedComment.ToUpper()) && !Convert.IsDBNull(reader[C_ReviewedComment])) strReviewedComment = Convert.ToString(reader[C_ReviewedComment]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				// Reaching here means every column was either skipped or converted. Fields set
				// before a failing conversion stay set even when false is returned.
				return true;
			}
			catch (Exception objEx)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_RequestSchedule", objEx);
				objErrorException = objEx;
				return false;
			}
		}

		/// <summary>
		/// Unlike the reader overload, this one reads every known column by name. A DataRow whose
		/// table lacks any one of them throws in the indexer, and the method returns false after
		/// setting only the fields read before that column.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				// DBNull is skipped, so a null column leaves whatever value the field already had.
				if (!Convert.IsDBNull(drw[C_RequestScheduleID])) lngRequestScheduleID = Convert.ToInt64(drw[C_RequestScheduleID]);
				if (!Convert.IsDBNull(drw[C_ClassSubjectID])) lngClassSubjectID = Convert.ToInt64(drw[C_ClassSubjectID]);
				if (!Convert.IsDBNull(drw[C_ClassID])) strClassID = Convert.ToString(drw[C_ClassID]);
				if (!Convert.IsDBNull(drw[C_SubjectID])) strSubjectID = Convert.ToString(drw[C_SubjectID]);
				if (!Convert.IsDBNull(drw[C_YearID])) intYearID = Convert.ToInt32(drw[C_YearID]);
				if (!Convert.IsDBNull(drw[C_Semester])) intSemester = Convert.ToInt32(drw[C_Semester]);
				if (!Convert.IsDBNull(drw[C_Day])) intDay = Convert.ToInt32(drw[C_Day]);
				if (!Convert.IsDBNull(drw[C_Date])) dtmDate = Convert.ToDateTime(drw[C_Date]);
				if (!Convert.IsDBNull(drw[C_Week])) intWeek = Convert.ToInt32(drw[C_Week]);
				if (!Convert.IsDBNull(drw[C_FromLessionTime])) intFromLessionTime = Convert.ToInt32(drw[C_FromLessionTime]);
				if (!Convert.IsDBNull(drw[C_ToLessionTime])) intToLessionTime = Convert.ToInt32(drw[C_ToLessionTime]);
				if (!Convert.IsDBNull(drw[C_TeacherID])) strTeacherID = Convert.ToString(drw[C_TeacherID]);
				if (!Convert.IsDBNull(drw[C_RoomID])) strRoomID = Convert.ToString(drw[C_RoomID]);
				if (!Convert.IsDBNull(drw[C_IsPractice])) bolIsPractice = Convert.ToBoolean(drw[C_IsPractice]);
				if (!Convert.IsDBNull(drw[C_LearningSession])) intLearningSession = Convert.ToInt32(drw[C_LearningSession]);
				if (!Convert.IsDBNull(drw[C_AddLession])) intAddLession = Convert.ToInt32(drw[C_AddLession]);
				if (!Convert.IsDBNull(drw[C_ScheduleContent])) strScheduleContent = Convert.ToString(drw[C_ScheduleContent]);
				if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
				if (!Convert.IsDBNull(drw[C_OldDay])) intOldDay = Convert.ToInt32(drw[C_OldDay]);
				if (!Convert.IsDBNull(drw[C_OldDate])) dtmOldDate = Convert.ToDateTime(drw[C_OldDate]);
				if (!Convert.IsDBNull(drw[C_OldWeek])) intOldWeek = Convert.ToInt32(drw[C_OldWeek]);
				if (!Convert.IsDBNull(drw[C_OldFromLessionTime])) intOldFromLessionTime = Convert.ToInt32(drw[C_OldFromLessionTime]);
				if (!Convert.IsDBNull(drw[C_OldToLessionTime])) intOldToLessionTime = Convert.ToInt32(drw[C_OldToLessionTime]);
				if (!Convert.IsDBNull(drw[C_OldTeacherID])) strOldTeacherID = Convert.ToString(drw[C_OldTeacherID]);
				if (!Convert.IsDBNull(drw[C_OldRoomID])) strOldRoomID = Convert.ToString(drw[C_OldRoomID]);
				if (!Convert.IsDBNull(drw[C_IsReviewed])) bolIsReviewed = Convert.ToBoolean(drw[C_IsReviewed]);
				if (!Convert.IsDBNull(drw[C_ReviewedDate])) dtmReviewedDate = Convert.ToDateTime(drw[C_ReviewedDate]);
				if (!Convert.IsDBNull(drw[C_ReviewedUser])) strReviewedUser = Convert.ToString(drw[C_ReviewedUser]);
				if (!Convert.IsDBNull(drw[C_ReviewedComment])) strReviewedComment = Convert.ToString(drw[C_ReviewedComment]);
				if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				return true;
			}
			catch (Exception objEx)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_RequestSchedule", objEx);
				objErrorException = objEx;
				return false;
			}
		}

		/// <summary>
		/// Loads the row for the current RequestScheduleID into this object. It returns false both
		/// when no row is found and when an error occurs, and only the error case sets
		/// ErrorException.
		/// </summary>
		public bool Get()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SIM_RequestSchedule_GET");
				objIData.AddParameter(P_RequestScheduleID,lngRequestScheduleID);
				// The reader is closed on both normal paths below before the data object may be
				// disconnected in finally.
				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is read. Any further rows the procedure returns are ignored.
				if (reader.Read())
				{
					// When Parse fails, control falls through to the shared close-and-return-false
					// path, and Parse has already stored the error.
					if(Parse(reader))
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
				if (bolIsExistIData)
					RollBackTransaction();
					
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_RequestSchedule", objEx);

				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Returns a new, separate object for the given id, or null. This object's own fields are
		/// not changed.
		/// </summary>
		public SIM_RequestSchedule Get(long? lngRequestScheduleID) 
		{
			SIM_RequestSchedule objSIM_RequestSchedule = new SIM_RequestSchedule();
			// When this object shares a data object, the new object uses it too, so the load can
			// see this object's uncommitted transaction.
			if (bolIsExistIData)
				objSIM_RequestSchedule.IDB = objIData;

			// The id is set before Get, because Get reads it as the key.
			objSIM_RequestSchedule.RequestScheduleID = lngRequestScheduleID;
			if (objSIM_RequestSchedule.Get())
				return objSIM_RequestSchedule;
			else
			{
				// The child is new, so its error is null when the record simply was not found. In
				// that case this copy clears any earlier error on this object, which lets a caller
				// tell "not found" (null result, null error) from a failure.
				objErrorException = objSIM_RequestSchedule.ErrorException;
				// Example: this object shares a transaction (flag true), and the child's Get
				// throws. The child rolls back the same data object and clears its own flag, so
				// true && false leaves this object no longer treating the ended transaction as
				// open. When the child merely found no row, its flag stays true and so does this
				// one.
				bolIsExistIData = bolIsExistIData && objSIM_RequestSchedule.bolIsExistIData;
				return null;
			}
		}

		/// <summary>
		/// Runs any named procedure for its side effects. The params array goes to AddParameter
		/// unchanged, so its layout must be what IData.AddParameter(object[]) expects.
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars) 
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				// With an empty pars array, the procedure is run without any parameters added.
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_RequestSchedule", objEx);

				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Runs any named procedure and returns its whole result as a DataTable. It returns null on
		/// failure, so callers must check for null before using the table.
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars) 
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_RequestSchedule", objEx);
				
				objErrorException = objEx;
				// Null here, rather than an empty table, is what separates a failure from a query
				// that matched no rows.
				return null;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Adds no parameters, so SIM_RequestSchedule_GETALL must take none or supply defaults for
		/// all of them.
		/// </summary>
		public DataTable GetAll()
		{
			return GetDataTable("SIM_RequestSchedule_GETALL");
		}

		/// <summary>
		/// Search filters are passed through in the same form that GetDataTable expects.
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("SIM_RequestSchedule_SEARCH", pars);
		}

		/// <summary>
		/// Inserts the current field values and, on success, stores the id that the procedure
		/// returns into RequestScheduleID. Any id set beforehand is not sent and is overwritten.
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SIM_RequestSchedule_ADD");
				// RequestScheduleID, CreatedDate, UpdatedDate and UpdatedUser are not sent. Of the
				// audit values, only CreatedUser is passed.
				objIData.AddParameter(P_ClassSubjectID,lngClassSubjectID);
				objIData.AddParameter(P_ClassID,strClassID);
				objIData.AddParameter(P_SubjectID,strSubjectID);
				objIData.AddParameter(P_YearID,intYearID);
				objIData.AddParameter(P_Semester,intSemester);
				objIData.AddParameter(P_Day,intDay);
				objIData.AddParameter(P_Date,dtmDate);
				objIData.AddParameter(P_Week,intWeek);
				objIData.AddParameter(P_FromLessionTime,intFromLessionTime);
				objIData.AddParameter(P_ToLessionTime,intToLessionTime);
				objIData.AddParameter(P_TeacherID,strTeacherID);
				objIData.AddParameter(P_RoomID,strRoomID);
				objIData.AddParameter(P_IsPractice,bolIsPractice);
				objIData.AddParameter(P_LearningSession,intLearningSession);
				objIData.AddParameter(P_AddLession,intAddLession);
				objIData.AddParameter(P_ScheduleContent,strScheduleContent);
				objIData.AddParameter(P_Description,strDescription);
				objIData.AddParameter(P_OldDay,intOldDay);
				objIData.AddParameter(P_OldDate,dtmOldDate);
				objIData.AddParameter(P_OldWeek,intOldWeek);
				objIData.AddParameter(P_OldFromLessionTime,intOldFromLessionTime);
				objIData.AddParameter(P_OldToLessionTime,intOldToLessionTime);
				objIData.AddParameter(P_OldTeacherID,strOldTeacherID);
				objIData.AddParameter(P_OldRoomID,strOldRoomID);
				objIData.AddParameter(P_IsReviewed,bolIsReviewed);
				objIData.AddParameter(P_ReviewedDate,dtmReviewedDate);
				objIData.AddParameter(P_ReviewedUser,strReviewedUser);
				objIData.AddParameter(P_ReviewedComment,strReviewedComment);
				objIData.AddParameter(P_CreatedUser,strCreatedUser);
				// The procedure's scalar result is converted from its string form to a long.
				// Output that Convert.ToInt64 cannot parse throws after the insert has run, so the
				// call returns false and a shared transaction is rolled back.
				lngRequestScheduleID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_RequestSchedule", objEx);

				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Overwrites the stored row identified by RequestScheduleID with every editable field.
		/// Fields never loaded or set are sent as their current null or false values rather than
		/// being skipped.
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SIM_RequestSchedule_EDIT");
				objIData.AddParameter(P_RequestScheduleID,lngRequestScheduleID);
				objIData.AddParameter(P_ClassSubjectID,lngClassSubjectID);
				objIData.AddParameter(P_ClassID,strClassID);
				objIData.AddParameter(P_SubjectID,strSubjectID);
				objIData.AddParameter(P_YearID,intYearID);
				objIData.AddParameter(P_Semester,intSemester);
				objIData.AddParameter(P_Day,intDay);
				objIData.AddParameter(P_Date,dtmDate);
				objIData.AddParameter(P_Week,intWeek);
				objIData.AddParameter(P_FromLessionTime,intFromLessionTime);
				objIData.AddParameter(P_ToLessionTime,intToLessionTime);
				objIData.AddParameter(P_TeacherID,strTeacherID);
				objIData.AddParameter(P_RoomID,strRoomID);
				objIData.AddParameter(P_IsPractice,bolIsPractice);
				objIData.AddParameter(P_LearningSession,intLearningSession);
				objIData.AddParameter(P_AddLession,intAddLession);
				objIData.AddParameter(P_ScheduleContent,strScheduleContent);
				objIData.AddParameter(P_Description,strDescription);
				objIData.AddParameter(P_OldDay,intOldDay);
				objIData.AddParameter(P_OldDate,dtmOldDate);
				objIData.AddParameter(P_OldWeek,intOldWeek);
				objIData.AddParameter(P_OldFromLessionTime,intOldFromLessionTime);
				objIData.AddParameter(P_OldToLessionTime,intOldToLessionTime);
				objIData.AddParameter(P_OldTeacherID,strOldTeacherID);
				objIData.AddParameter(P_OldRoomID,strOldRoomID);
				objIData.AddParameter(P_IsReviewed,bolIsReviewed);
				objIData.AddParameter(P_ReviewedDate,dtmReviewedDate);
				objIData.AddParameter(P_ReviewedUser,strReviewedUser);
				objIData.AddParameter(P_ReviewedComment,strReviewedComment);
				// UpdatedUser is the only audit value sent. CreatedUser and both dates are not
				// passed to the edit procedure.
				objIData.AddParameter(P_UpdatedUser,strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_RequestSchedule", objEx);

				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}

		}

		/// <summary>
		/// Deletes the row whose id is currently in RequestScheduleID. The other fields stay in
		/// memory after the delete.
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SIM_RequestSchedule_DELETE");
				objIData.AddParameter(P_RequestScheduleID,lngRequestScheduleID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_RequestSchedule", objEx);

				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Overwrites this object's id with the given one before deleting, so the instance
		/// afterwards refers to the deleted id.
		/// </summary>
		public bool Delete(long? lngRequestScheduleID) 
		{
			this.lngRequestScheduleID = lngRequestScheduleID;
			return Delete();
		}
		
		#endregion
		#region Transaction Methods

		/// <summary>
		/// Starts a transaction that every later method on this instance joins until
		/// CommitTransaction or RollBackTransaction. Share it with other objects by assigning it to
		/// their IDB.
		/// </summary>
		public bool BeginTransaction()
		{
			// A new data object replaces any one already held, even if the flag was already true.
			objIData = Data.CreateData();

			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// The flag is set only after both Connect and BeginTransaction succeed. On failure
				// it keeps its earlier value, and the exception is stored without being logged.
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
		/// Commits and disconnects the shared data object, after which methods go back to per-call
		/// connections. It has no try block, so a commit failure reaches the caller and leaves the
		/// flag set.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		// Handel Transaction
		public void RollBackTransaction()
		{
			// Called by every catch block that sees the shared flag. It ends the transaction for
			// all objects sharing this data object and returns this one to per-call connections.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		#endregion
	}
}
