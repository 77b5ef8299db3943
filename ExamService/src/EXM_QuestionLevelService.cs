/*
 * Supplies lookup editors with a static, lazily loaded DataTable built from
 * EXM_QuestionLevel.Search() plus an empty first row. Reading Table loads it when nothing is
 * cached or when HaveNewData is true, and the load clears HaveNewData, so one raised flag causes
 * one reload. Condition strings are applied to a copy through RowFilter, leaving the cached table
 * as other editors see it.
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
    public class EXM_QuestionLevelService
    {
        private static bool bolHaveNewData = false;
        /// <summary>
        /// The Table setter writes here directly; a table assigned that way gets no empty row
        /// unless the caller added one.
        /// </summary>
        private static DataTable dtbTable = null;
        public static System.Data.DataTable Table
        {
            get
            {
                if (EXM_QuestionLevelService.dtbTable == null || EXM_QuestionLevelService.bolHaveNewData)
                {
                    EXM_QuestionLevel objEXM_QuestionLevel = new EXM_QuestionLevel();
                    EXM_QuestionLevelService.dtbTable = objEXM_QuestionLevel.Search();
                    // NewRow only creates a row with the table's schema; InsertAt is what adds it,
                    // at position 0.
                    System.Data.DataRow row = EXM_QuestionLevelService.dtbTable.NewRow();
                    EXM_QuestionLevelService.dtbTable.Rows.InsertAt(row, 0);
                    EXM_QuestionLevelService.bolHaveNewData = false;
                }
                return EXM_QuestionLevelService.dtbTable;
            }
            set
            {
                EXM_QuestionLevelService.dtbTable = value;
            }
        }
        public static bool HaveNewData
        {
            get
            {
                return EXM_QuestionLevelService.bolHaveNewData;
            }
            set
            {
                EXM_QuestionLevelService.bolHaveNewData = value;
            }
        }

        /// <summary>
        /// lay tat ca cac muc do
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            // Passes "" so the overload below binds the cached table without filtering.
            InitLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Lay ra cac muc do theo dieu kien
        /// </summary>
        /// <param name="lookup"></param>
        /// <param name="condition"></param>
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = Table.Copy();
                // Example: "QuestionLevelID in (1, 2)" becomes "(QuestionLevelID in (1, 2)) or
                // QuestionLevelID is null", matching levels 1 and 2 plus the empty row.
                dt.DefaultView.RowFilter = "(" + condition + ") or QuestionLevelID is null";
            }
            else
            {
                dt = Table;
            }
            lookup.InitData(dt, "--Chọn--", "QuestionLevelID", "QuestionLevelName"
                          , "QuestionLevelID", "Mã"
                          , "QuestionLevelName", "Tên");
        }

        /// <summary>
        /// Khoi tao repository
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // The grid repository editor receives the cached table unfiltered, with the same ID
            // 'Mã' and name 'Tên' columns as the lookup.
            DgGridView.InitRepositoryLookUpEdit(repository, Table
                                              , "--Chọn--", "QuestionLevelID", "QuestionLevelName"
                                              , "QuestionLevelID", "Mã"
                                              , "QuestionLevelName", "Tên");
        }
    }
}
