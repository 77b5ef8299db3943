/*
 * Caches the month-level list in a static DataTable and binds it to lookup controls and grid
 * column editors. Rows come from HRS_MonthLevel.Search the first time Table is read, or when
 * HaveNewData has been set. An empty row is then placed first and the flag is cleared. Each
 * control overload passes the month-level ID and name columns, with no code column, unlike the
 * other lists' lookups. Conditions filter a copy, and an "ID is null" clause keeps the blank first
 * row selectable.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using Control;
using DevExpress.XtraGrid.Columns;
using System.Data;
using TalmeMex;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;

namespace TelmeNix
{
    /// <summary>
    /// Describes the HRS_MonthLevelService class.
    /// </summary>
    public class HRS_MonthLevelService
    {
        /// <summary>
        /// Set to true by callers after the month-level data changes. Table reads it, reloads once
        /// and resets it.
        /// </summary>
        private static bool bolHaveNewData = false;
        /// <summary>
        /// DataTable
        /// </summary>
        private static DataTable dtbTable = null;
        /// <summary>
        /// DataTable
        /// </summary>
        public static DataTable Table
        {
            get
            {
                // This reloads on first use (null cache) or when a reload was requested, so
                // repeated reads reuse one table.
                if (dtbTable==null || bolHaveNewData)
                {
                    HRS_MonthLevel objHRS_MonthLevel = new HRS_MonthLevel();
                    dtbTable = objHRS_MonthLevel.Search();
                    
                    // The blank row comes after loading and sits at position 0, giving each lookup
                    // an empty first choice with a null MonthLevelID.
                    DataRow drow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(drow, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            // Assigning here skips the blank-row step, so a table set this way has only the rows
            // the caller put in it.
            set { dtbTable = value; }
        }
        public static bool HaveNewData
        {
            get { return bolHaveNewData; }
            set { bolHaveNewData = value; }
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, string.Empty);
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dtb;
            // An empty or null condition binds the cached table itself, so the control and the
            // cache share one instance.
            if (!string.IsNullOrEmpty(condition))
            {
                dtb = Table.Copy();
                // With condition "MonthLevelID > 3", the filter becomes "(MonthLevelID > 3) or
                // MonthLevelID is null". This keeps levels above 3 plus the blank row.
                dtb.DefaultView.RowFilter = "(" + condition + ") or MonthLevelID is null";
            }
            else dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "MonthLevelID", "MonthLevelName", "MonthLevelName", "Tên");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, string.Empty);
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dtb = Table.Copy();
            if (!string.IsNullOrEmpty(condition))
            {
                dtb.DefaultView.RowFilter = "(" + condition + ") or MonthLevelID is null";
                // ToTable turns the filtered view into a separate table, so the control receives
                // only matching rows. Without a condition, the full copy is used.
                dtb = dtb.DefaultView.ToTable();
            }
            lookup.InitData(dtb, "--Chọn--", "MonthLevelID", "MonthLevelName", "MonthLevelName", "Tên");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, string.Empty);
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtb = Table.Copy();
            if (!string.IsNullOrEmpty(condition))
            {
                dtb.DefaultView.RowFilter = "(" + condition + ") or MonthLevelID is null";
                dtb = dtb.DefaultView.ToTable();
            }
            lookup.InitData(dtb, "--Chọn--", "MonthLevelID", "MonthLevelName", "MonthLevelName", "Tên");
        }
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // Binds the unfiltered shared table to the repository. A later reload replaces the
            // cache but not the table already handed out.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "MonthLevelID", "MonthLevelName", "MonthLevelName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            // Each call builds its own editor with Standard text entry, fills it with the month
            // levels and sets it as the named column's editor.
            RepositoryItemGridLookUpEdit rp_Lookup = new RepositoryItemGridLookUpEdit();
            rp_Lookup.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(rp_Lookup);
            ((BandedGridView)gvData).Columns[fieldName].ColumnEdit = rp_Lookup;
        }

        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit rp_Lookup = new RepositoryItemGridLookUpEdit();
            rp_Lookup.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(rp_Lookup);
            ((DevExpress.XtraGrid.Views.Grid.GridView)gvData).Columns[fieldName].ColumnEdit = rp_Lookup;
        }
    }
}
