/*
 * Supplies certificate-type rows to lookup editors from one process-wide cache. The Table getter
 * loads the rows through GEN_CerType.Search on first use, or after HaveNewData is set to true, and
 * puts an empty row first. Every InitLookUpEdit and InitRepositoryLookUpEdit overload reads that
 * cache, directly or through a filtered copy, and passes it to the control's InitData along with
 * the key, display field and column list.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Control;
using DevExpress.XtraEditors.Repository;
using GeneralObject;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

namespace GeneralService
{
	public class GEN_CerTypeService
	{
        #region Properties

        /// <summary>
        /// Callers set this to true after the stored certificate types change. The next Table read
        /// then reloads them and clears the flag again.
        /// </summary>
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    GEN_CerType obj = new GEN_CerType();
                    dtbTable = obj.Search();
                    // The inserted row is added without setting CerTypeID, which gives the editor
                    // an empty first entry. The filters below keep that row through their "is
                    // null" clause.
                    DataRow R = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(R, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }

            // Stores the given table as it is, without adding the empty row. Reads return it until
            // HaveNewData forces a reload.
            set { dtbTable = value; }
        }

        public static bool HaveNewData
        {
            get { return bolHaveNewData; }
            set { bolHaveNewData = value; }
        }
        #endregion

        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dtb = null;
            // A null or empty condition means no filter, and the shared cached table itself is
            // passed on. Otherwise a copy is filtered, so the cache keeps all its rows. The
            // parentheses keep the condition's own or/and from regrouping with the appended
            // clause: "A = 1 or A = 2" becomes "(A = 1 or A = 2) or CerTypeID is null".
            if (condition != "" && condition != null)
            {
                dtb = Table.Copy();
                 dtb.DefaultView.RowFilter = "(" + condition + ") or CerTypeID is null";
            }
            else
                dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "CerTypeID", "CerTypeName", new string[] { "CerTypeID", "Mã loại giấy", "CerTypeName", "Tên loại giấy" });
        }
        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dtb = null;
            if (condition != "" && condition != null)
            {
                dtb = Table.Copy();
                dtb.DefaultView.RowFilter = "(" + condition + ") or CerTypeID is null";
            }
            else
                dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "CerTypeID", "CerTypeName", new string[] { "CerTypeID", "Mã loại giấy", "CerTypeName", "Tên loại giấy" });
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // Binds the whole cached table with no filter, so every editor built from this
            // repository item shows the same rows, including the empty first one.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn loại giấy--", "CerTypeID", "CerTypeName", new string[] { "CerTypeID", "Mã loại giấy", "CerTypeName", "Tên loại giấy" });
        }
	}
}
