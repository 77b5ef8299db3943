/*
 * Keeps the employee-object list in a static DataTable and hands it to lookup editors and grid
 * column editors as a choice list. The Table getter loads rows through HRS_EmployeeObject.Search
 * on first use or after HaveNewData is set to true. It then inserts one empty row at the top and
 * clears the flag. Every InitLookUpEdit and InitRepositoryLookUpEdit overload reads through that
 * getter, so setting HaveNewData before the next call is how callers get fresh rows. Filtered
 * overloads work on a copy and keep the empty row by adding an ID-is-null clause.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using Control;
using DevExpress.XtraGrid.Columns;
using System.Data;
using TalmeMex;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;

namespace TelmeNix
{
    /// <summary>
    /// Describes the HRS_EmployeeObjectService class.
    /// </summary>
    public class HRS_EmployeeObjectService
    {
        /// <summary>
        /// Reload request. While it is true, the next Table read queries again, replaces the cached
        /// table and sets this back to false.
        /// </summary>
        private static bool bolHaveNewData = false;
        /// <summary>
        /// DataTable
        /// </summary>
        private static DataTable dtbTable = null;
        /// <summary>
        /// DataTable
        /// </summary>
        public static DataTable Table
        {
            get
            {
                if (dtbTable==null || bolHaveNewData)
                {
                    HRS_EmployeeObject objHRS_EmployeeObject = new HRS_EmployeeObject();
                    dtbTable = objHRS_EmployeeObject.Search();
                    
                    // The new row has every column null, so its EmployeeObjectID is null. The
                    // filters below rely on that to keep this blank choice at index 0 after
                    // filtering.
                    DataRow drow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(drow, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            // Replaces the cache as given. No blank row is inserted and the reload flag is left
            // unchanged.
            set { dtbTable = value; }
        }
        public static bool HaveNewData
        {
            get { return bolHaveNewData; }
            set { bolHaveNewData = value; }
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, string.Empty);
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dtb;
            // IsNullOrEmpty treats null and "" alike. Both pass the shared cached table itself
            // rather than a copy.
            if (!string.IsNullOrEmpty(condition))
            {
                dtb = Table.Copy();
                // The parentheses stop an "or" inside the condition from mixing with the null
                // clause: "A = 1 or B = 2" becomes "(A = 1 or B = 2) or EmployeeObjectID is null".
                // The rows stay in the copy; only its DefaultView hides them.
                dtb.DefaultView.RowFilter = "(" + condition + ") or EmployeeObjectID is null";
            }
            else dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "EmployeeObjectID", "EmployeeObjectName", "EmployeeObjectCode", "Mã", "EmployeeObjectName", "Tên");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, string.Empty);
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            // This overload always copies, so the control never holds the shared cache. With a
            // condition, ToTable then builds a new table holding only the rows that pass.
            DataTable dtb = Table.Copy();
            if (!string.IsNullOrEmpty(condition))
            {
                dtb.DefaultView.RowFilter = "(" + condition + ") or EmployeeObjectID is null";
                dtb = dtb.DefaultView.ToTable();
            }
            lookup.InitData(dtb, "--Chọn--", "EmployeeObjectID", "EmployeeObjectName", "EmployeeObjectCode", "Mã", "EmployeeObjectName", "Tên");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, string.Empty);
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtb = Table.Copy();
            if (!string.IsNullOrEmpty(condition))
            {
                dtb.DefaultView.RowFilter = "(" + condition + ") or EmployeeObjectID is null";
                dtb = dtb.DefaultView.ToTable();
            }
            lookup.InitData(dtb, "--Chọn--", "EmployeeObjectID", "EmployeeObjectName", "EmployeeObjectCode", "Mã", "EmployeeObjectName", "Tên");
        }
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // There is no filter here, so the repository gets the shared cached table, blank row
            // included.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "EmployeeObjectID", "EmployeeObjectName", "EmployeeObjectCode", "Mã", "EmployeeObjectName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            // A new repository item is made on each call, so calling this again for the same
            // column replaces its editor.
            RepositoryItemGridLookUpEdit rp_Lookup = new RepositoryItemGridLookUpEdit();
            // Standard allows text entry in the editor box, not only picking from the dropdown.
            rp_Lookup.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(rp_Lookup);
            ((BandedGridView)gvData).Columns[fieldName].ColumnEdit = rp_Lookup;
        }

        /// <summary>
        /// fieldName must name a column already present in the view. The cast to GridView gives
        /// access to its Columns collection.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit rp_Lookup = new RepositoryItemGridLookUpEdit();
            rp_Lookup.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(rp_Lookup);
            ((DevExpress.XtraGrid.Views.Grid.GridView)gvData).Columns[fieldName].ColumnEdit = rp_Lookup;
        }
    }
}
