/*
 * Caches, in static fields, a DataTable read by EXM_Exam.GetDataTable("EXM_Exam_SearchCBX") with
 * an empty row inserted first, and feeds it to grid lookup editors. Reads of Table load on first
 * use and again after HaveNewData is set to true; the reload clears that flag. InitLookUpEdit can
 * narrow a copy of the table with a row filter, while InitRepositoryLookUpEdit always binds the
 * cached table itself.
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
    public class EXM_ExamService
    {
        private static bool bolHaveNewData = false;
        /// <summary>
        /// Null until the first Table read; assigning through the Table setter replaces it without
        /// adding the empty row.
        /// </summary>
        private static DataTable dtbTable = null;
        public static System.Data.DataTable Table
        {
            get
            {
                if (EXM_ExamService.dtbTable == null || EXM_ExamService.bolHaveNewData)
                {
                    EXM_Exam objEXM_Exam = new EXM_Exam();
                    EXM_ExamService.dtbTable = objEXM_Exam.GetDataTable("EXM_Exam_SearchCBX");
                    System.Data.DataRow row = EXM_ExamService.dtbTable.NewRow();                    
                    EXM_ExamService.dtbTable.Rows.InsertAt(row, 0);
                    // Cleared only after the load completes, so an exception from GetDataTable
                    // leaves the flag raised and the next read retries.
                    EXM_ExamService.bolHaveNewData = false;
                }
                return EXM_ExamService.dtbTable;
            }
            set
            {
                EXM_ExamService.dtbTable = value;
            }
        }
        public static bool HaveNewData
        {
            get
            {
                return EXM_ExamService.bolHaveNewData;
            }
            set
            {
                EXM_ExamService.bolHaveNewData = value;
            }
        }

        /// <summary>
        /// lay tat ca cac ky thi
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            // The empty condition routes to the unfiltered branch of the overload below.
            InitLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Lay ra cac ky thi theo dieu kien
        /// </summary>
        /// <param name="lookup"></param>
        /// <param name="condition"></param>
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = Table.Copy();
                // Example: condition "ExamCode like 'K%'" yields "(ExamCode like 'K%') or ExamID
                // is null"; the second clause keeps the empty row 0, whose ExamID is unset.
                dt.DefaultView.RowFilter = "(" + condition + ") or ExamID is null";
            }
            else
            {
                // The shared instance is bound directly, so no copy is made when there is nothing
                // to filter.
                dt = Table;
            }
            lookup.InitData(dt, "--Chọn--", "ExamID", "ExamName"
                          , "ExamCode", "Mã"
                          , "ExamName", "Tên");
        }

        /// <summary>
        /// Khoi tao repository
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table
                                              , "--Chọn--", "ExamID", "ExamName"
                                              , "ExamID", "Mã"
                                              , "ExamName", "Tên");
        }
    }
}
