/*
 * Holds a static, lazily filled DataTable of the rows returned by EXM_Lesson.Search(), topped with
 * an empty row, and binds it to lookup editors. The cache refreshes on the next Table read after
 * HaveNewData is set to true, and that read resets the flag. Filtered lookups work on a copy of
 * the cached table, so the unfiltered table other editors share is left untouched.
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
    public class EXM_LessonService
    {
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static System.Data.DataTable Table
        {
            get
            {
                if (EXM_LessonService.dtbTable == null || EXM_LessonService.bolHaveNewData)
                {
                    EXM_Lesson objEXM_Lesson = new EXM_Lesson();
                    // Search is called with no arguments, so the cache holds everything it
                    // returns, and any narrowing happens later through RowFilter.
                    EXM_LessonService.dtbTable = objEXM_Lesson.Search();
                    System.Data.DataRow row = EXM_LessonService.dtbTable.NewRow();                    
                    // The empty row is added to the table itself, so it also appears in every
                    // Copy() made for filtering.
                    EXM_LessonService.dtbTable.Rows.InsertAt(row, 0);
                    EXM_LessonService.bolHaveNewData = false;
                }
                return EXM_LessonService.dtbTable;
            }
            set
            {
                EXM_LessonService.dtbTable = value;
            }
        }
        public static bool HaveNewData
        {
            get
            {
                return EXM_LessonService.bolHaveNewData;
            }
            set
            {
                EXM_LessonService.bolHaveNewData = value;
            }
        }

        /// <summary>
        /// lay tat ca cac bai hoc
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Lay ra cac bai hoc theo dieu kien
        /// </summary>
        /// <param name="lookup"></param>
        /// <param name="condition"></param>
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = Table.Copy();
                // A condition such as "LessonCode = 'L01'" becomes "(LessonCode = 'L01') or
                // LessonID is null", keeping matches and the empty top row.
                dt.DefaultView.RowFilter = "(" + condition + ") or LessonID is null";
            }
            else
            {
                dt = Table;
            }
            // Three columns are listed: LessonID under 'ID', LessonCode under 'Mã' and LessonName
            // under 'Tên'.
            lookup.InitData(dt, "--Chọn--", "LessonID", "LessonName"
                          , "LessonID","ID"
                          , "LessonCode", "Mã"
                          , "LessonName", "Tên");
        }

        /// <summary>
        /// Khoi tao repository
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // The repository editor uses the full cached table and captions LessonID as 'Mã', not
            // LessonCode.
            DgGridView.InitRepositoryLookUpEdit(repository, Table
                                              , "--Chọn--", "LessonID", "LessonName"
                                              , "LessonID", "Mã"
                                              , "LessonName", "Tên");
        }
    }
}
