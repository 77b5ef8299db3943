/*
 * Caches the employee object group list returned by HRS_EmployeeObjectGroup.Search() in one static
 * DataTable and binds it to lookup editors and grid column editors. The first read of Table runs
 * the search and puts an empty row at the top. Any read after HaveNewData has been set to true
 * does the same. Other reads hand back the same instance. Each InitLookUpEdit overload can narrow
 * the list with a filter expression from the caller. The grid overloads create a repository item,
 * fill it through the repository overload and attach it to a named column.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using TalmeMex;
using Control;
using PRINOVIOCommon;
using DevExpress.XtraEditors;

namespace TelmeNix
{
    public class HRS_EmployeeObjectGroupService
    {
        #region "Properties"

        /// <summary>
        /// Callers raise this after the underlying data changes, and the Table getter clears it
        /// once it has reloaded.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // A reload happens only when nothing is cached yet or a refresh was requested.
                // Otherwise every caller in the process gets the same table object.
                if (dtbTable == null || bolHaveNewData)
                {
                    HRS_EmployeeObjectGroup obj = new HRS_EmployeeObjectGroup();
                    dtbTable = obj.Search();
                    // The new row has every column null. It shows as an empty choice at the top of
                    // the list and always passes the "ID is null" term of the filters below.
                    DataRow drow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(drow, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }

            // Replaces the cache without touching the flag, so assigning null makes the next read
            // search again.
            set { dtbTable = value; }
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

        #endregion

        #region "Init look up edit"

        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup, String condition)
        {
            DataTable tblTemp = null;
            // Null and "" both mean no filter. A string of spaces is not caught here and would be
            // used as an expression.
            if (condition != "" && condition != null)
            {
                // The filter goes on a copy so the cached table's DefaultView stays unchanged for
                // other callers.
                tblTemp = Table.Copy();
                // Example: the condition "IsActive = 1" becomes "(IsActive = 1) or
                // EmployeeObjectGroupID is null". The parentheses stop an "or" inside the
                // condition from mixing with the added term, and the null test keeps the blank
                // row. Only the copy's view is filtered, and its rows stay in place.
                tblTemp.DefaultView.RowFilter = "(" + condition + ") or EmployeeObjectGroupID is null";
            }
            else
            {
                // With no condition, the shared cached table itself goes to the editor, not a
                // copy.
                tblTemp = Table;
            }
            lookup.InitData(tblTemp, "--Chọn--", "EmployeeObjectGroupID", "EmployeeObjectGroupName", "EmployeeObjectGroupCode", "Mã", "EmployeeObjectGroupName", "Tên");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, String condition)
        {
            // Unlike the DgLookUpEdit overload, this one always works on a copy, filtered or not.
            DataTable tblTemp = Table.Copy();
            if (condition != "" && condition != null)
            {
                tblTemp.DefaultView.RowFilter = "(" + condition + ") or EmployeeObjectGroupID is null";
                // ToTable builds a new table holding only the rows that pass the filter, plus the
                // blank row.
                tblTemp = tblTemp.DefaultView.ToTable();
            }
            lookup.InitData(tblTemp, "--Chọn--", "EmployeeObjectGroupID", "EmployeeObjectGroupName", "EmployeeObjectGroupCode", "Mã", "EmployeeObjectGroupName", "Tên");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, String condition)
        {
            DataTable tblTemp = Table.Copy();
            if (condition != "" && condition != null)
            {
                tblTemp.DefaultView.RowFilter = "(" + condition + ") or EmployeeObjectGroupID is null";
                tblTemp = tblTemp.DefaultView.ToTable();
            }
            lookup.InitData(tblTemp, "--Chọn--", "EmployeeObjectGroupID", "EmployeeObjectGroupName", "EmployeeObjectGroupCode", "Mã", "EmployeeObjectGroupName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository)
        {
            // Binds the whole cached table. This overload takes no condition.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "EmployeeObjectGroupID", "EmployeeObjectGroupName", "EmployeeObjectGroupCode", "Mã", "EmployeeObjectGroupName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, String fieldName)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit item = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            // Standard style lets the user type into the editor as well as pick from the dropdown.
            item.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(item);
            // A fieldName that matches no column in the view fails at this assignment.
            gvData.Columns[fieldName].ColumnEdit = item;
        }

        public static void InitRepositoryLookUpEdit(DgGridView gvData, String fieldName)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit item = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            item.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(item);
            gvData.Columns[fieldName].ColumnEdit = item;
        }
        #endregion
    }
}
