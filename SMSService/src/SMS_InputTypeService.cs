/*
 * Caches the input-type list for the whole process and fills grid lookups, in-grid repository
 * editors and checked combo boxes from it. The Table getter runs the SMS_InputType_SearchCbx query
 * through SMS_InputType.GetDataTable on first use or after HaveNewData is set, then puts an empty
 * row first. Every picker filled afterwards reads that same instance until the next reload. A
 * lookup or combo box given a condition gets a filtered copy. Without a condition it gets the
 * shared table itself.
 */
using System.Data;
using System.Windows.Forms;
using Control;
using SMSObject;
using DevExpress.XtraEditors.Repository;

namespace SMSService
{
    public class SMS_InputTypeService
    {
        /// <summary>
        /// Set by code that changes input types. The getter resets it after reloading, so one flag
        /// causes exactly one reload.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;         

        public static DataTable Table
        {
            get            
            {
                // Loads lazily. Assigning through the setter does not clear a pending flag, so the
                // assigned table survives only until the next read if the flag is already set.
                if (dtbTable == null || bolHaveNewData)
                {
                    SMS_InputType objInputType = new SMS_InputType();
                    dtbTable = objInputType.GetDataTable("SMS_InputType_SearchCbx");

                    //Dòng trắng
                    DataRow dr = dtbTable.NewRow();
                    // The empty row has null InputTypeID and sits at index 0. The filters below
                    // keep it with their InputTypeID is null clause.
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
            get { return SMS_InputTypeService.bolHaveNewData; }
            set { SMS_InputTypeService.bolHaveNewData = value; }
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
            // The null-or-empty test covers both overload paths: the one-argument overloads pass
            // "".
            if (condition != "" && condition != null)
            {
                // Copying only when filtering keeps the RowFilter off the shared table's
                // DefaultView. The unfiltered branch passes the cached instance, so those lookups
                // share one object with each other and with Table.
                dtbTemp = Table.Copy();
                // Example: "IsActive = 1" becomes "(IsActive = 1) or InputTypeID is null", so the
                // empty first row stays visible however the condition is written.
                dtbTemp.DefaultView.RowFilter = "(" + condition + ") or InputTypeID is null";
            }
            else
                dtbTemp = Table;
            lookup.InitData(dtbTemp, "--Chọn--", "InputTypeID", "InputTypeName", new string[] { "InputTypeCode", "Mã", "InputTypeName", "Hình thức nhập" });
        }

        /// <summary>
        /// Init RepositoryLookUpEdit (with all)
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // Uses the cached table directly; after a reload, editors filled earlier still point
            // at the previous instance.
            DgGridView.InitRepositoryLookUpEdit(repository, SMS_InputTypeService.Table, "--Chọn--", "InputTypeID", "InputTypeName", new string[] { "InputTypeCode", "Mã", "InputTypeName", "Hình thức nhập" });
        }

        /// <summary>
        /// Init RepositoryLookUpEdit in DgAdvBandedGridView GridView (with all)
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(Control.DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            // Style first, then fill, then attach. fieldName has to match a column already present
            // in gvData.
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            SMS_InputTypeService.InitRepositoryLookUpEdit(repository);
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
            SMS_InputTypeService.InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }

        /// <summary>
        /// CheckBox True/False
        /// </summary>
        /// <param name="checkCbx"></param>
        public static void InitLookUpEdit(UCheckedComboBoxEdit checkCbx)
        {
            InitLookUpEdit(checkCbx, "");
        }

        /// <summary>
        /// CheckBox All when condition is null
        /// </summary>
        /// <param name="checkCbx"></param>
        public static void InitLookUpEdit(UCheckedComboBoxEdit checkCbx, string condition)
        {
            DataTable dtbTemp = null;
            // Same branch rule as the grid lookup: a filtered copy for a condition, the shared
            // table otherwise.
            if (condition != "" && condition != null)
            {
                dtbTemp = Table.Copy();
                dtbTemp.DefaultView.RowFilter = "(" + condition + ") or InputTypeID is null";
            }
            else
                dtbTemp = Table;
            // Unlike the grid lookup, no column list is passed here, only the value and display
            // fields.
            checkCbx.InitData(dtbTemp, "--Chọn--", "InputTypeID", "InputTypeName");
        }
    }
}
