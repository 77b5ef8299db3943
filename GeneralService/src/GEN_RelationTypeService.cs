/*
 * Caches relation-type rows statically and supplies them, with a blank first row, to lookup
 * editors and grid column editors. The Table getter reloads through GetAll whenever nothing is
 * cached or HaveNewData was set, then clears the flag. Editor overloads with a condition filter a
 * copy. The column overloads build a repository item, fill it via the repository overload and
 * assign it to the named column.
 */
using System.Data;
using GeneralObject;
using Control;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
namespace GeneralService
{
    public class GEN_RelationTypeService
    {
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // Setting Table to null or HaveNewData to true both lead here on the next read.
                if (dtbTable == null || bolHaveNewData)
                {
                    GEN_RelationType oGEN_RelationType = new GEN_RelationType();
                    dtbTable = oGEN_RelationType.GetAll();
                    // The blank row goes at index 0 with RelationTypeID null unless the column has
                    // a default, so the list starts with an empty row that every filter below
                    // keeps.
                    DataRow oNewRow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(oNewRow, 0);
                    // Reset after the load so later reads return the cached table without another
                    // GetAll call.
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
            // A condition made of spaces is not empty and still goes through the filter branch.
            if (condition != "" && condition != null)
            {
                dtbSource = Table.Copy();
                // Example: "RelationTypeID = 2" yields "(RelationTypeID = 2) or RelationTypeID is
                // null"; the copy keeps every row, and its DefaultView shows row 2 and the blank
                // row.
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or RelationTypeID is null";
            }
            else
            {
                dtbSource = Table;
            }
            lookup.InitData(dtbSource, "--Chọn--", "RelationTypeID", "RelationTypeName", "RelationTypeID", "Mã", "RelationTypeName", "Tên");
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
                dtbSource = Table.Copy();
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or RelationTypeID is null";
            }
            else
            {
                // The unfiltered case passes the cache itself, so no copy is made.
                dtbSource = Table;
            }
            lookup.InitData(dtbSource, "--Chọn--", "RelationTypeID", "RelationTypeName", "RelationTypeID", "Mã", "RelationTypeName", "Tên");
        }
        // Khởi tạo một gridlookupedit mới cho ultragrid
        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        // Khởi tạo một gridlookupedit mới cho ultragrid
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            // Copied up front, so even the unfiltered call gives this control its own table.
            DataTable dtb = Table.Copy();
            if (condition != "" && condition != null)
            {
                dtb.DefaultView.RowFilter = "(" + condition + ") or RelationTypeID is null";
                // Materializes the view into a new table containing only the matching rows; the
                // full copy is then dropped.
                dtb = dtb.DefaultView.ToTable();
            }
            lookup.InitData(dtb, "--Chọn--", "RelationTypeID", "RelationTypeName", "RelationTypeID", "Mã", "RelationTypeName", "Tên");
        }
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "RelationTypeID", "RelationTypeName", "RelationTypeID", "Mã", "RelationTypeName", "Tên");
        }
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "RelationTypeID", "RelationTypeName", "RelationTypeID", "Mã", "RelationTypeName", "Tên");
        }
        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repItem = new RepositoryItemGridLookUpEdit();
            repItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(repItem);
            // Attached after InitRepositoryLookUpEdit so the column gets a configured item; the
            // indexer needs fieldName to match a column.
            gvData.Columns[fieldName].ColumnEdit = repItem;
        }
        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repItem = new RepositoryItemGridLookUpEdit();
            repItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(repItem);
            gvData.Columns[fieldName].ColumnEdit = repItem;
        }
    }
}
