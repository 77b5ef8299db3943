/*
 * Caches a table of device groups for the whole process and binds it to lookup editors and grid
 * column editors. The Table getter loads rows through FamObject.FAM_DeviceGroup, inserts an empty
 * row at the top, and keeps the result until HaveNewData is set. All InitLookUpEdit and
 * InitRepositoryLookUpEdit overloads read Table, so whichever of them runs first performs the
 * load. A lookup given a condition works on a filtered copy, while the others share the cached
 * table.
 */
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace FamService
{
    public class FAM_DeviceGroupService
    {
        /// <summary>
        /// Setting HaveNewData to true raises this flag; the Table getter reloads on its next read
        /// and then clears it.
        /// </summary>
        static bool bolHaveNewData = false;
        public static DataTable Table
        {
            get
            {
                // Without this check every read would hit the data layer; with it, reads return
                // the cached instance until a reload is requested.
                if (dtbTable == null || bolHaveNewData)
                {
                    FamObject.FAM_DeviceGroup deviceGroup = new FamObject.FAM_DeviceGroup();
                    dtbTable = deviceGroup.GetDataTable("FAM_DeviceGroup_SearchCbx");

                    DataRow newRow = dtbTable.NewRow();
                    // The prepended row has every column empty, so a lookup can show no group
                    // selected; the "is null" filter terms keep it visible.
                    dtbTable.Rows.InsertAt(newRow, 0);
                    bolHaveNewData = false;
                }

                return dtbTable;
            }
            set
            {
                // A table assigned here is cached unchanged and gets no empty first row; assigning
                // null forces a reload on the next read.
                dtbTable = value;
            }
        }

        public static bool HaveNewData { get { return bolHaveNewData; } set { bolHaveNewData = value; } }
        static DataTable dtbTable = null;

        #region Khởi tạo GridLookUpEdit của giao diện nhập liệu (DevExpress)
        public static void InitLookUpEdit(Control.DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Treats both null and "" as no condition and then binds the shared cached table directly.
        /// </summary>
        public static void InitLookUpEdit(Control.DgLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                // Copy gives this lookup its own DefaultView, so its RowFilter does not change
                // what other lookups bound to Table see.
                dt = Table.Copy();
                // Example: condition "X = 5" yields "(X = 5) or DeviceGroupID is null", keeping
                // the empty row alongside matching groups.
                dt.DefaultView.RowFilter = "(" + condition + ") or DeviceGroupID is null";
            }
            else dt = Table;

            // The dropdown shows three columns, given as field-name and caption pairs, including
            // the category name that comes with each group row.
            lookup.InitData(dt, "--Chọn--", "DeviceGroupID", "DeviceGroupName"
                , new string[] {
                "DeviceGroupCode", "Mã",
                "DeviceGroupName", "Tên nhóm",
                "DeviceCategoryName", "Loại tài sản",
            });

        }

        public static void InitLookUpEdit(Control.ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Same flow as the DgLookUpEdit overload, for ULookUpEdit controls.
        /// </summary>
        public static void InitLookUpEdit(Control.ULookUpEdit lookup, string condition)
        {

            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = Table.Copy();
                dt.DefaultView.RowFilter = "(" + condition + ") or DeviceGroupID is null";
            }
            else dt = Table;

            lookup.InitData(dt, "--Chọn--", "DeviceGroupID", "DeviceGroupName"
                , new string[] {
                "DeviceGroupCode", "Mã",
                "DeviceGroupName", "Tên nhóm",
                "DeviceCategoryName", "Loại tài sản",
            });

        }

        public static void InitLookUpEdit(Control.UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(Control.UGridLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = Table.Copy();
                dt.DefaultView.RowFilter = "(" + condition + ") or DeviceGroupID is null";
            }
            else dt = Table;

            lookup.InitData(dt, "--Chọn--", "DeviceGroupID", "DeviceGroupName"
                , new string[] {
                "DeviceGroupCode", "Mã",
                "DeviceGroupName", "Tên nhóm",
                "DeviceCategoryName", "Loại tài sản",
            });

        }
        #endregion

        #region Khởi tạo RepositoryLookUpEdit của GridControl (DevExpress)
        /// <summary>
        /// Passes the full cached table; no condition can be applied on this path.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            Control.DgGridView.InitRepositoryLookUpEdit(repository, Table,
                "--Chọn--", "DeviceGroupID", "DeviceGroupName",
                new string[] {
                "DeviceGroupCode", "Mã",
                "DeviceGroupName", "Tên nhóm",
                "DeviceCategoryName", "Loại tài sản",
                });
        }

        

        public static void InitRepositoryLookUpEdit(Control.DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            // Standard style keeps the in-cell editor's text box editable.
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            InitRepositoryLookUpEdit(repository);
            // fieldName must match an existing column of gvData; each call creates a separate
            // repository item for that column.
            gvData.Columns[fieldName].ColumnEdit = repository;
        }

        public static void InitRepositoryLookUpEdit(Control.DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }
        #endregion
    }
}
