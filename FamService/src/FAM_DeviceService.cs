/*
 * Holds one process-wide table of devices for lookups and grid cell editors. Reading Table loads
 * it on demand through FamObject.FAM_Device and prepends an empty row. The table is then reused
 * until HaveNewData is set. Each InitLookUpEdit and InitRepositoryLookUpEdit overload starts from
 * Table, so its first call loads the data. A condition makes a lookup work on a filtered copy;
 * without one, every lookup shares the cache.
 */
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace FamService
{
    public class FAM_DeviceService
    {
        /// <summary>
        /// Raised from outside through HaveNewData; the Table getter reloads once and lowers it
        /// again.
        /// </summary>
        static bool bolHaveNewData = false;
        public static DataTable Table
        {
            get
            {
                // Keeps reads cheap by returning the cached table unless it is missing or a reload
                // was requested.
                if (dtbTable == null || bolHaveNewData)
                {
                    FamObject.FAM_Device device = new FamObject.FAM_Device();
                    dtbTable = device.GetDataTable("FAM_Device_SearchCbx");

                    DataRow newRow = dtbTable.NewRow();
                    // The blank row at index 0 lets a lookup show no device chosen; it is the row
                    // matched by "DeviceID is null" in the filters.
                    dtbTable.Rows.InsertAt(newRow, 0);
                    bolHaveNewData = false;
                }

                return dtbTable;
            }
            set
            {
                // Stores the given table unchanged, so it lacks the blank first row; null triggers
                // a reload on the next read.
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
        /// Null and "" both mean no filter, and then the lookup is bound to the shared table
        /// itself.
        /// </summary>
        public static void InitLookUpEdit(Control.DgLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                // Filtering a copy keeps the shared table's DefaultView, which unfiltered lookups
                // use, unchanged.
                dt = Table.Copy();
                // Example: condition "S = 1" produces "(S = 1) or DeviceID is null", so the blank
                // row is never filtered out.
                dt.DefaultView.RowFilter = "(" + condition + ") or DeviceID is null";
            }
            else dt = Table;

            // The lookup stores DeviceID and shows DeviceName; the array pairs field names with
            // captions for the code and name columns.
            lookup.InitData(dt, "--Chọn--", "DeviceID", "DeviceName"
                , new string[] {
                "DeviceCode", "Mã",
                "DeviceName", "Tên",
            });
        }

        public static void InitLookUpEdit(Control.ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Same logic as the DgLookUpEdit overload, for ULookUpEdit.
        /// </summary>
        public static void InitLookUpEdit(Control.ULookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = Table.Copy();
                dt.DefaultView.RowFilter = "(" + condition + ") or DeviceID is null";
            }
            else dt = Table;

            lookup.InitData(dt, "--Chọn--", "DeviceID", "DeviceName"
                , new string[] {
                "DeviceCode", "Mã",
                "DeviceName", "Tên",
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
                dt.DefaultView.RowFilter = "(" + condition + ") or DeviceID is null";
            }
            else dt = Table;

            lookup.InitData(dt, "--Chọn--", "DeviceID", "DeviceName"
                , new string[] {
                "DeviceCode", "Mã",
                "DeviceName", "Tên",
            });
        }
        #endregion

        #region Khởi tạo RepositoryLookUpEdit của GridControl (DevExpress)
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // Always uses the full cached table; this path takes no condition.
            Control.DgGridView.InitRepositoryLookUpEdit(repository, Table,
                "--Chọn--", "DeviceID", "DeviceName",
                new string[] {
                "DeviceCode", "Mã",
                "DeviceName", "Tên",
                });
        }

        public static void InitRepositoryLookUpEdit(Control.DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            // Standard style lets the cell editor accept typed text.
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            InitRepositoryLookUpEdit(repository);
            // fieldName must name a column in gvData; the new repository item is assigned there.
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
