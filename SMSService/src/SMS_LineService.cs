/*
 * Keeps one lazily loaded table of lines for the whole process and fills grid lookups and in-grid
 * repository editors from it. The Table getter calls SMS_Line.Search on first use or when
 * HaveNewData is set, puts an empty row at the top and clears the flag. Every later caller
 * receives the same instance until that flag is set again. Each grid-view overload creates a
 * repository item, fills it through the repository overload and attaches it to a named column.
 */
using System.Data;
using System.Windows.Forms;
using Control;
using SMSObject;
using DevExpress.XtraEditors.Repository;

namespace SMSService
{
    public class SMS_LineService
    {
        /// <summary>
        /// Static reload flag shared by all callers; the getter sets it back to false after
        /// reloading.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // The cache reloads on first access or when flagged. Assigning through the setter
                // does not clear the flag, so a pending reload still replaces the assigned table.
                if (dtbTable == null || bolHaveNewData)
                {
                    SMS_Line objLine = new SMS_Line();
                    dtbTable = objLine.Search();

                    //Dòng trắng
                    DataRow dr = dtbTable.NewRow();
                    // NewRow gives null in every column, so LineID is null in this first row; it
                    // is the empty option, kept by the filter below.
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
            get { return SMS_LineService.bolHaveNewData; }
            set { SMS_LineService.bolHaveNewData = value; }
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
            // The copy is always made, so the RowFilter below never touches the shared table's
            // DefaultView. With a null or empty condition the copy is bound unfiltered.
            DataTable dtbTemp = Table.Copy();

            if (condition != "" && condition != null)
            {
                // Example: "IsActive = 1" becomes "(IsActive = 1) or LineID is null", so the empty
                // row always stays in the list.
                dtbTemp.DefaultView.RowFilter = "(" + condition + ") or LineID is null";
            }
            lookup.InitData(dtbTemp, "--Chọn--", "LineID", "LineName", new string[] { "LineCode", "Mã", "LineName", "Kho hàng" });
        }

        /// <summary>
        /// Init RepositoryLookUpEdit (with all)
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // Binds the cached instance directly; a reload assigns a new table to the cache,
            // leaving editors filled earlier on the old one.
            DgGridView.InitRepositoryLookUpEdit(repository, SMS_LineService.Table, "--Chọn--", "LineID", "LineName", new string[] { "LineCode", "Mã", "LineName", "Kho hàng" });
        }

        /// <summary>
        /// Init RepositoryLookUpEdit in DgAdvBandedGridView GridView (with all)
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(Control.DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            // The style is set before filling and attaching. fieldName must match a column already
            // present in gvData.
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            SMS_LineService.InitRepositoryLookUpEdit(repository);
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
            SMS_LineService.InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }
    }
}
