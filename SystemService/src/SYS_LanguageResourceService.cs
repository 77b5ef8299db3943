/*
 * Caches the language resource rows in a static DataTable and binds them to several lookup editors
 * and grid column editors. Every binding method reads the Table property. That property loads the
 * rows on first use or after HaveNewData is set, and it puts a blank row first. The filtered
 * overloads copy the cache and filter the copy, so the shared table never carries a filter. The
 * grid-view overloads build a new repository item, fill it through the repository overload, and
 * attach it to the named column.
 */
using System.Data;
using SystemObject;
using Control;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace SystemService
{
    public class SYS_LanguageResourceService
    {
        /// <summary>
        /// Set to true through HaveNewData after the stored data changes. The next Table read
        /// reloads the rows and sets it back to false.
        /// </summary>
        static bool bolHaveNewData = false;
        /// <summary>
        /// One cache shared by every caller in the process. It stays null until the first Table
        /// read.
        /// </summary>
        static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // Reloads only when nothing is cached or a refresh was requested. Otherwise every
                // caller gets the same table instance.
                if (dtbTable == null || bolHaveNewData)
                {
                    SYS_LanguageResource sys = new SYS_LanguageResource();
                    dtbTable = sys.Search();
                    // NewRow fills each column with its default, so the ID is null unless the
                    // column defines one. Inserting the row at index 0 makes this blank row the
                    // first entry of every bound list.
                    DataRow _dr = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(_dr, 0);
                    // Cleared only after the load succeeds. If Search throws, the flag stays set
                    // and the next read tries again.
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            // Replaces the cache without touching HaveNewData, so the assigned table is served
            // until a refresh is requested. Assigning null makes the next read load from the data
            // source.
            set { dtbTable = value; }
        }

        public static bool HaveNewData { get { return bolHaveNewData; } set { bolHaveNewData = value; } }

        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dtb = null;
            // Null and empty both mean no filter. In that case the shared table is bound as it is,
            // without a copy.
            if (condition != "" && condition != null)
            {
                // Copy gives a separate table with its own DefaultView. Setting RowFilter on it
                // therefore leaves the cached table, which other editors bind to, unfiltered.
                dtb = Table.Copy();
                // The "is null" clause keeps rows with a null ID, such as the leading blank row.
                // For example, the condition "LanguageResourceID > 3" becomes "(LanguageResourceID
                // > 3) or LanguageResourceID is null".
                dtb.DefaultView.RowFilter = "(" + condition + ") or " + "LanguageResourceID" + " is null";
            }
            else dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "LanguageResourceID", "Vn", "Vn", "Tiếng Việt", "En", "Tiếng Anh");
        }
        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Same copy-and-filter steps as the DgLookUpEdit overload, applied to a ULookUpEdit.
        /// </summary>
        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dtb = null;
            if (condition != "" && condition != null)
            {
                dtb = Table.Copy();
                dtb.DefaultView.RowFilter = "(" + condition + ") or " + "LanguageResourceID" + " is null";
            }
            else dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "LanguageResourceID", "Vn", "Vn", "Tiếng Việt", "En", "Tiếng Anh");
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
                dtb.DefaultView.RowFilter = "(" + condition + ") or " + "LanguageResourceID" + " is null";
            }
            else dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "LanguageResourceID", "Vn", "Vn", "Tiếng Việt", "En", "Tiếng Anh");
        }
        public static void InitLookUpEdit(UGridLookUpEdit lookup, int languageResouceID)
        {
            // Builds a single-ID condition: 7 gives " LanguageResourceID = 7". The string overload
            // wraps it as "( LanguageResourceID = 7) or LanguageResourceID is null", so the list
            // holds that resource plus the blank row.
            InitLookUpEdit(lookup, " LanguageResourceID = " + languageResouceID.ToString());
        }
        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository)
        {
            // Binds the unfiltered cached table, the same instance that the other unfiltered
            // editors use.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "LanguageResourceID", "Vn", "Vn", "Tiếng Việt", "En", "Tiếng Anh");
        }
        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "LanguageResourceID", "Vn", "Vn", "Tiếng Việt", "En", "Tiếng Anh");
        }
        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository, int languageResouceID)
        {
            // Same copy-then-filter pattern as the string overloads, written inline because the
            // repository item takes the table directly.
            DataTable dtb = Table.Copy();
            dtb.DefaultView.RowFilter = " LanguageResourceID = " + languageResouceID.ToString() + " or LanguageResourceID is null ";
            DgGridView.InitRepositoryLookUpEdit(repository, dtb, "--Chọn--", "LanguageResourceID", "Vn", "Vn", "Tiếng Việt", "En", "Tiếng Anh");
        }
        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            // Creates a new repository item on each call, so each column gets its own editor
            // filled from the current cache.
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit rep = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            // The Standard style lets the user type into the editor's text box instead of only
            // picking from the list.
            rep.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(rep);
            // Assigning ColumnEdit makes the grid use this editor to show and edit the cells of
            // that column.
            gvData.Columns[fieldName].ColumnEdit = rep;
        }
        /// <summary>
        /// Same steps as the banded-view overload, for a plain DgGridView.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit rep = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            rep.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(rep);
            gvData.Columns[fieldName].ColumnEdit = rep;
        }
    }
}
