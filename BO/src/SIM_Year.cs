/*
 * Moves one year record between database results and a plain object; the record holds start and
 * finish dates and a week number for the start of semester 2. The constants name the routines,
 * parameters and result columns; Populate and Parse fill a new object from a data reader row or a
 * DataRow by those column names. A static list, built once, names the five searchable columns.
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
    /// Every property is nullable, so a database NULL stays null on the object rather than turning
    /// into 0 or DateTime.MinValue.
    /// </summary>
    public class SIM_Year : IPopulatable<SIM_Year>, IDisposable
    {
        public const string SP_ADD = "SIM_Year_Add";
	    public const string SP_UPDATE = "SIM_Year_Update";
	    public const string SP_DELETE = "SIM_Year_Delete";
	    public const string SP_GET = "SIM_Year_Get";
	    public const string SP_GETALL = "SIM_Year_GetAll";
	    public const string SP_SEARCH = "SIM_Year_Search";
	
	    /// <summary>
	    /// The @-prefixed names are SqlClient parameter names; each pairs with the C_ constant of
	    /// the same suffix.
	    /// </summary>
	    public const string P_YEARID = "@YearID";
	    public const string P_YEARNAME = "@YearName";
	    public const string P_STARTAT = "@StartAt";
	    public const string P_FINISHAT = "@FinishAt";
	    public const string P_STARTWEEKOFSEMESTER2 = "@StartWeekOfSemester2";
	    public const string P_CREATEDBY = "@CreatedBy";
	    public const string P_CREATEDAT = "@CreatedAt";
	    public const string P_MODIFIEDBY = "@ModifiedBy";
	    public const string P_MODIFIEDAT = "@ModifiedAt";
	
	    /// <summary>
	    /// Both readers look values up by these strings, so the result set must use exactly these
	    /// column names.
	    /// </summary>
	    public const string C_YEARID = "YearID";
	    public const string C_YEARNAME = "YearName";
	    public const string C_STARTAT = "StartAt";
	    public const string C_FINISHAT = "FinishAt";
	    public const string C_STARTWEEKOFSEMESTER2 = "StartWeekOfSemester2";
	    public const string C_CREATEDBY = "CreatedBy";
	    public const string C_CREATEDAT = "CreatedAt";
	    public const string C_MODIFIEDBY = "ModifiedBy";
	    public const string C_MODIFIEDAT = "ModifiedAt";

        private int? intYearID = null;
        private string strYearName = null;
        private DateTime? dtmStartAt = null;
        private DateTime? dtmFinishAt = null;
        /// <summary>
        /// Nothing here checks that this week number falls within StartAt and FinishAt, or that
        /// StartAt comes before FinishAt.
        /// </summary>
        private int? intStartWeekOfSemester2 = null;
        private string strCreatedBy = null;
        private DateTime? dtmCreatedAt = null;
        private string strModifiedBy = null;
        private DateTime? dtmModifiedAt = null;

		public int? YearID
		{
			get { return intYearID; }
			set { intYearID = value; }
		}
		public string YearName
		{
			get { return strYearName; }
			set { strYearName = value; }
		}
		public DateTime? StartAt
		{
			get { return dtmStartAt; }
			set { dtmStartAt = value; }
		}
		public DateTime? FinishAt
		{
			get { return dtmFinishAt; }
			set { dtmFinishAt = value; }
		}
		public int? StartWeekOfSemester2
		{
			get { return intStartWeekOfSemester2; }
			set { intStartWeekOfSemester2 = value; }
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

        /// <summary>
        /// One static list shared by all users of the class; the public setter replaces it
        /// everywhere at once.
        /// </summary>
        private static List<SearchColumn> lstSearchColumns;
		public static List<SearchColumn> SearchColumns
		{
			get { return lstSearchColumns; }
			set { lstSearchColumns = value; }
		}
		
		
		/// <summary>
		/// Runs once before the class is first used, so the list is filled before SearchColumns is
		/// read.
		/// </summary>
		static SIM_Year()
		{
		    lstSearchColumns = new List<SearchColumn>();
		    lstSearchColumns.Add(new SearchColumn(C_YEARID, C_YEARID, ColumnType.INT));
		    lstSearchColumns.Add(new SearchColumn(C_YEARNAME, C_YEARNAME, ColumnType.STRING));
		    // StartAt and FinishAt are registered as ColumnType.DATE; the audit fields CreatedBy
		    // through ModifiedAt are not searchable.
		    lstSearchColumns.Add(new SearchColumn(C_STARTAT, C_STARTAT, ColumnType.DATE));
		    lstSearchColumns.Add(new SearchColumn(C_FINISHAT, C_FINISHAT, ColumnType.DATE));
		    lstSearchColumns.Add(new SearchColumn(C_STARTWEEKOFSEMESTER2, C_STARTWEEKOFSEMESTER2, ColumnType.INT));
		}

        /// <summary>
        /// Returns a new object and ignores the instance it is called on. The reader must be on a
        /// row and must expose all nine columns, because each is read by name.
        /// </summary>
        public SIM_Year Populate(IDataReader reader)
        {
            SIM_Year objSIM_Year = new SIM_Year();
            if (!Convert.IsDBNull(reader[C_YEARID])) objSIM_Year.YearID = Convert.ToInt32(reader[C_YEARID]);
            if (!Convert.IsDBNull(reader[C_YEARNAME])) objSIM_Year.YearName = Convert.ToString(reader[C_YEARNAME]);
            // Convert.ToDateTime returns a DateTime value unchanged and parses a string with the
            // current culture; a numeric value throws InvalidCastException.
            if (!Convert.IsDBNull(reader[C_STARTAT])) objSIM_Year.StartAt = Convert.ToDateTime(reader[C_STARTAT]);
            if (!Convert.IsDBNull(reader[C_FINISHAT])) objSIM_Year.FinishAt = Convert.ToDateTime(reader[C_FINISHAT]);
            // A NULL here leaves StartWeekOfSemester2 null, not 0. A decimal such as 12.5 would
            // become 12, because Convert.ToInt32 rounds halves to the even number.
            if (!Convert.IsDBNull(reader[C_STARTWEEKOFSEMESTER2])) objSIM_Year.StartWeekOfSemester2 = Convert.ToInt32(reader[C_STARTWEEKOFSEMESTER2]);
            if (!Convert.IsDBNull(reader[C_CREATEDBY])) objSIM_Year.CreatedBy = Convert.ToString(reader[C_CREATEDBY]);
            if (!Convert.IsDBNull(reader[C_CREATEDAT])) objSIM_Year.CreatedAt = Convert.ToDateTime(reader[C_CREATEDAT]);
            if (!Convert.IsDBNull(reader[C_MODIFIEDBY])) objSIM_Year.ModifiedBy = Convert.ToString(reader[C_MODIFIEDBY]);
            if (!Convert.IsDBNull(reader[C_MODIFIEDAT])) objSIM_Year.ModifiedAt = Convert.ToDateTime(reader[C_MODIFIEDAT]);
            return objSIM_Year;
        }
        
        /// <summary>
        /// Static DataRow version of Populate with the same null checks; a column missing from the
        /// table throws ArgumentException from the row indexer.
        /// </summary>
        public static SIM_Year Parse(DataRow drw)
        {
            SIM_Year objSIM_Year = new SIM_Year();
            if (!Convert.IsDBNull(drw[C_YEARID])) objSIM_Year.YearID = Convert.ToInt32(drw[C_YEARID]);
            if (!Convert.IsDBNull(drw[C_YEARNAME])) objSIM_Year.YearName = Convert.ToString(drw[C_YEARNAME]);
            if (!Convert.IsDBNull(drw[C_STARTAT])) objSIM_Year.StartAt = Convert.ToDateTime(drw[C_STARTAT]);
            if (!Convert.IsDBNull(drw[C_FINISHAT])) objSIM_Year.FinishAt = Convert.ToDateTime(drw[C_FINISHAT]);
            if (!Convert.IsDBNull(drw[C_STARTWEEKOFSEMESTER2])) objSIM_Year.StartWeekOfSemester2 = Convert.ToInt32(drw[C_STARTWEEKOFSEMESTER2]);
            if (!Convert.IsDBNull(drw[C_CREATEDBY])) objSIM_Year.CreatedBy = Convert.ToString(drw[C_CREATEDBY]);
            if (!Convert.IsDBNull(drw[C_CREATEDAT])) objSIM_Year.CreatedAt = Convert.ToDateTime(drw[C_CREATEDAT]);
            if (!Convert.IsDBNull(drw[C_MODIFIEDBY])) objSIM_Year.ModifiedBy = Convert.ToString(drw[C_MODIFIEDBY]);
            if (!Convert.IsDBNull(drw[C_MODIFIEDAT])) objSIM_Year.ModifiedAt = Convert.ToDateTime(drw[C_MODIFIEDAT]);
            return objSIM_Year;
        }
        
        /// <summary>
        /// Left empty because the object holds no resources; IDisposable only allows use in a using
        /// block.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
