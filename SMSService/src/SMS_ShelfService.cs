/*
 * Holds a process-wide cached table of shelves and fills grid lookups and in-grid repository
 * editors from it. The Table getter loads rows through SMS_Shelf.Search on first use or after
 * HaveNewData is set, inserts an empty row first and clears the flag. Every picker reads that same
 * instance until the next reload. The grid-view overloads create a repository item, fill it
 * through the repository overload and attach it to the named column.
 */
using System.Data;
using System.Windows.Forms;
using Control;
using SMSObject;
using DevExpress.XtraEditors.Repository;

namespace SMSService
{
    public class SMS_ShelfService
    {
        /// <summary>
        /// Static flag shared by all callers; set it after changing shelves, and the getter clears
        /// it on reload.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // Reloads when empty or flagged. The setter does not reset the flag, so an
                // assigned table lasts only until the next read if a reload is pending.
                if (dtbTable == null || bolHaveNewData)
                {
                    SMS_Shelf objShelf = new SMS_Shelf();
                    dtbTable = objShelf.Search();

                    //Dòng trắng
                    DataRow dr = dtbTable.NewRow();
                    // All columns of the new row are null, ShelfID included. At index 0 it gives
                    // pickers a leading empty choice that the filter below keeps.
                    dtbTable.Rows.InsertAt(dr, 0);

                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set
            {
                dtbTable = value;
            }
        }

        /// <summary>
        /// Set Have New Data for Table when insert, update, delete datatable (no have Refresh data)
        /// </summary>
        public static bool HaveNewData
        {
            get { return SMS_ShelfService.bolHaveNewData; }
            set { SMS_ShelfService.bolHaveNewData = value; }
        }

        /// <summary>
        ///  With all
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        /// <summary>
        ///  With condition = [Is used]
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            // The lookup always gets a copy, so the RowFilter never lands on the shared table's
            // DefaultView. null and "" leave it unfiltered.
            DataTable dtbTemp = Table.Copy();

            if (condition != "" && condition != null)
            {
                // Example: "IsActive = 1" becomes "(IsActive = 1) or ShelfID is null". The
                // parentheses keep an or inside the condition separate from the empty-row clause.
                dtbTemp.DefaultView.RowFilter = "(" + condition + ") or ShelfID is null";
            }
            lookup.InitData(dtbTemp, "--Chọn--", "ShelfID", "ShelfName", new string[] { "ShelfCode", "Mã", "ShelfName", "Kho hàng" });
        }

        /// <summary>
        /// Init RepositoryLookUpEdit (with all)
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // Uses the cached instance itself; a reload puts a new table in the cache and leaves
            // already filled editors on the previous one.
            DgGridView.InitRepositoryLookUpEdit(repository, SMS_ShelfService.Table, "--Chọn--", "ShelfID", "ShelfName", new string[] { "ShelfCode", "Mã", "ShelfName", "Kho hàng" });
        }

        /// <summary>
        /// Init RepositoryLookUpEdit in DgAdvBandedGridView GridView (with all)
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(Control.DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            // Configured before being filled and attached. fieldName has to be an existing column
            // of gvData.
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            SMS_ShelfService.InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }

        /// <summary>
        /// Init RepositoryLookUpEdit in DgGridView GridView (with all)
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(Control.DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            SMS_ShelfService.InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }
    }
}
