/*
 * Holds one teaching-plan row for a year and a teacher as nullable fields: yearly theory and
 * practice minimums, a ratio and audit values. It also supplies the string names that data-access
 * code uses for its six operations, its '@'-prefixed parameters and its columns. A static
 * constructor fills one shared list of five searchable columns before first use. Populate reads
 * the current IDataReader row and Parse reads a DataRow, and both build a new object with
 * identical per-column conversions, so they must be changed together. Dispose is empty and only
 * allows using blocks.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Core;
using Libs;
using Enums = Libs.Enums;

namespace BO
{
    public class SIM_TeachingPlan : IPopulatable<SIM_TeachingPlan>, IDisposable
    {

        /// <summary>
        /// Each value is the class name plus an operation suffix. Because they are plain strings, a
        /// mismatch with the target name only surfaces when the name is used.
        /// </summary>
        public const string SP_ADD = "SIM_TeachingPlan_Add";
        public const string SP_UPDATE = "SIM_TeachingPlan_Update";
        public const string SP_DELETE = "SIM_TeachingPlan_Delete";
        public const string SP_GET = "SIM_TeachingPlan_Get";
        public const string SP_GETALL = "SIM_TeachingPlan_GetAll";
        public const string SP_SEARCH = "SIM_TeachingPlan_Search";

        /// <summary>
        /// Each parameter name is the matching C_ column name with a leading '@'. A new field needs
        /// both a P_ and a C_ constant.
        /// </summary>
        public const string P_YEARID = "@YearID";
        public const string P_TEACHERID = "@TeacherID";
        public const string P_MINTHEORYQUANTITYOFYEAR = "@MinTheoryQuantityOfYear";
        public const string P_MINPRACTICEQUANTITYOFYEAR = "@MinPracticeQuantityOfYear";
        public const string P_RATIOMINQUANTITYOFYEAR = "@RatioMinQuantityOfYear";
        public const string P_CREATEDBY = "@CreatedBy";
        public const string P_CREATEDAT = "@CreatedAt";
        public const string P_MODIFIEDBY = "@ModifiedBy";
        public const string P_MODIFIEDAT = "@ModifiedAt";

        /// <summary>
        /// Populate and Parse index by these nine names, so each column must exist in the source
        /// even when its value is DBNull.
        /// </summary>
        public const string C_YEARID = "YearID";
        public const string C_TEACHERID = "TeacherID";
        public const string C_MINTHEORYQUANTITYOFYEAR = "MinTheoryQuantityOfYear";
        public const string C_MINPRACTICEQUANTITYOFYEAR = "MinPracticeQuantityOfYear";
        public const string C_RATIOMINQUANTITYOFYEAR = "RatioMinQuantityOfYear";
        public const string C_CREATEDBY = "CreatedBy";
        public const string C_CREATEDAT = "CreatedAt";
        public const string C_MODIFIEDBY = "ModifiedBy";
        public const string C_MODIFIEDAT = "ModifiedAt";

        /// <summary>
        /// A static field shared by every instance, built once by the static constructor below.
        /// </summary>
        private static List<SearchColumn> lstSearchColumns;

        static SIM_TeachingPlan()
        {
            // The list keeps insertion order: YearID, TeacherID, MinTheoryQuantityOfYear,
            // MinPracticeQuantityOfYear, RatioMinQuantityOfYear. The CreatedBy through ModifiedAt
            // columns are left out, so this list does not offer them for search.
            lstSearchColumns = new List<SearchColumn>();
            lstSearchColumns.Add(new SearchColumn(C_YEARID, C_YEARID, Enums.ColumnType.INT));
            lstSearchColumns.Add(new SearchColumn(C_TEACHERID, C_TEACHERID, Enums.ColumnType.LONG));
            lstSearchColumns.Add(new SearchColumn(C_MINTHEORYQUANTITYOFYEAR, C_MINTHEORYQUANTITYOFYEAR, Enums.ColumnType.INT));
            lstSearchColumns.Add(new SearchColumn(C_MINPRACTICEQUANTITYOFYEAR, C_MINPRACTICEQUANTITYOFYEAR, Enums.ColumnType.INT));
            lstSearchColumns.Add(new SearchColumn(C_RATIOMINQUANTITYOFYEAR, C_RATIOMINQUANTITYOFYEAR, Enums.ColumnType.INT));
        }

        /// <summary>
        /// Every field starts null and stays null when the mapper finds DBNull. A caller can
        /// therefore tell a missing value from a stored zero.
        /// </summary>
        private int? intYearID = null;
        public int? YearID
        {
            get { return intYearID; }
            set { intYearID = value; }
        }

        /// <summary>
        /// TeacherID is kept as text. Convert.ToString turns a numeric column value such as 1024
        /// into the string 1024.
        /// </summary>
        private string strTeacherID = null;
        public string TeacherID
        {
            get { return strTeacherID; }
            set { strTeacherID = value; }
        }

        /// <summary>
        /// The minimums are whole numbers. Convert.ToInt32 on a decimal 12.5 yields 12 and on 13.5
        /// yields 14, because it rounds half to even.
        /// </summary>
        private int? intMinTheoryQuantityOfYear = null;
        public int? MinTheoryQuantityOfYear
        {
            get { return intMinTheoryQuantityOfYear; }
            set { intMinTheoryQuantityOfYear = value; }
        }

        private int? intMinPracticeQuantityOfYear = null;
        public int? MinPracticeQuantityOfYear
        {
            get { return intMinPracticeQuantityOfYear; }
            set { intMinPracticeQuantityOfYear = value; }
        }

        private double? dblRatioMinQuantityOfYear = null;
        public double? RatioMinQuantityOfYear
        {
            get { return dblRatioMinQuantityOfYear; }
            set { dblRatioMinQuantityOfYear = value; }
        }

        private string strCreatedBy = null;
        public string CreatedBy
        {
            get { return strCreatedBy; }
            set { strCreatedBy = value; }
        }

        private DateTime? dtmCreatedAt = null;
        public DateTime? CreatedAt
        {
            get { return dtmCreatedAt; }
            set { dtmCreatedAt = value; }
        }

        private string strModifiedBy = null;
        public string ModifiedBy
        {
            get { return strModifiedBy; }
            set { strModifiedBy = value; }
        }

        private DateTime? dtmModifiedAt = null;
        public DateTime? ModifiedAt
        {
            get { return dtmModifiedAt; }
            set { dtmModifiedAt = value; }
        }

        /// <summary>
        /// Assigning here replaces the list for the whole class. Changes made through the getter
        /// also affect every other caller, because the same list object is returned.
        /// </summary>
        public static List<SearchColumn> SearchColumns
        {
            get { return lstSearchColumns; }
            set { lstSearchColumns = value; }
        }

        /// <summary>
        /// Returns a new object and does not touch this instance, so any instance, even an empty
        /// one, can act as the reader-to-object factory. The reader must be on a current row.
        /// </summary>
        public SIM_TeachingPlan Populate(IDataReader reader)
        {
            SIM_TeachingPlan objSIM_TeachingPlan = new SIM_TeachingPlan();
            if (!Convert.IsDBNull(reader[C_YEARID])) objSIM_TeachingPlan.YearID = Convert.ToInt32(reader[C_YEARID]);
            if (!Convert.IsDBNull(reader[C_TEACHERID])) objSIM_TeachingPlan.TeacherID = Convert.ToString(reader[C_TEACHERID]);
            if (!Convert.IsDBNull(reader[C_MINTHEORYQUANTITYOFYEAR])) objSIM_TeachingPlan.MinTheoryQuantityOfYear = Convert.ToInt32(reader[C_MINTHEORYQUANTITYOFYEAR]);
            if (!Convert.IsDBNull(reader[C_MINPRACTICEQUANTITYOFYEAR])) objSIM_TeachingPlan.MinPracticeQuantityOfYear = Convert.ToInt32(reader[C_MINPRACTICEQUANTITYOFYEAR]);
            // A DBNull ratio leaves RatioMinQuantityOfYear null rather than 0.
            if (!Convert.IsDBNull(reader[C_RATIOMINQUANTITYOFYEAR])) objSIM_TeachingPlan.RatioMinQuantityOfYear = Convert.ToDouble(reader[C_RATIOMINQUANTITYOFYEAR]);
            if (!Convert.IsDBNull(reader[C_CREATEDBY])) objSIM_TeachingPlan.CreatedBy = Convert.ToString(reader[C_CREATEDBY]);
            if (!Convert.IsDBNull(reader[C_CREATEDAT])) objSIM_TeachingPlan.CreatedAt = Convert.ToDateTime(reader[C_CREATEDAT]);
            if (!Convert.IsDBNull(reader[C_MODIFIEDBY])) objSIM_TeachingPlan.ModifiedBy = Convert.ToString(reader[C_MODIFIEDBY]);
            if (!Convert.IsDBNull(reader[C_MODIFIEDAT])) objSIM_TeachingPlan.ModifiedAt = Convert.ToDateTime(reader[C_MODIFIEDAT]);
            return objSIM_TeachingPlan;
        }

        /// <summary>
        /// Static twin of Populate for DataRow input. An absent column name makes the DataRow
        /// indexer throw ArgumentException before any later field is read.
        /// </summary>
        public static SIM_TeachingPlan Parse(DataRow drw)
        {
            SIM_TeachingPlan objSIM_TeachingPlan = new SIM_TeachingPlan();
            if (!Convert.IsDBNull(drw[C_YEARID])) objSIM_TeachingPlan.YearID = Convert.ToInt32(drw[C_YEARID]);
            if (!Convert.IsDBNull(drw[C_TEACHERID])) objSIM_TeachingPlan.TeacherID = Convert.ToString(drw[C_TEACHERID]);
            if (!Convert.IsDBNull(drw[C_MINTHEORYQUANTITYOFYEAR])) objSIM_TeachingPlan.MinTheoryQuantityOfYear = Convert.ToInt32(drw[C_MINTHEORYQUANTITYOFYEAR]);
            if (!Convert.IsDBNull(drw[C_MINPRACTICEQUANTITYOFYEAR])) objSIM_TeachingPlan.MinPracticeQuantityOfYear = Convert.ToInt32(drw[C_MINPRACTICEQUANTITYOFYEAR]);
            if (!Convert.IsDBNull(drw[C_RATIOMINQUANTITYOFYEAR])) objSIM_TeachingPlan.RatioMinQuantityOfYear = Convert.ToDouble(drw[C_RATIOMINQUANTITYOFYEAR]);
            if (!Convert.IsDBNull(drw[C_CREATEDBY])) objSIM_TeachingPlan.CreatedBy = Convert.ToString(drw[C_CREATEDBY]);
            if (!Convert.IsDBNull(drw[C_CREATEDAT])) objSIM_TeachingPlan.CreatedAt = Convert.ToDateTime(drw[C_CREATEDAT]);
            if (!Convert.IsDBNull(drw[C_MODIFIEDBY])) objSIM_TeachingPlan.ModifiedBy = Convert.ToString(drw[C_MODIFIEDBY]);
            if (!Convert.IsDBNull(drw[C_MODIFIEDAT])) objSIM_TeachingPlan.ModifiedAt = Convert.ToDateTime(drw[C_MODIFIEDAT]);
            return objSIM_TeachingPlan;
        }

        /// <summary>
        /// No resources are held, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
