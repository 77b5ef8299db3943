/*
 * Carries one schedule template row between database form and an object with sixteen nullable
 * properties. Populate reads the current row of an open data reader and Parse reads a DataRow.
 * Each builds a new object field by field, using the Convert call that matches the property type,
 * and skips DBNull columns so their properties stay null. The static constructor registers all
 * sixteen columns in a search-column list shared by the type. Dispose has nothing to release.
 */
using System;
using System.Data;
using Core;
using System.Collections.Generic;
using Libs;
using Libs.Enums;

namespace BO
{
	/// <summary>
	/// SIM_ScheduleTemplate business object
	/// </summary>
	public class SIM_ScheduleTemplate : IPopulatable<SIM_ScheduleTemplate>, IDisposable
	{
		/// <summary>
		/// Each operation name is SIM_ScheduleTemplate followed by an operation suffix.
		/// </summary>
		public const string SP_ADD = "SIM_ScheduleTemplate_Add";
		public const string SP_UPDATE = "SIM_ScheduleTemplate_Update";
		public const string SP_DELETE = "SIM_ScheduleTemplate_Delete";
		public const string SP_GET = "SIM_ScheduleTemplate_Get";
		public const string SP_GETALL = "SIM_ScheduleTemplate_GetAll";
		public const string SP_SEARCH = "SIM_ScheduleTemplate_Search";

		/// <summary>
		/// There is one parameter per column, named as the C_ constant with an @ prefix. Adding a
		/// property means adding a P_ and C_ pair and a line in the constructor, Populate and
		/// Parse.
		/// </summary>
		public const string P_SCHEDULETEMPLATEID = "@ScheduleTemplateID";
		public const string P_DAYS = "@Days";
		public const string P_FROMWEEK = "@FromWeek";
		public const string P_TOWEEK = "@ToWeek";
		public const string P_FROMLESSIONTIME = "@FromLessionTime";
		public const string P_LENTIME = "@LenTime";
		public const string P_CLASSSUBJECTID = "@ClassSubjectID";
		public const string P_CLASSID = "@ClassID";
		public const string P_SUBJECTID = "@SubjectID";
		public const string P_YEARID = "@YearID";
		public const string P_SEMESTER = "@Semester";
		public const string P_TEACHERID = "@TeacherID";
		public const string P_ROOMID = "@RoomID";
		public const string P_ISPRACTICE = "@IsPractice";
		public const string P_ADDLESSION = "@AddLession";
		public const string P_LEARNINGSESSION = "@LearningSession";

		/// <summary>
		/// Populate and Parse look up all sixteen names, so every one must be present in each row
		/// they read, even when its value is DBNull.
		/// </summary>
		public const string C_SCHEDULETEMPLATEID = "ScheduleTemplateID";
		public const string C_DAYS = "Days";
		public const string C_FROMWEEK = "FromWeek";
		public const string C_TOWEEK = "ToWeek";
		public const string C_FROMLESSIONTIME = "FromLessionTime";
		public const string C_LENTIME = "LenTime";
		public const string C_CLASSSUBJECTID = "ClassSubjectID";
		public const string C_CLASSID = "ClassID";
		public const string C_SUBJECTID = "SubjectID";
		public const string C_YEARID = "YearID";
		public const string C_SEMESTER = "Semester";
		public const string C_TEACHERID = "TeacherID";
		public const string C_ROOMID = "RoomID";
		public const string C_ISPRACTICE = "IsPractice";
		public const string C_ADDLESSION = "AddLession";
		public const string C_LEARNINGSESSION = "LearningSession";

		#region Constructor

