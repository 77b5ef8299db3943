/*
 * Caches village rows from GEN_Village.Search in a static table shared process-wide and supplies
 * them, with a blank first row, to three kinds of lookup editors and one repository lookup item.
 * Overloads given a condition set it on a copy's DefaultView; the others pass the shared table
 * itself.
 */
using System.Data;
using Control;
using GeneralObject;
using DevExpress.XtraEditors.Repository;

namespace GeneralService
{
    public class GEN_VillageService
    {
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // Reload when nothing is cached or HaveNewData was set; Search is called with no
                // arguments here.
                if (dtbTable == null || bolHaveNewData)
                {
                    GEN_Village oGEN_Village = new GEN_Village();
                    dtbTable = oGEN_Village.Search();
                    // The blank row goes first with VillageID null unless the column has a
                    // default, which matches the "VillageID is null" clause of the filters.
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
            // Null and empty conditions both take the unfiltered path.
            if (condition != "" && condition != null)
            {
                dtbSource = Table.Copy();
                // For "VillageID = 10" the filter becomes "(VillageID = 10) or VillageID is null";
                // the copy still holds all rows, and only its view is restricted.
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or VillageID is null";
            }
            else
            {
                // With no condition, the shared cached table itself is passed.
                dtbSource = Table;
            }
            lookup.InitData(dtbSource, "--Chọn--", "VillageID", "VillageName", "VillageID", "Mã thôn/ấp", "VillageName", "Tên thôn/ấp");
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
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or VillageID is null";
            }
            else
            {
                dtbSource = Table;
            }
            lookup.InitData(dtbSource, "--Chọn--", "VillageID", "VillageName", "VillageID", "Mã thôn/ấp", "VillageName", "Tên thôn/ấp");
        }
        // Khởi tạo một gridlookupedit mới cho ultragrid
        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        // Khởi tạo một gridlookupedit mới cho ultragrid
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            // Same flow as the overloads above: the filter is set on a copy's view, and the rows
            // are not copied into a new table.
            DataTable dtbSource = null;
            if (condition != "" && condition != null)
            {
                // The copy keeps the filter off the DefaultView of the shared table.
                dtbSource = Table.Copy();
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or VillageID is null";
            }
            else
            {
                dtbSource = Table;
            }
            lookup.InitData(dtbSource, "--Chọn--", "VillageID", "VillageName", "VillageID", "Mã thôn/ấp", "VillageName", "Tên thôn/ấp");
        }
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // Passes the whole shared table with its own placeholder text, which differs from the
            // one the editor overloads use.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn thôn/ấp--", "VillageID", "VillageName", "VillageID", "Mã thôn/ấp", "VillageName", "Tên thôn/ấp");
        }
    }
}
