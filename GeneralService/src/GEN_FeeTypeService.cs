/*
 * Provides fee-type data to lookup editors and grid columns from one static cached table. The
 * table is filled by GEN_FeeType.GetAll on first read, or after HaveNewData is set to true, and is
 * given a blank first row. The InitLookUpEdit overloads take an optional filter condition. The
 * repository overloads bind the full cache to a cell editor, and the overloads taking a grid view
 * build a RepositoryItemGridLookUpEdit, fill it, and attach it to a named column. Every caller
 * shares the same table and flag.
 */
using GeneralObject;
using System.Data;
using Control;
using DevExpress.XtraEditors.Repository;

namespace GeneralService
{
    public class GEN_FeeTypeService
    {
        /// <summary>
        /// Reading HaveNewData never reloads anything. Only the next read of Table acts on the
        /// flag, then resets it to false.
        /// </summary>
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    GEN_FeeType objFeeType = new GEN_FeeType();
                    dtbTable = objFeeType.GetAll();
                    DataRow dtrFirstRow = dtbTable.NewRow();
                    // The blank row at index 0 has a null FeeTypeID unless the column defines a
                    // default, and it is the entry every filter below keeps visible.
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
        /// Khởi tạo combobox loại phí từ bảng loại phí
        /// </summary>
        /// <param name="lookup">Điều khiển Combobox loại phí</param>
        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable tableSource = null;
            // A non-empty condition works on a copy so the shared cache's DefaultView stays
            // unfiltered. Otherwise the cached instance itself is handed to the control.
            if (condition != "" && condition != null)
            {
                tableSource = Table.Copy();
                // For example, "FeeTypeID = 2" yields "(FeeTypeID = 2) or FeeTypeID is null",
                // which shows fee type 2 plus the blank row. Only the DefaultView is filtered, and
                // the copy keeps all its rows.
                tableSource.DefaultView.RowFilter = "(" + condition + ") or FeeTypeID is null";
            }
            else
                tableSource = Table;

            lookup.InitData(tableSource, "--Chọn--", "FeeTypeID", "FeeTypeName",
                "FeeTypeID", "Mã",
                "FeeTypeName", "Tên");
        }

        /// <summary>
        /// Khởi tạo LookUpEdit loại phí từ bảng loại phí
        /// </summary>
        /// <param name="lookup">Điều khiển LookUpEdit</param>
        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable tableSource = null;
            if (condition != "" && condition != null)
            {
                tableSource = Table.Copy();
                tableSource.DefaultView.RowFilter = "(" + condition + ") or FeeTypeID is null";
            }
            else
                tableSource = Table;

            lookup.InitData(tableSource, "--Chọn--", "FeeTypeID", "FeeTypeName",
                "FeeTypeID", "Mã",
                "FeeTypeName", "Tên");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            // This overload always copies. When a condition is given, ToTable replaces the copy
            // with a table holding only the filtered rows.
            DataTable tableSource = Table.Copy();
            if (condition != "" && condition != null)
            {
                tableSource.DefaultView.RowFilter = "(" + condition + ") or FeeTypeID is null";
                tableSource = tableSource.DefaultView.ToTable();
            }


            lookup.InitData(tableSource, "--Chọn--", "FeeTypeID", "FeeTypeName",
                "FeeTypeID", "Mã",
                "FeeTypeName", "Tên");
        }

        /// <summary>
        /// Khởi tạo RepositoryItemLookUpEdit loại phí từ bảng loại phí
        /// </summary>
        /// <param name="repository">Điều khiển RepositoryItemLookUpEdit</param>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // The cached table is passed without a filter, so all fee types and the blank row
            // appear.
            DgGridView.InitRepositoryLookUpEdit(repository, Table,
                  "--Chọn Danh Hiệu--", "FeeTypeID", "FeeTypeName",
                  "FeeTypeID", "Mã Danh Hiệu",
                  "FeeTypeName", "Tên Danh Hiệu");
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // The two grid-view overloads below reach this overload, because their editor is a
            // RepositoryItemGridLookUpEdit.
            DgGridView.InitRepositoryLookUpEdit(repository,
                Table, "--Chọn Danh Hiệu---", "FeeTypeID", "FeeTypeName",
                "FeeTypeID", "Mã Danh Hiệu",
                "FeeTypeName", "Tên Danh Hiệu");
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit rep = new RepositoryItemGridLookUpEdit();
            // Standard text edit style lets the user type in the cell, not only pick from the
            // dropdown.
            rep.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(rep);

            // fieldName must name a column that exists in the view. A new editor is built on every
            // call, so calling again replaces the column's editor.
            gvData.Columns[fieldName].ColumnEdit = rep;

        }

        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            // Same steps as the banded-view overload above, applied to a plain grid view.
            RepositoryItemGridLookUpEdit rep = new RepositoryItemGridLookUpEdit();
            rep.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(rep);

            gvData.Columns[fieldName].ColumnEdit = rep;
        }
    }
}
