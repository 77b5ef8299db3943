/*
 * Caches position rows from SIM_RatioPosition.GetAll and uses them to fill plain lookup editors
 * and lookup repository items. The first Table read, or the first read after HaveNewData is
 * raised, loads the rows and puts an empty row at the top. Filtered editors work on a copy of the
 * cache so the shared table stays unfiltered.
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
    public class SIM_RatioPositionService
    {
        /// <summary>
        /// When true, the next Table read reloads and sets it back to false.
        /// </summary>
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData == true)
                {
                    SIM_RatioPosition objTable = new SIM_RatioPosition();
                    // Unlike the other services, the rows come from GetAll rather than a search
                    // query.
                    dtbTable = objTable.GetAll();

                    // Inserted at index 0 as the blank entry, which the filter below keeps through
                    // RatioPositionID is null.
                    DataRow drNew = dtbTable.NewRow();

                    dtbTable.Rows.InsertAt(drNew, 0);

                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set
            {
                // An assigned table is returned as is, with no blank row added.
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

        /// <summary>
        /// Khởi tạo dữ liệu cho lookup chức vụ
        /// </summary>
        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            System.Data.DataTable dtbData = null;

            if (condition != "" && condition != null)
            {
                // For condition "A=1 or B=2" the filter becomes "(A=1 or B=2) or RatioPositionID
                // is null"; the parentheses keep the condition's or grouped.
                dtbData = Table.Copy();
                dtbData.DefaultView.RowFilter = "(" + condition + ") or RatioPositionID is null";
            }
            else dtbData = Table;

            // RatioPositionID is used both as the key argument and as the first listed column.
            lookup.InitData(dtbData, "--Chọn--", "RatioPositionID", "PositionName",
                new string[] { "RatioPositionID", "Mã", "PositionName", "Chức vụ"});
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Khởi tạo dữ liệu cho lookup chức vụ
        /// </summary>
        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            System.Data.DataTable dtbData = null;

            if (condition != "" && condition != null)
            {
                dtbData = Table.Copy();
                dtbData.DefaultView.RowFilter = "(" + condition + ") or RatioPositionID is null";
            }
            else dtbData = Table;

            lookup.InitData(dtbData, "--Chọn--", "RatioPositionID", "PositionName",
                new string[] { "RatioPositionID", "Mã", "PositionName", "Chức vụ"});
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // Repository items use the full cached table with no condition.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "RatioPositionID", "PositionName",
                new string[] { "RatioPositionID", "Mã", "PositionName", "Chức vụ"});
        }
    }
}
