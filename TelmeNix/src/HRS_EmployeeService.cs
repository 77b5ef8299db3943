/*
 * Caches employees in one static DataTable and binds them to lookup controls and grid column
 * editors, keyed by EmployeeID and showing Fullname. The Table getter fills the cache through
 * GetDataTable with the name "HRS_Employee_SearchForCBX" on first use or after HaveNewData is set
 * to true, then inserts a blank row at index 0. The InitLookUpEdit overloads may narrow the table
 * with a caller's filter that also keeps null-EmployeeID rows. Repository editors for banded grids
 * go through the DgAdvBandedGridView helper, those for plain grids through the DgGridView helper.
 */
using System.Data;
using TalmeMex;
using Control;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace TelmeNix
{
    public class HRS_EmployeeService
    {
        #region Properties
        /// <summary>
        /// True forces the next Table read to reload; the getter resets it to false.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // The inserted row takes each column's default value, so its EmployeeID is null
                // unless the loaded column defines a default, which lets the filters below keep
                // it.
                if (dtbTable == null || bolHaveNewData)
                {
                    HRS_Employee objHRS_Employee = new HRS_Employee();
                    dtbTable = objHRS_Employee.GetDataTable("HRS_Employee_SearchForCBX");
                    DataRow drow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(drow, 0);
                    bolHaveNewData = false;
                }

                return dtbTable;
            }
            // Replaces the cache without inserting a blank row; a pending HaveNewData flag still
            // triggers a reload on the next get.
            set
            {
                dtbTable = value;
            }
        }

        public static bool HaveNewData
        {
            get { return HRS_EmployeeService.bolHaveNewData; }
            set { HRS_EmployeeService.bolHaveNewData = value; }
        }
        #endregion

        #region Methods
        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Null or empty condition passes the shared cache itself, not a copy. Otherwise the filter
        /// goes on a copy's DefaultView, e.g. "DepartmentID = 3" becomes "(DepartmentID = 3) or
        /// EmployeeID is null", and the whole copy is passed.
        /// </summary>
        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dtbTable = null;
            if (condition != "" && condition != null)
            {
                dtbTable = HRS_EmployeeService.Table.Copy();
                dtbTable.DefaultView.RowFilter = "(" + condition + ") or EmployeeID is null";
            }
            else dtbTable = HRS_EmployeeService.Table;
            lookup.InitData(dtbTable, "--Chọn--", "EmployeeID", "Fullname", new string[] { "EmployeeCode", "Mã", "Fullname", "Tên" });
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Always passes a copy, so the control never holds the shared cache; with a condition,
        /// ToTable keeps only the matching rows and the null-ID rows.
        /// </summary>
        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dtbTable = HRS_EmployeeService.Table.Copy();
            if (condition != "" && condition != null)
            {
                dtbTable.DefaultView.RowFilter = "(" + condition + ") or EmployeeID is null";
                dtbTable = dtbTable.DefaultView.ToTable();
            }
            lookup.InitData(dtbTable, "--Chọn--", "EmployeeID", "Fullname", new string[] { "EmployeeCode", "Mã", "Fullname", "Tên" });
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtbTable = HRS_EmployeeService.Table.Copy();
            if (condition != "" && condition != null)
            {
                dtbTable.DefaultView.RowFilter = "(" + condition + ") or EmployeeID is null";
                dtbTable = dtbTable.DefaultView.ToTable();
            }
            lookup.InitData(dtbTable, "--Chọn--", "EmployeeID", "Fullname", new string[] { "EmployeeCode", "Mã", "Fullname", "Tên" });
        }

        /// <summary>
        /// Binds the shared cached table directly, with no filter.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, HRS_EmployeeService.Table, "--Chọn--", "EmployeeID",
                    "Fullname", new string[]{ "EmployeeCode", "Mã", "Fullname", "Tên" });
        }

        /// <summary>
        /// Same settings as the method above, but built by the banded grid's helper.
        /// </summary>
        public static void InitRepositoryLookUpEditForDgAdvBandedGridView(RepositoryItemGridLookUpEdit repository)
        {
            DgAdvBandedGridView.InitRepositoryLookUpEdit(repository, HRS_EmployeeService.Table, "--Chọn--", "EmployeeID",
                    "Fullname", new string[] { "EmployeeCode", "Mã", "Fullname", "Tên" });
        }

        /// <summary>
        /// fieldName must name a column of gvData. Each call creates a new repository item;
        /// HideTextEditor blocks typing so values are chosen from the list.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            HRS_EmployeeService.InitRepositoryLookUpEditForDgAdvBandedGridView(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }

        /// <summary>
        /// Same steps for a plain DgGridView, using the DgGridView helper.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            HRS_EmployeeService.InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }
        #endregion
    }
}
