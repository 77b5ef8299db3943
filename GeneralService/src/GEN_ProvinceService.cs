/*
 * Hands province rows to lookup editors and grid columns from a single static cache. Reading Table
 * queries GEN_Province.Search when nothing is cached or HaveNewData is true, then adds an empty
 * first row. The DgLookUpEdit and ULookUpEdit overloads use the cache or a view-filtered copy of
 * it. The UGridLookUpEdit overload always copies and materializes its filter. The repository
 * overloads and the grid helper bind the unfiltered cache.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Control;
using DevExpress.XtraEditors.Repository;
using GeneralObject;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

namespace GeneralService
{
    public class GEN_ProvinceService
    {
        #region Properties

        /// <summary>
        /// Set to true by callers through HaveNewData to force one reload. The getter sets it back
        /// to false.
        /// </summary>
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // After a reload the previous DataTable is dropped from the cache. Editors given
                // the old instance keep showing the old rows.
                if (dtbTable == null || bolHaveNewData)
                {
                    GEN_Province obj = new GEN_Province();
                    dtbTable = obj.Search();
                    // A new row left without values is inserted at index 0, giving the lookup an
                    // empty choice ahead of the provinces.
                    DataRow R = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(R, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }

            set { dtbTable = value; }
        }

        public static bool HaveNewData
        {
            get { return bolHaveNewData; }
            set { bolHaveNewData = value; }
        }
        #endregion
        #region LookupEdit
        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dtb = null;
            // Only a non-empty condition triggers a copy. Without one, the editor and every other
            // caller share the same cached table.
            if (condition != "" && condition != null)
            {
                dtb = Table.Copy();
                // Setting RowFilter leaves the copy's rows in place. An invalid expression in
                // condition makes this assignment throw.
                dtb.DefaultView.RowFilter = "(" + condition + ") or ProvinceID is null";
            }
            else
                dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "ProvinceID", "ProvinceName", new string[] { "ProvinceID", "Mã tỉnh thành", "ProvinceName", "Tên tỉnh thành" });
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
                dtb.DefaultView.RowFilter = "(" + condition + ") or ProvinceID is null";
            }
            else
                dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "ProvinceID", "ProvinceName", new string[] { "ProvinceID", "Mã tỉnh thành", "ProvinceName", "Tên tỉnh thành" });
        }
        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            // Copied unconditionally, then replaced by a table of only the passing rows when a
            // condition is given. The empty row survives because of the "is null" clause.
            DataTable dtb = Table.Copy();
            if (condition != "" && condition != null)
            {
                dtb.DefaultView.RowFilter = "(" + condition + ") or ProvinceID is null";
                dtb = dtb.DefaultView.ToTable();
            }
            lookup.InitData(dtb, "--Chọn--", "ProvinceID", "ProvinceName", new string[] { "ProvinceID", "Mã tỉnh thành", "ProvinceName", "Tên tỉnh thành" });
        }
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // The RepositoryItemLookUpEdit overload and the grid lookup overload below pass
            // identical arguments and differ only in the item type.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn tỉnh thành--", "ProvinceID", "ProvinceName", new string[] { "ProvinceID", "Mã tỉnh thành", "ProvinceName", "Tên tỉnh thành" });
        }
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn tỉnh thành--", "ProvinceID", "ProvinceName", new string[] { "ProvinceID", "Mã tỉnh thành", "ProvinceName", "Tên tỉnh thành" });
        }
        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            // Creates a new grid lookup item with typable text, fills it from the full cache, and
            // sets it on the column named fieldName. That column must exist in gvData.
            RepositoryItemGridLookUpEdit Repository = new RepositoryItemGridLookUpEdit();
            Repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(Repository);
            gvData.Columns[fieldName].ColumnEdit = Repository;
        }
        #endregion
    }
}
