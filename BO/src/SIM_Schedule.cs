/*
 * Maps schedule rows from database results into a plain object of nullable properties. Populate
 * reads from an IDataReader and the static Parse reads from a DataRow; each creates a fresh
 * SIM_Schedule and copies each of 24 named columns into it, leaving a property null when its
 * column holds DBNull. The C_ constants supply the column names those two methods index by, while
 * the SP_ and P_ constants carry procedure names and @-prefixed parameter names for callers. A
 * static constructor fills a list of SearchColumn entries once, before the type is first used, and
 * every caller shares that list through the static SearchColumns property.
 */
using System;
using System.Data;
using Core;
using Libs.Enums;
using Libs;

namespace BO
{
	/// <summary>
	/// Implements IPopulatable&lt;SIM_Schedule&gt; through Populate, which returns a new object
	/// rather than filling the instance it is called on, so any instance, even an empty one, can
	/// act as the converter from a reader row to an object. IDisposable is satisfied by an empty
	/// Dispose.
	/// </summary>
	public class SIM_Schedule : IPopulatable<SIM_Schedule>, IDisposable
	{
		#region Member variables and properties

		#region Stored procedures
		/// <summary>
		/// Sproc Add
		/// </summary>
		public const string SP_ADD = "SIM_Schedule_Add";
		/// <summary>
		/// Sproc Update
		/// </summary>
		public const string SP_UPDATE = "SIM_Schedule_Update";
		/// <summary>
		/// Sproc Delete
		/// </summary>
		public const string SP_DELETE = "SIM_Schedule_Delete";
		/// <summary>
		/// Sproc Get
		/// </summary>
		public const string SP_GET = "SIM_Schedule_Get";
		/// <summary>
		/// Sproc GetAll
		/// </summary>
		public const string SP_GETALL = "SIM_Schedule_GetAll";
		/// <summary>
		/// Sproc Search
		/// </summary>
		public const string SP_SEARCH = "SIM_Schedule_Search";
		/// <summary>
		/// Parameter ScheduleID
		/// </summary>
		public const string P_SCHEDULEID = "@ScheduleID";
		/// <summary>
		/// Parameter Day
		/// </summary>
		public const string P_DAY = "@Day";
		/// <summary>
		/// Parameter Date
		/// </summary>
		public const string P_DATE = "@Date";
		/// <summary>
		/// Parameter Week
		/// </summary>
		public const string P_WEEK = "@Week";
		/// <summary>
		/// Parameter LessionTime
		/// </summary>
		public const string P_LESSIONTIME = "@LessionTime";
		/// <summary>
		/// Parameter ClassSubjectID
		/// </summary>
		public const string P_CLASSSUBJECTID = "@ClassSubjectID";
		/// <summary>
		/// Parameter ClassID
		/// </summary>
		public const string P_CLASSID = "@ClassID";
		/// <summary>
		/// Parameter SubjectID
		/// </summary>
		public const string P_SUBJECTID = "@SubjectID";
		/// <summary>
		/// Parameter YearID
		/// </summary>
		public const string P_YEARID = "@YearID";
		/// <summary>
		/// Parameter Semester
		/// </summary>
		public const string P_SEMESTER = "@Semester";
		/// <summary>
		/// Parameter TeacherID
		/// </summary>
		public const string P_TEACHERID = "@TeacherID";
		/// <summary>
		/// Parameter RoomID
		/// </summary>
		public const string P_ROOMID = "@RoomID";
		/// <summary>
		/// Parameter IsPractice
		/// </summary>
		public const string P_ISPRACTICE = "@IsPractice";
		/// <summary>
		/// Parameter Done
		/// </summary>
		public const string P_DONE = "@Done";
		/// <summary>
		/// Parameter LearningSession
		/// </summary>
		public const string P_LEARNINGSESSION = "@LearningSession";
		/// <summary>
		/// Parameter AddLession
		/// </summary>
		public const string P_ADDLESSION = "@AddLession";
		/// <summary>
		/// Parameter IsTemplate
		/// </summary>
		public const string P_ISTEMPLATE = "@IsTemplate";
		/// <summary>
		/// Parameter IsOff
		/// </summary>
		public const string P_IsOff = "@IsOff";
		/// <summary>
		/// Parameter IsReplace
		/// </summary>
		public const string P_ISREPLACE = "@IsReplace";
		/// <summary>
		/// Parameter ScheduleContent
		/// </summary>
		public const string P_SCHEDULECONTENT = "@ScheduleContent";
		/// <summary>
		/// Parameter Description
		/// </summary>
		public const string P_Description = "@Description";
		/// <summary>
		/// Parameter RequestScheduleID
		/// </summary>
		public const string P_RequestScheduleID = "@RequestScheduleID";
		/// <summary>
		/// Parameter CreatedBy
		/// </summary>
		public const string P_CREATEDBY = "@CreatedBy";
		/// <summary>
		/// Parameter CreatedAt
		/// </summary>
		public const string P_CREATEDAT = "@CreatedAt";
		#endregion

