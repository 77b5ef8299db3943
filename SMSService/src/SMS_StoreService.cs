/*
 * Keeps a lazily loaded, process-wide table of stores and fills grid lookups and in-grid
 * repository editors from it. Table fetches rows with SMS_Store.Search on first use or when
 * HaveNewData is set, puts an empty row at index 0 and clears the flag. All callers share that one
 * instance until the flag is set again. These pickers pass "---" and the captions "Code" and
 * "Name", where the sibling services pass Vietnamese text.
 */
using System.Data;
using System.Windows.Forms;
using Control;
using SMSObject;
using DevExpress.XtraEditors.Repository;

namespace SMSService
{
    public class SMS_StoreService
    {
        /// <summary>
        /// Static reload flag shared by every caller; the getter resets it after fetching fresh
        /// rows.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {                
                // Loads on first access or when flagged. The setter replaces the cache but not the
                // flag, so a pending reload still discards the assigned table.
                if (dtbTable == null || bolHaveNewData)
                {
                    SMS_Store objStore = new SMS_Store();
                    dtbTable =  objStore.Search();

                    //Dòng trắng
                    DataRow dr = dtbTable.NewRow();
                    // NewRow leaves StoreID and every other column null. This first row is the
                    // empty option, kept by the StoreID is null filter clause.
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
            get { return SMS_StoreService.bolHaveNewData; }
            set { SMS_StoreService.bolHaveNewData = value; }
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
            // Every lookup gets its own copy, so filtering never changes the shared table's
            // DefaultView. A null or empty condition leaves the copy unfiltered.
            DataTable dtbTemp = Table.Copy();

            if (condition != "" && condition != null)
            {
                // Example: "IsActive = 1" becomes "(IsActive = 1) or StoreID is null", so the
                // empty first row passes any condition.
                dtbTemp.DefaultView.RowFilter = "(" + condition + ") or StoreID is null";
            }
            lookup.InitData(dtbTemp, "---", "StoreID", "StoreName", new string[] { "StoreCode", "Code", "StoreName", "Name" });
        }

        /// <summary>
        /// Init RepositoryLookUpEdit (with all)
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // Binds the cached table itself. After a reload the cache holds a new instance, and
            // editors filled before the reload keep the old rows.
            DgGridView.InitRepositoryLookUpEdit(repository, SMS_StoreService.Table, "---", "StoreID", "StoreName", new string[] { "StoreCode", "Code", "StoreName", "Name" });
        }

        /// <summary>
        /// Init RepositoryLookUpEdit in DgAdvBandedGridView GridView (with all)
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(Control.DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            // The style is set before filling and attaching. fieldName must name a column of
            // gvData.
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            SMS_StoreService.InitRepositoryLookUpEdit(repository);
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
            SMS_StoreService.InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }
    }
}
