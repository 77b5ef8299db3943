/*
 * Caches the role rows from SYS_Role.GetAll in a static DataTable with a blank row first, and
 * binds them to lookup editors and grid repository items. The cache reloads on the first read or
 * after HaveNewData is set. A non-empty condition filters a copy, so the shared table stays
 * unfiltered. RoleID serves as the key and also as the first shown column, next to RoleName.
 */
using System.Data;
using SystemObject;
using Control;

using DevExpress.XtraEditors.Repository;

namespace SystemService
{
    public class SYS_RoleService
    {
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // Reloads only when the cache is empty or a refresh was requested.
                if (dtbTable == null || bolHaveNewData)
                {
                    SYS_Role sys_role = new SYS_Role();
                    dtbTable = sys_role.GetAll();
                    // Inserts a default-valued row at index 0, with a null RoleID unless the
                    // column has a default, so it shows first in each bound list.
                    DataRow _dr = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(_dr, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set { dtbTable = value; }
        }

        public static bool HaveNewData { get { return bolHaveNewData; } set { bolHaveNewData = value; } }

        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dtb = null;
            // Null or empty binds the shared table. Any other condition works on a copy.
            if (condition != "" && condition != null)
            {
                // Copying keeps the RowFilter off the shared table's DefaultView.
                dtb = Table.Copy();
                // The "is null" clause keeps the blank row. For example, "RoleID = 2" becomes
                // "(RoleID = 2) or RoleID is null".
                dtb.DefaultView.RowFilter = "(" + condition + ") or " + "RoleID" + " is null";
            }
            else dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "RoleID", "RoleName", "RoleID", "Mã khối quyền", "RoleName", "Tên khối quyền");
        }
        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dtb = null;
            if (condition != "" && condition != null)
            {
                dtb = Table.Copy();
                dtb.DefaultView.RowFilter = "(" + condition + ") or " + "RoleID" + " is null";
            }
            else dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "RoleID", "RoleName", "RoleID", "Mã khối quyền", "RoleName", "Tên khối quyền");
        }

        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository)
        {
            // Binds the unfiltered cache with a role-specific placeholder string.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn khối quyền--", "RoleID", "RoleName",  "RoleID", "Mã khối quyền", "RoleName", "Tên khối quyền");
        }
    }
}