		#region Columns name
		/// <summary>
		/// Column ScheduleID
		/// </summary>
		public const string C_SCHEDULEID = "ScheduleID";
		/// <summary>
		/// Column Day
		/// </summary>
		public const string C_DAY = "Day";
		/// <summary>
		/// Column Date
		/// </summary>
		public const string C_DATE = "Date";
		/// <summary>
		/// Column Week
		/// </summary>
		public const string C_WEEK = "Week";
		/// <summary>
		/// Column LessionTime
		/// </summary>
		public const string C_LESSIONTIME = "LessionTime";
		/// <summary>
		/// Column ClassSubjectID
		/// </summary>
		public const string C_CLASSSUBJECTID = "ClassSubjectID";
		/// <summary>
		/// Column ClassID
		/// </summary>
		public const string C_CLASSID = "ClassID";
		/// <summary>
		/// Column SubjectID
		/// </summary>
		public const string C_SUBJECTID = "SubjectID";
		/// <summary>
		/// Column YearID
		/// </summary>
		public const string C_YEARID = "YearID";
		/// <summary>
		/// Column Semester
		/// </summary>
		public const string C_SEMESTER = "Semester";
		/// <summary>
		/// Column TeacherID
		/// </summary>
		public const string C_TEACHERID = "TeacherID";
		/// <summary>
		/// Column RoomID
		/// </summary>
		public const string C_ROOMID = "RoomID";
		/// <summary>
		/// Column IsPractice
		/// </summary>
		public const string C_ISPRACTICE = "IsPractice";
		/// <summary>
		/// Column Done
		/// </summary>
		public const string C_DONE = "Done";
		/// <summary>
		/// Column LearningSession
		/// </summary>
		public const string C_LEARNINGSESSION = "LearningSession";
		/// <summary>
		/// Column AddLession
		/// </summary>
		public const string C_ADDLESSION = "AddLession";
		/// <summary>
		/// Column IsTemplate
		/// </summary>
		public const string C_ISTEMPLATE = "IsTemplate";
		/// <summary>
		/// Column IsOff
		/// </summary>
		public const string C_IsOff = "IsOff";
		/// <summary>
		/// Column IsReplace
		/// </summary>
		public const string C_ISREPLACE = "IsReplace";
		/// <summary>
		/// Column ScheduleContent
		/// </summary>
		public const string C_SCHEDULECONTENT = "ScheduleContent";
		/// <summary>
		/// Column Description
		/// </summary>
		public const string C_Description = "Description";
		/// <summary>
		/// Column RequestScheduleID
		/// </summary>
		public const string C_RequestScheduleID = "RequestScheduleID";
		/// <summary>
		/// Column CreatedBy
		/// </summary>
		public const string C_CREATEDBY = "CreatedBy";
		/// <summary>
		/// Column CreatedAt
		/// </summary>
		public const string C_CREATEDAT = "CreatedAt";
		#endregion

