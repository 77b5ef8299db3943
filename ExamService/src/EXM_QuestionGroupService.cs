/*
 * Keeps the rows returned by EXM_QuestionGroup.Search() in a static DataTable with an empty row in
 * front, for binding to lookup editors. Table builds the cache on first use and rebuilds it on the
 * next read after HaveNewData turns true; the rebuild turns the flag off. InitLookUpEdit can
 * narrow the list with a RowFilter on a copy, while InitRepositoryLookUpEdit binds the whole
 * cache.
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
    public class EXM_QuestionGroupService
    {
        private static bool bolHaveNewData = false;
        /// <summary>
        /// Shared by every caller in the process; controls bound without a condition all receive
        /// this same instance.
        /// </summary>
        private static DataTable dtbTable = null;
        public static System.Data.DataTable Table
        {
            get
            {
                if (EXM_QuestionGroupService.dtbTable == null || EXM_QuestionGroupService.bolHaveNewData)
                {
                    EXM_QuestionGroup objEXM_QuestionGroup = new EXM_QuestionGroup();
                    // Each reload puts a new table in the cache; controls bound earlier are not
                    // rebound by this and keep the table they were given.
                    EXM_QuestionGroupService.dtbTable = objEXM_QuestionGroup.Search();
                    System.Data.DataRow row = EXM_QuestionGroupService.dtbTable.NewRow();                    
                    EXM_QuestionGroupService.dtbTable.Rows.InsertAt(row, 0);
                    EXM_QuestionGroupService.bolHaveNewData = false;
                }
                return EXM_QuestionGroupService.dtbTable;
            }
            set
            {
                EXM_QuestionGroupService.dtbTable = value;
            }
        }
        public static bool HaveNewData
        {
            get
            {
                return EXM_QuestionGroupService.bolHaveNewData;
            }
            set
            {
                EXM_QuestionGroupService.bolHaveNewData = value;
            }
        }

        /// <summary>
        /// lay tat ca cac nhom cau hoi
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            // An empty condition means no filtering.
            InitLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Lay ra cac nhom cau hoi theo dieu kien
        /// </summary>
        /// <param name="lookup"></param>
        /// <param name="condition"></param>
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = Table.Copy();
                // Example: "QuestionGroupName like '%A%'" becomes "(QuestionGroupName like '%A%')
                // or QuestionGroupID is null", keeping the empty row 0 in the filtered copy.
                dt.DefaultView.RowFilter = "(" + condition + ") or QuestionGroupID is null";
            }
            else
            {
                dt = Table;
            }
            lookup.InitData(dt, "--Chọn--", "QuestionGroupID", "QuestionGroupName"
                          , "QuestionGroupID", "Mã"
                          , "QuestionGroupName", "Tên");
        }

        /// <summary>
        /// Khoi tao repository
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // Always the full cached table; it has no condition parameter.
            DgGridView.InitRepositoryLookUpEdit(repository, Table
                                              , "--Chọn--", "QuestionGroupID", "QuestionGroupName"
                                              , "QuestionGroupID", "Mã"
                                              , "QuestionGroupName", "Tên");
        }
    }
}
