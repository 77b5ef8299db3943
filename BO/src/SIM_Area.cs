/*
 * Maps an area record between database results and a plain object. Populate reads the current
 * IDataReader row and Parse reads a DataRow. Both build a new SIM_Area through the same C_
 * column-name constants. A static list, built once when the type is first used and shared by every
 * caller, names the columns that can be searched on. Nothing in the class reads the SP_ and P_
 * constants; they are exposed for outside callers.
 */
using System;
using System.Collections.Generic;
using Libs.Enums;
using System.Data;
using Libs;
using Core;

namespace BO
{
    /// <summary>
    /// IPopulatable lets code typed on that interface turn a row into an object. Populate does not
    /// fill the instance it is called on; it returns a new one.
    /// </summary>
    public class SIM_Area : IPopulatable<SIM_Area>, IDisposable
    {
        #region Stored Procedures
        public const String SP_ADD = "SIM_Area_Add";
        public const String SP_UPDATE = "SIM_Area_Update";
        public const String SP_DELETE = "SIM_Area_Delete";
        public const String SP_GET = "SIM_Area_Get";
        public const String SP_GETALL = "SIM_Area_GetAll";
        public const String SP_SEARCH = "SIM_Area_Search";
        #endregion
        #region Parameters
        public const String P_AREAID = "@AreaID";
        public const String P_AREANAME = "@AreaName";
        public const String P_OFFICEID = "@OfficeID";
        public const String P_CREATEDBY = "@CreatedBy";
        public const String P_CREATEDAT = "@CreatedAt";
        public const String P_MODIFIEDBY = "@ModifiedBy";
        public const String P_MODIFIEDAT = "@ModifiedAt";
        #endregion
        #region Columns
        public const String C_AREAID = "AreaID";
        public const String C_AREANAME = "AreaName";
        public const String C_OFFICEID = "OfficeID";
        public const String C_CREATEDBY = "CreatedBy";
        public const String C_CREATEDAT = "CreatedAt";
        public const String C_MODIFIEDBY = "ModifiedBy";
        public const String C_MODIFIEDAT = "ModifiedAt";
        #endregion
        #region Constructor
        public SIM_Area()
        {
        }
        #endregion
        #region Private Members
        /// <summary>
        /// Every field starts null. A field also stays null after loading when its column holds
        /// DBNull, so null means the column was DBNull or the value was never set, not an empty
        /// string.
        /// </summary>
        String strAreaID = null;
        String strAreaName = null;
        String strOfficeID = null;
        String strCreatedBy = null;
        /// <summary>
        /// The field is nullable so that a DBNull timestamp reads as null instead of
        /// DateTime.MinValue, which a plain DateTime would hold by default.
        /// </summary>
        Nullable<DateTime> dtmCreatedAt = default(Nullable<DateTime>);
        String strModifiedBy = null;
        Nullable<DateTime> dtmModifiedAt = default(Nullable<DateTime>);
        #endregion
        #region Getter & Setter
        public String AreaID
        {
            get { return strAreaID; }
            set { strAreaID = value; }
        }
        public String AreaName
        {
            get { return strAreaName; }
            set { strAreaName = value; }
        }
        public String OfficeID
        {
            get { return strOfficeID; }
            set { strOfficeID = value; }
        }
        public String CreatedBy
        {
            get { return strCreatedBy; }
            set { strCreatedBy = value; }
        }
        public Nullable<DateTime> CreatedAt
        {
            get { return dtmCreatedAt; }
            set { dtmCreatedAt = value; }
        }
        public String ModifiedBy
        {
            get { return strModifiedBy; }
            set { strModifiedBy = value; }
        }
        public Nullable<DateTime> ModifiedAt
        {
            get { return dtmModifiedAt; }
            set { dtmModifiedAt = value; }
        }
        #endregion

        #region Search
        //Danh sách các tiêu chuẩn tìm kiếm
        private static List<SearchColumn> lstSearchColumns;

        public static List<SearchColumn> SearchColumns
        {
            // The setter replaces the list for every user of the type at once. The list itself is
            // mutable, so adding to it also changes it for everyone.
            get { return lstSearchColumns; }
            set { lstSearchColumns = value; }
        }