		/// <summary>
		/// Every backing field starts as null, and Populate and Parse assign a field only when its
		/// column is not DBNull. So on a loaded object, null means the column was DBNull, while an
		/// object built with the constructor has all 24 values null until they are set.
		/// </summary>
		private long? lngScheduleID = null;
		private int? intDay = null;
		private DateTime? dtmDate = null;
		private int? intWeek = null;
		private int? intLessionTime = null;
		private long? lngClassSubjectID = null;
		/// <summary>
		/// ClassID, SubjectID, TeacherID and RoomID are held as text, unlike ScheduleID,
		/// ClassSubjectID and RequestScheduleID, which are long; Populate and Parse use ToString
		/// and ToInt64 to match.
		/// </summary>
		private string strClassID = null;
		private string strSubjectID = null;
		private int? intYearID = null;
		private int? intSemester = null;
		private string strTeacherID = null;
		private string strRoomID = null;
		/// <summary>
		/// The booleans are nullable, so each has three states: true, false, and null when the
		/// column was DBNull. Convert.ToBoolean turns a numeric column value into true for any
		/// non-zero number and false for zero.
		/// </summary>
		private bool? bolIsPractice = null;
		private bool? bolDone = null;
		private int? intLearningSession = null;
		private int? intAddLession = null;
		private bool? bolIsTemplate = null;
		private bool? bolIsOff = null;
		private bool? bolIsReplace = null;
		private string strScheduleContent = null;
		private string strDescription = null;
		private long? lngRequestScheduleID = null;
		private string strCreatedBy = null;
		private DateTime? dtmCreatedAt = null;

		/// <summary>
		/// ScheduleID
		/// </summary>
		public long? ScheduleID
		{
			// The accessors do no validation or conversion; any value, null included, is stored
			// and returned unchanged.
			get { return lngScheduleID;}
			set { lngScheduleID = value;}
		}
		/// <summary>
		/// Day
		/// </summary>
		public int? Day
		{
			get { return intDay;}
			set { intDay = value;}
		}
		/// <summary>
		/// Date
		/// </summary>
		public DateTime? Date
		{
			get { return dtmDate;}
			set { dtmDate = value;}
		}
		/// <summary>
		/// Week
		/// </summary>
		public int? Week
		{
			get { return intWeek;}
			set { intWeek = value;}
		}
		/// <summary>
		/// LessionTime
		/// </summary>
		public int? LessionTime
		{
			get { return intLessionTime;}
			set { intLessionTime = value;}
		}
		/// <summary>
		/// ClassSubjectID
		/// </summary>
		public long? ClassSubjectID
		{
			get { return lngClassSubjectID;}
			set { lngClassSubjectID = value;}
		}
		/// <summary>
		/// ClassID
		/// </summary>
		public string ClassID
		{
			get { return strClassID;}
			set { strClassID = value;}
		}
		/// <summary>
		/// SubjectID
		/// </summary>
		public string SubjectID
		{
			get { return strSubjectID;}
			set { strSubjectID = value;}
		}
		/// <summary>
		/// YearID
		/// </summary>
		public int? YearID
		{
			get { return intYearID;}
			set { intYearID = value;}
		}
		/// <summary>
		/// Semester
		/// </summary>
		public int? Semester
		{
			get { return intSemester;}
			set { intSemester = value;}
		}
		/// <summary>
		/// TeacherID
		/// </summary>
		public string TeacherID
		{
			get { return strTeacherID;}
			set { strTeacherID = value;}
		}
		/// <summary>
		/// RoomID
		/// </summary>
		public string RoomID
		{
			get { return strRoomID;}
			set { strRoomID = value;}
		}
		/// <summary>
		/// IsPractice
		/// </summary>
		public bool? IsPractice
		{
			get { return bolIsPractice;}
			set { bolIsPractice = value;}
		}
		/// <summary>
		/// Done
		/// </summary>
		public bool? Done
		{
			get { return bolDone;}
			set { bolDone = value;}
		}
		/// <summary>
		/// LearningSession
		/// </summary>
		public int? LearningSession
		{
			get { return intLearningSession;}
			set { intLearningSession = value;}
		}
		/// <summary>
		/// AddLession
		/// </summary>
		public int? AddLession
		{
			get { return intAddLession;}
			set { intAddLession = value;}
		}
		/// <summary>
		/// IsTemplate
		/// </summary>
		public bool? IsTemplate
		{
			get { return bolIsTemplate;}
			set { bolIsTemplate = value;}
		}
		/// <summary>
		/// IsOff
		/// </summary>
		public bool? IsOff
		{
			get { return bolIsOff;}
			set { bolIsOff = value;}
		}
		/// <summary>
		/// IsReplace
		/// </summary>
		public bool? IsReplace
		{
			get { return bolIsReplace;}
			set { bolIsReplace = value;}
		}
		/// <summary>
		/// ScheduleContent
		/// </summary>
		public string ScheduleContent
		{
			get { return strScheduleContent;}
			set { strScheduleContent = value;}
		}
		/// <summary>
		/// Description
		/// </summary>
		public string Description
		{
			get { return strDescription;}
			set { strDescription = value;}
		}
		/// <summary>
		/// CreatedBy
		/// </summary>
		public string CreatedBy
		{
			get { return strCreatedBy;}
			set { strCreatedBy = value;}
		}
		/// <summary>
		/// CreatedAt
		/// </summary>
		public DateTime? CreatedAt
		{
			get { return dtmCreatedAt;}
			set { dtmCreatedAt = value;}
		}
		/// <summary>
		/// RequestScheduleID
		/// </summary>
		public long? RequestScheduleID
		{
			// RequestScheduleID, CreatedBy and CreatedAt are loaded by both Populate and Parse,
			// though none of them appears in SearchColumns.
			get { return lngRequestScheduleID;}
			set { lngRequestScheduleID = value;}
		}

