/*
 * Holds the training-program list in a static DataTable and binds it to lookup editors and grid
 * column editors. The first Table read, or any read after HaveNewData is set to true, loads rows
 * through HRS_TrainingProgram.Search. That load inserts an empty leading row and clears the flag.
 * The control and repository overloads all draw from that getter. Filtered overloads copy the
 * table so the cache is never narrowed, and an "ID is null" clause keeps the empty row visible.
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
    /// Describes the HRS_TrainingProgramService class.
    /// </summary>
    public class HRS_TrainingProgramService
    {
        /// <summary>
        /// Reload flag shared by every caller. One set causes one reload on the next Table read.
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
                // The cache is reused until it is null or a reload is requested, so edits made
                // elsewhere show only after HaveNewData is set.
                if (dtbTable==null || bolHaveNewData)
                {
                    HRS_TrainingProgram objHRS_TrainingProgram = new HRS_TrainingProgram();
                    dtbTable = objHRS_TrainingProgram.Search();
                    
                    // The empty row gets a null TrainingProgramID and is inserted first, ahead of
                    // the searched rows.
                    DataRow drow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(drow, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            // Direct replacement: the assigned table is returned without a blank row being added.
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
            // With no condition, the lookup gets the shared table itself, not a copy.
            if (!string.IsNullOrEmpty(condition))
            {
                dtb = Table.Copy();
                // Wrapping keeps the condition's own "or" inside it. For example,
                // "TrainingProgramCode = 'X'" becomes "(TrainingProgramCode = 'X') or
                // TrainingProgramID is null".
                dtb.DefaultView.RowFilter = "(" + condition + ") or TrainingProgramID is null";
            }
            else dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "TrainingProgramID", "TrainingProgramName", "TrainingProgramCode", "Mã", "TrainingProgramName", "Tên");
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
                dtb.DefaultView.RowFilter = "(" + condition + ") or TrainingProgramID is null";
                // ToTable makes a new table with only the filtered rows plus the blank row.
                dtb = dtb.DefaultView.ToTable();
            }
            lookup.InitData(dtb, "--Chọn--", "TrainingProgramID", "TrainingProgramName", "TrainingProgramCode", "Mã", "TrainingProgramName", "Tên");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, string.Empty);
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            // The copy is taken even without a condition, so this control and the cache never
            // share rows.
            DataTable dtb = Table.Copy();
            if (!string.IsNullOrEmpty(condition))
            {
                dtb.DefaultView.RowFilter = "(" + condition + ") or TrainingProgramID is null";
                dtb = dtb.DefaultView.ToTable();
            }
            lookup.InitData(dtb, "--Chọn--", "TrainingProgramID", "TrainingProgramName", "TrainingProgramCode", "Mã", "TrainingProgramName", "Tên");
        }
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // Fills the repository from the shared, unfiltered table.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "TrainingProgramID", "TrainingProgramName", "TrainingProgramCode", "Mã", "TrainingProgramName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            // A fresh editor per call with Standard text entry. The named column of the view then
            // uses it as its editor.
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