        /// <summary>
        /// Only AreaID, AreaName and OfficeID are listed. The four creator and modifier columns are
        /// loaded but are not offered as search columns.
        /// </summary>
        static SIM_Area()
        {
            lstSearchColumns = new List<SearchColumn>();
            lstSearchColumns.Add(new SearchColumn(C_AREAID, C_AREAID, ColumnType.STRING));
            lstSearchColumns.Add(new SearchColumn(C_AREANAME, C_AREANAME, ColumnType.STRING));
            lstSearchColumns.Add(new SearchColumn(C_OFFICEID, C_OFFICEID, ColumnType.STRING));
        }
        #endregion
        #region IPopulatable<SIM_Area> Members

        /// <summary>
        /// Each column is looked up by name, so the row must expose all seven names. The caller
        /// must already have moved the reader onto a row.
        /// </summary>
        public SIM_Area Populate(IDataReader reader)
        {
            SIM_Area o = new SIM_Area();
			// Each column is read twice, once for the DBNull test and once for the value. For
			// example, AreaID "A01" with a DBNull AreaName yields AreaID "A01" and AreaName null.
			if (!Convert.IsDBNull(reader[C_AREAID]))
                o.AreaID = Convert.ToString(reader[C_AREAID]);
			if (!Convert.IsDBNull(reader[C_AREANAME]))
                o.AreaName = Convert.ToString(reader[C_AREANAME]);
			if (!Convert.IsDBNull(reader[C_OFFICEID]))
                o.OfficeID = Convert.ToString(reader[C_OFFICEID]);
			if (!Convert.IsDBNull(reader[C_CREATEDBY]))
                o.CreatedBy = Convert.ToString(reader[C_CREATEDBY]);
			// Convert.ToDateTime returns a DateTime value unchanged but parses a string using the
			// current culture, so a text column could load differently under other regional
			// settings.
			if (!Convert.IsDBNull(reader[C_CREATEDAT]))
                o.CreatedAt = Convert.ToDateTime(reader[C_CREATEDAT]);
			if (!Convert.IsDBNull(reader[C_MODIFIEDBY]))
                o.ModifiedBy = Convert.ToString(reader[C_MODIFIEDBY]);
			if (!Convert.IsDBNull(reader[C_MODIFIEDAT]))
                o.ModifiedAt = Convert.ToDateTime(reader[C_MODIFIEDAT]);
            return o;
        }

        #endregion

        #region ParseFromDataRow
        /// <summary>
        /// This is the same mapping as Populate, but static and over a DataRow. A new column must
        /// be added to both methods or the two load paths drift apart. DataRow's string indexer
        /// throws ArgumentException if the table lacks any of the seven columns.
        /// </summary>
        public static SIM_Area Parse(DataRow drw)
        {
            SIM_Area o = new SIM_Area();
			if (!Convert.IsDBNull(drw[C_AREAID]))
                o.AreaID = Convert.ToString(drw[C_AREAID]);
			if (!Convert.IsDBNull(drw[C_AREANAME]))
                o.AreaName = Convert.ToString(drw[C_AREANAME]);
			if (!Convert.IsDBNull(drw[C_OFFICEID]))
                o.OfficeID = Convert.ToString(drw[C_OFFICEID]);
			if (!Convert.IsDBNull(drw[C_CREATEDBY]))
                o.CreatedBy = Convert.ToString(drw[C_CREATEDBY]);
			if (!Convert.IsDBNull(drw[C_CREATEDAT]))
                o.CreatedAt = Convert.ToDateTime(drw[C_CREATEDAT]);
			if (!Convert.IsDBNull(drw[C_MODIFIEDBY]))
                o.ModifiedBy = Convert.ToString(drw[C_MODIFIEDBY]);
			if (!Convert.IsDBNull(drw[C_MODIFIEDAT]))
                o.ModifiedAt = Convert.ToDateTime(drw[C_MODIFIEDAT]);
            return o;
        }
        #endregion
        #region IDisposable Members

        /// <summary>
        /// The body is empty because the object holds no unmanaged resources. A using block around
        /// it releases nothing, and the object stays usable afterwards.
        /// </summary>
        public void Dispose()
        {            
        }

        #endregion
    }
}