		/// <summary>
		/// Cấu hình tìm kiếm
		/// </summary>
		private static System.Collections.Generic.List<SearchColumn> lstSearchColumns;
		/// <summary>
		/// This list is static, so it is shared by every caller in the process. The setter replaces
		/// the whole list, and because the getter hands out the list itself, an Add or Remove made
		/// by one caller is seen by all others.
		/// </summary>
		public static System.Collections.Generic.List<SearchColumn> SearchColumns
		{
			get { return SIM_Schedule.lstSearchColumns; }
		    set { SIM_Schedule.lstSearchColumns = value; }
		}
		/// <summary>
		/// Runs once, before the first instance is created or a static field or property is
		/// accessed, so SearchColumns is already filled when it is first read. Each entry pairs a
		/// C_ column name, the same name again as text, and a ColumnType chosen from the property's
		/// type: NUMBER for int and long, DATETIME for Date, STRING for strings and BOOLEAN for
		/// bools.
		/// </summary>
		static SIM_Schedule()
		{
			lstSearchColumns = new System.Collections.Generic.List<SearchColumn>();
			lstSearchColumns.Add(new SearchColumn(C_SCHEDULEID, "ScheduleID", ColumnType.NUMBER));
			lstSearchColumns.Add(new SearchColumn(C_DAY, "Day", ColumnType.NUMBER));
			// Date is the only DATETIME entry; CreatedAt, also a DateTime, is not added to the
			// list.
			lstSearchColumns.Add(new SearchColumn(C_DATE, "Date", ColumnType.DATETIME));
			lstSearchColumns.Add(new SearchColumn(C_WEEK, "Week", ColumnType.NUMBER));
			lstSearchColumns.Add(new SearchColumn(C_LESSIONTIME, "LessionTime", ColumnType.NUMBER));
			lstSearchColumns.Add(new SearchColumn(C_CLASSSUBJECTID, "ClassSubjectID", ColumnType.NUMBER));
			lstSearchColumns.Add(new SearchColumn(C_CLASSID, "ClassID", ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_SUBJECTID, "SubjectID", ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_YEARID, "YearID", ColumnType.NUMBER));
			lstSearchColumns.Add(new SearchColumn(C_SEMESTER, "Semester", ColumnType.NUMBER));
			lstSearchColumns.Add(new SearchColumn(C_TEACHERID, "TeacherID", ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_ROOMID, "RoomID", ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_ISPRACTICE, "IsPractice", ColumnType.BOOLEAN));
			lstSearchColumns.Add(new SearchColumn(C_DONE, "Done", ColumnType.BOOLEAN));
			lstSearchColumns.Add(new SearchColumn(C_LEARNINGSESSION, "LearningSession", ColumnType.NUMBER));
			lstSearchColumns.Add(new SearchColumn(C_ADDLESSION, "AddLession", ColumnType.NUMBER));
			lstSearchColumns.Add(new SearchColumn(C_ISTEMPLATE, "IsTemplate", ColumnType.BOOLEAN));
			// The list ends with 18 entries. IsOff, IsReplace, Description, RequestScheduleID,
			// CreatedBy and CreatedAt have column constants and are loaded by Populate and Parse,
			// but they get no search entry.
			lstSearchColumns.Add(new SearchColumn(C_SCHEDULECONTENT, "ScheduleContent", ColumnType.STRING));
		}
		#endregion

