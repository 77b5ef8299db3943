/*
 * Provides preferential-object rows to single-select lookups, a checked combo box and grid
 * repository items, all from one static cache. Table fetches the rows with
 * GEN_PreferentialObject.Search on first read, or when HaveNewData is true, and puts an empty row
 * first. The single-select overloads keep that empty row under any filter. The checked combo box
 * overload removes it.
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
	public class GEN_PreferentialObjectService
	{
        #region Properties

        /// <summary>
        /// Process-wide staleness flag. Only a Table read acts on it and resets it.
        /// </summary>
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // The query runs lazily here, so a newly flagged cache costs nothing until some
                // editor is set up again.
                if (dtbTable == null || bolHaveNewData)
                {
                    GEN_PreferentialObject obj = new GEN_PreferentialObject();
                    dtbTable = obj.Search();
                    // Inserted at index 0 with no PreferentialObjectID, so it sorts first and
                    // matches "is null".
                    DataRow R = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(R, 0);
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

        #endregion
        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dtb = null;
            // Null or "" passes the cache itself. Any other text filters a copy through
            // DefaultView, leaving the copy's rows in place.
            if (condition != "" && condition != null)
            {
                dtb = Table.Copy();
                 // Example: "PreferentialObjectID = 3" becomes "(PreferentialObjectID = 3) or
                 // PreferentialObjectID is null". That keeps object 3 and the empty row.
                 dtb.DefaultView.RowFilter = "(" + condition + ") or PreferentialObjectID is null";
            }
            else
                dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "PreferentialObjectID", "PreferentialObjectName", new string[] { "PreferentialObjectID", "Mã đối tượng", "PreferentialObjectName", "Tên đối tượng" });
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
                dtb.DefaultView.RowFilter = "(" + condition + ") or PreferentialObjectID is null";
            }
            else
                dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "PreferentialObjectID", "PreferentialObjectName", new string[] { "PreferentialObjectID", "Mã đối tượng", "PreferentialObjectName", "Tên đối tượng" });
        }
        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtb = null;
            if (condition != "" && condition != null)
            {
                dtb = Table.Copy();
                dtb.DefaultView.RowFilter = "(" + condition + ") or PreferentialObjectID is null";
            }
            else
                dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "PreferentialObjectID", "PreferentialObjectName", new string[] { "PreferentialObjectID", "Mã đối tượng", "PreferentialObjectName", "Tên đối tượng" });
        }
        public static void InitLookUpEdit(UCheckedComboBoxEdit checkCbx)
        {
            // Passes null where the other parameterless overloads pass "". Both values take the
            // same unfiltered branch below.
            InitLookUpEdit(checkCbx, null);
        }
        /// <summary>
        /// Always works on a copy, and both branches exclude the empty row. A checked list
        /// therefore offers no empty entry to tick.
        /// </summary>
        public static void InitLookUpEdit(UCheckedComboBoxEdit checkCbx, string condition)
        {
            DataTable dtb = Table.Copy();
            if (condition != "" && condition != null)
            {
                // The condition is ANDed after the not-null test. "Type = 1" gives
                // "PreferentialObjectID is not null and (Type = 1)".
                dtb.DefaultView.RowFilter = "PreferentialObjectID is not null and (" + condition + ")";
            }
            else
                dtb.DefaultView.RowFilter = "PreferentialObjectID is not null";
            checkCbx.InitData(dtb, "--Chọn--", "PreferentialObjectID", "PreferentialObjectName");
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // The grid repository binds the full cache, empty row included, with a different
            // prompt text from the editors.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn đối tượng--", "PreferentialObjectID", "PreferentialObjectName", new string[] { "PreferentialObjectID", "Mã đối tượng", "PreferentialObjectName", "Tên đối tượng" });
        }
	}
}