		/// <summary>
		/// Unlike the smaller objects, every column here is searchable. Days, ClassID, SubjectID,
		/// TeacherID and RoomID are STRING, IsPractice is BOOL, and the other ten are INT,
		/// including ClassSubjectID even though its property is a long.
		/// </summary>
		static SIM_ScheduleTemplate()
		{
			lstSearchColumns = new List<SearchColumn>();
			lstSearchColumns.Add(new SearchColumn(C_SCHEDULETEMPLATEID, C_SCHEDULETEMPLATEID, ColumnType.INT));
			lstSearchColumns.Add(new SearchColumn(C_DAYS, C_DAYS, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_FROMWEEK, C_FROMWEEK, ColumnType.INT));
			lstSearchColumns.Add(new SearchColumn(C_TOWEEK, C_TOWEEK, ColumnType.INT));
			lstSearchColumns.Add(new SearchColumn(C_FROMLESSIONTIME, C_FROMLESSIONTIME, ColumnType.INT));
			lstSearchColumns.Add(new SearchColumn(C_LENTIME, C_LENTIME, ColumnType.INT));
			lstSearchColumns.Add(new SearchColumn(C_CLASSSUBJECTID, C_CLASSSUBJECTID, ColumnType.INT));
			lstSearchColumns.Add(new SearchColumn(C_CLASSID, C_CLASSID, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_SUBJECTID, C_SUBJECTID, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_YEARID, C_YEARID, ColumnType.INT));
			lstSearchColumns.Add(new SearchColumn(C_SEMESTER, C_SEMESTER, ColumnType.INT));
			lstSearchColumns.Add(new SearchColumn(C_TEACHERID, C_TEACHERID, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_ROOMID, C_ROOMID, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_ISPRACTICE, C_ISPRACTICE, ColumnType.BOOL));
			lstSearchColumns.Add(new SearchColumn(C_ADDLESSION, C_ADDLESSION, ColumnType.INT));
			lstSearchColumns.Add(new SearchColumn(C_LEARNINGSESSION, C_LEARNINGSESSION, ColumnType.INT));
		}
		#endregion


		#region Properties


		/// <summary>
		/// Nullable int, so a row whose ScheduleTemplateID is DBNull is told apart from one holding
		/// 0.
		/// </summary>
		private int? intScheduleTemplateID = null;
		public int? ScheduleTemplateID
		{
			get { return intScheduleTemplateID; }
			set { intScheduleTemplateID = value; }
		}

		/// <summary>
		/// Days is read through Convert.ToString, so whatever the column type, the property holds
		/// its text form; an int column holding 3 becomes "3".
		/// </summary>
		private string strDays = null;
		public string Days
		{
			get { return strDays; }
			set { strDays = value; }
		}

		private int? intFromWeek = null;
		public int? FromWeek
		{
			get { return intFromWeek; }
			set { intFromWeek = value; }
		}

		private int? intToWeek = null;
		public int? ToWeek
		{
			get { return intToWeek; }
			set { intToWeek = value; }
		}

		private int? intFromLessionTime = null;
		public int? FromLessionTime
		{
			get { return intFromLessionTime; }
			set { intFromLessionTime = value; }
		}

		private int? intLenTime = null;
		public int? LenTime
		{
			get { return intLenTime; }
			set { intLenTime = value; }
		}

		/// <summary>
		/// This is the one long property in the type, filled through Convert.ToInt64; the other
		/// numeric properties go through Convert.ToInt32.
		/// </summary>
		private long? lngClassSubjectID = null;
		public long? ClassSubjectID
		{
			get { return lngClassSubjectID; }
			set { lngClassSubjectID = value; }
		}

		private string strClassID = null;
		public string ClassID
		{
			get { return strClassID; }
			set { strClassID = value; }
		}

		private string strSubjectID = null;
		public string SubjectID
		{
			get { return strSubjectID; }
			set { strSubjectID = value; }
		}

		private int? intYearID = null;
		public int? YearID
		{
			get { return intYearID; }
			set { intYearID = value; }
		}

		private int? intSemester = null;
		public int? Semester
		{
			get { return intSemester; }
			set { intSemester = value; }
		}

		private string strTeacherID = null;
		public string TeacherID
		{
			get { return strTeacherID; }
			set { strTeacherID = value; }
		}

		private string strRoomID = null;
		public string RoomID
		{
			get { return strRoomID; }
			set { strRoomID = value; }
		}

		/// <summary>
		/// Three states: null when the column was DBNull, otherwise true or false from
		/// Convert.ToBoolean.
		/// </summary>
		private bool? bolIsPractice = null;
		public bool? IsPractice
		{
			get { return bolIsPractice; }
			set { bolIsPractice = value; }
		}

