/*
 * Holds a lazily loaded, process-wide table of item categories and fills grid lookups and in-grid
 * repository editors from it. The Table getter fetches rows with SMS_ItemCategory.Search when
 * nothing is cached or HaveNewData is set, inserts an empty first row, and clears the flag. All
 * pickers then read the same instance. A condition passed to the lookup overload yields a filtered
 * copy, and no condition passes the cached table itself.
 */
using System.Data;
using System.Windows.Forms;
using Control;
using SMSObject;
using DevExpress.XtraEditors.Repository;

namespace SMSService
{
    public class SMS_ItemCategoryService
    {
        /// <summary>
        /// Static and shared by all callers; set to true after changing item categories so the next
        /// Table read reloads.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;         

        public static DataTable Table
        {
            get            
            {                
                // The reload path runs on first use or when flagged. The setter swaps the cached
                // table but leaves the flag, so a pending reload still happens.
                if (dtbTable == null || bolHaveNewData)
                {
                    SMS_ItemCategory objItemCategory = new SMS_ItemCategory();
                    dtbTable = objItemCategory.Search();

                    //Dòng trắng
                    DataRow dr = dtbTable.NewRow();
                    // Every column of this row is null, ItemCategoryID included. At index 0 it
                    // becomes the first, empty choice, and the filters below keep it.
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
            get { return SMS_ItemCategoryService.bolHaveNewData; }
            set { SMS_ItemCategoryService.bolHaveNewData = value; }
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
            DataTable dtbTemp = null;
            // One-argument calls arrive here with "", which takes the unfiltered branch just as
            // null does.
            if (condition != "" && condition != null)
            {
                // The copy keeps the RowFilter off the shared table's DefaultView. The else branch
                // hands out the cache itself.
                dtbTemp = Table.Copy();
                // Example: "IsActive = 1" becomes "(IsActive = 1) or ItemCategoryID is null". The
                // parentheses keep any or inside the condition grouped on its own.
                dtbTemp.DefaultView.RowFilter = "(" + condition + ") or ItemCategoryID is null";
            }
            else
                dtbTemp = Table;
            lookup.InitData(dtbTemp, "--Chọn--", "ItemCategoryID", "ItemCategoryName", new string[] { "ItemCategoryCode", "Mã", "ItemCategoryName", "Loại hàng" });
        }

        /// <summary>
        /// Init RepositoryLookUpEdit (with all)
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // Fills the editor from the cached instance; a reload assigns a new table to the cache
            // and does not touch editors filled earlier.
            DgGridView.InitRepositoryLookUpEdit(repository, SMS_ItemCategoryService.Table, "--Chọn--", "ItemCategoryID", "ItemCategoryName", new string[] { "ItemCategoryCode", "Mã", "ItemCategoryName", "Loại hàng" });
        }

        /// <summary>
        /// Init RepositoryLookUpEdit in DgAdvBandedGridView GridView (with all)
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(Control.DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            // The item is configured, filled and only then set as the column editor. fieldName
            // must exist in gvData.Columns.
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            SMS_ItemCategoryService.InitRepositoryLookUpEdit(repository);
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
            SMS_ItemCategoryService.InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }
    }
}
