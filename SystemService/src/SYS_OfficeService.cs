/*
 * Keeps a static cache of office rows, with a blank row first, and binds it to lookup editors and
 * grid column editors that show the OfficeCode and OfficeName columns. Table loads the rows from
 * SYS_Office.Search on first use or after HaveNewData is set, then clears the flag. Conditional
 * overloads filter a copy of the cache, so the shared table stays unfiltered for other editors.
 * The lookup editors get the "---" placeholder and the "Code"/"Name" captions, while the grid
 * repository items get different placeholder and caption strings.
 */
using System.Data;
using SystemObject;
using Control;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace SystemService
{
    public class SYS_OfficeService
    {
        /// <summary>
        /// Request flag for a reload. It stays true until the next Table read rebuilds the cache.
        /// </summary>
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // Reloads when nothing is cached or a refresh was requested. Any other read
                // returns the instance already cached.
                if (dtbTable == null || bolHaveNewData)
                {
                    SYS_Office sys = new SYS_Office();
                    dtbTable = sys.Search();
                    // Puts a row with default values, a null OfficeID unless the column has a
                    // default, at index 0. This row is the first entry every bound list shows.
                    DataRow _dr = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(_dr, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            // A direct assignment bypasses the reload logic and leaves HaveNewData unchanged.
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
            // An empty or null condition binds the shared table itself. Any other condition works
            // on a copy.
            if (condition != "" && condition != null)
            {
                // Filtering the copy's DefaultView leaves the cached table's own view untouched,
                // so editors already bound to the cache keep all rows.
                dtb = Table.Copy();
                // For example, "OfficeCode like 'H%'" becomes "(OfficeCode like 'H%') or OfficeID
                // is null", which keeps the blank leading row alongside the matches.
                dtb.DefaultView.RowFilter = "(" + condition + ") or " + "OfficeID" + " is null";
            }
            else dtb = Table;
            lookup.InitData(dtb, "---", "OfficeID", "OfficeName", "OfficeCode", "Code", "OfficeName", "Name");
        }
        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Same copy-and-filter steps as the DgLookUpEdit overload, for a ULookUpEdit.
        /// </summary>
        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dtb = null;
            if (condition != "" && condition != null)
            {
                dtb = Table.Copy();
                dtb.DefaultView.RowFilter = "(" + condition + ") or " + "OfficeID" + " is null";
            }
            else dtb = Table;
            lookup.InitData(dtb, "---", "OfficeID", "OfficeName",  "OfficeCode", "Code", "OfficeName","Name");
        }
        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Same steps again, for a UGridLookUpEdit.
        /// </summary>
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtb = null;
            if (condition != "" && condition != null)
            {
                dtb = Table.Copy();
                dtb.DefaultView.RowFilter = "(" + condition + ") or " + "OfficeID" + " is null";
            }
            else dtb = Table;
            lookup.InitData(dtb, "---", "OfficeID", "OfficeName",  "OfficeCode", "Code", "OfficeName","Name");
        }
        public static void InitLookUpEdit(DgGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Same steps again, for a DgGridLookUpEdit.
        /// </summary>
        public static void InitLookUpEdit(DgGridLookUpEdit lookup, string condition)
        {
            DataTable dtb = null;
            if (condition != "" && condition != null)
            {
                dtb = Table.Copy();
                dtb.DefaultView.RowFilter = "(" + condition + ") or " + "OfficeID" + " is null";
            }
            else dtb = Table;
            lookup.InitData(dtb, "---", "OfficeID", "OfficeName",  "OfficeCode", "Code", "OfficeName","Name");
        }
        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository)
        {
            // Binds the whole cached table with its own placeholder and captions, which differ
            // from those the lookup editors receive.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "OfficeID", "OfficeName",  "OfficeCode", "Mã", "OfficeName", "Tên");
        }
        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository,int departmentID)
        {
            // The parameter named departmentID is matched against OfficeID. A value of 4 gives "
            // OfficeID = 4 or OfficeID is null ", leaving that office and the blank row.
            DataTable dtb = Table.Copy();
            dtb.DefaultView.RowFilter = " OfficeID = " + departmentID + " or " + "OfficeID" + " is null ";
            DgGridView.InitRepositoryLookUpEdit(repository, dtb, "--Chọn--", "OfficeID", "OfficeName", "OfficeCode", "Mã", "OfficeName", "Tên");
        }
        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData,string fieldName)
        {
            // Creates a new repository item on each call, so each column gets its own editor.
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit rep = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            // The Standard style allows typing in the editor's text box.
            rep.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(rep);
            // Attaches the filled editor to the column named fieldName.
            gvData.Columns[fieldName].ColumnEdit = rep;
        }
        /// <summary>
        /// Same steps as the banded-view overload, for a DgGridView.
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
