/*
 * Holds one summary-plan row as nullable fields and supplies the text names that data-access code
 * needs to read and write it: six operation names, nine '@'-prefixed parameter names and nine
 * column names. A static constructor builds one shared list of searchable columns before the class
 * is first used. Populate and Parse turn the current IDataReader row or a DataRow into a fresh
 * object by the same column-by-column rules, so a change to one mapper should be mirrored in the
 * other. Dispose holds no resources and only lets instances sit in using blocks.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Core;
using Libs;
using Enums = Libs.Enums;

namespace BO
{
    public class SIM_SummaryPlan : IPopulatable<SIM_SummaryPlan>, IDisposable
    {

        /// <summary>
        /// Each value is the class name plus an operation suffix. Nothing here checks them, so each
        /// must match the target name character for character.
        /// </summary>
        public const string SP_ADD = "SIM_SummaryPlan_Add";
        public const string SP_UPDATE = "SIM_SummaryPlan_Update";
        public const string SP_DELETE = "SIM_SummaryPlan_Delete";
        public const string SP_GET = "SIM_SummaryPlan_Get";
        public const string SP_GETALL = "SIM_SummaryPlan_GetAll";
        public const string SP_SEARCH = "SIM_SummaryPlan_Search";

        /// <summary>
        /// Parameter names repeat the column names below with a leading '@'. Keep each P_ and C_
        /// pair in step when adding a field.
        /// </summary>
        public const string P_YEARID = "@YearID";
        public const string P_CLASSID = "@ClassID";
        public const string P_FROMWEEK = "@FromWeek";
        public const string P_TOWEEK = "@ToWeek";
        public const string P_PLANSTATUSID = "@PlanStatusID";
        public const string P_CREATEDBY = "@CreatedBy";
        public const string P_CREATEDAT = "@CreatedAt";
        public const string P_MODIFIEDBY = "@ModifiedBy";
        public const string P_MODIFIEDAT = "@ModifiedAt";

        /// <summary>
        /// These are the indexer keys used by Populate and Parse. All nine must be present in the
        /// row or reader, even where the value is DBNull.
        /// </summary>
        public const string C_YEARID = "YearID";
        public const string C_CLASSID = "ClassID";
        public const string C_FROMWEEK = "FromWeek";
        public const string C_TOWEEK = "ToWeek";
        public const string C_PLANSTATUSID = "PlanStatusID";
        public const string C_CREATEDBY = "CreatedBy";
        public const string C_CREATEDAT = "CreatedAt";
        public const string C_MODIFIEDBY = "ModifiedBy";
        public const string C_MODIFIEDAT = "ModifiedAt";

        /// <summary>
        /// A static field, so one list is shared by all instances. It is filled once by the static
        /// constructor and can be replaced through SearchColumns.
        /// </summary>
        private static List<SearchColumn> lstSearchColumns;

        static SIM_SummaryPlan()
        {
            // The list keeps insertion order: YearID, Semester, ClassID, FromWeek, ToWeek,
            // PlanStatusID. The CreatedBy through ModifiedAt columns are not added, so they are
            // not offered for search.
            lstSearchColumns = new List<SearchColumn>();
            lstSearchColumns.Add(new SearchColumn(C_YEARID, C_YEARID, Enums.ColumnType.INT));
            // Semester is given by literal name and has no property, constant or mapper line here.
            // It can appear in searches but is never read back into an object.
            lstSearchColumns.Add(new SearchColumn("Semester", "Semester", Enums.ColumnType.INT));
            lstSearchColumns.Add(new SearchColumn(C_CLASSID, C_CLASSID, Enums.ColumnType.LONG));
            lstSearchColumns.Add(new SearchColumn(C_FROMWEEK, C_FROMWEEK, Enums.ColumnType.INT));
            lstSearchColumns.Add(new SearchColumn(C_TOWEEK, C_TOWEEK, Enums.ColumnType.INT));
            lstSearchColumns.Add(new SearchColumn(C_PLANSTATUSID, C_PLANSTATUSID, Enums.ColumnType.INT));
        }

        /// <summary>
        /// Every field starts null, and a mapper leaves it null when its column holds DBNull. Null
        /// therefore means the row had no value, not zero.
        /// </summary>
        private int? intYearID = null;
        public int? YearID
        {
            get { return intYearID; }
            set { intYearID = value; }
        }

        private string strClassID = null;
        public string ClassID
        {
            get { return strClassID; }
            set { strClassID = value; }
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

        private int? intPlanStatusID = null;
        public int? PlanStatusID
        {
            get { return intPlanStatusID; }
            set { intPlanStatusID = value; }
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
        /// The setter swaps the list for every user of the class, not just one instance. Assigning
        /// null leaves later readers with null.
        /// </summary>
        public static List<SearchColumn> SearchColumns
        {
            get { return lstSearchColumns; }
            set { lstSearchColumns = value; }
        }

        /// <summary>
        /// Ignores the current instance's fields and returns a new object. The reader must already
        /// be positioned on a row. Ints go through Convert.ToInt32, so a decimal 2.5 becomes 2
        /// (round half to even), and a value outside Int32 range throws OverflowException.
        /// </summary>
        public SIM_SummaryPlan Populate(IDataReader reader)
        {
            SIM_SummaryPlan objSIM_SummaryPlan = new SIM_SummaryPlan();
            if (!Convert.IsDBNull(reader[C_YEARID])) objSIM_SummaryPlan.YearID = Convert.ToInt32(reader[C_YEARID]);
            if (!Convert.IsDBNull(reader[C_CLASSID])) objSIM_SummaryPlan.ClassID = Convert.ToString(reader[C_CLASSID]);
            if (!Convert.IsDBNull(reader[C_FROMWEEK])) objSIM_SummaryPlan.FromWeek = Convert.ToInt32(reader[C_FROMWEEK]);
            if (!Convert.IsDBNull(reader[C_TOWEEK])) objSIM_SummaryPlan.ToWeek = Convert.ToInt32(reader[C_TOWEEK]);
            if (!Convert.IsDBNull(reader[C_PLANSTATUSID])) objSIM_SummaryPlan.PlanStatusID = Convert.ToInt32(reader[C_PLANSTATUSID]);
            if (!Convert.IsDBNull(reader[C_CREATEDBY])) objSIM_SummaryPlan.CreatedBy = Convert.ToString(reader[C_CREATEDBY]);
            if (!Convert.IsDBNull(reader[C_CREATEDAT])) objSIM_SummaryPlan.CreatedAt = Convert.ToDateTime(reader[C_CREATEDAT]);
            if (!Convert.IsDBNull(reader[C_MODIFIEDBY])) objSIM_SummaryPlan.ModifiedBy = Convert.ToString(reader[C_MODIFIEDBY]);
            if (!Convert.IsDBNull(reader[C_MODIFIEDAT])) objSIM_SummaryPlan.ModifiedAt = Convert.ToDateTime(reader[C_MODIFIEDAT]);
            return objSIM_SummaryPlan;
        }

        /// <summary>
        /// Same mapping as Populate but static and fed from a DataRow. DataRow throws
        /// ArgumentException when a named column is absent from its table.
        /// </summary>
        public static SIM_SummaryPlan Parse(DataRow drw)
        {
            SIM_SummaryPlan objSIM_SummaryPlan = new SIM_SummaryPlan();
            if (!Convert.IsDBNull(drw[C_YEARID])) objSIM_SummaryPlan.YearID = Convert.ToInt32(drw[C_YEARID]);
            if (!Convert.IsDBNull(drw[C_CLASSID])) objSIM_SummaryPlan.ClassID = Convert.ToString(drw[C_CLASSID]);
            if (!Convert.IsDBNull(drw[C_FROMWEEK])) objSIM_SummaryPlan.FromWeek = Convert.ToInt32(drw[C_FROMWEEK]);
            if (!Convert.IsDBNull(drw[C_TOWEEK])) objSIM_SummaryPlan.ToWeek = Convert.ToInt32(drw[C_TOWEEK]);
            if (!Convert.IsDBNull(drw[C_PLANSTATUSID])) objSIM_SummaryPlan.PlanStatusID = Convert.ToInt32(drw[C_PLANSTATUSID]);
            if (!Convert.IsDBNull(drw[C_CREATEDBY])) objSIM_SummaryPlan.CreatedBy = Convert.ToString(drw[C_CREATEDBY]);
            if (!Convert.IsDBNull(drw[C_CREATEDAT])) objSIM_SummaryPlan.CreatedAt = Convert.ToDateTime(drw[C_CREATEDAT]);
            if (!Convert.IsDBNull(drw[C_MODIFIEDBY])) objSIM_SummaryPlan.ModifiedBy = Convert.ToString(drw[C_MODIFIEDBY]);
            if (!Convert.IsDBNull(drw[C_MODIFIEDAT])) objSIM_SummaryPlan.ModifiedAt = Convert.ToDateTime(drw[C_MODIFIEDAT]);
            return objSIM_SummaryPlan;
        }

        /// <summary>
        /// Empty, since the fields hold only strings and nullable values and there is nothing to
        /// release.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
