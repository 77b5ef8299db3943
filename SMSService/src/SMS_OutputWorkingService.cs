/*
 * Caches the output-working list for the whole process and feeds it to grid lookups, in-grid
 * repository editors and a plain combo box. Table runs the SMS_OutputWorking_SearchCbx query
 * through SMS_OutputWorking.GetDataTable when nothing is cached or HaveNewData is set, prepends an
 * empty row and clears the flag. All pickers then share that instance until the next flagged read.
 * The combo box overload copies only the names, so it holds plain items rather than a bound table.
 */
using System.Data;
using System.Windows.Forms;
using Control;
using SMSObject;
using DevExpress.XtraEditors.Repository;

namespace SMSService
{
    public class SMS_OutputWorkingService
    {
        /// <summary>
        /// Shared reload flag; set after changing output-working data, reset by the getter once it
        /// reloads.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // Lazy load. The setter swaps in a table without clearing the flag, so a pending
                // reload still overrides it.
                if (dtbTable == null || bolHaveNewData)
                {
                    SMS_OutputWorking objOutputWorking = new SMS_OutputWorking();
                    dtbTable = objOutputWorking.GetDataTable("SMS_OutputWorking_SearchCbx");

                    //Dòng trắng
                    DataRow dr = dtbTable.NewRow();
                    // The empty row is null in every column, OutputWorkingID included. At index 0
                    // it is the first choice in every picker, and the combo box below lists it
                    // too.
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
            get { return SMS_OutputWorkingService.bolHaveNewData; }
            set { SMS_OutputWorkingService.bolHaveNewData = value; }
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
            // Always works on a copy, so the filter stays off the shared table's DefaultView. A
            // null or empty condition binds the copy unfiltered.
            DataTable dtbTemp = Table.Copy();

            if (condition != "" && condition != null)
            {
                // Example: "IsActive = 1" becomes "(IsActive = 1) or OutputWorkingID is null",
                // which keeps the empty first row.
                dtbTemp.DefaultView.RowFilter = "(" + condition + ") or OutputWorkingID is null";
            }
            lookup.InitData(dtbTemp, "--Chọn--", "OutputWorkingID", "OutputWorkingName", new string[] { "OutputWorkingCode", "Mã", "OutputWorkingName", "Tên" });
        }

        /// <summary>
        /// Init RepositoryLookUpEdit (with all)
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // This call passes "" where the other lookups in this class pass "--Chọn--". It binds
            // the cached instance, so editors filled before a reload keep the old rows.
            DgGridView.InitRepositoryLookUpEdit(repository, SMS_OutputWorkingService.Table, "", "OutputWorkingID", "OutputWorkingName", new string[] { "OutputWorkingCode", "Mã", "OutputWorkingName", "Tên" });
        }

        /// <summary>
        /// Init RepositoryLookUpEdit in DgAdvBandedGridView GridView (with all)
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(Control.DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            // Style, then fill, then attach. fieldName must name a column of gvData.
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            SMS_OutputWorkingService.InitRepositoryLookUpEdit(repository);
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
            SMS_OutputWorkingService.InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }

        /// <summary>
        ///  With all
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(DevExpress.XtraEditors.ComboBoxEdit cbx)
        {
            // Clearing first stops repeated calls from stacking duplicate items.
            cbx.Properties.Items.Clear();
            DataTable dtbTemp = Table.Copy();
            foreach (DataRow dr in dtbTemp.Rows)                            
            {
                // Adds one item per row in table order, so the empty first row adds its null name
                // value as item 0. Names are added as plain values, and no ID is kept alongside
                // them.
                cbx.Properties.Items.Add(dr["OutputWorkingName"]);
            }
        }
    }
}
