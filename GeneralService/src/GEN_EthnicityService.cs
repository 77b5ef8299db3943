/*
 * Caches the ethnicity table from GEN_Ethnicity.Search in static fields shared by every caller,
 * and reloads it when the cache is null or HaveNewData is true. Each load adds a blank row at
 * index 0 to serve as the empty choice. The InitLookUpEdit overloads bind that table, or a copy
 * filtered by a caller's condition, to the control types from Control. InitRepositoryLookUpEdit
 * binds it to a grid cell editor.
 */
using GeneralObject;
using System.Data;
using Control;
using DevExpress.XtraEditors.Repository;

namespace GeneralService
{
    public class GEN_EthnicityService
    {
        /// <summary>
        /// Callers that change ethnicity data set this to true through HaveNewData, so the next
        /// read of Table queries again.
        /// </summary>
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    GEN_Ethnicity objEthnicity = new GEN_Ethnicity();
                    dtbTable = objEthnicity.Search();
                    DataRow dtrFirstRow = dtbTable.NewRow();
                    // Because the row is inserted before anything is bound, the blank row is
                    // always at index 0 of a freshly loaded table, with EthnicityID at DBNull
                    // unless the column defines a default.
                    dtbTable.Rows.InsertAt(dtrFirstRow, 0);
                    bolHaveNewData = false;
                }               
                return dtbTable;
            }
            // The setter stores the table without adding a blank row and without touching the
            // flag.
            set { dtbTable = value; }
        }

        public static bool HaveNewData
        {
            get { return bolHaveNewData; }
            set { bolHaveNewData = value; }
        }

        /// <summary>
        /// Khởi tạo combobox Dân tộc từ bảng Dân tộc
        /// </summary>
        /// <param name="lookup">Điều khiển Combobox Dân tộc</param>
        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable tableSource = null;
            // An empty string and null both mean no filter. In that case the shared cached table
            // is bound directly instead of a copy.
            if (!(condition == "" || condition == null))
            {
                tableSource = Table.Copy();
                // The filter lives only in the copy's DefaultView, and every row stays in the
                // table. The "is null" clause keeps the blank first row whatever the condition
                // matches.
                tableSource.DefaultView.RowFilter = "(" + condition + ") or EthnicityID is null";
            }
            else
                tableSource = Table;

            lookup.InitData(tableSource, "--Chọn--", "EthnicityID", "EthnicityName",
                "EthnicityID", "Mã Dân tộc",
                "EthnicityName", "Tên Dân tộc");
        }

        /// <summary>
        /// Khởi tạo LookUpEdit Dân tộc từ bảng Dân tộc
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
                tableSource.DefaultView.RowFilter = "(" + condition + ") or EthnicityID is null";
            }
            else
                tableSource = Table;

            lookup.InitData(tableSource, "--Chọn--", "EthnicityID", "EthnicityName",
                "EthnicityID", "Mã Dân tộc",
                "EthnicityName", "Tên Dân tộc");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            // Unlike the two overloads above, this one always binds a copy, so this control never
            // holds the cached instance.
            DataTable tableSource = Table.Copy();
            if (condition != "" && condition != null)
            {
                tableSource.DefaultView.RowFilter = "(" + condition + ") or EthnicityID is null";
                // ToTable turns the filtered view into a new table that holds only the matching
                // rows. The control then gets the filtered rows however it reads the table.
                tableSource = tableSource.DefaultView.ToTable();
            }

            lookup.InitData(tableSource, "--Chọn--", "EthnicityID", "EthnicityName",
                "EthnicityID", "Mã Dân tộc",
                "EthnicityName", "Tên Dân tộc");
        }

        /// <summary>
        /// Khởi tạo RepositoryItemLookUpEdit Dân tộc từ bảng Dân tộc
        /// </summary>
        /// <param name="repository">Điều khiển RepositoryItemLookUpEdit</param>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // Uses the cache unfiltered, so a grid cell can pick any ethnicity or the blank row.
            DgGridView.InitRepositoryLookUpEdit(repository, Table,
                  "--Chọn dân tộc--", "EthnicityID", "EthnicityName",
                  "EthnicityID", "Mã Dân tộc",
                  "EthnicityName", "Tên Dân tộc");
        }
        
        
    }
}
