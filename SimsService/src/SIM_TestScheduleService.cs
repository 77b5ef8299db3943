/*
 * Caches test-schedule rows fetched through the SIM_TestSchedule_SearchCBX query and binds them to
 * lookup editors, grid lookup editors and both kinds of repository item. Table loads on first use,
 * puts an empty row first and reloads only when HaveNewData is true. Every overload uses
 * ScheduleID and Title together with the same four-column list. With a condition, an editor gets a
 * filtered copy of the cache; otherwise, it gets the shared table.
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
    public class SIM_TestScheduleService
    {
        /// <summary>
        /// Setting this true forces the next Table read to reload; the reload resets it.
        /// </summary>
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // Until flagged stale, every call returns the instance loaded first.
                if (dtbTable == null || bolHaveNewData == true)
                {
                    SIM_TestSchedule objTable = new SIM_TestSchedule();
                    dtbTable = objTable.GetDataTable("SIM_TestSchedule_SearchCBX");
                    // A row with no values is added at index 0 as the blank choice, reached by the
                    // filters below through ScheduleID is null.
                    DataRow drNew = dtbTable.NewRow();

                    dtbTable.Rows.InsertAt(drNew, 0);

                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set
            {
                // The assigned table is returned as is, with no blank row added.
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

            if (condition != "" && condition != null)
            {
                // Filtering a copy leaves the shared cache untouched; "A=1 or B=2" becomes "(A=1
                // or B=2) or ScheduleID is null".
                dtbData = Table.Copy();
                dtbData.DefaultView.RowFilter = "(" + condition + ") or ScheduleID is null";
            }
            else dtbData = Table;

            // The array pairs four column names, subject ID and name, date and exam name, each
            // with its Vietnamese label.
            lookup.InitData(dtbData, "--Chọn--", "ScheduleID", "Title",
                new string[] { "SubjectID", "Mã môn", "SubjectName", "Tên môn", "Date" ,"Ngày thi", "ExamDateName", "Kỳ thi"});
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
                dtbData.DefaultView.RowFilter = "(" + condition + ") or ScheduleID is null";
            }
            else dtbData = Table;

            lookup.InitData(dtbData, "--Chọn--", "ScheduleID", "Title",
                new string[] {"SubjectID", "Mã môn", "SubjectName","Tên môn",  "Date", "Ngày thi", "ExamDateName", "Kỳ thi"});
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // Repository items take the whole cache with no condition.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "ScheduleID", "Title",
                new string[] { "SubjectID", "Mã môn", "SubjectName", "Tên môn", "Date" ,"Ngày thi", "ExamDateName", "Kỳ thi"});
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
                dtbData = Table.Copy();
                // Same copy-then-filter step for grid lookup editors.
                dtbData.DefaultView.RowFilter = "(" + condition + ") or ScheduleID is null";
            }
            else dtbData = Table;

            lookup.InitData(dtbData, "--Chọn--", "ScheduleID", "Title",
                new string[] { "SubjectID", "Mã môn", "SubjectName", "Tên môn", "Date", "Ngày thi", "ExamDateName", "Kỳ thi" });
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // The grid repository item gets the same table and column list as the plain one.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "ScheduleID", "Title",
                new string[] { "SubjectID", "Mã môn", "SubjectName", "Tên môn", "Date", "Ngày thi", "ExamDateName", "Kỳ thi" });
        }
    }
}
