/*
 * Caches test-method rows fetched through the SIM_MethodTest_SearchCbx query and binds them to
 * grid lookup editors and grid-column repository items. Table loads once, prepends an empty row
 * and reloads only after HaveNewData is set true. The grid-view helpers build a fresh repository
 * item, fill it through the RepositoryItemGridLookUpEdit overload and only then attach it to the
 * named column.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Control;

using SimsObject;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

namespace SimsService
{
    public class SIM_MethodTestService
    {
        /// <summary>
        /// Raising this makes the next Table read reload; the reload lowers it again.
        /// </summary>
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // Returns the cached instance unless it is missing or flagged stale.
                if (dtbTable == null || bolHaveNewData == true)
                {
                    SIM_MethodTest objTable = new SIM_MethodTest();
                    dtbTable = objTable.GetDataTable("SIM_MethodTest_SearchCbx");

                    // The row added at index 0 is the blank option; the filter below keeps it
                    // visible through MethodTestID is null.
                    DataRow drNew = dtbTable.NewRow();

                    dtbTable.Rows.InsertAt(drNew, 0);

                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set
            {
                // No blank row is added to a table assigned here.
                dtbTable = value;
            }
        }

        public static bool HaveNewData
        {
            get
            {
                return bolHaveNewData;
            }
            set
            {
                bolHaveNewData = value;
            }
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Khởi tạo dữ liệu cho lookup MethodTestID
        /// </summary>
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            System.Data.DataTable dtbData = null;

            if (condition != "" && condition != null)
            {
                // The filter goes on a copy so the shared cache stays unfiltered; condition "X and
                // Y" becomes "(X and Y) or MethodTestID is null".
                dtbData = Table.Copy();
                dtbData.DefaultView.RowFilter = "(" + condition + ") or MethodTestID is null";
            }
            else dtbData = Table;

            lookup.InitData(dtbData, "--Chọn--", "MethodTestID", "MethodTestName",
                new string[] { "MethodTestCode", "Mã", "MethodTestName", "Tên"});
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "MethodTestID", "MethodTestName",
                new string[] { "MethodTestCode", "Mã", "MethodTestName", "Tên" });
        }

        /// <summary>
        /// Khởi tạo dữ liệu cho lookup MethodTestID
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();

            // Standard style lets the user type into the cell editor's text box.
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            InitRepositoryLookUpEdit(repository);

            // Assigned only after it is filled, to the column keyed by fieldName; each call
            // creates a separate repository item.
            gvData.Columns[fieldName].ColumnEdit = repository;
        }

        /// <summary>
        /// Khởi tạo dữ liệu cho lookup
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();

            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            // Same fill step as the banded-view overload, for a plain DgGridView.
            InitRepositoryLookUpEdit(repository);

            gvData.Columns[fieldName].ColumnEdit = repository;
        }
    }
}
