/*
 * Loads one shared DataTable through EXM_ExamSchema.GetDataTable("EXM_ExamSchema_SearchCBX"), puts
 * an empty row at its top, and binds it to lookup editors. The Table getter loads lazily and
 * reloads whenever HaveNewData is true, clearing the flag afterwards. Every InitLookUpEdit and
 * InitRepositoryLookUpEdit call reads through Table, so whichever runs first triggers the load.
 * Data changed elsewhere shows up only after HaveNewData is set.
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
    public class EXM_ExamSchemaService
    {
        /// <summary>
        /// Raised through HaveNewData to force the next Table read to reload; the getter lowers it
        /// again.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static System.Data.DataTable Table
        {
            get
            {
                if (EXM_ExamSchemaService.dtbTable == null || EXM_ExamSchemaService.bolHaveNewData)
                {
                    EXM_ExamSchema objEXM_ExamSchema = new EXM_ExamSchema();
                    EXM_ExamSchemaService.dtbTable = objEXM_ExamSchema.GetDataTable("EXM_ExamSchema_SearchCBX");
                    System.Data.DataRow row = EXM_ExamSchemaService.dtbTable.NewRow();                    
                    // Row 0 holds no values, giving the list an empty first choice.
                    EXM_ExamSchemaService.dtbTable.Rows.InsertAt(row, 0);
                    EXM_ExamSchemaService.bolHaveNewData = false;
                }
                return EXM_ExamSchemaService.dtbTable;
            }
            set
            {
                EXM_ExamSchemaService.dtbTable = value;
            }
        }
        public static bool HaveNewData
        {
            get
            {
                return EXM_ExamSchemaService.bolHaveNewData;
            }
            set
            {
                EXM_ExamSchemaService.bolHaveNewData = value;
            }
        }

        /// <summary>
        /// lay tat ca ca thi
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Lay ra cac ca thi theo dieu kien
        /// </summary>
        /// <param name="lookup"></param>
        /// <param name="condition"></param>
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            // Null and "" both take the unfiltered branch.
            if (condition != "" && condition != null)
            {
                // The copy keeps the filter off the shared cached table. Example: "ExamSchemaCode
                // = 'A1'" becomes "(ExamSchemaCode = 'A1') or ExamSchemaID is null", which also
                // keeps the empty row 0.
                dt = Table.Copy();
                dt.DefaultView.RowFilter = "(" + condition + ") or ExamSchemaID is null";
            }
            else
            {
                dt = Table;
            }
            lookup.InitData(dt, "--Chọn--", "ExamSchemaID", "ExamSchemaName"
                          , "ExamSchemaCode", "Mã"
                          , "ExamSchemaName", "Tên");
        }

        /// <summary>
        /// Khoi tao repository
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // Binds the full cached table with no filter; here the 'Mã' column shows ExamSchemaID,
            // where InitLookUpEdit shows ExamSchemaCode.
            DgGridView.InitRepositoryLookUpEdit(repository, Table
                                              , "--Chọn--", "ExamSchemaID", "ExamSchemaName"
                                              , "ExamSchemaID", "Mã"
                                              , "ExamSchemaName", "Tên");
        }
    }
}
