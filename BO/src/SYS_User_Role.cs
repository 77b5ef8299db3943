/*
 * Links a string Username to an integer RoleID and loads that link from query results. Populate
 * reads an IDataReader row and the static Parse reads a DataRow. Each builds a new object and
 * skips DBNull columns. A static list, built once and shared by all callers, marks Username as
 * STRING and RoleID as NUMBER for searching. The SP_ and P_ constants are only exposed for outside
 * code.
 */
using System;
using System.Collections.Generic;
using Libs.Enums;
using System.Data;
using Libs;
using Core;

namespace BO
{
    public class SYS_User_Role : IPopulatable<SYS_User_Role>, IDisposable
    {
        #region Stored Procedures
        public const String SP_ADD = "SYS_User_Role_Add";
        public const String SP_UPDATE = "SYS_User_Role_Update";
        public const String SP_DELETE = "SYS_User_Role_Delete";
        public const String SP_GET = "SYS_User_Role_Get";
        public const String SP_GETALL = "SYS_User_Role_GetAll";
        public const String SP_SEARCH = "SYS_User_Role_Search";
        #endregion
        #region Parameters
        public const String P_USERNAME = "@Username";
        public const String P_ROLEID = "@RoleID";
        #endregion
        #region Columns
        public const String C_USERNAME = "Username";
        public const String C_ROLEID = "RoleID";
        #endregion
        #region Constructor
        public SYS_User_Role()
        {
        }
        #endregion
        #region Private Members
        /// <summary>
        /// Both fields are null until loaded, and they stay null when their column is DBNull.
        /// </summary>
        String strUsername = null;
        Nullable<int> intRoleID = default(Nullable<int>);
        #endregion
        #region Getter & Setter
        public String Username
        {
            get { return strUsername; }
            set { strUsername = value; }
        }
        public Nullable<int> RoleID
        {
            get { return intRoleID; }
            set { intRoleID = value; }
        }
        #endregion

        #region Search
        //Danh sách các tiêu chuẩn tìm kiếm
        private static List<SearchColumn> lstSearchColumns;

        public static List<SearchColumn> SearchColumns
        {
            get { return lstSearchColumns; }
            // Assigning here replaces the list for the whole type.
            set { lstSearchColumns = value; }
        }

        static SYS_User_Role()
        {
            lstSearchColumns = new List<SearchColumn>();
            lstSearchColumns.Add(new SearchColumn(C_USERNAME, C_USERNAME, ColumnType.STRING));
            lstSearchColumns.Add(new SearchColumn(C_ROLEID, C_ROLEID, ColumnType.NUMBER));
        }
        #endregion
        #region IPopulatable<SYS_User_Role> Members

        /// <summary>
        /// The method returns a new object rather than filling this one. The current row must have
        /// both columns.
        /// </summary>
        public SYS_User_Role Populate(IDataReader reader)
        {
            SYS_User_Role o = new SYS_User_Role();
			if (!Convert.IsDBNull(reader[C_USERNAME]))
                o.Username = Convert.ToString(reader[C_USERNAME]);
			// Convert.ToInt32 throws OverflowException for values beyond Int32 and rounds
			// fractional values half to even.
			if (!Convert.IsDBNull(reader[C_ROLEID]))
                o.RoleID = Convert.ToInt32(reader[C_ROLEID]);
            return o;
        }

        #endregion

        #region ParseFromDataRow
        /// <summary>
        /// Keep this in step with Populate. A missing column makes the DataRow indexer throw
        /// ArgumentException.
        /// </summary>
        public static SYS_User_Role Parse(DataRow drw)
        {
            SYS_User_Role o = new SYS_User_Role();
			if (!Convert.IsDBNull(drw[C_USERNAME]))
                o.Username = Convert.ToString(drw[C_USERNAME]);
			if (!Convert.IsDBNull(drw[C_ROLEID]))
                o.RoleID = Convert.ToInt32(drw[C_ROLEID]);
            return o;
        }
        #endregion
        #region IDisposable Members

        /// <summary>
        /// The body is empty; nothing is released.
        /// </summary>
        public void Dispose()
        {            
        }

        #endregion
    }
}
