/*
 * Moves one course record between database results and a plain object. The constants hold the
 * routine, parameter and result-column names; Populate (from a data reader's current row) and
 * Parse (from a DataRow) both use the column names to fill a new object. A static list of
 * searchable columns is built once and shared by every caller.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using Core;
using Helper;
using Libs;
using Libs.Enums;

namespace BO
{
    /// <summary>
    /// Every property is nullable, so a column holding database NULL stays null on the object
    /// instead of becoming 0, false or DateTime.MinValue.
    /// </summary>
    public class SIM_Course : IPopulatable<SIM_Course>, IDisposable
    {
        /// <summary>
        /// The class only declares these routine names and calls none of them itself.
        /// </summary>
        public const string SP_ADD = "SIM_Course_Add";
	    public const string SP_UPDATE = "SIM_Course_Update";
	    public const string SP_DELETE = "SIM_Course_Delete";
	    public const string SP_GET = "SIM_Course_Get";
	    public const string SP_GETALL = "SIM_Course_GetAll";
	    public const string SP_SEARCH = "SIM_Course_Search";
	
	    /// <summary>
	    /// Parameter names carry the leading @ that SqlClient uses, and each matches the C_ column
	    /// name with the same suffix.
	    /// </summary>
	    public const string P_COURSEID = "@CourseID";
	    public const string P_COURSENAME = "@CourseName";
	    public const string P_STARTYEAR = "@StartYear";
	    public const string P_FINISHYEAR = "@FinishYear";
	    public const string P_ISACTIVED = "@IsActived";
	    public const string P_CREATEDBY = "@CreatedBy";
	    public const string P_CREATEDAT = "@CreatedAt";
	    public const string P_MODIFIEDBY = "@ModifiedBy";
	    public const string P_MODIFIEDAT = "@ModifiedAt";
	
	    /// <summary>
	    /// Populate and Parse look every value up by these exact strings, so a renamed result
	    /// column needs the matching constant changed too.
	    /// </summary>
	    public const string C_COURSEID = "CourseID";
	    public const string C_COURSENAME = "CourseName";
	    public const string C_STARTYEAR = "StartYear";
	    public const string C_FINISHYEAR = "FinishYear";
	    public const string C_ISACTIVED = "IsActived";
	    public const string C_CREATEDBY = "CreatedBy";
	    public const string C_CREATEDAT = "CreatedAt";
	    public const string C_MODIFIEDBY = "ModifiedBy";
	    public const string C_MODIFIEDAT = "ModifiedAt";

        private string strCourseID = null;
        private string strCourseName = null;
        private int? intStartYear = null;
        private int? intFinishYear = null;
        private string strCreatedBy = null;
        private bool? bolIsActived = null;
        private DateTime? dtmCreatedAt = null;
        private string strModifiedBy = null;
        private DateTime? dtmModifiedAt = null;

		public string CourseID
		{
			get { return strCourseID; }
			set { strCourseID = value; }
		}
		public string CourseName
		{
			get { return strCourseName; }
			set { strCourseName = value; }
		}
		public int? StartYear
		{
			get { return intStartYear; }
			set { intStartYear = value; }
		}
		public int? FinishYear
		{
			get { return intFinishYear; }
			set { intFinishYear = value; }
		}
		public string CreatedBy
		{
			get { return strCreatedBy; }
			set { strCreatedBy = value; }
		}
		public DateTime? CreatedAt
		{
			get { return dtmCreatedAt; }
			set { dtmCreatedAt = value; }
		}
		public string ModifiedBy
		{
			get { return strModifiedBy; }
			set { strModifiedBy = value; }
		}
		public DateTime? ModifiedAt
		{
			get { return dtmModifiedAt; }
			set { dtmModifiedAt = value; }
		}
		public bool? IsActived
		{
			get { return bolIsActived; }
			set { bolIsActived = value; }
		}

        private static List<SearchColumn> lstSearchColumns;
		/// <summary>
		/// Static with a public setter, so replacing or editing this list changes it for all code
		/// in the process, not for one search.
		/// </summary>
		public static List<SearchColumn> SearchColumns
		{
			get { return lstSearchColumns; }
			set { lstSearchColumns = value; }
		}
		
		
		/// <summary>
		/// Runs once before the first use of the class, so SearchColumns is filled before any
		/// caller can read it.
		/// </summary>
		static SIM_Course()
		{
		    lstSearchColumns = new List<SearchColumn>();
		    // Only five columns are searchable, because the audit fields CreatedBy, CreatedAt,
		    // ModifiedBy and ModifiedAt are left out; the column name is passed for both string
		    // arguments.
		    lstSearchColumns.Add(new SearchColumn(C_COURSEID, C_COURSEID, ColumnType.STRING));
		    lstSearchColumns.Add(new SearchColumn(C_COURSENAME, C_COURSENAME, ColumnType.STRING));
		    lstSearchColumns.Add(new SearchColumn(C_STARTYEAR, C_STARTYEAR, ColumnType.INT));
		    lstSearchColumns.Add(new SearchColumn(C_FINISHYEAR, C_FINISHYEAR, ColumnType.INT));
		    lstSearchColumns.Add(new SearchColumn(C_ISACTIVED, C_ISACTIVED, ColumnType.BOOLEAN));
		}

        /// <summary>
        /// Returns a new object and ignores the instance it is called on, so any instance can act
        /// as a factory. The reader must already be on a row, and all nine columns must exist,
        /// since each one is read by name.
        /// </summary>
        public SIM_Course Populate(IDataReader reader)
        {
            SIM_Course objSIM_Course = new SIM_Course();
            // Each value is checked for DBNull before conversion. For example, a NULL StartYear
            // leaves StartYear null, where Convert.ToInt32 on DBNull would throw.
            if (!Convert.IsDBNull(reader[C_COURSEID])) objSIM_Course.CourseID = Convert.ToString(reader[C_COURSEID]);
            if (!Convert.IsDBNull(reader[C_COURSENAME])) objSIM_Course.CourseName = Convert.ToString(reader[C_COURSENAME]);
            if (!Convert.IsDBNull(reader[C_STARTYEAR])) objSIM_Course.StartYear = Convert.ToInt32(reader[C_STARTYEAR]);
            if (!Convert.IsDBNull(reader[C_FINISHYEAR])) objSIM_Course.FinishYear = Convert.ToInt32(reader[C_FINISHYEAR]);
            // Convert.ToBoolean maps a nonzero number to true and parses the strings "True" and
            // "False"; any other string throws FormatException.
            if (!Convert.IsDBNull(reader[C_ISACTIVED])) objSIM_Course.IsActived = Convert.ToBoolean(reader[C_ISACTIVED]);
            if (!Convert.IsDBNull(reader[C_CREATEDBY])) objSIM_Course.CreatedBy = Convert.ToString(reader[C_CREATEDBY]);
            if (!Convert.IsDBNull(reader[C_CREATEDAT])) objSIM_Course.CreatedAt = Convert.ToDateTime(reader[C_CREATEDAT]);
            if (!Convert.IsDBNull(reader[C_MODIFIEDBY])) objSIM_Course.ModifiedBy = Convert.ToString(reader[C_MODIFIEDBY]);
            if (!Convert.IsDBNull(reader[C_MODIFIEDAT])) objSIM_Course.ModifiedAt = Convert.ToDateTime(reader[C_MODIFIEDAT]);
            return objSIM_Course;
        }
        
        /// <summary>
        /// Uses the same mapping as Populate, but is static and reads a DataRow; a column missing
        /// from the table makes the row indexer throw ArgumentException.
        /// </summary>
        public static SIM_Course Parse(DataRow drw)
        {
            SIM_Course objSIM_Course = new SIM_Course();
            if (!Convert.IsDBNull(drw[C_COURSEID])) objSIM_Course.CourseID = Convert.ToString(drw[C_COURSEID]);
            if (!Convert.IsDBNull(drw[C_COURSENAME])) objSIM_Course.CourseName = Convert.ToString(drw[C_COURSENAME]);
            if (!Convert.IsDBNull(drw[C_STARTYEAR])) objSIM_Course.StartYear = Convert.ToInt32(drw[C_STARTYEAR]);
            if (!Convert.IsDBNull(drw[C_FINISHYEAR])) objSIM_Course.FinishYear = Convert.ToInt32(drw[C_FINISHYEAR]);
            if (!Convert.IsDBNull(drw[C_ISACTIVED])) objSIM_Course.IsActived = Convert.ToBoolean(drw[C_ISACTIVED]);
            if (!Convert.IsDBNull(drw[C_CREATEDBY])) objSIM_Course.CreatedBy = Convert.ToString(drw[C_CREATEDBY]);
            if (!Convert.IsDBNull(drw[C_CREATEDAT])) objSIM_Course.CreatedAt = Convert.ToDateTime(drw[C_CREATEDAT]);
            if (!Convert.IsDBNull(drw[C_MODIFIEDBY])) objSIM_Course.ModifiedBy = Convert.ToString(drw[C_MODIFIEDBY]);
            if (!Convert.IsDBNull(drw[C_MODIFIEDAT])) objSIM_Course.ModifiedAt = Convert.ToDateTime(drw[C_MODIFIEDAT]);
            return objSIM_Course;
        }
        
        /// <summary>
        /// Left empty because the object owns no resources; implementing IDisposable only lets it
        /// sit in a using block.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
