/*
 * Keeps one process-wide cached table of areas and uses it to fill area pickers, both standalone
 * grid lookups and editors inside grid columns. The Table getter loads rows through
 * SMS_Area.Search on first use or after HaveNewData is set, puts an empty row in front, and hands
 * that same instance to every caller until the next reload. Code that changes area data should set
 * HaveNewData so the next read fetches fresh rows. Each grid-view overload builds a repository
 * item, fills it through the repository overload and attaches it to a named column.
 */
using System.Data;
using System.Windows.Forms;
using Control;
using SMSObject;
using DevExpress.XtraEditors.Repository;

namespace SMSService
{
    public class SMS_AreaService
    {
        /// <summary>
        /// Reload flag shared by every caller of this class; the Table getter clears it once it has
        /// reloaded.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // Reloads on first access or when flagged. The setter does not touch the flag, so
                // a table assigned while the flag is true is replaced by the next read.
                if (dtbTable == null || bolHaveNewData)
                {
                    SMS_Area objArea = new SMS_Area();
                    dtbTable = objArea.Search();

                    //Dòng trắng
                    DataRow dr = dtbTable.NewRow();
                    // NewRow leaves every column null, including AreaID, and index 0 puts this
                    // empty choice first; the filter below keeps it by testing AreaID is null.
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
            get { return SMS_AreaService.bolHaveNewData; }
            set { SMS_AreaService.bolHaveNewData = value; }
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
            // The filter is set on a copy's DefaultView, so the shared cached table and its own
            // view stay unfiltered. The copy carries the empty row too. A null or empty condition
            // leaves the copy unfiltered.
            DataTable dtbTemp = Table.Copy();

            if (condition != "" && condition != null)
            {
                // Example: condition "Status = 1" gives "(Status = 1) or AreaID is null"; the
                // parentheses stop an or inside the condition from mixing with the clause that
                // keeps the empty row.
                dtbTemp.DefaultView.RowFilter = "(" + condition + ") or AreaID is null";
            }
            lookup.InitData(dtbTemp, "--Chọn--", "AreaID", "AreaName", new string[] { "AreaCode", "Mã", "AreaName", "Tên" });
        }

        /// <summary>
        /// Init RepositoryLookUpEdit (with all)
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // Binds the cached instance itself, not a copy. A later reload assigns a new table to
            // the cache, and editors filled before that keep the older rows.
            DgGridView.InitRepositoryLookUpEdit(repository, SMS_AreaService.Table, "--Chọn--", "AreaID", "AreaName", new string[] { "AreaCode", "Mã", "AreaName", "Tên" });
        }

        /// <summary>
        /// Init RepositoryLookUpEdit in DgAdvBandedGridView GridView (with all)
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(Control.DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            // The style is set before the item is filled and attached. fieldName must name a
            // column that exists in gvData.
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            SMS_AreaService.InitRepositoryLookUpEdit(repository);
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
            SMS_AreaService.InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }
    }
}
