/*
 * Supplies plan status choices from SIM_PlanStatusDAO to look-up editors and a grid repository
 * item through a lazily loaded static table. The getter reloads when the cache is empty or
 * HaveNewData is true, prepends an all-DBNull row as the empty choice, and clears the flag.
 * Conditions passed to InitLookUpEdit are wrapped in parentheses, OR-ed with 'PlanStatusID is
 * null', and applied to a copy so the shared table stays unfiltered.
 */
using System;
using System.Data;
using Control;
using DataAccess;

namespace Service
{
    public class SIM_PlanStatusService
    {
        private static Boolean bolHaveNewData = false;
        private static DataTable dtbTable = null;

        #region Region của property
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    SIM_PlanStatusDAO code = new SIM_PlanStatusDAO();
                    dtbTable = code.GetAll();
                    DataRow newRow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(newRow, 0);
                    // Clearing the flag here means one HaveNewData request causes exactly one
                    // reload.
                    bolHaveNewData = false;
                }

                return dtbTable;
            }
            set
            {
                dtbTable = value;
            }
        }

        public static Boolean HaveNewData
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
        #endregion
        #region Region khởi tạo look up
        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dtbSource = null;
            if ((condition != "") && (condition != null))
            {
                dtbSource = Table.Copy();
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or PlanStatusID is null";
            }
            else
                dtbSource = Table;

            // The DgLookUpEdit overload shows both the ID and name columns, each followed by its
            // caption.
            string[] columnName = { "PlanStatusID", "Mã trạng thái kế hoạch", "PlanStatusName", "Tên trạng thái kế hoạch" };
            lookup.InitData(dtbSource, "--Chọn--", "PlanStatusID", "PlanStatusName", columnName);
        }
        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dtbSource = null;
            if ((condition != "") && (condition != null))
            {
                dtbSource = Table.Copy();
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or PlanStatusID is null";
            }
            else
                dtbSource = Table;

            // Only the status name column is listed here, so the drop-down shows the name without
            // the ID; the value member is still PlanStatusID.
            string[] columnName = { "PlanStatusName", "Trạng thái kế hoạch" };
            lookup.InitData(dtbSource, "--Chọn--", "PlanStatusID", "PlanStatusName", columnName);
        }

        #endregion
        #region Region khởi tạo Repository
        /// <summary>
        /// Uses the same name-only column list with the full cached table.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository)
        {
            string[] columnName = { "PlanStatusName", "Trạng thái kế hoạch" };
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "PlanStatusID", "PlanStatusName", columnName);
        }
        #endregion
    }
}
