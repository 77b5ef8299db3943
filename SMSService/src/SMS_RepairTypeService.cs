/*
 * Caches the repair type list as a static DataTable and binds it to grid lookup editors and
 * grid-column editors. Table fills the cache from SMS_RepairType's Search on the first read, or
 * once HaveNewData is set to true. It then adds a blank first row and clears the flag.
 * InitLookUpEdit binds the shared table or a filtered copy of it. The repository overloads bind
 * the shared table, and the grid overloads wrap it in a new editor attached to the named column.
 */
using System.Data;
using Control;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace SMSService
{
    public class SMS_RepairTypeService
    {
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // A set flag forces a new Search even when a table is already cached.
                if (SMSService.SMS_RepairTypeService.dtbTable == null || SMSService.SMS_RepairTypeService.bolHaveNewData == true)
                {
                    SMSObject.SMS_RepairType bus = new SMSObject.SMS_RepairType();
                    SMSService.SMS_RepairTypeService.dtbTable = bus.Search();

                    //thêm 1 dòng mới
                    DataRow row = SMSService.SMS_RepairTypeService.dtbTable.NewRow();
                    // Row 0 is blank, with RepairTypeID unset, and the filter below keeps it
                    // visible.
                    SMSService.SMS_RepairTypeService.dtbTable.Rows.InsertAt(row, 0);
                    SMSService.SMS_RepairTypeService.bolHaveNewData = false;
                }
                return SMSService.SMS_RepairTypeService.dtbTable;
            }
            set
            {
                // No blank row is inserted for a table assigned here.
                SMSService.SMS_RepairTypeService.dtbTable = value;
            }
        }

        public static bool HaveNewData
        {
            get
            {
                return SMSService.SMS_RepairTypeService.bolHaveNewData;
            }
            set
            {
                SMSService.SMS_RepairTypeService.bolHaveNewData = value;
            }
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            SMSService.SMS_RepairTypeService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtb = null;
            // Any non-empty condition switches to a filtered copy; null or empty uses the shared
            // table.
            if (condition != "" && condition != null)
            {
                dtb = SMSService.SMS_RepairTypeService.Table.Copy();
                // For example, condition 'RepairTypeID > 5' gives '(RepairTypeID > 5) or
                // RepairTypeID is null'. The parentheses stop an OR in the condition from changing
                // how the null test applies.
                dtb.DefaultView.RowFilter = "(" + condition + ") or RepairTypeID is null";
            }
            else
                dtb = SMSService.SMS_RepairTypeService.Table;

            lookup.InitData(dtb, "--Chọn--", "RepairTypeID", "RepairTypeName", new string[] { "RepairTypeCode", "Mã", "RepairTypeName", "Hình thức xuất" });
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // Passes the shared table, not a copy.
            DgGridView.InitRepositoryLookUpEdit(repository, SMSService.SMS_RepairTypeService.Table, "--Chọn--", "RepairTypeID", "RepairTypeName", new string[] { "RepairTypeCode", "Mã", "RepairTypeName", "Hình thức xuất" });
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            // fieldName must name an existing column in gvData, because the editor is assigned
            // without a check.
            RepositoryItemGridLookUpEdit theRe = new RepositoryItemGridLookUpEdit();
            theRe.TextEditStyle = TextEditStyles.Standard;
            SMSService.SMS_RepairTypeService.InitRepositoryLookUpEdit(theRe);
            gvData.Columns[fieldName].ColumnEdit = theRe;
        }

        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit theRe = new RepositoryItemGridLookUpEdit();
            theRe.TextEditStyle = TextEditStyles.Standard;
            SMSService.SMS_RepairTypeService.InitRepositoryLookUpEdit(theRe);
            gvData.Columns[fieldName].ColumnEdit = theRe;
        }
    }

}
