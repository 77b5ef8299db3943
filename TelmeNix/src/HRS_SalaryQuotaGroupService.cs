/*
 * Holds the salary quota group list from HRS_SalaryQuotaGroup.Search() in a static, lazily loaded
 * DataTable and binds it to several editor types. Reading Table after HaveNewData becomes true
 * runs the search again and inserts an empty row at index 0. The lookup overloads that take a
 * condition can show a subset. The grid overloads make a typeable repository item, fill it through
 * the repository overload and assign it to the column named by fieldName.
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
    public class HRS_SalaryQuotaGroupService
    {
        #region "Properties"

        /// <summary>
        /// Acts as a request to refresh. It is only read and cleared inside the Table getter.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // Either case triggers a fresh search. The cached table is replaced, not merged.
                if (dtbTable == null || bolHaveNewData)
                {
                    HRS_SalaryQuotaGroup obj = new HRS_SalaryQuotaGroup();
                    dtbTable = obj.Search();
                    // The blank row's SalaryQuotaGroupID is null, which is how the filters below
                    // keep it.
                    DataRow drow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(drow, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }

            // The flag is left as it is. Setting null forces a search on the next read.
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
            // Empty and null conditions follow the same branch.
            if (condition != "" && condition != null)
            {
                // Copying keeps the RowFilter off the shared cache's default view.
                tblTemp = Table.Copy();
                // For example, "SalaryQuotaGroupCode like 'A%'" turns into "(SalaryQuotaGroupCode
                // like 'A%') or SalaryQuotaGroupID is null". A malformed expression throws when it
                // is assigned here.
                tblTemp.DefaultView.RowFilter = "(" + condition + ") or SalaryQuotaGroupID is null";
            }
            else
            {
                // The unfiltered path passes the cached instance itself.
                tblTemp = Table;
            }
            lookup.InitData(tblTemp, "--Chọn--", "SalaryQuotaGroupID", "SalaryQuotaGroupName", "SalaryQuotaGroupCode", "Mã", "SalaryQuotaGroupName", "Tên");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, String condition)
        {
            // Copies before any filtering, so the cache is never handed to this editor type.
            DataTable tblTemp = Table.Copy();
            if (condition != "" && condition != null)
            {
                tblTemp.DefaultView.RowFilter = "(" + condition + ") or SalaryQuotaGroupID is null";
                // The filtered view becomes a new table, so only matching rows and the blank row
                // reach the editor.
                tblTemp = tblTemp.DefaultView.ToTable();
            }
            lookup.InitData(tblTemp, "--Chọn--", "SalaryQuotaGroupID", "SalaryQuotaGroupName", "SalaryQuotaGroupCode", "Mã", "SalaryQuotaGroupName", "Tên");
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
                tblTemp.DefaultView.RowFilter = "(" + condition + ") or SalaryQuotaGroupID is null";
                tblTemp = tblTemp.DefaultView.ToTable();
            }
            lookup.InitData(tblTemp, "--Chọn--", "SalaryQuotaGroupID", "SalaryQuotaGroupName", "SalaryQuotaGroupCode", "Mã", "SalaryQuotaGroupName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository)
        {
            // Always binds the complete cached table.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "SalaryQuotaGroupID", "SalaryQuotaGroupName", "SalaryQuotaGroupCode", "Mã", "SalaryQuotaGroupName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, String fieldName)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit item = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            // Allows typing in the cell editor.
            item.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(item);
            // Each call replaces the column's existing ColumnEdit with a new item.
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
