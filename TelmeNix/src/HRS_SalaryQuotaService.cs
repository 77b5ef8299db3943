/*
 * Caches the salary quota list from HRS_SalaryQuota.Search() in a static DataTable shared by the
 * whole process and feeds it to lookup and grid editors. The table loads when first read, and
 * again when read after HaveNewData is set. Each load puts an empty row first. Filtered overloads
 * build the expression "(condition) or SalaryQuotaID is null" so the empty row survives. The grid
 * overloads go through the repository overload, which reads Table and may trigger that reload.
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
    public class HRS_SalaryQuotaService
    {
        #region "Properties"

        /// <summary>
        /// The Table getter resets this to false after each reload.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // Until the flag is raised, repeated reads cost no database call.
                if (dtbTable == null || bolHaveNewData)
                {
                    HRS_SalaryQuota obj = new HRS_SalaryQuota();
                    dtbTable = obj.Search();
                    // NewRow takes the table's schema with all values null. InsertAt(…, 0) makes
                    // it the first item.
                    DataRow drow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(drow, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }

            // A null assignment clears the cache and leads to a reload on the next read.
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
            // Only a non-empty, non-null condition leads to filtering.
            if (condition != "" && condition != null)
            {
                // The copy carries the filter so the cached table's DefaultView is not changed.
                tblTemp = Table.Copy();
                // With the condition "Amount > 0", the filter is "(Amount > 0) or SalaryQuotaID is
                // null". Rows failing the test stay in the copy and are only hidden by its view.
                tblTemp.DefaultView.RowFilter = "(" + condition + ") or SalaryQuotaID is null";
            }
            else
            {
                // The shared instance is passed as is, without the copy made on the filtered path.
                tblTemp = Table;
            }
            lookup.InitData(tblTemp, "--Chọn--", "SalaryQuotaID", "SalaryQuotaName", "SalaryQuotaCode", "Mã", "SalaryQuotaName", "Tên");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, String condition)
        {
            // This path always hands over a copy, never the cache itself.
            DataTable tblTemp = Table.Copy();
            if (condition != "" && condition != null)
            {
                tblTemp.DefaultView.RowFilter = "(" + condition + ") or SalaryQuotaID is null";
                // The filtered rows are copied into a standalone table before binding.
                tblTemp = tblTemp.DefaultView.ToTable();
            }
            lookup.InitData(tblTemp, "--Chọn--", "SalaryQuotaID", "SalaryQuotaName", "SalaryQuotaCode", "Mã", "SalaryQuotaName", "Tên");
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
                tblTemp.DefaultView.RowFilter = "(" + condition + ") or SalaryQuotaID is null";
                tblTemp = tblTemp.DefaultView.ToTable();
            }
            lookup.InitData(tblTemp, "--Chọn--", "SalaryQuotaID", "SalaryQuotaName", "SalaryQuotaCode", "Mã", "SalaryQuotaName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository)
        {
            // No filter applies here. The whole cache, including the blank row, goes to the
            // repository item.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "SalaryQuotaID", "SalaryQuotaName", "SalaryQuotaCode", "Mã", "SalaryQuotaName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, String fieldName)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit item = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            // Standard style keeps the text box editable.
            item.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(item);
            // The named column must exist in the view, or this assignment fails.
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
