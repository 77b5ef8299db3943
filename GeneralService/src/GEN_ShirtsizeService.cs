/*
 * Builds a fixed list of shirt sizes in memory and serves it to lookup editors and grid columns.
 * Unlike the other services here, Table runs no query: it creates two string columns, adds six
 * sizes whose ID and name are equal, and inserts an empty row first. The InitLookUpEdit overloads
 * pass this table or a filtered copy to the control. The repository helpers bind the full table to
 * a grid lookup item attached to a named column.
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
    public class GEN_ShirtSizeService
    {
        /// <summary>
        /// Setting this to true through HaveNewData only makes the next Table read rebuild the same
        /// hard-coded list. It also discards any table assigned through the setter.
        /// </summary>
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // Built once and then reused until the cache is cleared or flagged.
                if (dtbTable == null || bolHaveNewData)
                {
                    dtbTable = new DataTable();
                    dtbTable.Columns.Add("SizeID", typeof(string));
                    dtbTable.Columns.Add("SizeName", typeof(string));
                    DataRow R;
                    // Each size string serves as both the key (SizeID) and the shown text
                    // (SizeName), so a stored value reads the same as its label.
                    string[] col1 = { "S", "M", "L", "XL", "XXL", "XXXL" };

                    foreach (string str in col1)
                    {
                        R = dtbTable.NewRow();
                        R["SizeID"] = str;
                        R["SizeName"] = str;
                        dtbTable.Rows.Add(R);
                    }

                    // Inserted after the six sizes but at index 0, so the final order is the empty
                    // row followed by S, M, L, XL, XXL and XXXL, seven rows in all.
                    R = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(R, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }

            // A table assigned here replaces the built list as it is, with no empty row added,
            // until HaveNewData forces a rebuild.
            set { dtbTable = value; }
        }

        public static bool HaveNewData
        {
            get { return bolHaveNewData; }
            set { bolHaveNewData = value; }
        }
        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dtb = null;
            // Example: "SizeID = 'XL'" gives "(SizeID = 'XL') or SizeID is null". The filtered
            // copy shows the empty row and XL. Null or "" passes the cache itself.
            if (condition != "" && condition != null)
            {
                dtb = Table.Copy();
                dtb.DefaultView.RowFilter = "(" + condition + ") or SizeID is null";
            }
            else
                dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "SizeID", "SizeName", new string[] { "SizeName", "Size" });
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
                dtb.DefaultView.RowFilter = "(" + condition + ") or SizeID is null";
            }
            else
                dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "SizeID", "SizeName", new string[] { "SizeName", "Size" });
        }
        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtb = null;
            if (condition != "" && condition != null)
            {
                dtb = Table.Copy();
                dtb.DefaultView.RowFilter = "(" + condition + ") or SizeID is null";
            }
            else
                dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "SizeID", "SizeName", new string[] { "SizeName", "Size" });
        }

        public static void InitLookUpEdit(DgGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(DgGridLookUpEdit lookup, string condition)
        {
            // This overload always copies, and with a condition it swaps in DefaultView.ToTable().
            // For the example above, the control receives a two-row table holding the empty row
            // and XL.
            DataTable dtb = Table.Copy();
            if (condition != "" && condition != null)
            {
                dtb.DefaultView.RowFilter = "(" + condition + ") or SizeID is null";
                dtb = dtb.DefaultView.ToTable();
            }
            lookup.InitData(dtb, "--Chọn--", "SizeID", "SizeName", new string[] { "SizeName", "Size" });
        }
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // Binds all seven rows of the cached table without a filter.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "SizeID", "SizeName", new string[] { "SizeName", "Size" });
        }
        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            // Each call creates and attaches a new item with typable text. fieldName must name a
            // column in gvData.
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
