/*
 * Loads the small salary sub-type list from HRS_SmallSalarySubType.Search() into a static cached
 * DataTable and binds it to lookup editors and grid columns. The list shows a single name column.
 * A read after HaveNewData is set reloads the table and adds an empty first row. Calls with a
 * condition filter a copy and keep the row whose SmallSalarySubTypeID is null. The grid overloads
 * create a typeable repository item, fill it with the full table and attach it to the given
 * column.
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
    public class HRS_SmallSalarySubTypeService
    {
        #region "Properties"

        /// <summary>
        /// Setting this to true makes the next Table read search again.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // Without the flag, the cached table is reused across all callers.
                if (dtbTable == null || bolHaveNewData)
                {
                    HRS_SmallSalarySubType obj = new HRS_SmallSalarySubType();
                    dtbTable = obj.Search();
                    // The inserted row is entirely null, which gives the editors an empty first
                    // choice.
                    DataRow drow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(drow, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }

            // Swaps the cache without resetting the flag, and a null value forces a reload.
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
            // A null or empty condition means no filter.
            if (condition != "" && condition != null)
            {
                // The filter is set on a copy so the shared cache's view keeps no filter.
                tblTemp = Table.Copy();
                // Given "SmallSalarySubTypeName <> ''", the expression is "(SmallSalarySubTypeName
                // <> '') or SmallSalarySubTypeID is null". The copy keeps all its rows, and the
                // view hides the rest.
                tblTemp.DefaultView.RowFilter = "(" + condition + ") or SmallSalarySubTypeID is null";
            }
            else
            {
                // Without a filter, the cached table object is bound directly.
                tblTemp = Table;
            }
            // Unlike a value/display/code/name layout, only one column with its caption follows
            // the value and display fields.
            lookup.InitData(tblTemp, "--Chọn--", "SmallSalarySubTypeID", "SmallSalarySubTypeName", "SmallSalarySubTypeName", "Tên");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, String condition)
        {
            // A copy is taken whether or not a condition is given.
            DataTable tblTemp = Table.Copy();
            if (condition != "" && condition != null)
            {
                tblTemp.DefaultView.RowFilter = "(" + condition + ") or SmallSalarySubTypeID is null";
                // ToTable produces a table of just the visible rows, with the blank row kept by
                // the null test.
                tblTemp = tblTemp.DefaultView.ToTable();
            }
            lookup.InitData(tblTemp, "--Chọn--", "SmallSalarySubTypeID", "SmallSalarySubTypeName", "SmallSalarySubTypeName", "Tên");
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
                tblTemp.DefaultView.RowFilter = "(" + condition + ") or SmallSalarySubTypeID is null";
                tblTemp = tblTemp.DefaultView.ToTable();
            }
            lookup.InitData(tblTemp, "--Chọn--", "SmallSalarySubTypeID", "SmallSalarySubTypeName", "SmallSalarySubTypeName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository)
        {
            // Uses the full cached table with the same single-column layout.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "SmallSalarySubTypeID", "SmallSalarySubTypeName", "SmallSalarySubTypeName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, String fieldName)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit item = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            // Lets the user type in the grid cell.
            item.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(item);
            // Fails if fieldName matches no column of the view.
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
