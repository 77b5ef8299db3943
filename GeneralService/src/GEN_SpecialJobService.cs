/*
 * Keeps the special job list in one static DataTable and hands it to lookup editors, grid
 * repository items and grid column editors. The Table getter fetches rows through
 * GEN_SpecialJob.GetAll when nothing is cached or HaveNewData is true, inserts a blank first row
 * and resets the flag. The InitLookUpEdit overloads pass the cache or a filtered copy to a
 * control. The column helpers create a repository item, fill it via InitRepositoryLookUpEdit and
 * attach it to a named column.
 */
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Control;
using DevExpress.XtraGrid.Views.Base;

namespace GeneralService
{
    public class GEN_SpecialJobService
    {
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // Without this check every read would refetch. With it, the same instance is
                // returned until HaveNewData is set or the setter replaces the table.
                if (dtbTable == null || bolHaveNewData)
                {
                    GeneralObject.GEN_SpecialJob objDetail = new GeneralObject.GEN_SpecialJob();
                    dtbTable = objDetail.GetAll();
                    // Index 0 gets an empty row whose SpecialJobID is null unless the column has a
                    // default, so filters ending in "SpecialJobID is null" keep it.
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
            // Null or empty skips filtering and passes the shared cache. Otherwise a copy is
            // filtered, leaving the cache without a RowFilter.
            if (condition != "" && condition != null)
            {
                dtbSource = Table.Copy();
                // Condition "SpecialJobID = 4" becomes "(SpecialJobID = 4) or SpecialJobID is
                // null".
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or SpecialJobID is null";
            }
            else
                dtbSource = Table;
            lookup.InitData(dtbSource, "--Chọn--", "SpecialJobID", "SpecialJobName", "SpecialJobID", "Mã", "SpecialJobName", "Tên");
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
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or SpecialJobID is null";
            }
            else
                dtbSource = Table;
            lookup.InitData(dtbSource, "--Chọn--", "SpecialJobID", "SpecialJobName", "SpecialJobID", "Mã", "SpecialJobName", "Tên");
        }


        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            // Always a copy here. When a condition is given, ToTable replaces it with a new table
            // holding only the matching rows.
            DataTable dtbSource = Table.Copy();
            if (condition != "" && condition != null)
            {
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or SpecialJobID is null";
                dtbSource = dtbSource.DefaultView.ToTable();
            }
            lookup.InitData(dtbSource, "--Chọn--", "SpecialJobID", "SpecialJobName", "SpecialJobID", "Mã", "SpecialJobName", "Tên");
        }
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // Unlike the lookup editors, repository items are bound to the cached table itself,
            // with no copy or filter.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "SpecialJobID", "SpecialJobName", "SpecialJobID", "Mã", "SpecialJobName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "SpecialJobID", "SpecialJobName", "SpecialJobID", "Mã", "SpecialJobName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit rileData = new RepositoryItemGridLookUpEdit();
            // Standard style allows typed text in the cell. A fresh item is created on each call,
            // and fieldName must match an existing column of gvData.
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
