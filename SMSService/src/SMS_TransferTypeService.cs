/*
 * Caches the transfer type list as a static DataTable and binds it to grid lookup editors,
 * grid-column editors and checked combo boxes. Table loads the rows through the SMS_TransferType
 * query when nothing is cached, or when HaveNewData has been set to true. It then adds a blank row
 * at the top and resets the flag. The lookup and checked combo box overloads share one way of
 * choosing between the cached table and a filtered copy. The repository overloads bind the cached
 * table directly, and the grid overloads create a fresh editor each time and place it on the named
 * column.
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
    public class SMS_TransferTypeService
    {
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // Either condition triggers a full reload that replaces the cached instance;
                // otherwise the existing one is returned.
                if (SMSService.SMS_TransferTypeService.dtbTable == null || SMSService.SMS_TransferTypeService.bolHaveNewData == true)
                {
                    SMSObject.SMS_TransferType bus = new SMSObject.SMS_TransferType();
                    SMSService.SMS_TransferTypeService.dtbTable = bus.GetDataTable("SMS_TransferType_SearchCbx");

                    //thêm 1 dòng mới
                    DataRow row = SMSService.SMS_TransferTypeService.dtbTable.NewRow();
                    // The blank row sits at index 0 with TransferTypeID unset, which the filters
                    // below rely on to keep it.
                    SMSService.SMS_TransferTypeService.dtbTable.Rows.InsertAt(row, 0);
                    SMSService.SMS_TransferTypeService.bolHaveNewData = false;
                }
                return SMSService.SMS_TransferTypeService.dtbTable;
            }
            set
            {
                // An assigned table gets no blank row, and a pending HaveNewData still forces a
                // reload on the next read.
                SMSService.SMS_TransferTypeService.dtbTable = value;
            }
        }

        public static bool HaveNewData
        {
            get
            {
                return SMSService.SMS_TransferTypeService.bolHaveNewData;
            }
            set
            {
                SMSService.SMS_TransferTypeService.bolHaveNewData = value;
            }
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            SMSService.SMS_TransferTypeService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtb = null;
            // Null and empty are both treated as no condition.
            if (condition != "" && condition != null)
            {
                dtb = SMSService.SMS_TransferTypeService.Table.Copy();
                // The copy keeps this filter off the shared table's DefaultView. For example,
                // 'TransferTypeID = 3' becomes '(TransferTypeID = 3) or TransferTypeID is null',
                // which keeps the blank row alongside the matches.
                dtb.DefaultView.RowFilter = "(" + condition + ") or TransferTypeID is null";
            }
            else
                dtb = SMSService.SMS_TransferTypeService.Table;

            // The array alternates column names and their labels.
            lookup.InitData(dtb, "--Chọn--", "TransferTypeID", "TransferTypeName", new string[] { "TransferTypeCode", "Mã", "TransferTypeName", "Hình thức chuyển" });
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // All repositories built through this method bind the same cached table instance.
            DgGridView.InitRepositoryLookUpEdit(repository, SMSService.SMS_TransferTypeService.Table, "--Chọn--", "TransferTypeID", "TransferTypeName", new string[] { "TransferTypeCode", "Mã", "TransferTypeName", "Hình thức chuyển" });
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            // A new editor is made per call, and fieldName must already be a column of gvData
            // because it is used without a check.
            RepositoryItemGridLookUpEdit theRe = new RepositoryItemGridLookUpEdit();
            theRe.TextEditStyle = TextEditStyles.Standard;
            SMSService.SMS_TransferTypeService.InitRepositoryLookUpEdit(theRe);
            gvData.Columns[fieldName].ColumnEdit = theRe;
        }

        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit theRe = new RepositoryItemGridLookUpEdit();
            theRe.TextEditStyle = TextEditStyles.Standard;
            SMSService.SMS_TransferTypeService.InitRepositoryLookUpEdit(theRe);
            gvData.Columns[fieldName].ColumnEdit = theRe;
        }

        public static void InitLookUpEdit(UCheckedComboBoxEdit checkCbx)
        {
            SMSService.SMS_TransferTypeService.InitLookUpEdit(checkCbx, "");
        }

        /// <summary>
        /// Mirrors the grid lookup overload's filtering, but only the value and display fields are
        /// passed to the combo box.
        /// </summary>
        public static void InitLookUpEdit(UCheckedComboBoxEdit checkCbx, string condition)
        {
            DataTable dtb = null;
            if (condition != "" && condition != null)
            {
                dtb = SMSService.SMS_TransferTypeService.Table.Copy();
                dtb.DefaultView.RowFilter = "(" + condition + ") or TransferTypeID is null";
            }
            else
                dtb = SMSService.SMS_TransferTypeService.Table;

            checkCbx.InitData(dtb, "--Chọn--", "TransferTypeID", "TransferTypeName");
        }
    }
}
