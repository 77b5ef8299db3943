/*
 * Caches the color list in a static DataTable and binds it to several lookup editor types and to
 * grid column editors. The Table getter loads rows from GEN_Color.Search on first use, or after
 * HaveNewData is set to true. It then puts an empty row at index 0 and clears the flag, so later
 * callers share the same table until the flag or the setter replaces it. Each single-argument
 * InitLookUpEdit forwards an empty condition to its filtering overload. The grid-view
 * InitRepositoryLookUpEdit overloads build a repository editor and route it through the
 * RepositoryItemGridLookUpEdit overload.
 */
using System.Data;
using DevExpress.XtraEditors.Repository;
using GeneralObject;
using Control;

namespace GeneralService
{
    public class GEN_ColorService
    {
        /// <summary>
        /// When true, the next read of Table reloads from the data source; the getter sets it back
        /// to false after reloading.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        /// <summary>
        /// The setter stores the given table as the cache without adding the empty first row, and
        /// the getter returns it unchanged unless it is null or HaveNewData is true.
        /// </summary>
        public static DataTable Table {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    GEN_Color clsColor = new GEN_Color();
                    dtbTable = clsColor.Search();
                    // NewRow fills columns with their defaults, so ColorID is null here unless
                    // that column defines a default; the filters below keep this row through their
                    // "ColorID is null" clause.
                    DataRow NewRowFirst = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(NewRowFirst, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set { dtbTable = value; }
        }

        public static bool HaveNewData
        {
            get { return GEN_ColorService.bolHaveNewData; }
            set { GEN_ColorService.bolHaveNewData = value; }
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            GEN_ColorService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable tblColor;
            // The condition must be a DataView row-filter expression and is evaluated as one unit,
            // e.g. "A = 1 and B = 2" becomes "(A = 1 and B = 2) or ColorID is null".
            if (condition != "" && condition != null)
            {
                // Filtering a copy leaves the shared cache's DefaultView untouched; with no
                // condition the cached table itself is passed to the control.
                tblColor = GEN_ColorService.Table.Copy();
                tblColor.DefaultView.RowFilter = "(" + condition + ") or ColorID is null";
            }
            else
                tblColor = GEN_ColorService.Table;

            lookup.InitData(tblColor, "--Chọn--", "ColorID", "ColorName", "ColorCode", "Mã", "ColorName", "Quốc gia");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            GEN_ColorService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable tblColor;
            if (condition != "" && condition != null)
            {
                tblColor = GEN_ColorService.Table.Copy();
                tblColor.DefaultView.RowFilter = "(" + condition + ") or ColorID is null";
            }
            else
                tblColor = GEN_ColorService.Table;

            lookup.InitData(tblColor, "--Chọn--", "ColorID", "ColorName", "ColorCode", "Mã", "ColorName", "Quốc gia");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            GEN_ColorService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable tblColor;
            if (condition != "" && condition != null)
            {
                tblColor = GEN_ColorService.Table.Copy();
                tblColor.DefaultView.RowFilter = "(" + condition + ") or ColorID is null";
            }
            else
                tblColor = GEN_ColorService.Table;

            lookup.InitData(tblColor, "--Chọn--", "ColorID", "ColorName", "ColorCode", "Mã", "ColorName", "Màu");
        }

        public static void InitLookUpEdit(DgGridLookUpEdit lookup)
        {
            GEN_ColorService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(DgGridLookUpEdit lookup, string condition)
        {
            // This overload always copies the cache. With a condition it passes a new table from
            // ToTable that holds only the rows the filter kept, rather than a table whose view
            // carries the filter.
            DataTable tblColor = GEN_ColorService.Table.Copy();
            if (condition != "" && condition != null)
            {
                tblColor.DefaultView.RowFilter = "(" + condition + ") or ColorID is null";
                tblColor = tblColor.DefaultView.ToTable();
            }

            lookup.InitData(tblColor, "--Chọn--", "ColorID", "ColorName", "ColorCode", "Mã", "ColorName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            Control.DgGridView.InitRepositoryLookUpEdit(repository, GEN_ColorService.Table,
                "--Chọn--", "ColorID", "ColorName", new string[] { "ColorCode", "Mã", 
                    "ColorName", "Quốc gia" });
        }

        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            // A new repository item is made on each call; Standard text style lets the user type
            // into the editor.
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repItem = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            GEN_ColorService.InitRepositoryLookUpEdit(repItem);
            // fieldName must name a column of gvData.
            gvData.Columns[fieldName].ColumnEdit = repItem;
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repItem = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            GEN_ColorService.InitRepositoryLookUpEdit(repItem);
            gvData.Columns[fieldName].ColumnEdit = repItem;
        }
    }
}
