/*
 * Serves position records to lookup editors and grid columns from one static table that is loaded
 * on demand and shared process-wide. Reading Table loads it when nothing is cached or HaveNewData
 * is true, and adds a blank row first. Each Init overload takes that table, a copy of it, or a
 * filtered copy, and passes it on with the PositionID and PositionName column names.
 */
using System.Data;
using GeneralObject;
using Control;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
namespace GeneralService
{
    public class GEN_PositionService
    {
        /// <summary>
        /// A static flag, so setting it after positions change makes the next Table read anywhere
        /// in the process reload once.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    GEN_Position oGEN_Position = new GEN_Position();
                    dtbTable = oGEN_Position.GetAll();
                    // NewRow only creates the row; InsertAt places it at the top, where PositionID
                    // is null unless the column has a default.
                    DataRow oNewRow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(oNewRow, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set
            {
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
        // Khởi tạo một lookupedit mới
        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        // Khởi tạo một lookupedit mới
        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dtbSource = null;
            // Only a non-empty condition triggers filtering; null and "" both use the cached table
            // directly.
            if (condition != "" && condition != null)
            {
                dtbSource = Table.Copy();
                // With condition "PositionID > 5" the filter is "(PositionID > 5) or PositionID is
                // null", so the blank row survives any condition; the copy itself still holds all
                // rows, and only its DefaultView is restricted.
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or PositionID is null";
            }
            else
            {
                // Hands over the shared cache itself; its DefaultView is not filtered here because
                // filters are set only on copies.
                dtbSource = Table;
            }
            lookup.InitData(dtbSource, "--Chọn--", "PositionID", "PositionName", "PositionID", "Mã", "PositionName", "Tên");
        }
        // Khởi tạo một lookupedit mới
        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        // Khởi tạo một lookupedit mới
        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dtbSource = null;
            if (condition != "" && condition != null)
            {
                // Copying keeps this caller's filter off the cache's DefaultView, which other
                // controls bound to the cache would otherwise share.
                dtbSource = Table.Copy();
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or PositionID is null";
            }
            else
            {
                dtbSource = Table;
            }
            lookup.InitData(dtbSource, "--Chọn--", "PositionID", "PositionName", "PositionID", "Mã", "PositionName", "Tên");
        }
        // Khởi tạo một gridlookupedit mới cho ultragrid
        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        // Khởi tạo một gridlookupedit mới cho ultragrid
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            // Unlike the other editor overloads, the copy is taken whether or not a condition is
            // given.
            DataTable dtb = Table.Copy();
            if (condition != "" && condition != null)
            {
                dtb.DefaultView.RowFilter = "(" + condition + ") or PositionID is null";
                // ToTable turns the view into a new table of just the visible rows, which replaces
                // the full copy.
                dtb = dtb.DefaultView.ToTable();
            }
            lookup.InitData(dtb, "--Chọn--", "PositionID", "PositionName", "PositionID", "Mã", "PositionName", "Tên");
        }
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "PositionID", "PositionName", "PositionID", "Mã", "PositionName", "Tên");
        }
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "PositionID", "PositionName", "PositionID", "Mã", "PositionName", "Tên");
        }
        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repItem = new RepositoryItemGridLookUpEdit();
            repItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(repItem);
            gvData.Columns[fieldName].ColumnEdit = repItem;
        }
        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repItem = new RepositoryItemGridLookUpEdit();
            repItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(repItem);
            // Configured before assignment; fieldName must name an existing column of the view.
            gvData.Columns[fieldName].ColumnEdit = repItem;
        }
    }
}
