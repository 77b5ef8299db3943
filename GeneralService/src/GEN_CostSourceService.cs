/*
 * Serves the cost-source list from a static DataTable cache to lookup editors and grid columns.
 * Reading Table loads rows through GEN_CostSource.Search when the cache is null or HaveNewData is
 * true, adds an empty row at index 0, and resets the flag. Filtering overloads copy the cache
 * before setting a row filter that also keeps rows with a null CostSourceID. The two grid-view
 * overloads each create a RepositoryItemGridLookUpEdit, configure it through the repository
 * overload, and attach it to the named column.
 */
using System.Data;
using DevExpress.XtraEditors.Repository;
using GeneralObject;
using Control;

namespace GeneralService
{
    public class GEN_CostSourceService
    {
        /// <summary>
        /// Shared by all callers in the process; setting it through HaveNewData makes the next
        /// Table read reload, after which the getter clears it.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    GEN_CostSource objCostSource = new GEN_CostSource();
                    dtbTable = objCostSource.Search();
                    // The blank row is inserted after loading and before the flag is cleared; a
                    // table given through the setter gets no such row.
                    DataRow NewRowFirst = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(NewRowFirst, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set { dtbTable = value; }
        }

        public static bool HaveNewData
        {
            get { return GEN_CostSourceService.bolHaveNewData; }
            set { GEN_CostSourceService.bolHaveNewData = value; }
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            GEN_CostSourceService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable tblCostSource;
            // A non-empty condition such as "CostSourceCode like 'A%'" yields the filter
            // "(CostSourceCode like 'A%') or CostSourceID is null", so the blank first row still
            // shows when its ID is null.
            if (condition != "" && condition != null)
            {
                // Applied to a copy so the shared table's DefaultView is not changed for other
                // users of the cache.
                tblCostSource = GEN_CostSourceService.Table.Copy();
                tblCostSource.DefaultView.RowFilter = "(" + condition + ") or CostSourceID is null";
            }
            else
                tblCostSource = GEN_CostSourceService.Table;

            lookup.InitData(tblCostSource, "--Chọn--", "CostSourceID", "CostSourceName", "CostSourceCode", "Mã", "CostSourceName", "Tên");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            GEN_CostSourceService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable tblCostSource;
            if (condition != "" && condition != null)
            {
                tblCostSource = GEN_CostSourceService.Table.Copy();
                tblCostSource.DefaultView.RowFilter = "(" + condition + ") or CostSourceID is null";
            }
            else
                tblCostSource = GEN_CostSourceService.Table;

            lookup.InitData(tblCostSource, "--Chọn--", "CostSourceID", "CostSourceName", "CostSourceCode", "Mã", "CostSourceName", "Tên");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            GEN_CostSourceService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable tblCostSource;
            if (condition != "" && condition != null)
            {
                tblCostSource = GEN_CostSourceService.Table.Copy();
                tblCostSource.DefaultView.RowFilter = "(" + condition + ") or CostSourceID is null";
            }
            else
                tblCostSource = GEN_CostSourceService.Table;

            lookup.InitData(tblCostSource, "--Chọn--", "CostSourceID", "CostSourceName",
                "CostSourceCode", "Mã", "CostSourceName", "Tên");
        }

        /// <summary>
        /// Binds the whole cached table; no condition can be applied through this path.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            Control.DgGridView.InitRepositoryLookUpEdit(repository, GEN_CostSourceService.Table,
                "--Chọn--", "CostSourceID", "CostSourceName",
                new string[] { "CostSourceCode", "Mã", "CostSourceName", "Tên" });
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            // Each call builds a fresh item in Standard text style, which allows typing; fieldName
            // must be a column of gvData.
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repItem = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            GEN_CostSourceService.InitRepositoryLookUpEdit(repItem);
            gvData.Columns[fieldName].ColumnEdit = repItem;
        }

        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repItem = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            GEN_CostSourceService.InitRepositoryLookUpEdit(repItem);
            gvData.Columns[fieldName].ColumnEdit = repItem;
        }
    }
}
