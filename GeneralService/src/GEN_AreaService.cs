/*
 * Keeps one static, process-wide table of areas for lookup controls. The table is loaded from
 * GEN_Area.Search on first read, or on the next read after HaveNewData is set to true, and each
 * load puts a blank row at index 0 to act as the empty choice. The InitLookUpEdit overloads bind
 * either the cached table itself or, when given a condition, a filtered copy that still keeps the
 * blank row. InitRepositoryLookUpEdit always binds the unfiltered cache.
 */
using GeneralObject;
using System.Data;
using Control;
using DevExpress.XtraEditors.Repository;

namespace GeneralService
{
    public class GEN_AreaService
    {
        /// <summary>
        /// When true, the next read of Table throws away the cache and queries again. The getter
        /// clears the flag after reloading, so one reload serves all later reads.
        /// </summary>
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;
        /// <summary>
        /// Assigning a table replaces the cache exactly as given: no blank row is added and the
        /// flag is untouched. Assigning null forces a reload on the next read.
        /// </summary>
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    GEN_Area objArea = new GEN_Area();
                    dtbTable = objArea.Search();
                    // NewRow leaves a column with no default at DBNull, so this row's AreaID is
                    // null. The filters below depend on that to keep the row.
                    DataRow dtrFirstRow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(dtrFirstRow, 0);
                    bolHaveNewData = false;
                }                
                return dtbTable;
            }
            set { dtbTable = value; }
        }

        public static bool HaveNewData
        {
            get { return bolHaveNewData; }
            set { bolHaveNewData = value; }
        }

        /// <summary>
        /// Khởi tạo combobox khu vực từ bảng khu vực
        /// </summary>
        /// <param name="lookup">Điều khiển Combobox khu vực</param>
        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable tableSource = null;
            // With a condition, the filter goes on a copy, so the shared cache never carries a
            // RowFilter. Without one, the cached instance itself is bound.
            if (!(condition == "" || condition == null))
            {
                tableSource = Table.Copy();
                // For example, the condition "AreaID = 3" becomes "(AreaID = 3) or AreaID is
                // null", which leaves area 3 and the blank row. The condition is inserted as is
                // and must be a valid DataColumn expression.
                tableSource.DefaultView.RowFilter = "(" + condition + ") or AreaID is null";
            }
            else
                tableSource = Table;

            lookup.InitData(tableSource, "--Chọn--", "AreaID", "AreaName",
                "AreaID", "Mã khu vực",
                "AreaName", "Tên khu vực");
        }

        /// <summary>
        /// Khởi tạo LookUpEdit khu vực từ bảng khu vực
        /// </summary>
        /// <param name="lookup">Điều khiển LookUpEdit</param>
        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable tableSource = null;
            if (!(condition == "" || condition == null))
            {
                tableSource = Table.Copy();
                tableSource.DefaultView.RowFilter = "(" + condition + ") or AreaID is null";
            }
            else
                tableSource = Table;

            lookup.InitData(tableSource, "--Chọn--", "AreaID", "AreaName",
                "AreaID", "Mã khu vực",
                "AreaName", "Tên khu vực");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable tableSource = null;
            if (condition != "" && condition != null)
            {
                tableSource = Table.Copy();
                tableSource.DefaultView.RowFilter = "(" + condition + ") or AreaID is null";
            }
            else
                tableSource = Table;

            lookup.InitData(tableSource, "--Chọn--", "AreaID", "AreaName",
                "AreaID", "Mã khu vực",
                "AreaName", "Tên khu vực");
        }

        /// <summary>
        /// Khởi tạo RepositoryItemLookUpEdit khu vực từ bảng khu vực
        /// </summary>
        /// <param name="repository">Điều khiển RepositoryItemLookUpEdit</param>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // Binds the cached table with no filter, blank row included.
            DgGridView.InitRepositoryLookUpEdit(repository, Table,
                  "--Chọn khu vực--", "AreaID", "AreaName",
                  "AreaID", "Mã khu vực",
                  "AreaName", "Tên khu vực");
        }
    }
}
