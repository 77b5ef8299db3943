/*
 * Keeps the department list in one static DataTable and uses it to fill several kinds of lookup
 * editors and grid column editors. The table is loaded from SYS_Department.Search with a blank row
 * inserted at index 0, and callers share that same instance until HaveNewData is set true. The
 * next read of Table then reloads it. Filtered overloads copy the table and set a RowFilter that
 * also keeps rows whose DepartmentID is null, so filtering leaves the shared cache alone.
 * Grid-column overloads build a repository item, bind it to the cache and assign it to the named
 * column.
 */
namespace SystemService
{
    using SystemObject;
    using System.Data;
    using Control;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraEditors.Repository;

    public class SYS_DepartmentService
    {
        /// <summary>
        /// Set true from outside to force a reload; the Table getter sets it back to false once it
        /// has reloaded.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // Loading happens lazily on the first read after the table is null or marked
                // stale, not when the flag is set.
                if (dtbTable == null || bolHaveNewData == true)
                {
                    SYS_Department department = new SYS_Department();
                    dtbTable = department.Search();

                    // The inserted row gets no values here; the filters below keep it through
                    // their "DepartmentID is null" clause.
                    DataRow rNew = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(rNew, 0);

                    bolHaveNewData = false;
                }

                return dtbTable;
            }
            set
            {
                // The assigned table is used as is, without the blank first row; assigning null
                // makes the next read reload from Search.
                dtbTable = value;
            }
        }

        public static bool HaveNewData
        {
            get
            {
                return bolHaveNewData;
            }
            set
            {
                bolHaveNewData = value;
            }
        }

        //
        // Init Lookup
        //

        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            SYS_DepartmentService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dtbDepartment = null;
            // Both null and empty mean no filter, and the editor then receives the shared cached
            // table itself.
            if (condition == "" || condition == null)
            {
                dtbDepartment = Table;
            }
            else
            {
                // Copying keeps the RowFilter off the shared cache's DefaultView. The condition is
                // wrapped in parentheses so its own "or" terms don't merge with the appended one.
                // For example, "DepartmentID = 5" becomes "(DepartmentID = 5) or DepartmentID is
                // null", which keeps department 5 and the blank row.
                dtbDepartment = Table.Copy();
                dtbDepartment.DefaultView.RowFilter = "(" + condition + ") or DepartmentID is null";
            }

            lookup.InitData(dtbDepartment, "--Chọn--", "DepartmentID", "DepartmentName", "DepartmentCode", "Mã", "DepartmentNameTree", "Tên");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            SYS_DepartmentService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dtbDepartment = null;
            if (condition == "" || condition == null)
            {
                dtbDepartment = Table;
            }
            else
            {
                dtbDepartment = Table.Copy();
                dtbDepartment.DefaultView.RowFilter = "(" + condition + ") or DepartmentID is null";
            }

            lookup.InitData(dtbDepartment, "--Chọn--", "DepartmentID", "DepartmentName", "DepartmentCode", "Mã", "DepartmentNameTree", "Tên");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            SYS_DepartmentService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtbDepartment = null;
            if (condition == "" || condition == null)
            {
                dtbDepartment = Table;
            }
            else
            {
                dtbDepartment = Table.Copy();
                dtbDepartment.DefaultView.RowFilter = "(" + condition + ") or DepartmentID is null";
            }

            lookup.InitData(dtbDepartment, "--Chọn--", "DepartmentID", "DepartmentName", "DepartmentCode", "Mã", "DepartmentNameTree", "Tên");
        }

        /// <summary>
        /// For example, departmentID 7 becomes the condition " DepartmentID = 7", which the string
        /// overload then filters as above.
        /// </summary>
        public static void InitLookUpEdit(UGridLookUpEdit lookup, int departmentID)
        {
            SYS_DepartmentService.InitLookUpEdit(lookup, " DepartmentID = " + departmentID.ToString());
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(
                repository,
                SYS_DepartmentService.Table,
                "--Chọn--",
                "DepartmentID",
                "DepartmentName",
                "DepartmentCode", "Mã",
                "DepartmentNameTree", "Tên");
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository, int departmentID)
        {
            // Builds the same filter as the int lookup overload, on a copy so the shared table
            // stays unfiltered.
            DataTable dtbDepartment = SYS_DepartmentService.Table.Copy();
            dtbDepartment.DefaultView.RowFilter = " DepartmentID = " + departmentID.ToString() + " or DepartmentID is null ";

            DgGridView.InitRepositoryLookUpEdit(
                repository,
                dtbDepartment,
                "--Chọn--",
                "DepartmentID",
                "DepartmentName",
                "DepartmentCode", "Mã",
                "DepartmentNameTree", "Tên");
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            // Each call creates a new repository item. The Standard text edit style lets the user
            // type in the cell.
            RepositoryItemGridLookUpEdit repDepartmentID = new RepositoryItemGridLookUpEdit();
            repDepartmentID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(repDepartmentID);

            gvData.Columns[fieldName].ColumnEdit = repDepartmentID;
        }

        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repDepartmentID = new RepositoryItemGridLookUpEdit();
            repDepartmentID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(repDepartmentID);

            gvData.Columns[fieldName].ColumnEdit = repDepartmentID;
        }
    }
}
