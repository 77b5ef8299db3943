/*
 * Caches promotion rows fetched through the SIM_Promotion_SearchCbx query and feeds them to grid
 * lookup editors and grid-column repository items. The Table getter loads on first use, places an
 * empty row first, and reloads only when HaveNewData has been set true. Filtered editors get a
 * copy of the cache; unfiltered editors and repository items get the cached table itself.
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
    public class SIM_PromotionService
    {
        /// <summary>
        /// Marks the cache stale; it is cleared by the reload in Table.
        /// </summary>
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // A reload replaces the cached reference, so tables handed out earlier keep their
                // old rows.
                if (dtbTable == null || bolHaveNewData == true)
                {
                    SIM_Promotion objTable = new SIM_Promotion();
                    dtbTable = objTable.GetDataTable("SIM_Promotion_SearchCbx");

                    // An empty row at the top acts as the no-selection entry; the filter below
                    // keeps it visible through PromotionID is null.
                    DataRow drNew = dtbTable.NewRow();

                    dtbTable.Rows.InsertAt(drNew, 0);

                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set
            {
                // Replacing the table skips the blank-row step.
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
        /// Khởi tạo dữ liệu cho lookup đợt
        /// </summary>
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            System.Data.DataTable dtbData = null;

            if (condition != "" && condition != null)
            {
                // Copying first keeps the shared cache unfiltered; with condition "A=1" the filter
                // reads "(A=1) or PromotionID is null".
                dtbData = Table.Copy();
                dtbData.DefaultView.RowFilter = "(" + condition + ") or PromotionID is null";
            }
            else dtbData = Table;

            // Each column name in the array is followed by its Vietnamese label.
            lookup.InitData(dtbData, "--Chọn--", "PromotionID", "PromotionName",
                new string[] { "PromotionCode", "Mã", "PromotionName", "Tên"});
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "PromotionID", "PromotionName",
                new string[] { "PromotionCode", "Mã", "PromotionName", "Tên" });
        }

        /// <summary>
        /// Khởi tạo dữ liệu cho lookup
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();

            // Standard style leaves the cell editor's text box editable.
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            InitRepositoryLookUpEdit(repository);

            // Filled before it is attached, and attached to the column keyed by fieldName; a new
            // repository item is made on every call.
            gvData.Columns[fieldName].ColumnEdit = repository;
        }

        /// <summary>
        /// Khởi tạo dữ liệu cho lookup
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();

            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            InitRepositoryLookUpEdit(repository);

            // Same steps as the banded-view overload, applied to a DgGridView.
            gvData.Columns[fieldName].ColumnEdit = repository;
        }
    }
}
