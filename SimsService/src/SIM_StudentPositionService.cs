/*
 * Holds the student position rows in one static DataTable cache and binds it to plain and
 * grid-style lookup editors and repository items. Table loads the rows on first read, or after
 * HaveNewData is set, by calling GetDataTable on a SIM_StudentPosition with the name
 * SIM_StudentPosition_SearchCBX. It then inserts a blank row at index 0 before clearing the flag.
 * Grid-style editors and the grid repository item get one more column pair than the plain ones.
 */
using System.Data;
using SimsObject;
using Control;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace SimsService
{
    public class SIM_StudentPositionService 
    {
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData == true)
                {
                    SIM_StudentPosition objectSql = new SIM_StudentPosition();
                    // The result replaces the cached reference; tables handed out earlier are not
                    // updated.
                    dtbTable = objectSql.GetDataTable("SIM_StudentPosition_SearchCBX");
                    DataRow rowNew = dtbTable.NewRow();
                    // Without this row the lists would have no empty entry at the top, and the
                    // "StudentPositionID is null" filter clauses would have no row to keep.
                    dtbTable.Rows.InsertAt(rowNew, 0);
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
            get
            {
                return bolHaveNewData;
            }

            set
            {
                bolHaveNewData = value;
            }
        }
        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable legitimacy = null;
            if (condition != "" && condition != null)
            {
                legitimacy = Table.Copy();
                // The condition is spliced into a DataView filter expression as text. It sits
                // inside parentheses so that its own and/or operators are grouped before the null
                // clause is added.
                legitimacy.DefaultView.RowFilter = "(" + condition + ") or StudentPositionID is null";
            }
            else
                legitimacy = Table;
            lookup.InitData(legitimacy, "--Chọn--", "StudentPositionID", "StudentPositionName",
                            "StudentPositionID", "Mã môn", "StudentPositionName", "Tên môn");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable legitimacy = null;
            if (condition != "" && condition != null)
            {
                legitimacy = Table.Copy();
                legitimacy.DefaultView.RowFilter = "(" + condition + ") or StudentPositionID is null";
            }
            else
                legitimacy = Table;
            lookup.InitData(legitimacy, "--Chọn--", "StudentPositionID", "StudentPositionName",
                            "StudentPositionID", "Mã môn", "StudentPositionName", "Tên môn");
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // Plain repository items get only the key and name column pairs, bound to the whole
            // cache.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "StudentPositionID", "StudentPositionName",
                                         "StudentPositionID", "Mã môn", "StudentPositionName", "Tên môn");
        }

        public static void InitLookUpEdit(DgGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(DgGridLookUpEdit lookup, string condition)
        {
            DataTable legitimacy = null;
            if (condition != "" && condition != null)
            {
                legitimacy = Table.Copy();
                // Filtering a copy leaves the shared cache and its DefaultView untouched for other
                // editors.
                legitimacy.DefaultView.RowFilter = "(" + condition + ") or StudentPositionID is null";
            }
            else
                legitimacy = Table;
            // The extra pair adds the StudentPositionGroupName column and its header text.
            lookup.InitData(legitimacy, "--Chọn--", "StudentPositionID", "StudentPositionName",
                            "StudentPositionID", "Mã môn", "StudentPositionName", "Tên môn", "StudentPositionGroupName", "Bộ môn");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable legitimacy = null;
            if (condition != "" && condition != null)
            {
                legitimacy = Table.Copy();
                legitimacy.DefaultView.RowFilter = "(" + condition + ") or StudentPositionID is null";
            }
            else
                legitimacy = Table;
            lookup.InitData(legitimacy, "--Chọn--", "StudentPositionID", "StudentPositionName",
                            "StudentPositionID", "Mã môn", "StudentPositionName", "Tên môn", "StudentPositionGroupName", "Bộ môn");
        }

        /// <summary>
        /// Overload for the grid repository item. It takes the same columns as the grid editors and
        /// always uses the unfiltered cache.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "StudentPositionID", "StudentPositionName",
                                         "StudentPositionID", "Mã môn", "StudentPositionName", "Tên môn", "StudentPositionGroupName", "Bộ môn");
        }
    }
}
