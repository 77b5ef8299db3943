/*
 * Supplies the sanction-form choice list, cached in a static DataTable, to lookup editors and grid
 * column editors. Unlike the sibling lists, rows come from HRS_SanctionForm.GetDataTable with a
 * fixed query name rather than Search. The load happens on the first Table read or when
 * HaveNewData is true, and it adds an empty top row and clears the flag. All binding overloads
 * read Table, so the cache is shared across every form using them until a reload is requested.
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
    /// Describes the HRS_SanctionFormService class.
    /// </summary>
    public class HRS_SanctionFormService
    {
        /// <summary>
        /// A pending-reload marker. The Table getter clears it right after loading, so one request
        /// causes exactly one reload.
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
                if (dtbTable == null || bolHaveNewData)
                {
                    HRS_SanctionForm objHRS_SanctionForm = new HRS_SanctionForm();
                    // The query name is passed as a string, so the returned columns must include
                    // SanctionFormID, SanctionFormName and SanctionFormCode for the lookups below.
                    dtbTable = objHRS_SanctionForm.GetDataTable("HRS_SanctionForm_SearchCbx");
                    
                    // NewRow gives all columns null, and InsertAt(…, 0) puts it before the loaded
                    // rows as the empty choice.
                    DataRow drow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(drow, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            // A table set here is returned as is by later reads until HaveNewData forces a reload.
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
            // When a condition is present, the filter is applied to a copy so the shared cache
            // keeps its full row set. Otherwise the cache itself is bound.
            if (!string.IsNullOrEmpty(condition))
            {
                dtb = Table.Copy();
                // The null clause keeps the blank row. For example, "SanctionFormCode = 'A'"
                // yields "(SanctionFormCode = 'A') or SanctionFormID is null".
                dtb.DefaultView.RowFilter = "(" + condition + ") or SanctionFormID is null";
            }
            else dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "SanctionFormID", "SanctionFormName", "SanctionFormCode", "Mã", "SanctionFormName", "Tên");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, string.Empty);
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            // Copying first means the control owns its table, even when no condition is given.
            DataTable dtb = Table.Copy();
            if (!string.IsNullOrEmpty(condition))
            {
                dtb.DefaultView.RowFilter = "(" + condition + ") or SanctionFormID is null";
                // Materialises the view, so the new table holds the matching rows plus the blank
                // row.
                dtb = dtb.DefaultView.ToTable();
            }
            lookup.InitData(dtb, "--Chọn--", "SanctionFormID", "SanctionFormName", "SanctionFormCode", "Mã", "SanctionFormName", "Tên");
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
                dtb.DefaultView.RowFilter = "(" + condition + ") or SanctionFormID is null";
                dtb = dtb.DefaultView.ToTable();
            }
            lookup.InitData(dtb, "--Chọn--", "SanctionFormID", "SanctionFormName", "SanctionFormCode", "Mã", "SanctionFormName", "Tên");
        }
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // Passes the shared unfiltered table; there is no copy here.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "SanctionFormID", "SanctionFormName", "SanctionFormCode", "Mã", "SanctionFormName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit rp_Lookup = new RepositoryItemGridLookUpEdit();
            // Standard lets users type into the cell editor's text box before the repository is
            // filled and attached.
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
