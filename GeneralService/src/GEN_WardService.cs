/*
 * Supplies ward lookups from one static table cached from GEN_Ward.Search, reloaded on first read
 * or once HaveNewData has been set to true, with a blank row put at index 0. Every InitLookUpEdit
 * overload here copies the cache, and when a condition is given it turns the filtered view into a
 * new table with ToTable. Controls therefore never receive the shared instance. Besides the ward
 * ID and name, the dropdowns also show DistrictName and ProvinceName. InitRepositoryLookUpEdit
 * binds the uncopied cache to a cell editor.
 */
using GeneralObject;
using System.Data;
using Control;
using DevExpress.XtraEditors.Repository;

namespace GeneralService
{
    public class GEN_WardService
    {
        /// <summary>
        /// The Table getter resets this to false after reloading, so setting it to true triggers
        /// exactly one reload.
        /// </summary>
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    GEN_Ward objWard = new GEN_Ward();
                    dtbTable = objWard.Search();
                    // NewRow leaves columns with no default at DBNull, so this row's WardID is
                    // null and the filters below keep it.
                    DataRow dtrFirstRow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(dtrFirstRow, 0);
                    bolHaveNewData = false;
                }                
                return dtbTable;
            }
            // The setter stores the table as given, with no blank row added and the flag
            // unchanged.
            set{dtbTable = value;}
        }

        public static bool HaveNewData
        {
            get { return bolHaveNewData; }
            set { bolHaveNewData = value; }
        }

        /// <summary>
        /// Khởi tạo combobox phường/ xã từ bảng phường /xã
        /// </summary>
        /// <param name="lookup">Điều khiển Combobox phường/ xã</param>
        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            // The copy is made even without a condition, so the control can never change rows of
            // the shared cache.
            DataTable tableSource = Table.Copy();
            if (condition != "" && condition != null)
            {
                // For example, "WardID = 7" becomes "(WardID = 7) or WardID is null", which keeps
                // ward 7 and the blank row. The condition is inserted verbatim as a DataColumn
                // expression.
                tableSource.DefaultView.RowFilter = "(" + condition + ") or WardID is null";
                // ToTable builds a new table with only the rows the filter passes, so the control
                // gets the filtered rows however it reads the data.
                tableSource = tableSource.DefaultView.ToTable();
            }

            // Two more field and caption pairs follow the ward ID and name, adding district and
            // province columns to the dropdown.
            lookup.InitData(tableSource, "--Chọn--", "WardID", "WardName",
                "WardID", "Mã phường xã",
                "WardName", "Tên phường xã",
                "DistrictName", "Quận huyện",
                "ProvinceName", "Tỉnh thành");
        }

        /// <summary>
        /// Khởi tạo LookUpEdit phường/ xã từ bảng phường/ xã
        /// </summary>
        /// <param name="lookup">Điều khiển LookUpEdit</param>
        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable tableSource = Table.Copy();
            if (condition != "" && condition != null)
            {
                tableSource.DefaultView.RowFilter = "(" + condition + ") or WardID is null";
                tableSource = tableSource.DefaultView.ToTable();
            }

            lookup.InitData(tableSource, "--Chọn--", "WardID", "WardName",
                "WardID", "Mã phường xã",
                "WardName", "Tên phường xã",
                "DistrictName", "Quận huyện",
                "ProvinceName", "Tỉnh thành");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable tableSource = Table.Copy();
            if (condition != "" && condition != null)
            {
                tableSource.DefaultView.RowFilter = "(" + condition + ") or WardID is null";
                tableSource = tableSource.DefaultView.ToTable();
            }

            lookup.InitData(tableSource, "--Chọn--", "WardID", "WardName",
                "WardID", "Mã phường xã",
                "WardName", "Tên phường xã",
                "DistrictName", "Quận huyện",
                "ProvinceName", "Tỉnh thành");
        }

        /// <summary>
        /// Khởi tạo RepositoryItemLookUpEdit phường / xã từ bảng phường / xã
        /// </summary>
        /// <param name="repository">Điều khiển RepositoryItemLookUpEdit</param>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // Unlike the overloads above, this binds the cached table itself, unfiltered, with its
            // blank row.
            DgGridView.InitRepositoryLookUpEdit(repository, Table,
                  "--Chọn phường xã--", "WardID", "WardName", 
                  "WardID", "Mã phường xã",
                  "WardName", "Tên phường xã",
                  "DistrictName", "Quận huyện",
                  "ProvinceName", "Tỉnh thành");
        }
        
    }
}
