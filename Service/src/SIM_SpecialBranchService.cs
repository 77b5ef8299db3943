/*
 * Serves special-branch records, fetched by SIM_SpecialBranchDAO.Search into a static cache, to
 * lookup editors, grid lookup editors, a checked combo box and a grid repository item. Table is
 * filled on first read or when HaveNewData is true, with an empty row placed first. Single-choice
 * editors get either the cached table itself or a filtered copy that still shows the empty row.
 * The checked combo box always gets a copy filtered to exclude that row.
 */
using System.Data;
using DataAccess;

namespace Service
{
    public class SIM_SpecialBranchService
    {
        /// <summary>
        /// Cleared by each reload inside Table; only a caller setting HaveNewData to true turns it
        /// on.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // Nothing is read from the database while a table is cached and the flag is false,
                // so changes made elsewhere are not seen until HaveNewData is set.
                if (dtbTable == null || bolHaveNewData)
                {
                    DataAccess.SIM_SpecialBranchDAO dao = new SIM_SpecialBranchDAO();
                    dtbTable = dao.Search();
                    DataRow drNew = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(drNew, 0);
                    bolHaveNewData = false;
                }
                return SIM_SpecialBranchService.dtbTable;
            }
            set { SIM_SpecialBranchService.dtbTable = value; }
        }
        public static bool HaveNewData
        {
            get { return SIM_SpecialBranchService.bolHaveNewData; }
            set { SIM_SpecialBranchService.bolHaveNewData = value; }
        }

        public static void InitLookUpEdit(Control.DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(Control.DgLookUpEdit lookup, string condition)
        {
            DataTable table = null;
            if (condition != "" && condition != null)
            {
                // Copy duplicates schema and rows, so the filter set on its view does not touch
                // the cached table.
                table = Table.Copy();
                // Example: the condition "BranchID = 'X'" becomes "SpecialBranchID is null or
                // (BranchID = 'X')", which needs a BranchID column in the table; a syntax error in
                // the condition throws when RowFilter is assigned.
                table.DefaultView.RowFilter = "SpecialBranchID is null or (" + condition + ")";
            }
            else
                table = Table;
            lookup.InitData(table, "--Chọn--", "BranchID", "SpecialBranchName",
                "SpecialBranchID", "Mã chuyên ngành", "SpecialBranchName", "Tên chuyên ngành");       
        }
        public static void InitLookUpEdit(Control.ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(Control.ULookUpEdit lookup, string condition)
        {
            DataTable table = null;
            if (condition != "" && condition != null)
            {
                table = Table.Copy();
                table.DefaultView.RowFilter = "SpecialBranchID is null or (" + condition + ")";
            }
            else
                table = Table;
            lookup.InitData(table, "--Chọn--", "SpecialBranchID", "SpecialBranchName",
                "SpecialBranchID", "Mã chuyên ngành", "SpecialBranchName", "Tên chuyên ngành");
        }
        public static void InitLookUpEdit(Control.UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(Control.UGridLookUpEdit lookup, string condition)
        {
            DataTable table = null;
            if (condition != "" && condition != null)
            {
                table = Table.Copy();
                table.DefaultView.RowFilter = "SpecialBranchID is null or (" + condition + ")";
            }
            else
                table = Table;
            lookup.InitData(table, "--Chọn--", "SpecialBranchID", "SpecialBranchName",
                "SpecialBranchID", "Mã chuyên ngành", "SpecialBranchName", "Tên chuyên ngành");

        }

        public static void InitLookUpEdit(Control.UCheckedComboBoxEdit checkCbx)
        {
            InitLookUpEdit(checkCbx, null);
        }
        public static void InitLookUpEdit(Control.UCheckedComboBoxEdit checkCbx, string condition)
        {
            // Always a copy here, since a filter is applied in both branches.
            DataTable table = Table.Copy();
            if (condition != "" && condition != null)
            {
                table.DefaultView.RowFilter = "SpecialBranchID is not null and (" + condition + ")";
            }
            else
                table.DefaultView.RowFilter = "SpecialBranchID is not null";
            checkCbx.InitData(table, "--Chọn--", "SpecialBranchID", "SpecialBranchName");

        }

        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository)
        {
            // Passed unfiltered, with the empty row included.
            Control.DgGridView.InitRepositoryLookUpEdit(repository, Table,
                                                    "--Chọn chuyên ngành--",
                                                    "SpecialBranchID", "SpecialBranchName",
                                                    "SpecialBranchID", "Mã chuyên ngành",
                                                    "SpecialBranchName", "Tên chuyên ngành"
                                                    );
        }
    }
}
