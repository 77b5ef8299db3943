/*
 * Serves a process-wide cached item-group table to grid lookups and in-grid repository editors.
 * Table loads rows via SMS_ItemGroup.Search on first use or after HaveNewData is set, prepends an
 * empty row and clears the flag. Every picker shares that instance until the next reload. The
 * column editors built here also filter their popup by prefix and open it as soon as the user
 * types, which the other lookup services in this namespace do not set.
 */
using System.Data;
using System.Windows.Forms;
using Control;
using SMSObject;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace SMSService
{
    public class SMS_ItemGroupService
    {
        /// <summary>
        /// Shared reload flag; set it after changing item groups, and the getter resets it once
        /// fresh rows are loaded.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;         

        public static DataTable Table
        {
            get            
            {                
                // Reloads lazily. The setter only replaces the cached table, so a flag already set
                // still forces a reload on the next read.
                if (dtbTable == null || bolHaveNewData)
                {
                    SMS_ItemGroup objItemGroup = new SMS_ItemGroup();
                    dtbTable = objItemGroup.Search();

                    //Dòng trắng
                    DataRow dr = dtbTable.NewRow();
                    // The inserted row is null in every column and comes first, giving pickers an
                    // empty choice. The ItemGroupID is null filter clause below preserves it.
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
            get { return SMS_ItemGroupService.bolHaveNewData; }
            set { SMS_ItemGroupService.bolHaveNewData = value; }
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
            // null and "" both skip filtering; the one-argument overload passes "".
            if (condition != "" && condition != null)
            {
                // Filtering a copy keeps the shared table's DefaultView untouched. Without a
                // condition the cached instance itself is bound.
                dtbTemp = Table.Copy();
                // Example: "IsActive = 1" turns into "(IsActive = 1) or ItemGroupID is null", so
                // the empty row passes any condition.
                dtbTemp.DefaultView.RowFilter = "(" + condition + ") or ItemGroupID is null";
            }
            else
                dtbTemp = Table;
            lookup.InitData(dtbTemp, "--Chọn--", "ItemGroupID", "ItemGroupName", new string[] { "ItemGroupCode", "Mã", "ItemGroupName", "Nhóm hàng" });
        }

        /// <summary>
        /// Init RepositoryLookUpEdit (with all)
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // The editor gets the cached instance. After a reload the cache holds a new table, and
            // editors filled before it keep the old rows.
            DgGridView.InitRepositoryLookUpEdit(repository, SMS_ItemGroupService.Table, "--Chọn--", "ItemGroupID", "ItemGroupName", new string[] { "ItemGroupCode", "Mã", "ItemGroupName", "Nhóm hàng" });
        }

        /// <summary>
        /// Init RepositoryLookUpEdit in DgAdvBandedGridView GridView (with all)
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(Control.DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // With StartsWith, typed text matches popup rows whose values begin with it. Combined
            // with the Standard text style set just above, this allows type-to-search inside the
            // cell.
            repository.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            // Opens the popup on the first typed character, without waiting for the dropdown
            // button.
            repository.ImmediatePopup = true;
            SMS_ItemGroupService.InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }

        /// <summary>
        /// Init RepositoryLookUpEdit in DgGridView GridView (with all)
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(Control.DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            // Identical settings to the banded-view overload; fieldName must name a column of
            // gvData.
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            repository.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            repository.ImmediatePopup = true;
            SMS_ItemGroupService.InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }
    }
}
