/*
 * Keeps one static, process-wide table of exam dates and uses it to fill DevExpress lookup editors
 * and grid repository items. The Table getter loads rows through SIM_ExamDate.Search, puts an
 * empty row first and then returns that same instance until HaveNewData is set true. Every Init
 * method reads Table, so the first Init call is what triggers the load. When given a condition, an
 * Init method filters a private copy of the cache and keeps the empty row through an "ExamDateID
 * is null" clause. Without a condition, it hands over the cached table itself.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Control;

using SimsObject;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

namespace SimsService
{
    public class SIM_ExamDateService
    {
        /// <summary>
        /// Setting this true makes the next Table read reload from the database, and that reload
        /// sets it back to false.
        /// </summary>
        static bool bolHaveNewData = false;
        /// <summary>
        /// Shared by every caller; stays null until the first Table read or an explicit assignment.
        /// </summary>
        static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // Reloads only on first use or after HaveNewData was raised; otherwise every call
                // returns the same instance.
                if (dtbTable == null || bolHaveNewData == true)
                {
                    SIM_ExamDate objTable = new SIM_ExamDate();
                    dtbTable = objTable.Search();

                    // The new row is given no values here, and it is inserted at position 0 so it
                    // comes before every loaded row; the filters below reach it through ExamDateID
                    // is null.
                    DataRow drNew = dtbTable.NewRow();

                    dtbTable.Rows.InsertAt(drNew, 0);

                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set
            {
                // An assigned table gets no blank row and HaveNewData is left as it was, so it is
                // returned unchanged until a reload is requested.
                dtbTable = value;
            }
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

        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            System.Data.DataTable dtbData = null;

            // A null or empty condition both mean no filter and pass the shared table.
            if (condition != "" && condition != null)
            {
                // Filtering a copy keeps the condition off the shared cache's DefaultView; the
                // parentheses stop an or inside the condition from merging with the null clause,
                // e.g. "A=1 or B=2" becomes "(A=1 or B=2) or ExamDateID is null".
                dtbData = Table.Copy();
                dtbData.DefaultView.RowFilter = "(" + condition + ") or ExamDateID is null";
            }
            else dtbData = Table;

            // The string array pairs each column name with the Vietnamese label that follows it.
            lookup.InitData(dtbData, "--Chọn--", "ExamDateID", "ExamDateName",
                new string[] { "ExamDate", "Ngày thi", "ExamDateName", "Tên kì thi" });
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            System.Data.DataTable dtbData = null;

            if (condition != "" && condition != null)
            {
                dtbData = Table.Copy();
                dtbData.DefaultView.RowFilter = "(" + condition + ") or ExamDateID is null";
            }
            else dtbData = Table;

            lookup.InitData(dtbData, "--Chọn--", "ExamDateID", "ExamDateName",
                new string[] { "ExamDate", "Ngày thi", "ExamDateName", "Tên kì thi"});
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // Repository items always receive the whole cached table, with no condition, and a
            // longer placeholder text than the editors get.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn kì thi--", "ExamDateID", "ExamDateName",
                new string[] { "ExamDate", "Ngày thi", "ExamDateName", "Tên kì thi"});
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
       
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            System.Data.DataTable dtbData = null;

            if (condition != "" && condition != null)
            {
                // Same copy-then-filter step as the other editor overloads.
                dtbData = Table.Copy();
                dtbData.DefaultView.RowFilter = "(" + condition + ") or ExamDateID is null";
            }
            else dtbData = Table;

            lookup.InitData(dtbData, "--Chọn--", "ExamDateID", "ExamDateName",
                new string[] { "ExamDate", "Ngày thi", "ExamDateName", "Tên kì thi" });
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn kì thi--", "ExamDateID", "ExamDateName",
                new string[] { "ExamDate", "Ngày thi", "ExamDateName", "Tên kì thi" });
        }
        
    }
}
