/*
 * Caches the user rows from SYS_User.GetAll in a static DataTable with a blank row first, and
 * binds them to lookup editors and grid repository items. Username serves as the key and as the
 * first shown column, with FullName as the display text. The cache reloads on the first read or
 * after HaveNewData is set. A non-empty condition filters a copy, so editors bound to the shared
 * table are not affected.
 */
using System.Data;
using SystemObject;
using Control;

using DevExpress.XtraEditors.Repository;

namespace SystemService
{
    public class SYS_UserService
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
                    SYS_User sys_User = new SYS_User();
                    dtbTable = sys_User.GetAll();
                    // Inserts a default-valued row at index 0, with a null Username unless the
                    // column has a default, so it is the first entry of each list.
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
            // Null or empty binds the shared table directly.
            if (condition != "" && condition != null)
            {
                // The filter goes on the copy's DefaultView, so the cached table stays unfiltered.
                dtb = Table.Copy();
                // For example, "FullName like 'N%'" becomes "(FullName like 'N%') or Username is
                // null", which keeps the blank row.
                dtb.DefaultView.RowFilter = "(" + condition + ") or " + "Username" + " is null";
            }
            else dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "Username", "FullName", "Username", "Mã người dùng", "FullName", "Tên người dùng");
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
                dtb.DefaultView.RowFilter = "(" + condition + ") or " + "Username" + " is null";
            }
            else dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "Username", "FullName", "Username", "Mã người dùng", "FullName", "Tên người dùng");
        }

        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository)
        {
            // Binds the unfiltered cache with a user-specific placeholder string.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn người dùng--", "Username", "FullName", "Username", "Mã người dùng", "FullName", "Tên người dùng");
        }
    }
}
