/*
 * Caches the unit reward list in one static DataTable and binds it to lookup editors and grid
 * column editors. The Table getter loads rows through GEN_UnitRewar.Search on first read or when
 * HaveNewData is true, inserts a blank first row and resets the flag. Every binding here passes
 * only the UnitRewarID and UnitRewarName columns.
 */
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Control;
using DevExpress.XtraGrid.Views.Base;
using GeneralObject;

namespace GeneralService
{
    public class GEN_UnitRewarService
    {
        /// <summary>
        /// Shared flag. The getter clears it after a reload, so setting it once forces a single
        /// refetch.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    GeneralObject.GEN_UnitRewar objDetail = new GeneralObject.GEN_UnitRewar();
                    dtbTable = objDetail.Search();
                    // The empty row at index 0 keeps a null UnitRewarID unless that column has a
                    // default, and the "UnitRewarID is null" filters keep it.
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
            // Null or empty passes the shared cache. Any other condition filters a copy's
            // DefaultView, so "UnitRewarID = 1" becomes "(UnitRewarID = 1) or UnitRewarID is
            // null".
            if (condition != "" && condition != null)
            {
                dtbSource = Table.Copy();
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or UnitRewarID is null";
            }
            else
                dtbSource = Table;
            lookup.InitData(dtbSource, "--Chọn--", "UnitRewarID", "UnitRewarName", "UnitRewarName", "Tên");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            // Unlike the DgLookUpEdit overload, this one always copies. With a condition it uses
            // ToTable, so the control receives only the matching rows.
            DataTable dtbSource = Table.Copy();
            if (condition != "" && condition != null)
            {
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or UnitRewarID is null";
                dtbSource = dtbSource.DefaultView.ToTable();
            }
            lookup.InitData(dtbSource, "--Chọn--", "UnitRewarID", "UnitRewarName", "UnitRewarName", "Tên");
        }


        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtbSource = Table.Copy();
            if (condition != "" && condition != null)
            {
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or UnitRewarID is null";
                dtbSource = dtbSource.DefaultView.ToTable();
            }
            lookup.InitData(dtbSource, "--Chọn--", "UnitRewarID", "UnitRewarName", "UnitRewarName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // The repository item is bound to the cached table directly, not to a copy.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "UnitRewarID", "UnitRewarName", "UnitRewarName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit rileData = new RepositoryItemGridLookUpEdit();
            // Creates a new item on each call that allows typed text, fills it from the cache and
            // sets it as the editor of column fieldName, which must exist in gvData.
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
