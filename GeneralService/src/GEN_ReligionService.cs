/*
 * Caches the religion list in one static DataTable and feeds it to lookup editors and grid
 * repository items. The Table getter loads rows via GEN_Religion.Search on first use or when
 * HaveNewData is true, then puts a blank row first. Every Init method reads from that cache.
 * Setting HaveNewData after the data changes makes the next read reload.
 */
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Control;
using DevExpress.XtraGrid.Views.Base;

namespace GeneralService
{
    public class GEN_ReligionService
    {
        /// <summary>
        /// Process-wide reload flag. The Table getter clears it after reloading, so one true value
        /// causes one reload.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    GeneralObject.GEN_Religion objDetail = new GeneralObject.GEN_Religion();
                    dtbTable = objDetail.Search();
                    // Index 0 gets an empty row so the list starts blank. Its ReligionID stays
                    // null unless the column has a default, and the filters below rely on that.
                    DataRow newrow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(newrow, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set
            {
                // Replaces the cache as given, without adding the blank row and without touching
                // HaveNewData, so a pending true still reloads on the next read.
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
            // Null and empty both mean no filter. In that case the cached table itself is passed,
            // so the control shares the one instance.
            if (condition != "" && condition != null)
            {
                dtbSource = Table.Copy();
                // Filtering a copy's DefaultView leaves the cache unfiltered. Condition
                // "ReligionID = 3" becomes "(ReligionID = 3) or ReligionID is null"; the
                // parentheses keep an or inside the condition apart from the null test that keeps
                // the blank row.
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or ReligionID is null";
            }
            else
                dtbSource = Table;
            lookup.InitData(dtbSource, "--Chọn--", "ReligionID", "ReligionName", "ReligionID", "Mã tôn giáo", "ReligionName", "Tên tôn giáo");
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
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or ReligionID is null";
            }
            else
                dtbSource = Table;
            lookup.InitData(dtbSource, "--Chọn--", "ReligionID", "ReligionName", "ReligionID", "Mã tôn giáo", "ReligionName", "Tên tôn giáo");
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
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or ReligionID is null";
                // ToTable turns the filtered view into a new table holding only the matching rows,
                // so this editor gets data that is already filtered.
                dtbSource = dtbSource.DefaultView.ToTable();
            }
            lookup.InitData(dtbSource, "--Chọn--", "ReligionID", "ReligionName", "ReligionID", "Mã tôn giáo", "ReligionName", "Tên tôn giáo");
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn tôn giáo--", "ReligionID", "ReligionName", "ReligionID", "Mã tôn giáo", "ReligionName", "Tên tôn giáo");
        }

        
    }
}
