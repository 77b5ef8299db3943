/*
 * Carries a date and its description between database results and an object. Populate reads an
 * IDataReader row and the static Parse reads a DataRow; each fills a new instance through the
 * shared column constants. A static list marks Date as DATETIME and Description as STRING for
 * searching. The SP_ and P_ constants are not read inside the class.
 */
using System;
using System.Collections.Generic;
using Libs.Enums;
using System.Data;
using Libs;
using Core;

namespace BO
{
    public class SIM_SchoolFreeDate : IPopulatable<SIM_SchoolFreeDate>, IDisposable
    {
        #region Stored Procedures
        public const String SP_ADD = "SIM_SchoolFreeDate_Add";
        public const String SP_UPDATE = "SIM_SchoolFreeDate_Update";
        public const String SP_DELETE = "SIM_SchoolFreeDate_Delete";
        public const String SP_GET = "SIM_SchoolFreeDate_Get";
        public const String SP_GETALL = "SIM_SchoolFreeDate_GetAll";
        public const String SP_SEARCH = "SIM_SchoolFreeDate_Search";
        #endregion
        #region Parameters
        public const String P_DATE = "@Date";
        public const String P_DESCRIPTION = "@Description";
        #endregion
        #region Columns
        public const String C_DATE = "Date";
        public const String C_DESCRIPTION = "Description";
        #endregion
        #region Constructor
        public SIM_SchoolFreeDate()
        {
        }
        #endregion
        #region Private Members
        /// <summary>
        /// The field is null before loading and also when the Date column is DBNull, so callers
        /// must check HasValue before reading Value.
        /// </summary>
        Nullable<DateTime> dtmDate = default(Nullable<DateTime>);
        String strDescription = null;
        #endregion
        #region Getter & Setter
        public Nullable<DateTime> Date
        {
            get { return dtmDate; }
            set { dtmDate = value; }
        }
        public String Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }
        #endregion

        #region Search
        //Danh sách các tiêu chuẩn tìm kiếm
        private static List<SearchColumn> lstSearchColumns;

        public static List<SearchColumn> SearchColumns
        {
            get { return lstSearchColumns; }
            // Replacing or mutating this static list affects every caller of the type. It is built
            // once, in the static constructor below.
            set { lstSearchColumns = value; }
        }

        static SIM_SchoolFreeDate()
        {
            lstSearchColumns = new List<SearchColumn>();
            lstSearchColumns.Add(new SearchColumn(C_DATE, C_DATE, ColumnType.DATETIME));
            lstSearchColumns.Add(new SearchColumn(C_DESCRIPTION, C_DESCRIPTION, ColumnType.STRING));
        }
        #endregion
        #region IPopulatable<SIM_SchoolFreeDate> Members

        /// <summary>
        /// The method never changes this instance and returns a fresh one. The reader must be
        /// positioned on a row that has both Date and Description.
        /// </summary>
        public SIM_SchoolFreeDate Populate(IDataReader reader)
        {
            SIM_SchoolFreeDate o = new SIM_SchoolFreeDate();
			// A DBNull column is skipped and its property stays null. Otherwise, a string value is
			// parsed with the current culture.
			if (!Convert.IsDBNull(reader[C_DATE]))
                o.Date = Convert.ToDateTime(reader[C_DATE]);
			if (!Convert.IsDBNull(reader[C_DESCRIPTION]))
                o.Description = Convert.ToString(reader[C_DESCRIPTION]);
            return o;
        }

        #endregion

        #region ParseFromDataRow
        /// <summary>
        /// Keep this in step with Populate. If the DataRow's table lacks either column, the indexer
        /// throws ArgumentException.
        /// </summary>
        public static SIM_SchoolFreeDate Parse(DataRow drw)
        {
            SIM_SchoolFreeDate o = new SIM_SchoolFreeDate();
			if (!Convert.IsDBNull(drw[C_DATE]))
                o.Date = Convert.ToDateTime(drw[C_DATE]);
			if (!Convert.IsDBNull(drw[C_DESCRIPTION]))
                o.Description = Convert.ToString(drw[C_DESCRIPTION]);
            return o;
        }
        #endregion
        #region IDisposable Members

        /// <summary>
        /// The body is empty; there is nothing to release.
        /// </summary>
        public void Dispose()
        {            
        }

        #endregion
    }
}
