/*
 * Links an integer RoleID to a string PermissionID and turns rows of that link into objects.
 * Populate handles an IDataReader row and the static Parse handles a DataRow. Both return a new
 * instance and leave DBNull columns null. A static list built once marks RoleID as NUMBER and
 * PermissionID as STRING for searching. The SP_ and P_ constants are not used inside the class.
 */
using System;
using System.Collections.Generic;
using Libs.Enums;
using System.Data;
using Libs;
using Core;

namespace BO
{
    public class SYS_Role_Permission : IPopulatable<SYS_Role_Permission>, IDisposable
    {
        #region Stored Procedures
        public const String SP_ADD = "SYS_Role_Permission_Add";
        public const String SP_UPDATE = "SYS_Role_Permission_Update";
        public const String SP_DELETE = "SYS_Role_Permission_Delete";
        public const String SP_GET = "SYS_Role_Permission_Get";
        public const String SP_GETALL = "SYS_Role_Permission_GetAll";
        public const String SP_SEARCH = "SYS_Role_Permission_Search";
        #endregion
        #region Parameters
        public const String P_ROLEID = "@RoleID";
        public const String P_PERMISSIONID = "@PermissionID";
        #endregion
        #region Columns
        public const String C_ROLEID = "RoleID";
        public const String C_PERMISSIONID = "PermissionID";
        #endregion
        #region Constructor
        public SYS_Role_Permission()
        {
        }
        #endregion
        #region Private Members
        /// <summary>
        /// RoleID stays null until loaded and also when its column is DBNull, so check HasValue
        /// before reading Value.
        /// </summary>
        Nullable<int> intRoleID = default(Nullable<int>);
        String strPermissionID = null;
        #endregion
        #region Getter & Setter
        public Nullable<int> RoleID
        {
            get { return intRoleID; }
            set { intRoleID = value; }
        }
        public String PermissionID
        {
            get { return strPermissionID; }
            set { strPermissionID = value; }
        }
        #endregion

        #region Search
        //Danh sách các tiêu chuẩn tìm kiếm
        private static List<SearchColumn> lstSearchColumns;

        public static List<SearchColumn> SearchColumns
        {
            get { return lstSearchColumns; }
            // This swaps the search list for every caller of the type. The list is mutable and
            // shared.
            set { lstSearchColumns = value; }
        }

        static SYS_Role_Permission()
        {
            lstSearchColumns = new List<SearchColumn>();
            lstSearchColumns.Add(new SearchColumn(C_ROLEID, C_ROLEID, ColumnType.NUMBER));
            lstSearchColumns.Add(new SearchColumn(C_PERMISSIONID, C_PERMISSIONID, ColumnType.STRING));
        }
        #endregion
        #region IPopulatable<SYS_Role_Permission> Members

        /// <summary>
        /// The method returns a new object and leaves this one unchanged. The reader's current row
        /// must expose RoleID and PermissionID.
        /// </summary>
        public SYS_Role_Permission Populate(IDataReader reader)
        {
            SYS_Role_Permission o = new SYS_Role_Permission();
			// Convert.ToInt32 rounds half to even, so a value of 7.5 becomes 8. Values outside the
			// Int32 range throw OverflowException.
			if (!Convert.IsDBNull(reader[C_ROLEID]))
                o.RoleID = Convert.ToInt32(reader[C_ROLEID]);
			if (!Convert.IsDBNull(reader[C_PERMISSIONID]))
                o.PermissionID = Convert.ToString(reader[C_PERMISSIONID]);
            return o;
        }

        #endregion

        #region ParseFromDataRow
        /// <summary>
        /// This mirrors Populate for a DataRow. If the row's table lacks a column, the indexer
        /// throws ArgumentException.
        /// </summary>
        public static SYS_Role_Permission Parse(DataRow drw)
        {
            SYS_Role_Permission o = new SYS_Role_Permission();
			if (!Convert.IsDBNull(drw[C_ROLEID]))
                o.RoleID = Convert.ToInt32(drw[C_ROLEID]);
			if (!Convert.IsDBNull(drw[C_PERMISSIONID]))
                o.PermissionID = Convert.ToString(drw[C_PERMISSIONID]);
            return o;
        }
        #endregion
        #region IDisposable Members

        /// <summary>
        /// The body is empty; no resources are held.
        /// </summary>
        public void Dispose()
        {            
        }

        #endregion
    }
}