		private int? intAddLession = null;
		public int? AddLession
		{
			get { return intAddLession; }
			set { intAddLession = value; }
		}

		private int? intLearningSession = null;
		public int? LearningSession
		{
			get { return intLearningSession; }
			set { intLearningSession = value; }
		}

		/// <summary>
		/// This list is shared by all instances, and assigning SearchColumns swaps it for every
		/// later caller.
		/// </summary>
		private static List<SearchColumn> lstSearchColumns;
		public static List<SearchColumn> SearchColumns
		{
			get { return SIM_ScheduleTemplate.lstSearchColumns; }
			set { SIM_ScheduleTemplate.lstSearchColumns = value; }
		}
		#endregion

		#region Method

		/// <summary>
		/// Reads only the reader's current row, so the caller must call Read first and call this
		/// once per row. The instance it is invoked on is ignored and a new object is returned.
		/// </summary>
		public SIM_ScheduleTemplate Populate(IDataReader reader)
		{
			SIM_ScheduleTemplate objSIM_ScheduleTemplate = new SIM_ScheduleTemplate();
			// Convert.ToInt32 rounds a decimal or double to the nearest even integer on a tie, so
			// 2.5 gives 2 and 3.5 gives 4. A bigint beyond int range throws OverflowException and
			// the whole call fails.
			if (!Convert.IsDBNull(reader[C_SCHEDULETEMPLATEID])) objSIM_ScheduleTemplate.ScheduleTemplateID = Convert.ToInt32(reader[C_SCHEDULETEMPLATEID]);
			if (!Convert.IsDBNull(reader[C_DAYS])) objSIM_ScheduleTemplate.Days = Convert.ToString(reader[C_DAYS]);
			if (!Convert.IsDBNull(reader[C_FROMWEEK])) objSIM_ScheduleTemplate.FromWeek = Convert.ToInt32(reader[C_FROMWEEK]);
			if (!Convert.IsDBNull(reader[C_TOWEEK])) objSIM_ScheduleTemplate.ToWeek = Convert.ToInt32(reader[C_TOWEEK]);
			if (!Convert.IsDBNull(reader[C_FROMLESSIONTIME])) objSIM_ScheduleTemplate.FromLessionTime = Convert.ToInt32(reader[C_FROMLESSIONTIME]);
			if (!Convert.IsDBNull(reader[C_LENTIME])) objSIM_ScheduleTemplate.LenTime = Convert.ToInt32(reader[C_LENTIME]);
			if (!Convert.IsDBNull(reader[C_CLASSSUBJECTID])) objSIM_ScheduleTemplate.ClassSubjectID = Convert.ToInt64(reader[C_CLASSSUBJECTID]);
			if (!Convert.IsDBNull(reader[C_CLASSID])) objSIM_ScheduleTemplate.ClassID = Convert.ToString(reader[C_CLASSID]);
			if (!Convert.IsDBNull(reader[C_SUBJECTID])) objSIM_ScheduleTemplate.SubjectID = Convert.ToString(reader[C_SUBJECTID]);
			if (!Convert.IsDBNull(reader[C_YEARID])) objSIM_ScheduleTemplate.YearID = Convert.ToInt32(reader[C_YEARID]);
			if (!Convert.IsDBNull(reader[C_SEMESTER])) objSIM_ScheduleTemplate.Semester = Convert.ToInt32(reader[C_SEMESTER]);
			if (!Convert.IsDBNull(reader[C_TEACHERID])) objSIM_ScheduleTemplate.TeacherID = Convert.ToString(reader[C_TEACHERID]);
			if (!Convert.IsDBNull(reader[C_ROOMID])) objSIM_ScheduleTemplate.RoomID = Convert.ToString(reader[C_ROOMID]);
			// Convert.ToBoolean maps a numeric column to true when it is nonzero. A string must
			// read "True" or "False" in any case, so a string "1" throws FormatException.
			if (!Convert.IsDBNull(reader[C_ISPRACTICE])) objSIM_ScheduleTemplate.IsPractice = Convert.ToBoolean(reader[C_ISPRACTICE]);
			if (!Convert.IsDBNull(reader[C_ADDLESSION])) objSIM_ScheduleTemplate.AddLession = Convert.ToInt32(reader[C_ADDLESSION]);
			if (!Convert.IsDBNull(reader[C_LEARNINGSESSION])) objSIM_ScheduleTemplate.LearningSession = Convert.ToInt32(reader[C_LEARNINGSESSION]);
			return objSIM_ScheduleTemplate;
		}

