/*
 * Caches the training-level list in a static DataTable and feeds it to lookup editors and grid
 * column editors. The Table getter loads rows via HRS_TrainingLevel.Search when the cache is empty
 * or HaveNewData is true. It then prepends a blank row and resets the flag. String conditions
 * filter a copy while an "ID is null" clause keeps the blank row. An extra UGridLookUpEdit
 * overload turns a training-program id into such a condition, limiting the list to that program's
 * levels.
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
    /// Describes the HRS_TrainingLevelService class.
    /// </summary>
    public class HRS_TrainingLevelService
    {
        /// <summary>
        /// Lets callers force the next Table read to reload from HRS_TrainingLevel. The getter sets
        /// it back to false.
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
                // Either case triggers the load, so the first read and every read after a reload
                // request query again.
                if (dtbTable==null || bolHaveNewData)
                {
                    HRS_TrainingLevel objHRS_TrainingLevel = new HRS_TrainingLevel();
                    dtbTable = objHRS_TrainingLevel.Search();
                    
                    DataRow drow = dtbTable.NewRow();
                    // Index 0 places the all-null row first. Its null TrainingLevelID is what the
                    // "is null" clauses below match.
                    dtbTable.Rows.InsertAt(drow, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            // No blank row is added on assignment, and HaveNewData is not changed.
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
            // Null and "" both skip filtering and bind the shared cache directly.
            if (!string.IsNullOrEmpty(condition))
            {
                dtb = Table.Copy();
                // Only the copy's DefaultView is filtered, and the copy still contains every row.
                dtb.DefaultView.RowFilter = "(" + condition + ") or TrainingLevelID is null";
            }
            else dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "TrainingLevelID", "TrainingLevelName", "TrainingLevelCode", "Mã", "TrainingLevelName", "Tên");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, string.Empty);
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            // This always copies, so the control never holds the shared cache. With a condition,
            // ToTable below keeps only the filtered rows.
            DataTable dtb = Table.Copy();
            if (!string.IsNullOrEmpty(condition))
            {
                dtb.DefaultView.RowFilter = "(" + condition + ") or TrainingLevelID is null";
                dtb = dtb.DefaultView.ToTable();
            }
            lookup.InitData(dtb, "--Chọn--", "TrainingLevelID", "TrainingLevelName", "TrainingLevelCode", "Mã", "TrainingLevelName", "Tên");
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
                dtb.DefaultView.RowFilter = "(" + condition + ") or TrainingLevelID is null";
                dtb = dtb.DefaultView.ToTable();
            }
            lookup.InitData(dtb, "--Chọn--", "TrainingLevelID", "TrainingLevelName", "TrainingLevelCode", "Mã", "TrainingLevelName", "Tên");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, int trainingProgramID)
        {
            // For trainingProgramID 5 the condition is " TrainingProgramID = 5", so the filter
            // becomes "( TrainingProgramID = 5) or TrainingLevelID is null". The Table rows must
            // therefore carry a TrainingProgramID column.
            InitLookUpEdit(lookup, " TrainingProgramID = " + trainingProgramID);
        }
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // Uses the whole shared table with no program filter.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "TrainingLevelID", "TrainingLevelName", "TrainingLevelCode", "Mã", "TrainingLevelName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            // Each call creates a separate editor, sets Standard text entry, fills it and assigns
            // it to the named column, which must exist in the view.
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
