/*
 * Feeds component-family rows to lookup editors and grid columns from one process-wide cache. The
 * Table getter fills the cache from GEN_ComponentFamily.Search when it is empty or flagged stale,
 * and places an empty row at index 0. The InitLookUpEdit overloads either pass that cache on
 * directly or pass a filtered copy. The InitRepositoryLookUpEdit overloads bind the full cache to
 * a repository item. The two grid-view helpers build such an item and attach it to a named column.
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
    public class GEN_ComponentFamilyService
    {
        #region Properties

        /// <summary>
        /// Shared by every caller in the process. Setting it to true through HaveNewData makes the
        /// next Table read query again, and that read resets it to false.
        /// </summary>
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // Reloads only when a caller reads Table. Setting the flag alone triggers no
                // query.
                if (dtbTable == null || bolHaveNewData)
                {
                    GEN_ComponentFamily obj = new GEN_ComponentFamily();
                    dtbTable = obj.Search();
                    // A fresh row with no ComponentFamilyID set, placed first. It stays visible
                    // under every filter here because each filter ORs in "ComponentFamilyID is
                    // null".
                    DataRow R = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(R, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }

            // Assigning bypasses the load step, so a table set here has no empty row unless the
            // caller added one.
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
            // Null and "" both take the unfiltered path. In that path the editor receives the
            // cached instance itself rather than a copy.
            if (condition != "" && condition != null)
            {
                dtb = Table.Copy();
                 // The filter is stored on the copy's DefaultView, and the copy still holds every
                 // row. A condition that is not a valid DataColumn expression makes this
                 // assignment throw.
                 dtb.DefaultView.RowFilter = "(" + condition + ") or ComponentFamilyID is null";
            }
            else
                dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "ComponentFamilyID", "ComponentFamilyName", new string[] { "ComponentFamilyID", "Mã thành phần gia đình", "ComponentFamilyName", "Tên thành phần gia đình" });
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
                dtb.DefaultView.RowFilter = "(" + condition + ") or ComponentFamilyID is null";
            }
            else
                dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "ComponentFamilyID", "ComponentFamilyName", new string[] { "ComponentFamilyID", "Mã thành phần gia đình", "ComponentFamilyName", "Tên thành phần gia đình" });
        }
        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            // Unlike the overloads above, this one copies even when there is no condition, so this
            // editor never holds the cached instance.
            DataTable dtb = Table.Copy();
            if (condition != "" && condition != null)
            {
                dtb.DefaultView.RowFilter = "(" + condition + ") or ComponentFamilyID is null";
                // ToTable builds a new table with only the rows the filter passes. The control
                // therefore gets just those rows plus the empty one, whatever view it binds to.
                dtb = dtb.DefaultView.ToTable();
            }
            lookup.InitData(dtb, "--Chọn--", "ComponentFamilyID", "ComponentFamilyName", new string[] { "ComponentFamilyID", "Mã thành phần gia đình", "ComponentFamilyName", "Tên thành phần gia đình" });
        }
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "ComponentFamilyID", "ComponentFamilyName", new string[] { "ComponentFamilyID", "Mã thành phần gia đình", "ComponentFamilyName", "Tên thành phần gia đình" });
        }
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "ComponentFamilyID", "ComponentFamilyName", new string[] { "ComponentFamilyID", "Mã thành phần gia đình", "ComponentFamilyName", "Tên thành phần gia đình" });
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            // Standard text style lets the cell accept typed text as well as dropdown picks.
            RepositoryItemGridLookUpEdit Repository = new RepositoryItemGridLookUpEdit();
            Repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(Repository);
            // fieldName must name an existing column of the view. Each call creates a new
            // repository item for that column.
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
