/*
 * Caches the reward form list in one static DataTable and binds it to lookup editors, grid
 * repository items and grid columns. The Table getter loads rows through GEN_RewardForm.GetAll on
 * first read or while HaveNewData is true, inserts a blank first row and clears the flag. The
 * InitLookUpEdit overloads hand that cache, or a filtered copy, to a control. The column helpers
 * build a repository item, fill it through InitRepositoryLookUpEdit and attach it to the named
 * column.
 */
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Control;
using DevExpress.XtraGrid.Views.Base;

namespace GeneralService
{
    public class GEN_RewardFormService
    {
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // Reloads when nothing is cached yet or a caller has flagged new data. Otherwise
                // the same instance is returned on every read.
                if (dtbTable == null || bolHaveNewData)
                {
                    GeneralObject.GEN_RewardForm objDetail = new GeneralObject.GEN_RewardForm();
                    dtbTable = objDetail.GetAll();
                    DataRow newrow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(newrow, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set
            {
                // Stores the value as given, without the blank row the getter adds. If HaveNewData
                // is still true, the next read replaces it.
                dtbTable = value;
            }
        }

        public static bool HaveNewData
        {
            get { return bolHaveNewData; }
            set { bolHaveNewData = value; }
        }
        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dtbSource = null;
            // An empty or null condition passes the shared cache itself. Any other condition
            // filters a copy, so the cache never carries a RowFilter.
            if (condition != "" && condition != null)
            {
                dtbSource = Table.Copy();
                // For condition "RewardFormID = 2" the filter reads "(RewardFormID = 2) or
                // RewardFormID is null". The blank row survives, since its ID is null unless the
                // column has a default.
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or RewardFormID is null";
            }
            else
                dtbSource = Table;
            lookup.InitData(dtbSource, "--Chọn--", "RewardFormID", "RewardFormName", "RewardFormID", "Mã Hình thức KT", "RewardFormName", "Tên Hình thức KT");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dtbSource = null;
            if (condition != "" && condition != null)
            {
                dtbSource = Table.Copy();
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or RewardFormID is null";
            }
            else
                dtbSource = Table;
            lookup.InitData(dtbSource, "--Chọn--", "RewardFormID", "RewardFormName", "RewardFormID", "Mã Hình thức KT", "RewardFormName", "Tên Hình thức KT");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            // This overload always works on a copy, even with no condition, so the editor never
            // holds the cached instance.
            DataTable dtbSource = Table.Copy();
            if (condition != "" && condition != null)
            {
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or RewardFormID is null";
                // The filtered rows are materialized with ToTable rather than left as a view
                // filter on the table that is handed over.
                dtbSource = dtbSource.DefaultView.ToTable();
            }
            lookup.InitData(dtbSource, "--Chọn--", "RewardFormID", "RewardFormName", "RewardFormID", "Mã Hình thức KT", "RewardFormName", "Tên Hình thức KT");
        }


        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn Hình thức KT--", "RewardFormID", "RewardFormName", "RewardFormID", "Mã Hình thức KT", "RewardFormName", "Tên Hình thức KT");
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn Hình thức KT--", "RewardFormID", "RewardFormName", "RewardFormID", "Mã Hình thức KT", "RewardFormName", "Tên Hình thức KT");
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit rileData = new RepositoryItemGridLookUpEdit();
            // Standard text edit style lets the user type in the cell editor. The item is then
            // filled from the cache and set as the column's editor, so fieldName must name an
            // existing column of gvData.
            rileData.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(rileData);
            gvData.Columns[fieldName].ColumnEdit = rileData;
        }

        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit rileData = new RepositoryItemGridLookUpEdit();
            rileData.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(rileData);
            gvData.Columns[fieldName].ColumnEdit = rileData;
        }



    }
}
