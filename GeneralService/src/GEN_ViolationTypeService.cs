/*
 * Caches the violation type list in one static DataTable and binds it to lookup editors and grid
 * repository items. The Table getter loads rows via GEN_ViolationType.GetAll on first read or
 * while HaveNewData is true, inserts a blank first row and clears the flag. Setting HaveNewData
 * after edits forces one reload.
 */
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Control;
using DevExpress.XtraGrid.Views.Base;

namespace GeneralService
{
    public class GEN_ViolationTypeService
    {
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // Returns the same cached instance until the flag is set or the setter replaces
                // it.
                if (dtbTable == null || bolHaveNewData)
                {
                    GeneralObject.GEN_ViolationType objDetail = new GeneralObject.GEN_ViolationType();
                    dtbTable = objDetail.GetAll();
                    // The blank row at index 0 has a null ViolationTypeID unless the column has a
                    // default, so the filters below keep it.
                    DataRow newrow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(newrow, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set
            {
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
            // Null or empty passes the shared cache. Otherwise a copy's DefaultView is filtered,
            // giving "(ViolationTypeID = 2) or ViolationTypeID is null" for condition
            // "ViolationTypeID = 2".
            if (condition != "" && condition != null)
            {
                dtbSource = Table.Copy();
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or ViolationTypeID is null";
            }
            else
                dtbSource = Table;
            lookup.InitData(dtbSource, "--Chọn--", "ViolationTypeID", "ViolationTypeName", "ViolationTypeID", "Mã loại vi phạm", "ViolationTypeName", "Tên loại vi phạm");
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
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or ViolationTypeID is null";
            }
            else
                dtbSource = Table;
            lookup.InitData(dtbSource, "--Chọn--", "ViolationTypeID", "ViolationTypeName", "ViolationTypeID", "Mã loại vi phạm", "ViolationTypeName", "Tên loại vi phạm");
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // Binds the cached table itself, with no copy or filter.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn loại vi phạm--", "ViolationTypeID", "ViolationTypeName", "ViolationTypeID", "Mã loại vi phạm", "ViolationTypeName", "Tên loại vi phạm");
        }

        
    }
}
