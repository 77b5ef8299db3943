/*
 * Caches employee types in one static DataTable, reloaded on first use or when HaveNewData is
 * true, with a blank row inserted at index 0, and binds it to a grid lookup or a repository lookup
 * editor. EmployeeTypeID is both the key and the first shown column.
 */
using System.Data;
using TalmeMex;
using Control;
using DevExpress.XtraEditors.Repository;

namespace TelmeNix
{
    public class HRS_EmployeeTypeService
    {
        #region Properties
        /// <summary>
        /// True forces the next Table read to reload; the getter clears it.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // The blank row takes column defaults, so its EmployeeTypeID is null unless the
                // column defines a default.
                if (dtbTable == null || bolHaveNewData)
                {
                    dtbTable = new HRS_EmployeeType().Search();
                    DataRow drow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(drow, 0);
                    bolHaveNewData = false;
                }

                return dtbTable;
            }
            set
            {
                dtbTable = value;
            }
        }

        public static bool HaveNewData
        {
            get { return HRS_EmployeeTypeService.bolHaveNewData; }
            set { HRS_EmployeeTypeService.bolHaveNewData = value; }
        }
        #endregion

        #region Methods
        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Null or empty condition passes the shared cache; otherwise a copy with the filter set on
        /// its DefaultView is passed, not a ToTable result. E.g. "X = 1" becomes "(X = 1) or
        /// EmployeeTypeID is null".
        /// </summary>
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtbTable = null;
            if (condition != "" && condition != null)
            {
                dtbTable = HRS_EmployeeTypeService.Table.Copy();
                dtbTable.DefaultView.RowFilter = "(" + condition + ") or EmployeeTypeID is null";
            }
            else dtbTable = HRS_EmployeeTypeService.Table;
            lookup.InitData(dtbTable, "--Chọn--", "EmployeeTypeID", "EmployeeTypeName", new string[] { "EmployeeTypeID", "Mã loại", "EmployeeTypeName", "Tên loại" });
        }

        /// <summary>
        /// Takes a RepositoryItemLookUpEdit, binds the shared cache unfiltered, and uses its own
        /// prompt text.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, HRS_EmployeeTypeService.Table, "--Chọn khu vực--", "EmployeeTypeID",
                    "EmployeeTypeName", new string[] { "EmployeeTypeID", "Mã loại", "EmployeeTypeName", "Tên loại" });
        }
        #endregion
    }
}
