/*
 * Caches the item list as a static DataTable and binds it to grid lookup editors and grid-column
 * editors. Table loads the rows through the SMS_Item query on the first read, or after HaveNewData
 * is set to true. It then puts a blank row at the top and clears the flag, so setting HaveNewData
 * before the next read is how callers force a reload. InitLookUpEdit binds either the shared table
 * itself or a filtered copy of it. The grid overloads build a new repository editor, fill it
 * through the repository overload, and attach it to the named column.
 */
using System.Data;
using Control;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace SMSService
{
    public class SMS_ItemService
    {
        private static bool bolHaveNewData = false;
        /// <summary>
        /// Shared by every caller in the process; the same instance is handed out until a reload
        /// replaces it.
        /// </summary>
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // Reloads when nothing is cached yet or a caller has flagged new data; otherwise
                // the cached table, blank row included, is returned as is.
                if (SMSService.SMS_ItemService.dtbTable == null || SMSService.SMS_ItemService.bolHaveNewData == true)
                {
                    SMSObject.SMS_Item bus = new SMSObject.SMS_Item();
                    SMSService.SMS_ItemService.dtbTable = bus.GetDataTable("SMS_Item_SearchCbx");

                    //thêm 1 dòng mới
                    DataRow row = SMSService.SMS_ItemService.dtbTable.NewRow();
                    // The blank row goes first, at index 0, with ItemID left unset; the 'ItemID is
                    // null' filter clause below relies on that.
                    SMSService.SMS_ItemService.dtbTable.Rows.InsertAt(row, 0);
                    // Cleared only after the load succeeds, so an exception from the query leaves
                    // the flag set and the next read tries again.
                    SMSService.SMS_ItemService.bolHaveNewData = false;
                }
                return SMSService.SMS_ItemService.dtbTable;
            }
            set
            {
                // Replaces the cache as given: no blank row is added and HaveNewData is left
                // alone, so if it is true the next read discards this value.
                SMSService.SMS_ItemService.dtbTable = value;
            }
        }

        public static bool HaveNewData
        {
            get
            {
                return SMSService.SMS_ItemService.bolHaveNewData;
            }
            set
            {
                SMSService.SMS_ItemService.bolHaveNewData = value;
            }
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            SMSService.SMS_ItemService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtb = null;
            // Null and empty both mean no filter, and the shared table is bound directly.
            if (condition != "" && condition != null)
            {
                // Filtering a copy keeps the RowFilter off the shared table's DefaultView, so
                // other callers of Table don't see it.
                dtb = SMSService.SMS_ItemService.Table.Copy();
                // The condition is used as a raw RowFilter expression, and the parentheses keep an
                // OR inside it apart from the null test. For example, 'A = 1 or B = 2' becomes '(A
                // = 1 or B = 2) or ItemID is null', so the blank row stays visible.
                dtb.DefaultView.RowFilter = "(" + condition + ") or ItemID is null";
            }
            else
                dtb = SMSService.SMS_ItemService.Table;

            lookup.InitData(dtb, "--Chọn--", "ItemID", "ItemName", new string[] { "ItemCode", "Mã", "ItemName", "Tên", "ItemShortName", "Tên viết tắt" });
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository, string displayField = null, DataTable dtb = null)
        {
            // A null or empty displayField falls back to ItemName; ItemID is always the value
            // field.
            if (displayField == null || displayField == "")
                displayField = "ItemName";
            // Without a caller-supplied table, each repository gets its own copy of the cache.
            if (dtb == null)
                dtb = SMSService.SMS_ItemService.Table.Copy();

            // Unlike InitLookUpEdit, this column list also includes InStockQuantity; the array
            // alternates column names and their labels.
            DgGridView.InitRepositoryLookUpEdit(repository, dtb, "--Chọn--", "ItemID", displayField, new string[] { "ItemCode", "Mã", "ItemName", "Tên", "ItemShortName", "Tên viết tắt", "InStockQuantity", "Số lượng tồn" });
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName, string displayField = null, DataTable dtb = null)
        {
            // A missing column is skipped silently, and no editor is created.
            if (gvData.Columns[fieldName] == null)
                return;
            RepositoryItemGridLookUpEdit theRe = new RepositoryItemGridLookUpEdit();
            theRe.TextEditStyle = TextEditStyles.Standard;
            theRe.PopupFilterMode = PopupFilterMode.StartsWith;   //Popup filtered mode
            theRe.ImmediatePopup = true;    //Tự động bật popup,

            // A null displayField and a null dtb pass straight through and pick up the repository
            // overload's defaults.
            SMSService.SMS_ItemService.InitRepositoryLookUpEdit(theRe, displayField, dtb);
            gvData.Columns[fieldName].ColumnEdit = theRe;
        }

        /// <summary>
        /// Same steps as the banded-view overload, for a plain grid view.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName, string displayField = null, DataTable dtb = null)
        {
            if (gvData.Columns[fieldName] == null)
                return;
            RepositoryItemGridLookUpEdit theRe = new RepositoryItemGridLookUpEdit();
            theRe.TextEditStyle = TextEditStyles.Standard;
            theRe.PopupFilterMode = PopupFilterMode.StartsWith;   //Popup filtered mode
            theRe.ImmediatePopup = true;    //Tự động bật popup,

            SMSService.SMS_ItemService.InitRepositoryLookUpEdit(theRe, displayField, dtb);
            gvData.Columns[fieldName].ColumnEdit = theRe;
        }
    }

}
