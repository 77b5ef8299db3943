/*
 * Serves country rows to lookup editors and grid columns from a static cache. Table loads the rows
 * from GEN_Country.Search when the cache is empty or HaveNewData is true, then inserts an empty
 * row at the front. The DgLookUpEdit overloads filter only the view of a copy. The ULookUpEdit and
 * UGridLookUpEdit overloads always copy and turn a filtered view into a new table. The grid
 * helpers wrap the full cache in a new grid lookup repository item for a named column.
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
	public class GEN_CountryService
	{
        #region Properties

        /// <summary>
        /// Flag read by Table. True means the cached rows are out of date and must be fetched again
        /// on the next read.
        /// </summary>
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    GEN_Country obj = new GEN_Country();
                    dtbTable = obj.Search();
                    // The empty row is added before the flag is cleared, so every reload gives the
                    // same layout: one row with no CountryID, then the query results.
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

        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dtb = null;
            // An empty or null condition passes the shared cache itself. Changes an editor makes
            // to that table are seen by every other user of Table.
            if (condition != "" && condition != null)
            {
                dtb = Table.Copy();
                 // Wrapping the condition in parentheses keeps the appended "or CountryID is null"
                 // applied to the whole expression, so the empty row always stays in the list.
                 dtb.DefaultView.RowFilter = "(" + condition + ") or CountryID is null";
            }
            else
                dtb = Table;
            // The column list names only CountryName and its caption, with no ID entry.
            lookup.InitData(dtb, "--Chọn--", "CountryID", "CountryName", new string[] { "CountryName", "Tên" });
        }
        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            // Copies before checking the condition, so even an unfiltered call hands the editor
            // its own table rather than the cache.
            DataTable dtb = Table.Copy();
            if (condition != "" && condition != null)
            {
                dtb.DefaultView.RowFilter = "(" + condition + ") or CountryID is null";
                // Replaces the copy with a table holding only the passing rows. For example,
                // "CountryName = 'X'" leaves the empty row plus any row named X.
                dtb = dtb.DefaultView.ToTable();
            }
            lookup.InitData(dtb, "--Chọn--", "CountryID", "CountryName", new string[] { "CountryName", "Tên" });
        }
        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtb = Table.Copy();
            if (condition != "" && condition != null)
            {
                dtb.DefaultView.RowFilter = "(" + condition + ") or CountryID is null";
                dtb = dtb.DefaultView.ToTable();
            }
            lookup.InitData(dtb, "--Chọn--", "CountryID", "CountryName", new string[] { "CountryName", "Tên" });
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "CountryID", "CountryName", new string[] { "CountryName", "Tên" });
        }
        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            // Reuses the RepositoryItemGridLookUpEdit overload, so the column shows every cached
            // country with no filter.
            RepositoryItemGridLookUpEdit Repository = new RepositoryItemGridLookUpEdit();
            Repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(Repository);
            gvData.Columns[fieldName].ColumnEdit = Repository;
        }
        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit Repository = new RepositoryItemGridLookUpEdit();
            Repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(Repository);
            gvData.Columns[fieldName].ColumnEdit = Repository;
        }
    }
}
