/*
 * Keeps one lazily loaded table of device branches for the whole process and binds it to lookup
 * editors and grid column editors. The Table getter loads rows through FamObject.FAM_DeviceBranch
 * and puts an empty row first. It then caches the result until HaveNewData is set. Every
 * InitLookUpEdit and InitRepositoryLookUpEdit overload reads through that getter, so the first of
 * them to run triggers the load. Bindings without a condition share the cached table itself, while
 * a condition makes the lookup work on a private filtered copy.
 */
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace FamService
{
    public class FAM_DeviceBranchService
    {
        /// <summary>
        /// When true, the next read of Table reloads the data and then clears this flag again.
        /// </summary>
        static bool bolHaveNewData = false;
        public static DataTable Table
        {
            get
            {
                // A reload happens on first use or after HaveNewData was set; otherwise repeated
                // reads return the same DataTable instance.
                if (dtbTable == null || bolHaveNewData)
                {
                    FamObject.FAM_DeviceBranch deviceBranch = new FamObject.FAM_DeviceBranch();
                    dtbTable = deviceBranch.GetDataTable("FAM_DeviceBranch_SearchCbx");

                    DataRow newRow = dtbTable.NewRow();
                    // The empty row goes at index 0 so it is listed first; its DeviceBranchID is
                    // null unless the column has a default, and the "is null" filter term below
                    // relies on that.
                    dtbTable.Rows.InsertAt(newRow, 0);
                    bolHaveNewData = false;
                }

                return dtbTable;
            }
            set
            {
                // An assigned table replaces the cache as is, without the empty first row;
                // assigning null makes the next read reload.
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
        /// A null or empty condition binds the shared cached table; any other text must be a valid
        /// DataView RowFilter expression.
        /// </summary>
        public static void InitLookUpEdit(Control.DgLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                // Filtering a copy keeps the RowFilter off the shared table's DefaultView, which
                // lookups bound without a condition still use.
                dt = Table.Copy();
                // For condition "A = 1" the filter becomes "(A = 1) or DeviceBranchID is null", so
                // the empty row survives any condition.
                dt.DefaultView.RowFilter = "(" + condition + ") or DeviceBranchID is null";
            }
            else dt = Table;

            // DeviceBranchID is the stored value and DeviceBranchName the shown text; the array
            // lists field-name and caption pairs for the dropdown columns.
            lookup.InitData(dt, "--Chọn--", "DeviceBranchID", "DeviceBranchName"
                , new string[] {
                "DeviceBranchCode", "Mã",
                "DeviceBranchName", "Tên",
            });
        }

        public static void InitLookUpEdit(Control.ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Same binding as the DgLookUpEdit overload, for the ULookUpEdit control type.
        /// </summary>
        public static void InitLookUpEdit(Control.ULookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = Table.Copy();
                dt.DefaultView.RowFilter = "(" + condition + ") or DeviceBranchID is null";
            }
            else dt = Table;

            lookup.InitData(dt, "--Chọn--", "DeviceBranchID", "DeviceBranchName"
                , new string[] {
                "DeviceBranchCode", "Mã",
                "DeviceBranchName", "Tên",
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
                dt.DefaultView.RowFilter = "(" + condition + ") or DeviceBranchID is null";
            }
            else dt = Table;

            lookup.InitData(dt, "--Chọn--", "DeviceBranchID", "DeviceBranchName"
                , new string[] {
                "DeviceBranchCode", "Mã",
                "DeviceBranchName", "Tên",
            });
        }
        #endregion

        #region Khởi tạo RepositoryLookUpEdit của GridControl (DevExpress)
        /// <summary>
        /// Always binds the unfiltered shared table; grid column editors get no condition.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            Control.DgGridView.InitRepositoryLookUpEdit(repository, Table,
                "--Chọn--", "DeviceBranchID", "DeviceBranchName",
                new string[] {
                "DeviceBranchCode", "Mã",
                "DeviceBranchName", "Tên",
                });
        }

        public static void InitRepositoryLookUpEdit(Control.DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            // The Standard text style lets the user type into the cell editor rather than only
            // pick from the list.
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            InitRepositoryLookUpEdit(repository);
            // fieldName must name a column of gvData; only that column gets the new editor.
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