		/// <summary>
		/// Mirrors Populate line for line for a DataRow, with the same conversions and DBNull
		/// skips. A column missing from the row's table makes the indexer throw ArgumentException.
		/// </summary>
		public static SIM_ScheduleTemplate Parse(DataRow drw)
		{
			SIM_ScheduleTemplate objSIM_ScheduleTemplate = new SIM_ScheduleTemplate();
			if (!Convert.IsDBNull(drw[C_SCHEDULETEMPLATEID])) objSIM_ScheduleTemplate.ScheduleTemplateID = Convert.ToInt32(drw[C_SCHEDULETEMPLATEID]);
			if (!Convert.IsDBNull(drw[C_DAYS])) objSIM_ScheduleTemplate.Days = Convert.ToString(drw[C_DAYS]);
			if (!Convert.IsDBNull(drw[C_FROMWEEK])) objSIM_ScheduleTemplate.FromWeek = Convert.ToInt32(drw[C_FROMWEEK]);
			if (!Convert.IsDBNull(drw[C_TOWEEK])) objSIM_ScheduleTemplate.ToWeek = Convert.ToInt32(drw[C_TOWEEK]);
			if (!Convert.IsDBNull(drw[C_FROMLESSIONTIME])) objSIM_ScheduleTemplate.FromLessionTime = Convert.ToInt32(drw[C_FROMLESSIONTIME]);
			if (!Convert.IsDBNull(drw[C_LENTIME])) objSIM_ScheduleTemplate.LenTime = Convert.ToInt32(drw[C_LENTIME]);
			if (!Convert.IsDBNull(drw[C_CLASSSUBJECTID])) objSIM_ScheduleTemplate.ClassSubjectID = Convert.ToInt64(drw[C_CLASSSUBJECTID]);
			if (!Convert.IsDBNull(drw[C_CLASSID])) objSIM_ScheduleTemplate.ClassID = Convert.ToString(drw[C_CLASSID]);
			if (!Convert.IsDBNull(drw[C_SUBJECTID])) objSIM_ScheduleTemplate.SubjectID = Convert.ToString(drw[C_SUBJECTID]);
			if (!Convert.IsDBNull(drw[C_YEARID])) objSIM_ScheduleTemplate.YearID = Convert.ToInt32(drw[C_YEARID]);
			if (!Convert.IsDBNull(drw[C_SEMESTER])) objSIM_ScheduleTemplate.Semester = Convert.ToInt32(drw[C_SEMESTER]);
			if (!Convert.IsDBNull(drw[C_TEACHERID])) objSIM_ScheduleTemplate.TeacherID = Convert.ToString(drw[C_TEACHERID]);
			if (!Convert.IsDBNull(drw[C_ROOMID])) objSIM_ScheduleTemplate.RoomID = Convert.ToString(drw[C_ROOMID]);
			if (!Convert.IsDBNull(drw[C_ISPRACTICE])) objSIM_ScheduleTemplate.IsPractice = Convert.ToBoolean(drw[C_ISPRACTICE]);
			if (!Convert.IsDBNull(drw[C_ADDLESSION])) objSIM_ScheduleTemplate.AddLession = Convert.ToInt32(drw[C_ADDLESSION]);
			if (!Convert.IsDBNull(drw[C_LEARNINGSESSION])) objSIM_ScheduleTemplate.LearningSession = Convert.ToInt32(drw[C_LEARNINGSESSION]);
			return objSIM_ScheduleTemplate;
		}

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Dispose
		/// </summary>
		public void Dispose()
		{

		}

		#endregion
	}
}
