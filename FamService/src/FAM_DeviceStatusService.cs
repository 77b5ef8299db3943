/*
 * Keeps a lazily loaded table of device statuses and binds it to lookup editors and grid column
 * editors. Unlike the other lookups, the Table getter fills the cache by calling Search on
 * FamObject.FAM_DeviceStatus with no arguments. It then prepends an empty row and reuses the
 * result until HaveNewData is set. Every binding overload reads Table, so the first one to run
 * performs the load. Conditioned lookups filter a private copy, while the rest share the cached
 * instance.
 */
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace FamService
{
    public class FAM_DeviceStatusService
    {
        /// <summary>
        /// Set through HaveNewData to ask for fresh data; the getter clears it once the reload is
        /// done.
        /// </summary>
        static bool bolHaveNewData = false;
        public static DataTable Table
        {
            get
            {
                // Reloads only when the cache is empty or a reload was requested, so repeated
                // bindings reuse one DataTable.
                if (dtbTable == null || bolHaveNewData)
                {
                    FamObject.FAM_DeviceStatus deviceStatus = new FamObject.FAM_DeviceStatus();
                    dtbTable = deviceStatus.Search();

                    DataRow newRow = dtbTable.NewRow();
                    // The blank row sits first so a lookup can leave the status unset; its
                    // DeviceStatusID is what the "is null" filter term matches.
                    dtbTable.Rows.InsertAt(newRow, 0);
                    bolHaveNewData = false;
                }

                return dtbTable;
            }
            set
            {
                // Assigning bypasses the loader, so no blank row is added; assigning null makes
                // the next read reload.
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
        /// A null or empty condition skips filtering; otherwise the text must be valid DataView
        /// RowFilter syntax.
        /// </summary>
        public static void InitLookUpEdit(Control.DgLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                // The copy gives this lookup its own DefaultView, so the filter does not leak into
                // lookups sharing the cached table.
                dt = Table.Copy();
                // Example: condition "K = 2" becomes "(K = 2) or DeviceStatusID is null", keeping
                // the blank row visible.
                dt.DefaultView.RowFilter = "(" + condition + ") or DeviceStatusID is null";
            }
            else dt = Table;

            // Binds DeviceStatusID as the value and DeviceStatusName as the text; the array pairs
            // field names with captions for the code and name columns.
            lookup.InitData(dt, "--Chọn--", "DeviceStatusID", "DeviceStatusName"
                , new string[] {
                "DeviceStatusCode", "Mã",
                "DeviceStatusName", "Tên",
            });
        }

        public static void InitLookUpEdit(Control.ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Same steps as the DgLookUpEdit overload, for ULookUpEdit controls.
        /// </summary>
        public static void InitLookUpEdit(Control.ULookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = Table.Copy();
                dt.DefaultView.RowFilter = "(" + condition + ") or DeviceStatusID is null";
            }
            else dt = Table;

            lookup.InitData(dt, "--Chọn--", "DeviceStatusID", "DeviceStatusName"
                , new string[] {
                "DeviceStatusCode", "Mã",
                "DeviceStatusName", "Tên",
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
                dt.DefaultView.RowFilter = "(" + condition + ") or DeviceStatusID is null";
            }
            else dt = Table;

            lookup.InitData(dt, "--Chọn--", "DeviceStatusID", "DeviceStatusName"
                , new string[] {
                "DeviceStatusCode", "Mã",
                "DeviceStatusName", "Tên",
            });
        }
        #endregion

        #region Khởi tạo RepositoryLookUpEdit của GridControl (DevExpress)
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // Uses the whole cached table; this path cannot apply a condition.
            Control.DgGridView.InitRepositoryLookUpEdit(repository, Table,
                "--Chọn--", "DeviceStatusID", "DeviceStatusName",
                new string[] {
                "DeviceStatusCode", "Mã",
                "DeviceStatusName", "Tên",
                });
        }

        public static void InitRepositoryLookUpEdit(Control.DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            // The Standard style keeps the in-cell editor's text editable.
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            InitRepositoryLookUpEdit(repository);
            // fieldName must name a column of gvData; each call builds a new repository item for
            // that column.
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