		#region Constructors and destructor
		/// <summary>
		/// Constructor
		/// </summary>
		public SIM_Schedule()
		{}
		#endregion

		#region Methods
		/// <summary>
		/// Reads the row the reader is currently on and does not call Read itself, so it belongs
		/// after Read has returned true. It ignores the instance it is called on and returns a new
		/// object. All 24 columns must exist in the result set, because indexing by a missing name
		/// throws instead of leaving the property null.
		/// </summary>
		public SIM_Schedule Populate(IDataReader reader)
		{
			SIM_Schedule objSIM_Schedule = new SIM_Schedule();

			// Each column is looked up twice, once for the DBNull test and once for the
			// conversion. A DBNull value skips the assignment, so the property keeps its null
			// default. For example, a ScheduleID read as the int 42 becomes 42L, while DBNull
			// leaves ScheduleID null.
			if (!System.Convert.IsDBNull(reader[SIM_Schedule.C_SCHEDULEID]))
				objSIM_Schedule.ScheduleID = System.Convert.ToInt64(reader[SIM_Schedule.C_SCHEDULEID]);
			
			// Convert.ToInt32 accepts whatever numeric type the column returns. A value outside
			// the Int32 range throws OverflowException, and a non-integral decimal is rounded to
			// the nearest even number, so 2.5 becomes 2.
			if (!System.Convert.IsDBNull(reader[SIM_Schedule.C_DAY]))
				objSIM_Schedule.Day = System.Convert.ToInt32(reader[SIM_Schedule.C_DAY]);
			
			// Convert.ToDateTime returns a DateTime column value unchanged; a text value would be
			// parsed with the current culture.
			if (!System.Convert.IsDBNull(reader[SIM_Schedule.C_DATE]))
				objSIM_Schedule.Date = System.Convert.ToDateTime(reader[SIM_Schedule.C_DATE]);
			
			if (!System.Convert.IsDBNull(reader[SIM_Schedule.C_WEEK]))
				objSIM_Schedule.Week = System.Convert.ToInt32(reader[SIM_Schedule.C_WEEK]);
			
			if (!System.Convert.IsDBNull(reader[SIM_Schedule.C_LESSIONTIME]))
				objSIM_Schedule.LessionTime = System.Convert.ToInt32(reader[SIM_Schedule.C_LESSIONTIME]);
			
			if (!System.Convert.IsDBNull(reader[SIM_Schedule.C_CLASSSUBJECTID]))
				objSIM_Schedule.ClassSubjectID = System.Convert.ToInt64(reader[SIM_Schedule.C_CLASSSUBJECTID]);
			
			// Convert.ToString gives the text form of a non-DBNull value; an empty string in the
			// column stays an empty string, not null.
			if (!System.Convert.IsDBNull(reader[SIM_Schedule.C_CLASSID]))
				objSIM_Schedule.ClassID = System.Convert.ToString(reader[SIM_Schedule.C_CLASSID]);
			
			if (!System.Convert.IsDBNull(reader[SIM_Schedule.C_SUBJECTID]))
				objSIM_Schedule.SubjectID = System.Convert.ToString(reader[SIM_Schedule.C_SUBJECTID]);
			
			if (!System.Convert.IsDBNull(reader[SIM_Schedule.C_YEARID]))
				objSIM_Schedule.YearID = System.Convert.ToInt32(reader[SIM_Schedule.C_YEARID]);
			
			if (!System.Convert.IsDBNull(reader[SIM_Schedule.C_SEMESTER]))
				objSIM_Schedule.Semester = System.Convert.ToInt32(reader[SIM_Schedule.C_SEMESTER]);
			
			if (!System.Convert.IsDBNull(reader[SIM_Schedule.C_TEACHERID]))
				objSIM_Schedule.TeacherID = System.Convert.ToString(reader[SIM_Schedule.C_TEACHERID]);
			
			if (!System.Convert.IsDBNull(reader[SIM_Schedule.C_ROOMID]))
				objSIM_Schedule.RoomID = System.Convert.ToString(reader[SIM_Schedule.C_ROOMID]);
			
			// For example, a column value of true gives true, a numeric 0 gives false, and DBNull
			// leaves IsPractice null.
			if (!System.Convert.IsDBNull(reader[SIM_Schedule.C_ISPRACTICE]))
				objSIM_Schedule.IsPractice = Convert.ToBoolean(reader[SIM_Schedule.C_ISPRACTICE]);
			
			if (!System.Convert.IsDBNull(reader[SIM_Schedule.C_DONE]))
				objSIM_Schedule.Done = Convert.ToBoolean(reader[SIM_Schedule.C_DONE]);
			
			if (!System.Convert.IsDBNull(reader[SIM_Schedule.C_LEARNINGSESSION]))
				objSIM_Schedule.LearningSession = System.Convert.ToInt32(reader[SIM_Schedule.C_LEARNINGSESSION]);
			
			if (!System.Convert.IsDBNull(reader[SIM_Schedule.C_ADDLESSION]))
				objSIM_Schedule.AddLession = System.Convert.ToInt32(reader[SIM_Schedule.C_ADDLESSION]);
			
			if (!System.Convert.IsDBNull(reader[SIM_Schedule.C_ISTEMPLATE]))
				objSIM_Schedule.IsTemplate = Convert.ToBoolean(reader[SIM_Schedule.C_ISTEMPLATE]);
			
			// IsOff, IsReplace, Description and RequestScheduleID are read the same way as the
			// columns above, even though SearchColumns lists none of them.
			if (!System.Convert.IsDBNull(reader[SIM_Schedule.C_IsOff]))
				objSIM_Schedule.IsOff = Convert.ToBoolean(reader[SIM_Schedule.C_IsOff]);

			if (!System.Convert.IsDBNull(reader[SIM_Schedule.C_ISREPLACE]))
				objSIM_Schedule.IsReplace = Convert.ToBoolean(reader[SIM_Schedule.C_ISREPLACE]);

			if (!System.Convert.IsDBNull(reader[SIM_Schedule.C_SCHEDULECONTENT]))
				objSIM_Schedule.ScheduleContent = System.Convert.ToString(reader[SIM_Schedule.C_SCHEDULECONTENT]);

			if (!System.Convert.IsDBNull(reader[SIM_Schedule.C_Description]))
				objSIM_Schedule.Description = System.Convert.ToString(reader[SIM_Schedule.C_Description]);

			// RequestScheduleID goes through ToInt64, so an integer column of any narrower width
			// fits; only a value outside the Int64 range would throw.
			if (!System.Convert.IsDBNull(reader[SIM_Schedule.C_RequestScheduleID]))
				objSIM_Schedule.RequestScheduleID = System.Convert.ToInt64(reader[SIM_Schedule.C_RequestScheduleID]);
			
			if (!System.Convert.IsDBNull(reader[SIM_Schedule.C_CREATEDBY]))
				objSIM_Schedule.CreatedBy = System.Convert.ToString(reader[SIM_Schedule.C_CREATEDBY]);
			
			// This is the last assignment. After it, the object holds every non-DBNull column and
			// is returned without moving the reader's position.
			if (!System.Convert.IsDBNull(reader[SIM_Schedule.C_CREATEDAT]))
				objSIM_Schedule.CreatedAt = System.Convert.ToDateTime(reader[SIM_Schedule.C_CREATEDAT]);
			
			return objSIM_Schedule;
		}

