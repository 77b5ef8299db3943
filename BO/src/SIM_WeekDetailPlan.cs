/*
 * Holds one weekly detail row as nullable fields: a week, a class-subject id, a practice flag, a
 * year, a quantity and audit values. It also holds the names that data-access code uses for its
 * six operations, its '@'-prefixed parameters and its columns. A static constructor builds a
 * shared list of four searchable columns once. Populate, from the current IDataReader row, and
 * Parse, from a DataRow, each return a new object using the same per-column checks and
 * conversions, so edits must go to both. Dispose is empty.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Core;
using Libs;
using Enums = Libs.Enums;

namespace BO
{
    public class SIM_WeekDetailPlan : IPopulatable<SIM_WeekDetailPlan>, IDisposable
    {

        /// <summary>
        /// Each value is the class name plus an operation suffix, and it must match the target name
        /// exactly.
        /// </summary>
        public const string SP_ADD = "SIM_WeekDetailPlan_Add";
        public const string SP_UPDATE = "SIM_WeekDetailPlan_Update";
        public const string SP_DELETE = "SIM_WeekDetailPlan_Delete";
        public const string SP_GET = "SIM_WeekDetailPlan_Get";
        public const string SP_GETALL = "SIM_WeekDetailPlan_GetAll";
        public const string SP_SEARCH = "SIM_WeekDetailPlan_Search";

        public const string P_WEEK = "@Week";
        public const string P_CLASSSUBJECTID = "@ClassSubjectID";
        public const string P_ISPRACTICE = "@IsPractice";
        /// <summary>
        /// The YearID constants use mixed case (P_YearID, C_YearID) unlike the rest, so references
        /// to them must use that spelling.
        /// </summary>
        public const string P_YearID = "@YearID";
        public const string P_QUANTITY = "@Quantity";
        public const string P_CREATEDBY = "@CreatedBy";
        public const string P_CREATEDAT = "@CreatedAt";
        public const string P_MODIFIEDBY = "@ModifiedBy";
        public const string P_MODIFIEDAT = "@ModifiedAt";

        /// <summary>
        /// All nine names are read by both mappers, so every one must exist in the source row even
        /// if its value is DBNull.
        /// </summary>
        public const string C_WEEK = "Week";
        public const string C_CLASSSUBJECTID = "ClassSubjectID";
        public const string C_ISPRACTICE = "IsPractice";
        public const string C_YearID = "YearID";
        public const string C_QUANTITY = "Quantity";
        public const string C_CREATEDBY = "CreatedBy";
        public const string C_CREATEDAT = "CreatedAt";
        public const string C_MODIFIEDBY = "ModifiedBy";
        public const string C_MODIFIEDAT = "ModifiedAt";

        /// <summary>
        /// A static field shared across all instances, set once in the static constructor.
        /// </summary>
        private static List<SearchColumn> lstSearchColumns;

        static SIM_WeekDetailPlan()
        {
            // The list keeps insertion order: Week, ClassSubjectID, IsPractice, Quantity. YearID
            // is mapped by Populate and Parse but is not in this list, and neither are the audit
            // columns.
            lstSearchColumns = new List<SearchColumn>();
            lstSearchColumns.Add(new SearchColumn(C_WEEK, C_WEEK, Enums.ColumnType.INT));
            lstSearchColumns.Add(new SearchColumn(C_CLASSSUBJECTID, C_CLASSSUBJECTID, Enums.ColumnType.INT));
            lstSearchColumns.Add(new SearchColumn(C_ISPRACTICE, C_ISPRACTICE, Enums.ColumnType.BOOL));
            lstSearchColumns.Add(new SearchColumn(C_QUANTITY, C_QUANTITY, Enums.ColumnType.INT));
        }

        private int? intWeek = null;
        public int? Week
        {
            get { return intWeek; }
            set { intWeek = value; }
        }

        /// <summary>
        /// A long, read with Convert.ToInt64, so an id above Int32.MaxValue such as 3000000000
        /// loads without overflow.
        /// </summary>
        private long? lngClassSubjectID = null;
        public long? ClassSubjectID
        {
            get { return lngClassSubjectID; }
            set { lngClassSubjectID = value; }
        }

        /// <summary>
        /// Three states: null when the column is DBNull, otherwise the result of Convert.ToBoolean,
        /// where for example 1 gives true and 0 gives false.
        /// </summary>
        private bool? bolIsPractice = null;
        public bool? IsPractice
        {
            get { return bolIsPractice; }
            set { bolIsPractice = value; }
        }

        private int? intYearID = null;
        public int? YearID
        {
            get { return intYearID; }
            set { intYearID = value; }
        }

        /// <summary>
        /// Convert.ToInt32 fills this field, so a decimal 7.5 becomes 8 (round half to even), and
        /// values outside Int32 range throw OverflowException.
        /// </summary>
        private int? intQuantity = null;
        public int? Quantity
        {
            get { return intQuantity; }
            set { intQuantity = value; }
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
        /// The setter replaces the list for all users of the class at once. Setting null leaves
        /// every later reader with null.
        /// </summary>
        public static List<SearchColumn> SearchColumns
        {
            get { return lstSearchColumns; }
            set { lstSearchColumns = value; }
        }

        /// <summary>
        /// Builds and returns a new object and ignores this instance's state. Each field is
        /// assigned only when its column is not DBNull, so untouched fields stay null.
        /// </summary>
        public SIM_WeekDetailPlan Populate(IDataReader reader)
        {
            SIM_WeekDetailPlan objSIM_WeekDetailPlan = new SIM_WeekDetailPlan();
            if (!Convert.IsDBNull(reader[C_WEEK])) objSIM_WeekDetailPlan.Week = Convert.ToInt32(reader[C_WEEK]);
            if (!Convert.IsDBNull(reader[C_CLASSSUBJECTID])) objSIM_WeekDetailPlan.ClassSubjectID = Convert.ToInt64(reader[C_CLASSSUBJECTID]);
            if (!Convert.IsDBNull(reader[C_ISPRACTICE])) objSIM_WeekDetailPlan.IsPractice = Convert.ToBoolean(reader[C_ISPRACTICE]);
            if (!Convert.IsDBNull(reader[C_YearID])) objSIM_WeekDetailPlan.YearID = Convert.ToInt32(reader[C_YearID]);
            if (!Convert.IsDBNull(reader[C_QUANTITY])) objSIM_WeekDetailPlan.Quantity = Convert.ToInt32(reader[C_QUANTITY]);
            if (!Convert.IsDBNull(reader[C_CREATEDBY])) objSIM_WeekDetailPlan.CreatedBy = Convert.ToString(reader[C_CREATEDBY]);
            if (!Convert.IsDBNull(reader[C_CREATEDAT])) objSIM_WeekDetailPlan.CreatedAt = Convert.ToDateTime(reader[C_CREATEDAT]);
            if (!Convert.IsDBNull(reader[C_MODIFIEDBY])) objSIM_WeekDetailPlan.ModifiedBy = Convert.ToString(reader[C_MODIFIEDBY]);
            if (!Convert.IsDBNull(reader[C_MODIFIEDAT])) objSIM_WeekDetailPlan.ModifiedAt = Convert.ToDateTime(reader[C_MODIFIEDAT]);
            return objSIM_WeekDetailPlan;
        }

        /// <summary>
        /// Matches Populate step for step but takes a DataRow. A column name missing from the row's
        /// table makes the indexer throw ArgumentException.
        /// </summary>
        public static SIM_WeekDetailPlan Parse(DataRow drw)
        {
            SIM_WeekDetailPlan objSIM_WeekDetailPlan = new SIM_WeekDetailPlan();
            if (!Convert.IsDBNull(drw[C_WEEK])) objSIM_WeekDetailPlan.Week = Convert.ToInt32(drw[C_WEEK]);
            if (!Convert.IsDBNull(drw[C_CLASSSUBJECTID])) objSIM_WeekDetailPlan.ClassSubjectID = Convert.ToInt64(drw[C_CLASSSUBJECTID]);
            if (!Convert.IsDBNull(drw[C_ISPRACTICE])) objSIM_WeekDetailPlan.IsPractice = Convert.ToBoolean(drw[C_ISPRACTICE]);
            if (!Convert.IsDBNull(drw[C_YearID])) objSIM_WeekDetailPlan.YearID = Convert.ToInt32(drw[C_YearID]);
            if (!Convert.IsDBNull(drw[C_QUANTITY])) objSIM_WeekDetailPlan.Quantity = Convert.ToInt32(drw[C_QUANTITY]);
            if (!Convert.IsDBNull(drw[C_CREATEDBY])) objSIM_WeekDetailPlan.CreatedBy = Convert.ToString(drw[C_CREATEDBY]);
            if (!Convert.IsDBNull(drw[C_CREATEDAT])) objSIM_WeekDetailPlan.CreatedAt = Convert.ToDateTime(drw[C_CREATEDAT]);
            if (!Convert.IsDBNull(drw[C_MODIFIEDBY])) objSIM_WeekDetailPlan.ModifiedBy = Convert.ToString(drw[C_MODIFIEDBY]);
            if (!Convert.IsDBNull(drw[C_MODIFIEDAT])) objSIM_WeekDetailPlan.ModifiedAt = Convert.ToDateTime(drw[C_MODIFIEDAT]);
            return objSIM_WeekDetailPlan;
        }

        /// <summary>
        /// Empty, since the fields hold only managed values and there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
