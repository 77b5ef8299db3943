/*
 * Keeps the company list in a static DataTable and binds it to lookup editors and a repository
 * lookup item. The Table getter fills the cache from GEN_Company.Search when it is empty or
 * HaveNewData is true, inserts an empty row at index 0, then clears the flag; the setter replaces
 * the cache directly. The single-argument InitLookUpEdit overloads pass an empty condition to
 * their filtering counterparts, which copy and filter the table only when a condition is given.
 */
using System.Data;
using DevExpress.XtraEditors.Repository;
using Control;
using GeneralObject;

namespace GeneralService
{
    public class GEN_CompanyService
    {
        /// <summary>
        /// Set through HaveNewData to force one reload on the next Table read.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    GEN_Company objCompany = new GEN_Company();
                    dtbTable = objCompany.Search();
                    DataRow NewRowFirst = dtbTable.NewRow();
                    // The empty row at index 0 gives the list a blank entry. Its CompanyID stays
                    // null unless the column has a default, which is what the "CompanyID is null"
                    // filter clause matches.
                    dtbTable.Rows.InsertAt(NewRowFirst, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set { dtbTable = value; }
        }

        public static bool HaveNewData
        {
            get { return GEN_CompanyService.bolHaveNewData; }
            set { GEN_CompanyService.bolHaveNewData = value; }
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            GEN_CompanyService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable tblCompany;
            // Both null and empty skip filtering. Otherwise the expression is wrapped in
            // parentheses, so it is evaluated as one unit before the null-ID clause is or-ed in.
            if (condition != "" && condition != null)
            {
                // The copy keeps the filter off the shared cache's DefaultView; without a
                // condition the cached table is handed over directly, so the control and the cache
                // share one instance.
                tblCompany = GEN_CompanyService.Table.Copy();
                tblCompany.DefaultView.RowFilter = "(" + condition + ") or CompanyID is null";
            }
            else
                tblCompany = GEN_CompanyService.Table;

            lookup.InitData(tblCompany, "--Chọn--", "CompanyID", "CompanyName", "CompanyID", "Mã công ty", "CompanyName", "Tên công ty");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            GEN_CompanyService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable tblCompany;
            if (condition != "" && condition != null)
            {
                tblCompany = GEN_CompanyService.Table.Copy();
                tblCompany.DefaultView.RowFilter = "(" + condition + ") or CompanyID is null";
            }
            else
                tblCompany = GEN_CompanyService.Table;

            lookup.InitData(tblCompany, "--Chọn--", "CompanyID", "CompanyName", "CompanyID", "Mã công ty", "CompanyName", "Tên công ty");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            GEN_CompanyService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable tblCompany;
            if (condition != "" && condition != null)
            {
                tblCompany = GEN_CompanyService.Table.Copy();
                tblCompany.DefaultView.RowFilter = "(" + condition + ") or CompanyID is null";
            }
            else
                tblCompany = GEN_CompanyService.Table;

            lookup.InitData(tblCompany, "--Chọn--", "CompanyID", "CompanyName",
                "CompanyID", "Mã công ty", "CompanyName", "Tên công ty");
        }

        /// <summary>
        /// Binds the unfiltered cached table, including its empty first row, to the given
        /// repository item.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            Control.DgGridView.InitRepositoryLookUpEdit(repository, GEN_CompanyService.Table,
                "--Chọn công ty--", "CompanyID", "CompanyName",
                new string[] { "CompanyID", "Mã công ty", "CompanyName", "Tên công ty" });
        }
    }
}
