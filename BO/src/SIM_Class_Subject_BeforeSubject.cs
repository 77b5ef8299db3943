/*
 * Maps a row that links a ClassSubjectID to a SubjectID onto an object with two nullable
 * properties. Populate reads the reader's current row and Parse reads a DataRow, each into a new
 * object, and a DBNull column leaves its property null. The static constructor registers both
 * columns in a search-column list that is shared by the type.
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
	/// SIM_Class_Subject_BeforeSubject business object
	/// </summary>
	public class SIM_Class_Subject_BeforeSubject : IPopulatable<SIM_Class_Subject_BeforeSubject>, IDisposable
	{
		public const string SP_ADD = "SIM_Class_Subject_BeforeSubject_Add";
		public const string SP_UPDATE = "SIM_Class_Subject_BeforeSubject_Update";
		public const string SP_DELETE = "SIM_Class_Subject_BeforeSubject_Delete";
		public const string SP_GET = "SIM_Class_Subject_BeforeSubject_Get";
		public const string SP_GETALL = "SIM_Class_Subject_BeforeSubject_GetAll";
		public const string SP_SEARCH = "SIM_Class_Subject_BeforeSubject_Search";

		public const string P_CLASSSUBJECTID = "@ClassSubjectID";
		public const string P_SUBJECTID = "@SubjectID";

		public const string C_CLASSSUBJECTID = "ClassSubjectID";
		public const string C_SUBJECTID = "SubjectID";

		#region Constructor

		static SIM_Class_Subject_BeforeSubject()
		{
			lstSearchColumns = new List<SearchColumn>();
			// ClassSubjectID is registered as ColumnType.INT, and SubjectID as ColumnType.STRING.
			lstSearchColumns.Add(new SearchColumn(C_CLASSSUBJECTID, C_CLASSSUBJECTID, ColumnType.INT));
			lstSearchColumns.Add(new SearchColumn(C_SUBJECTID, C_SUBJECTID, ColumnType.STRING));
		}
		#endregion


		#region Properties


		private long? lngClassSubjectID = null;
		public long? ClassSubjectID
		{
			get { return lngClassSubjectID; }
			set { lngClassSubjectID = value; }
		}

		private string strSubjectID = null;
		public string SubjectID
		{
			get { return strSubjectID; }
			set { strSubjectID = value; }
		}

		private static List<SearchColumn> lstSearchColumns;
		public static List<SearchColumn> SearchColumns
		{
			get { return SIM_Class_Subject_BeforeSubject.lstSearchColumns; }
			set { SIM_Class_Subject_BeforeSubject.lstSearchColumns = value; }
		}
		#endregion

		#region Method

		/// <summary>
		/// A row with a null SubjectID gives an object with only ClassSubjectID set. Neither the
		/// reader position nor this instance changes.
		/// </summary>
		public SIM_Class_Subject_BeforeSubject Populate(IDataReader reader)
		{
			SIM_Class_Subject_BeforeSubject objSIM_Class_Subject_BeforeSubject = new SIM_Class_Subject_BeforeSubject();
			// Convert.ToInt64 accepts any numeric column in long range. A decimal 7.5 rounds to 8,
			// and a value past long range throws OverflowException.
			if (!Convert.IsDBNull(reader[C_CLASSSUBJECTID])) objSIM_Class_Subject_BeforeSubject.ClassSubjectID = Convert.ToInt64(reader[C_CLASSSUBJECTID]);
			if (!Convert.IsDBNull(reader[C_SUBJECTID])) objSIM_Class_Subject_BeforeSubject.SubjectID = Convert.ToString(reader[C_SUBJECTID]);
			return objSIM_Class_Subject_BeforeSubject;
		}

		/// <summary>
		/// Same mapping as Populate. A DataRow missing either column makes the indexer throw
		/// ArgumentException.
		/// </summary>
		public static SIM_Class_Subject_BeforeSubject Parse(DataRow drw)
		{
			SIM_Class_Subject_BeforeSubject objSIM_Class_Subject_BeforeSubject = new SIM_Class_Subject_BeforeSubject();
			if (!Convert.IsDBNull(drw[C_CLASSSUBJECTID])) objSIM_Class_Subject_BeforeSubject.ClassSubjectID = Convert.ToInt64(drw[C_CLASSSUBJECTID]);
			if (!Convert.IsDBNull(drw[C_SUBJECTID])) objSIM_Class_Subject_BeforeSubject.SubjectID = Convert.ToString(drw[C_SUBJECTID]);
			return objSIM_Class_Subject_BeforeSubject;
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
