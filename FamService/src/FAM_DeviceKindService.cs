/*
 * Loads device kinds once into a cached table and binds them to lookup editors and grid column
 * editors. The Table getter fills the cache through FamObject.FAM_DeviceKind and adds an empty
 * first row. It reuses the cache until HaveNewData requests a reload. All binding overloads go
 * through Table, so the first of them to run loads the data. Lookups bound with a condition get a
 * filtered copy, while the others share the one cached instance.
 */
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace FamService
{
    public class FAM_DeviceKindService
    {
        /// <summary>
        /// The flag is raised through HaveNewData and cleared by the Table getter right after it
        /// reloads.
        /// </summary>
        static bool bolHaveNewData = false;
        public static DataTable Table
        {
            get
            {
                // The cache is refilled when it has never been loaded or when a reload was
                // requested; otherwise the same table comes back.
                if (dtbTable == null || bolHaveNewData)
                {
                    FamObject.FAM_DeviceKind deviceKind = new FamObject.FAM_DeviceKind();
                    dtbTable = deviceKind.GetDataTable("FAM_DeviceKind_SearchCbx");

                    DataRow newRow = dtbTable.NewRow();
                    // Inserting at 0 puts the blank choice at the top of every dropdown bound to
                    // this table; its DeviceKindID stays null unless the column has a default.
                    dtbTable.Rows.InsertAt(newRow, 0);
                    bolHaveNewData = false;
                }

                return dtbTable;
            }
            set
            {
                // Replaces the cache directly, without the empty first row that the getter adds;
                // null makes the next read load again.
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
        /// A non-empty condition is a DataView RowFilter expression, for example one that limits
        /// kinds to a chosen group.
        /// </summary>
        public static void InitLookUpEdit(Control.DgLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                // The copy is needed because setting RowFilter on the shared table's DefaultView
                // would filter every lookup that shares it.
                dt = Table.Copy();
                // Example: condition "G = 3" becomes "(G = 3) or DeviceKindID is null", so the
                // blank row stays selectable whatever the condition.
                dt.DefaultView.RowFilter = "(" + condition + ") or DeviceKindID is null";
            }
            else dt = Table;

            // DeviceKindID is stored and DeviceKindName displayed; the array pairs field names
            // with captions for four dropdown columns, adding group and category names.
            lookup.InitData(dt, "--Chọn--", "DeviceKindID", "DeviceKindName"
                , new string[] {
                "DeviceKindCode", "Mã",
                "DeviceKindName", "Tên chủng loại",
                "DeviceGroupName", "Nhóm tài sản",
                "DeviceCategoryName", "Loại tài sản",
            });
        }

        public static void InitLookUpEdit(Control.ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Mirrors the DgLookUpEdit overload for the ULookUpEdit control type.
        /// </summary>
        public static void InitLookUpEdit(Control.ULookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = Table.Copy();
                dt.DefaultView.RowFilter = "(" + condition + ") or DeviceKindID is null";
            }
            else dt = Table;

            lookup.InitData(dt, "--Chọn--", "DeviceKindID", "DeviceKindName"
                , new string[] {
                "DeviceKindCode", "Mã",
                "DeviceKindName", "Tên chủng loại",
                "DeviceGroupName", "Nhóm tài sản",
                "DeviceCategoryName", "Loại tài sản",
            });
        }

        public static void InitLookUpEdit(Control.UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Mirrors the DgLookUpEdit overload for the UGridLookUpEdit control type.
        /// </summary>
        public static void InitLookUpEdit(Control.UGridLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = Table.Copy();
                dt.DefaultView.RowFilter = "(" + condition + ") or DeviceKindID is null";
            }
            else dt = Table;

            lookup.InitData(dt, "--Chọn--", "DeviceKindID", "DeviceKindName"
                , new string[] {
                "DeviceKindCode", "Mã",
                "DeviceKindName", "Tên chủng loại",
                "DeviceGroupName", "Nhóm tài sản",
                "DeviceCategoryName", "Loại tài sản",
            });
        }
        #endregion

        #region Khởi tạo RepositoryLookUpEdit của GridControl (DevExpress)
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // Hands over the whole cached table, so grid cells always list every kind plus the
            // blank row.
            Control.DgGridView.InitRepositoryLookUpEdit(repository, Table,
                "--Chọn--", "DeviceKindID", "DeviceKindName",
                new string[] {
                "DeviceKindCode", "Mã",
                "DeviceKindName", "Tên chủng loại",
                "DeviceGroupName", "Nhóm tài sản",
                "DeviceCategoryName", "Loại tài sản",
                });
        }

        

        public static void InitRepositoryLookUpEdit(Control.DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            // With the Standard style the cell editor accepts typed text as well as picks from the
            // list.
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            InitRepositoryLookUpEdit(repository);
            // Columns[fieldName] must exist in gvData; the editor is attached to that single
            // column.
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
