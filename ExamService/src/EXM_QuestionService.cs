/*
 * Keeps EXM_Question.Search() results in a static DataTable, prefixed with an empty row, and binds
 * it to lookup editors, using QuestionCode as the displayed text. The table is loaded on the first
 * Table read and reloaded on a read after HaveNewData is set true, which clears it. Conditional
 * lookups filter a copy; the rest share the cached instance.
 */
using System.Data;

using ExamObject;
using Control;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;

namespace ExamService
{
    public class EXM_QuestionService
    {
        private static bool bolHaveNewData = false;
        /// <summary>
        /// Held for the life of the process; nothing here releases it, so it is dropped only
        /// through the Table setter.
        /// </summary>
        private static DataTable dtbTable = null;
        public static System.Data.DataTable Table
        {
            get
            {
                if (EXM_QuestionService.dtbTable == null || EXM_QuestionService.bolHaveNewData)
                {
                    EXM_Question objEXM_Question = new EXM_Question();
                    EXM_QuestionService.dtbTable = objEXM_Question.Search();
                    System.Data.DataRow row = EXM_QuestionService.dtbTable.NewRow();                    
                    EXM_QuestionService.dtbTable.Rows.InsertAt(row, 0);
                    // Lowering the flag here means repeated reads after one change reuse the fresh
                    // table instead of searching again.
                    EXM_QuestionService.bolHaveNewData = false;
                }
                return EXM_QuestionService.dtbTable;
            }
            set
            {
                EXM_QuestionService.dtbTable = value;
            }
        }
        public static bool HaveNewData
        {
            get
            {
                return EXM_QuestionService.bolHaveNewData;
            }
            set
            {
                EXM_QuestionService.bolHaveNewData = value;
            }
        }

        /// <summary>
        /// lay tat ca cau hoi
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Lay ra cac cau hoi theo dieu kien
        /// </summary>
        /// <param name="lookup"></param>
        /// <param name="condition"></param>
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = Table.Copy();
                // Example: "QuestionCode like 'Q1%'" becomes "(QuestionCode like 'Q1%') or
                // QuestionID is null".
                dt.DefaultView.RowFilter = "(" + condition + ") or QuestionID is null";
            }
            else
            {
                dt = Table;
            }
            // QuestionCode serves as the display field and sits under the 'Tên' caption, while
            // QuestionID is under 'Mã'.
            lookup.InitData(dt, "--Chọn--", "QuestionID", "QuestionCode"
                          , "QuestionID", "Mã"
                          , "QuestionCode", "Tên");
        }

        /// <summary>
        /// Khoi tao repository
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // Same columns as the lookup above, bound to the full cached table.
            DgGridView.InitRepositoryLookUpEdit(repository, Table
                                              , "--Chọn--", "QuestionID", "QuestionCode"
                                              , "QuestionID", "Mã"
                                              , "QuestionCode", "Tên");
        }
    }
}