		/// <summary>
		/// Static counterpart of Populate for a DataRow, with the same 24 column names, DBNull
		/// checks and conversions in the same order. A change to one mapping has to be repeated in
		/// the other for both sources to produce equal objects. A DataRow whose table lacks any of
		/// these columns throws on lookup.
		/// </summary>
		public static SIM_Schedule Parse(DataRow drw)
		{
			SIM_Schedule objSIM_Schedule = new SIM_Schedule();
			
			// For example, a row with ScheduleID 7, Day DBNull and Week 3 yields ScheduleID 7, Day
			// null and Week 3.
			if (!System.Convert.IsDBNull(drw[SIM_Schedule.C_SCHEDULEID]))
				objSIM_Schedule.ScheduleID = System.Convert.ToInt64(drw[SIM_Schedule.C_SCHEDULEID]);
			
			if (!System.Convert.IsDBNull(drw[SIM_Schedule.C_DAY]))
				objSIM_Schedule.Day = System.Convert.ToInt32(drw[SIM_Schedule.C_DAY]);
			
			if (!System.Convert.IsDBNull(drw[SIM_Schedule.C_DATE]))
				objSIM_Schedule.Date = System.Convert.ToDateTime(drw[SIM_Schedule.C_DATE]);
			
			if (!System.Convert.IsDBNull(drw[SIM_Schedule.C_WEEK]))
				objSIM_Schedule.Week = System.Convert.ToInt32(drw[SIM_Schedule.C_WEEK]);
			
			if (!System.Convert.IsDBNull(drw[SIM_Schedule.C_LESSIONTIME]))
				objSIM_Schedule.LessionTime = System.Convert.ToInt32(drw[SIM_Schedule.C_LESSIONTIME]);
			
			if (!System.Convert.IsDBNull(drw[SIM_Schedule.C_CLASSSUBJECTID]))
				objSIM_Schedule.ClassSubjectID = System.Convert.ToInt64(drw[SIM_Schedule.C_CLASSSUBJECTID]);
			
			if (!System.Convert.IsDBNull(drw[SIM_Schedule.C_CLASSID]))
				objSIM_Schedule.ClassID = System.Convert.ToString(drw[SIM_Schedule.C_CLASSID]);
			
			if (!System.Convert.IsDBNull(drw[SIM_Schedule.C_SUBJECTID]))
				objSIM_Schedule.SubjectID = System.Convert.ToString(drw[SIM_Schedule.C_SUBJECTID]);
			
			if (!System.Convert.IsDBNull(drw[SIM_Schedule.C_YEARID]))
				objSIM_Schedule.YearID = System.Convert.ToInt32(drw[SIM_Schedule.C_YEARID]);
			
			if (!System.Convert.IsDBNull(drw[SIM_Schedule.C_SEMESTER]))
				objSIM_Schedule.Semester = System.Convert.ToInt32(drw[SIM_Schedule.C_SEMESTER]);
			
			if (!System.Convert.IsDBNull(drw[SIM_Schedule.C_TEACHERID]))
				objSIM_Schedule.TeacherID = System.Convert.ToString(drw[SIM_Schedule.C_TEACHERID]);
			
			if (!System.Convert.IsDBNull(drw[SIM_Schedule.C_ROOMID]))
				objSIM_Schedule.RoomID = System.Convert.ToString(drw[SIM_Schedule.C_ROOMID]);
			
			if (!System.Convert.IsDBNull(drw[SIM_Schedule.C_ISPRACTICE]))
				objSIM_Schedule.IsPractice = Convert.ToBoolean(drw[SIM_Schedule.C_ISPRACTICE]);
			
			if (!System.Convert.IsDBNull(drw[SIM_Schedule.C_DONE]))
				objSIM_Schedule.Done = Convert.ToBoolean(drw[SIM_Schedule.C_DONE]);
			
			if (!System.Convert.IsDBNull(drw[SIM_Schedule.C_LEARNINGSESSION]))
				objSIM_Schedule.LearningSession = System.Convert.ToInt32(drw[SIM_Schedule.C_LEARNINGSESSION]);
			
			if (!System.Convert.IsDBNull(drw[SIM_Schedule.C_ADDLESSION]))
				objSIM_Schedule.AddLession = System.Convert.ToInt32(drw[SIM_Schedule.C_ADDLESSION]);
			
			if (!System.Convert.IsDBNull(drw[SIM_Schedule.C_ISTEMPLATE]))
				objSIM_Schedule.IsTemplate = Convert.ToBoolean(drw[SIM_Schedule.C_ISTEMPLATE]);
			
			if (!System.Convert.IsDBNull(drw[SIM_Schedule.C_IsOff]))
				objSIM_Schedule.IsOff = Convert.ToBoolean(drw[SIM_Schedule.C_IsOff]);

			if (!System.Convert.IsDBNull(drw[SIM_Schedule.C_ISREPLACE]))
				objSIM_Schedule.IsReplace = Convert.ToBoolean(drw[SIM_Schedule.C_ISREPLACE]);

			if (!System.Convert.IsDBNull(drw[SIM_Schedule.C_SCHEDULECONTENT]))
				objSIM_Schedule.ScheduleContent = System.Convert.ToString(drw[SIM_Schedule.C_SCHEDULECONTENT]);

			if (!System.Convert.IsDBNull(drw[SIM_Schedule.C_Description]))
				objSIM_Schedule.Description = System.Convert.ToString(drw[SIM_Schedule.C_Description]);

			if (!System.Convert.IsDBNull(drw[SIM_Schedule.C_RequestScheduleID]))
				objSIM_Schedule.RequestScheduleID = System.Convert.ToInt64(drw[SIM_Schedule.C_RequestScheduleID]);
			
			if (!System.Convert.IsDBNull(drw[SIM_Schedule.C_CREATEDBY]))
				objSIM_Schedule.CreatedBy = System.Convert.ToString(drw[SIM_Schedule.C_CREATEDBY]);
			
			// CreatedBy and CreatedAt are filled here just as in Populate, so a row loaded by
			// either route carries the same creation values.
			if (!System.Convert.IsDBNull(drw[SIM_Schedule.C_CREATEDAT]))
				objSIM_Schedule.CreatedAt = System.Convert.ToDateTime(drw[SIM_Schedule.C_CREATEDAT]);
							
			return objSIM_Schedule;
		}

		/// <summary>
		/// The object holds no resources, so Dispose does nothing; it lets an instance be used in a
		/// using block without effect.
		/// </summary>
		public void Dispose()
		{}
		#endregion
	}
}
