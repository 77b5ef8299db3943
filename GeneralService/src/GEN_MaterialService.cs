/*
 * Serves material lookups from one static cached table, loaded by GEN_Material.Search on first
 * read or after HaveNewData is set to true. A blank row is put at index 0 of each load. Every
 * lookup stores MaterialID as the value and displays MaterialName, while the dropdown lists
 * MaterialCode and MaterialName. The InitLookUpEdit overloads accept an optional filter condition.
 * The repository overloads bind the whole cache to a grid-lookup cell editor, and the grid-view
 * overloads attach such an editor to a named column. The cache and flag are shared by all callers.
 */
using GeneralObject;
using System.Data;
using Control;
using DevExpress.XtraEditors.Repository;

namespace GeneralService
{
    public class GEN_MaterialService
    {
        /// <summary>
        /// Set through HaveNewData. A true value makes the next Table read reload from the
        /// database, after which it is cleared.
        /// </summary>
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    GEN_Material objMaterial = new GEN_Material();
                    dtbTable = objMaterial.Search();
                    // NewRow gives DBNull to columns with no default, so the first row's
                    // MaterialID is null. The "is null" filters depend on this.
                    DataRow dtrFirstRow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(dtrFirstRow, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            // The setter takes the table as given: no blank row is added and HaveNewData is not
            // reset.
            set { dtbTable = value; }
        }

        public static bool HaveNewData
        {
            get { return bolHaveNewData; }
            set { bolHaveNewData = value; }
        }

        /// <summary>
        /// Khởi tạo combobox vật tư từ bảng vật tư
        /// </summary>
        /// <param name="lookup">Điều khiển Combobox vật tư</param>
        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable tableSource = null;
            // With no condition, the shared cached instance is bound directly. With one, a copy is
            // filtered instead.
            if (!(condition == "" || condition == null))
            {
                tableSource = Table.Copy();
                // The caller's condition is wrapped in parentheses before the "or" so that its own
                // "or" clauses stay grouped. For example, "MaterialID = 5 or MaterialID = 6"
                // becomes "(MaterialID = 5 or MaterialID = 6) or MaterialID is null".
                tableSource.DefaultView.RowFilter = "(" + condition + ") or MaterialID is null";
            }
            else
                tableSource = Table;
            // MaterialID is the stored value, but the dropdown columns are MaterialCode and
            // MaterialName, so the ID itself is not listed.
            lookup.InitData(tableSource, "--Chọn--", "MaterialID", "MaterialName",
                "MaterialCode", "Mã",
                "MaterialName", "Quốc gia");
        }

        /// <summary>
        /// Khởi tạo LookUpEdit vật tư từ bảng vật tư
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
                tableSource.DefaultView.RowFilter = "(" + condition + ") or MaterialID is null";
            }
            else
                tableSource = Table;
            lookup.InitData(tableSource, "--Chọn--", "MaterialID", "MaterialName",
                "MaterialCode", "Mã",
                "MaterialName", "Quốc gia");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable tableSource = null;
            if (!(condition == "" || condition == null))
            {
                tableSource = Table.Copy();
                tableSource.DefaultView.RowFilter = "(" + condition + ") or MaterialID is null";
            }
            else
                tableSource = Table;
            lookup.InitData(tableSource, "--Chọn--", "MaterialID", "MaterialName",
                "MaterialCode", "Mã",
                "MaterialName", "Tên");
        }

        public static void InitLookUpEdit(DgGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(DgGridLookUpEdit lookup, string condition)
        {
            // This overload always copies. A condition is then applied by ToTable, so the control
            // receives only the matching rows and the blank one.
            DataTable tableSource = Table.Copy();
            if (condition != "" && condition != null)
            {
                tableSource.DefaultView.RowFilter = "(" + condition + ") or MaterialID is null";
                tableSource = tableSource.DefaultView.ToTable();
            }

            lookup.InitData(tableSource, "--Chọn--", "MaterialID", "MaterialName",
                "MaterialCode", "Mã",
                "MaterialName", "Tên");
        }

        /// <summary>
        /// Khởi tạo RepositoryItemGridLookUpEdit vật tư từ bảng vật tư
        /// </summary>
        /// <param name="repository">Điều khiển RepositoryItemGridLookUpEdit</param>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // Uses the whole cache with no filter.
            DgGridView.InitRepositoryLookUpEdit(repository, Table,
                  "--Chọn--", "MaterialID", "MaterialName",
                  "MaterialCode", "Mã",
                  "MaterialName", "Quốc gia");
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit rep = new RepositoryItemGridLookUpEdit();
            // Standard text edit style allows typing in the cell as well as choosing from the
            // list.
            rep.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(rep);

            // fieldName has to match an existing column of the view. Each call creates a new
            // editor that replaces the column's previous one.
            gvData.Columns[fieldName].ColumnEdit = rep;

        }

        /// <summary>
        /// Same steps as the banded-view overload, for a plain grid view.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit rep = new RepositoryItemGridLookUpEdit();
            rep.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(rep);

            gvData.Columns[fieldName].ColumnEdit = rep;
        }
    }
}
