/*
 * Keeps one static, lazily loaded table of branches from SIM_BranchDAO.Search and binds it to
 * several kinds of lookup editor. Reading Table queries only when nothing is cached or HaveNewData
 * is true, and puts an empty row at the top of the result. Each two-argument InitLookUpEdit builds
 * a filtered copy when given a non-empty condition and otherwise passes the cached table itself;
 * the one-argument forms pass an empty condition.
 */
using System.Data;
using DataAccess;

namespace Service
{
    public class SIM_BranchService
    {
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // Example: after code elsewhere sets HaveNewData to true, the next read here runs
                // Search again and replaces the cached table, while copies made earlier keep their
                // old rows.
                if (dtbTable == null || bolHaveNewData)
                {
                    DataAccess.SIM_BranchDAO dao = new SIM_BranchDAO();
                    dtbTable = dao.Search();
                    DataRow drNew = dtbTable.NewRow();
                    // InsertAt(row, 0) adds the new row ahead of the query results; it is in the
                    // Added row state and is not written to the database here.
                    dtbTable.Rows.InsertAt(drNew, 0);
                    bolHaveNewData = false;
                }
                return SIM_BranchService.dtbTable;
            }
            // Assigning null forces a reload on the next get; assigning a table replaces the cache
            // without adding the empty row.
            set { SIM_BranchService.dtbTable = value; }
        }

        public static bool HaveNewData
        {
            get { return SIM_BranchService.bolHaveNewData; }
            set { SIM_BranchService.bolHaveNewData = value; }
        }

        public static void InitLookUpEdit(Control.DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(Control.DgLookUpEdit lookup, string condition)
        {
            DataTable dtTable = null;
            // Null and empty both mean no filter.
            if (condition != null && condition != "")
            {
                dtTable = Table.Copy();
                // Putting the null test first keeps the top empty row whenever its BranchID is
                // null, whatever the condition selects.
                dtTable.DefaultView.RowFilter = "BranchID is null or (" + condition + ")";
            }
            else
                dtTable = Table;
            lookup.InitData(dtTable, "--Chọn--", "BranchID", "BranchName",
                "BranchID", "Mã ngành", "BranchName", "Tên ngành học");
        }
        public static void InitLookUpEdit(Control.ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(Control.ULookUpEdit lookup, string condition)
        {
            DataTable dtTable = null;
            if (condition != null && condition != "")
            {
                dtTable = Table.Copy();
                dtTable.DefaultView.RowFilter = "BranchID is null or (" + condition + ")";
            }
            else
                dtTable = Table;
            lookup.InitData(dtTable, "--Chọn--", "BranchID", "BranchName",
                "BranchID", "Mã ngành học", "BranchName", "Tên ngành học");
        }

        public static void InitLookUpEdit(Control.UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(Control.UGridLookUpEdit lookup, string condition)
        {
            DataTable dtTable = null;
            if (condition != null && condition != "")
            {
                dtTable = Table.Copy();
                dtTable.DefaultView.RowFilter = "BranchID is null or (" + condition + ")";
            }
            else
                dtTable = Table;
            lookup.InitData(dtTable, "--Chọn--", "BranchID", "BranchName",
                "BranchID", "Mã ngành học", "BranchName", "Tên ngành học");
        }
        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository)
        {
            Control.DgGridView.InitRepositoryLookUpEdit(repository, Table,
                                                    "--Chọn ngành học--",
                                                    "BranchID", "BranchName",
                                                    "BranchID", "Mã ngành học", "BranchName",
                                                    "Tên ngành học");
        }
    }
}
