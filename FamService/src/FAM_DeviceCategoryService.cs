/*
 * Caches the device category table in a static field and hands it, with a blank first row, to
 * several lookup editors and grid column editors. Table loads through FamObject.FAM_DeviceCategory
 * on its first read, or on any read while HaveNewData is true, and then clears that flag. Callers
 * set HaveNewData after categories change to force a reload on the next read. The InitLookUpEdit
 * overloads filter a copy of the table when given a condition, while the repository overloads bind
 * the shared table unfiltered.
 */
using System.Data;
namespace FamService
{
    public class FAM_DeviceCategoryService
    {
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // Reloads only when nothing is cached or the data is flagged stale; a table
                // assigned through the setter is served as-is until HaveNewData is set.
                if (dtbTable == null || bolHaveNewData)
                {
                    FamObject.FAM_DeviceCategory objDeviceCategory = new FamObject.FAM_DeviceCategory();
                    dtbTable = objDeviceCategory.GetDataTable("FAM_DeviceCategory_SearchCbx");

                    // The empty row at index 0 gives the list a blank first entry, and its null
                    // DeviceCategoryID is what the filter's "is null" clause keeps.
                    DataRow newRow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(newRow, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            // Replaces the cache without inserting the blank row or clearing the flag.
            set { dtbTable = value; }
        }

        /// <summary>
        /// Setting true makes the next Table read refetch; that read sets it back to false.
        /// </summary>
        public static bool HaveNewData
        {
            get { return FAM_DeviceCategoryService.bolHaveNewData; }
            set { FAM_DeviceCategoryService.bolHaveNewData = value; }
        }

        public static void InitLookUpEdit(Control.DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(Control.DgLookUpEdit lookup, string condition)
        {
            DataTable dtbData = null;
            // A null or empty condition binds the shared cached table directly, with no filter.
            if (condition != "" && condition != null)
            {
                // Filtering a copy keeps the RowFilter off the shared table's DefaultView, which
                // other editors also use. A condition "DeviceCategoryCode = 'A'" becomes
                // "(DeviceCategoryCode = 'A') or DeviceCategoryID is null", which keeps the blank
                // row.
                dtbData = Table.Copy();
                dtbData.DefaultView.RowFilter = "(" + condition + ") or DeviceCategoryID is null";
            }
            else
                dtbData = Table;

            // DeviceCategoryID is the stored value and DeviceCategoryName the shown text.
            lookup.InitData(dtbData, "--Chọn--", "DeviceCategoryID", "DeviceCategoryName",
                                     "DeviceCategoryCode", "Mã", "DeviceCategoryName", "Tên");
        }
        public static void InitLookUpEdit(Control.ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(Control.ULookUpEdit lookup, string condition)
        {
            DataTable dtbData = null;
            // Same condition handling as the DgLookUpEdit overload.
            if (condition != "" && condition != null)
            {
                dtbData = Table.Copy();
                dtbData.DefaultView.RowFilter = "(" + condition + ") or DeviceCategoryID is null";
            }
            else
                dtbData = Table;

            lookup.InitData(dtbData, "--Chọn--", "DeviceCategoryID", "DeviceCategoryName",
                                     "DeviceCategoryCode", "Mã", "DeviceCategoryName", "Tên");
        }

        public static void InitLookUpEdit(Control.UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(Control.UGridLookUpEdit lookup, string condition)
        {
            DataTable dtbData = null;
            // Same condition handling as the DgLookUpEdit overload.
            if (condition != "" && condition != null)
            {
                dtbData = Table.Copy();
                dtbData.DefaultView.RowFilter = "(" + condition + ") or DeviceCategoryID is null";
            }
            else
                dtbData = Table;

            lookup.InitData(dtbData, "--Chọn--", "DeviceCategoryID", "DeviceCategoryName",
                                     "DeviceCategoryCode", "Mã", "DeviceCategoryName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository)
        {
            // Binds the shared table with no condition, so grid editors list every category.
            Control.DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "DeviceCategoryID", "DeviceCategoryName",
                                            "DeviceCategoryCode", "Mã", "DeviceCategoryName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(Control.DgAdvBandedGridView gvData, string fieldName)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            // Standard style lets the user type into the editor's text box.
            repositoryItemGridLookUpEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(repositoryItemGridLookUpEdit);
            // Each call creates a new repository item and attaches it to the named column.
            gvData.Columns[fieldName].ColumnEdit = repositoryItemGridLookUpEdit;
        }

        public static void InitRepositoryLookUpEdit(Control.DgGridView gvData, string fieldName)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repositoryItemGridLookUpEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(repositoryItemGridLookUpEdit);
            gvData.Columns[fieldName].ColumnEdit = repositoryItemGridLookUpEdit;
        }

    }
}
