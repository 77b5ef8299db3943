/*
 * Caches the sanction-form table from GEN_SanctionForm.GetAll in static fields, so all callers
 * share one copy. It is reloaded only when the cache is null or HaveNewData has been set to true.
 * Every load gets a blank row at index 0 as the empty choice. The InitLookUpEdit overloads bind
 * the cache, or a copy filtered by a caller's condition, to lookup controls.
 * InitRepositoryLookUpEdit binds the full cache to a cell editor.
 */
using GeneralObject;
using System.Data;
using Control;
using DevExpress.XtraEditors.Repository;

namespace GeneralService
{
    public class GEN_SanctionFormService
    {
        /// <summary>
        /// Set this to true through HaveNewData after sanction forms change. The next read of Table
        /// reloads the data and clears it.
        /// </summary>
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    GEN_SanctionForm objSanctionForm = new GEN_SanctionForm();
                    // The data is loaded inside the getter, so the first read of Table, from any
                    // overload below, runs the query.
                    dtbTable = objSanctionForm.GetAll();
                    DataRow dtrFirstRow = dtbTable.NewRow();
                    // This blank row has a null SanctionFormID unless the column has a default, so
                    // "SanctionFormID is null" always matches it.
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
        /// Khởi tạo combobox hình thức xử phạt từ bảng hình thức xử phạt
        /// </summary>
        /// <param name="lookup">Điều khiển Combobox hình thức xử phạt</param>
        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable tableSource = null;
            // Null and empty both skip filtering and bind the cached instance itself. A condition
            // leads to a copy, so the cache never gets a RowFilter.
            if (!(condition == "" || condition == null))
            {
                tableSource = Table.Copy();
                // For example, "SanctionFormID = 4" becomes "(SanctionFormID = 4) or
                // SanctionFormID is null", which shows form 4 and the blank row. The condition
                // must be a valid DataColumn expression.
                tableSource.DefaultView.RowFilter = "(" + condition + ") or SanctionFormID is null";
            }
            else
                tableSource = Table;

            lookup.InitData(tableSource, "--Chọn--", "SanctionFormID", "SanctionFormName",
                "SanctionFormID", "Mã hình thức xử phạt",
                "SanctionFormName", "Tên hình thức xử phạt");
        }

        /// <summary>
        /// Khởi tạo LookUpEdit hình thức xử phạt từ bảng hình thức xử phạt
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
                tableSource.DefaultView.RowFilter = "(" + condition + ") or SanctionFormID is null";
            }
            else
                tableSource = Table;
            lookup.InitData(tableSource, "--Chọn--", "SanctionFormID", "SanctionFormName",
                "SanctionFormID", "Mã hình thức xử phạt",
                "SanctionFormName", "Tên hình thức xử phạt");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            // Here a copy is always made. When there is a condition, ToTable builds a new table of
            // just the filtered rows, instead of leaving the filter on a view.
            DataTable tableSource = Table.Copy();
            if (condition != "" && condition != null)
            {
                tableSource.DefaultView.RowFilter = "(" + condition + ") or SanctionFormID is null";
                tableSource = tableSource.DefaultView.ToTable();
            }
            lookup.InitData(tableSource, "--Chọn--", "SanctionFormID", "SanctionFormName",
                "SanctionFormID", "Mã hình thức xử phạt",
                "SanctionFormName", "Tên hình thức xử phạt");
        }

        /// <summary>
        /// Khởi tạo RepositoryItemLookUpEdit hình thức xử phạt từ bảng hình thức xử phạt
        /// </summary>
        /// <param name="repository">Điều khiển RepositoryItemLookUpEdit</param>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // No filter is applied, so the editor lists all sanction forms and the blank row.
            DgGridView.InitRepositoryLookUpEdit(repository, Table,
                  "--Chọn hình thức xử phạt--", "SanctionFormID", "SanctionFormName",
                  "SanctionFormID", "Mã hình thức xử phạt",
                  "SanctionFormName", "Tên hình thức xử phạt");
        }
    }
}
