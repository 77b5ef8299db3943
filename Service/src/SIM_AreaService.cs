/*
 * Caches the area list read through SIM_AreaDAO.GetAll in one static DataTable and feeds it to
 * lookup editors. The Table getter loads the rows on first use or after HaveNewData is set, then
 * inserts an empty row at position 0. The InitLookUpEdit overloads either hand that shared table
 * over directly or filter a copy by a caller's condition. InitRepositoryLookUpEdit always passes
 * the shared table.
 */
using System.Data;
using DataAccess;

namespace Service
{
    public class SIM_AreaService
    {
        /// <summary>
        /// Reload flag: setting it through HaveNewData makes the next Table read query again, and
        /// that read clears it.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // Also reloads when a caller has set Table to null.
                if (dtbTable == null || bolHaveNewData)
                {
                    DataAccess.SIM_AreaDAO dao = new SIM_AreaDAO();
                    dtbTable = dao.GetAll();
                    DataRow drNew = dtbTable.NewRow();
                    // Puts an empty row at index 0, ahead of the loaded rows, in every table this
                    // class hands out.
                    dtbTable.Rows.InsertAt(drNew, 0);
                    bolHaveNewData = false;
                }
                return SIM_AreaService.dtbTable;
            }
            set { SIM_AreaService.dtbTable = value; }
        }
        public static bool HaveNewData
        {
            get { return SIM_AreaService.bolHaveNewData; }
            set { SIM_AreaService.bolHaveNewData = value; }
        }

        public static void InitLookUpEdit(Control.DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(Control.DgLookUpEdit lookup, string condition)
        {
            DataTable dtTable = null;
            if (condition != null && condition != "")
            {
                // Filters a copy so the shared cached table's DefaultView stays unfiltered for
                // other callers.
                dtTable = Table.Copy();
                // The condition text is placed raw inside a DataColumn expression, so it must be
                // valid expression syntax; the null AreaID test keeps the inserted empty row in
                // view when its AreaID is unset.
                dtTable.DefaultView.RowFilter = "(" + condition + ") or AreaID is null";
            }
            else
                dtTable = Table;
            lookup.InitData(dtTable, "--Chọn--", "AreaID", "AreaName",
                "AreaID", "Mã dãy nhà", "AreaName", "Tên dãy nhà");
        }
        public static void InitLookUpEdit(Control.ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(Control.ULookUpEdit lookup, string condition)
        {
            DataTable dtTable = null;
            if (condition != null && condition != "")
            {
                dtTable = Table.Copy();
                dtTable.DefaultView.RowFilter = "(" + condition + ") or AreaID is null";
            }
            else
                dtTable = Table;
            lookup.InitData(dtTable, "--Chọn--", "AreaID", "AreaName",
                "AreaID", "Mã dãy nhà", "AreaName", "Tên dãy nhà");
        }
        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository)
        {
            Control.DgGridView.InitRepositoryLookUpEdit(repository, Table,
                                                    "--Chọn dãy nhà--",
                                                    "AreaID", "AreaName",
                                                    "AreaID", "Mã dãy nhà", "AreaName", "Tên dãy nhà");

        }

    }
}
