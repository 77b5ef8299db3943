/*
 * Caches the output type list as a static DataTable and binds it to grid lookup editors,
 * grid-column editors and checked combo boxes. Table loads the rows through the SMS_OutputType
 * query the first time, or after HaveNewData is set to true. It then inserts a blank first row and
 * clears the flag. The lookup and combo box overloads bind either the shared table or a filtered
 * copy of it, while the repository overloads always bind the shared table itself. The grid
 * overloads build a new repository editor on each call, fill it, and attach it to the named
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
    public class SMS_OutputTypeService
    {
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // A reload happens only when nothing is cached or the flag is set; otherwise the
                // cached instance is returned.
                if (SMSService.SMS_OutputTypeService.dtbTable == null || SMSService.SMS_OutputTypeService.bolHaveNewData == true)
                {
                    SMSObject.SMS_OutputType bus = new SMSObject.SMS_OutputType();
                    SMSService.SMS_OutputTypeService.dtbTable = bus.GetDataTable("SMS_OutputType_SearchCbx");

                    //thêm 1 dòng mới
                    DataRow row = SMSService.SMS_OutputTypeService.dtbTable.NewRow();
                    // Inserted at index 0 with OutputTypeID unset, which gives the filtered views
                    // below a row to keep.
                    SMSService.SMS_OutputTypeService.dtbTable.Rows.InsertAt(row, 0);
                    SMSService.SMS_OutputTypeService.bolHaveNewData = false;
                }
                return SMSService.SMS_OutputTypeService.dtbTable;
            }
            set
            {
                // Stored as given, without the blank row, and the flag is not touched.
                SMSService.SMS_OutputTypeService.dtbTable = value;
            }
        }

        public static bool HaveNewData
        {
            get
            {
                return SMSService.SMS_OutputTypeService.bolHaveNewData;
            }
            set
            {
                SMSService.SMS_OutputTypeService.bolHaveNewData = value;
            }
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            SMSService.SMS_OutputTypeService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtb = null;
            // A null or empty condition binds the shared, unfiltered table.
            if (condition != "" && condition != null)
            {
                dtb = SMSService.SMS_OutputTypeService.Table.Copy();
                // Filters a copy so the shared table's DefaultView stays unfiltered. The wrapped
                // condition is ORed with the null test to keep the blank row; for example,
                // 'OutputTypeID > 2' yields '(OutputTypeID > 2) or OutputTypeID is null'.
                dtb.DefaultView.RowFilter = "(" + condition + ") or OutputTypeID is null";
            }
            else
                dtb = SMSService.SMS_OutputTypeService.Table;

            lookup.InitData(dtb, "--Chọn--", "OutputTypeID", "OutputTypeName", new string[] { "OutputTypeCode", "Mã", "OutputTypeName", "Hình thức xuất" });
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // Binds the cached table itself rather than a copy, so every repository built here
            // shares it.
            DgGridView.InitRepositoryLookUpEdit(repository, SMSService.SMS_OutputTypeService.Table, "--Chọn--", "OutputTypeID", "OutputTypeName", new string[] { "OutputTypeCode", "Mã", "OutputTypeName", "Hình thức xuất" });
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            // fieldName must name a column already in gvData, since its ColumnEdit is set without
            // a check.
            RepositoryItemGridLookUpEdit theRe = new RepositoryItemGridLookUpEdit();
            theRe.TextEditStyle = TextEditStyles.Standard;
            SMSService.SMS_OutputTypeService.InitRepositoryLookUpEdit(theRe);
            gvData.Columns[fieldName].ColumnEdit = theRe;
        }

        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit theRe = new RepositoryItemGridLookUpEdit();
            theRe.TextEditStyle = TextEditStyles.Standard;
            SMSService.SMS_OutputTypeService.InitRepositoryLookUpEdit(theRe);
            gvData.Columns[fieldName].ColumnEdit = theRe;
        }

        public static void InitLookUpEdit(UCheckedComboBoxEdit checkCbx)
        {
            SMSService.SMS_OutputTypeService.InitLookUpEdit(checkCbx, "");
        }

        /// <summary>
        /// Same selection and filtering as the grid lookup overload, but no column list is passed
        /// to the combo box.
        /// </summary>
        public static void InitLookUpEdit(UCheckedComboBoxEdit checkCbx, string condition)
        {
            DataTable dtb = null;
            if (condition != "" && condition != null)
            {
                dtb = SMSService.SMS_OutputTypeService.Table.Copy();
                dtb.DefaultView.RowFilter = "(" + condition + ") or OutputTypeID is null";
            }
            else
                dtb = SMSService.SMS_OutputTypeService.Table;

            checkCbx.InitData(dtb, "--Chọn--", "OutputTypeID", "OutputTypeName");
        }
    }
}
