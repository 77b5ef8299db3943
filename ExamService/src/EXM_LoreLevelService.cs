/*
 * Serves EXM_LoreLevel.Search() results from a static DataTable cache, with an empty first row, to
 * UGridLookUpEdit controls and to RepositoryItemLookUpEdit grid editors. Table loads the data the
 * first time it is read and again on any read after HaveNewData becomes true, then resets the
 * flag. Conditional lookups bind a filtered copy; every other path binds the cached instance
 * itself.
 */
using System.Data;

using ExamObject;
using Control;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;

namespace ExamService
{
    public class EXM_LoreLevelService
    {
        private static bool bolHaveNewData = false;
        /// <summary>
        /// Setting null through Table forces a reload on the next read; any other value is returned
        /// as is while HaveNewData stays false.
        /// </summary>
        private static DataTable dtbTable = null;
        public static System.Data.DataTable Table
        {
            get
            {
                if (EXM_LoreLevelService.dtbTable == null || EXM_LoreLevelService.bolHaveNewData)
                {
                    EXM_LoreLevel objEXM_LoreLevel = new EXM_LoreLevel();
                    EXM_LoreLevelService.dtbTable = objEXM_LoreLevel.Search();
                    System.Data.DataRow row = EXM_LoreLevelService.dtbTable.NewRow();
                    EXM_LoreLevelService.dtbTable.Rows.InsertAt(row, 0);
                    EXM_LoreLevelService.bolHaveNewData = false;
                }
                return EXM_LoreLevelService.dtbTable;
            }
            set
            {
                EXM_LoreLevelService.dtbTable = value;
            }
        }
        /// <summary>
        /// Setting HaveNewData to false before a read cancels a pending reload; the value has no
        /// other effect.
        /// </summary>
        public static bool HaveNewData
        {
            get
            {
                return EXM_LoreLevelService.bolHaveNewData;
            }
            set
            {
                EXM_LoreLevelService.bolHaveNewData = value;
            }
        }

        /// <summary>
        /// lay tat ca cac muc do
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            // Delegates with "", which the overload below treats the same as null.
            InitLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Lay ra cac muc do theo dieu kien
        /// </summary>
        /// <param name="lookup"></param>
        /// <param name="condition"></param>
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = Table.Copy();
                // Filtering a copy keeps the DefaultView of the cached table unfiltered. Example:
                // "LoreLevelID > 2" gives "(LoreLevelID > 2) or LoreLevelID is null", so the empty
                // row 0 survives.
                dt.DefaultView.RowFilter = "(" + condition + ") or LoreLevelID is null";
            }
            else
            {
                dt = Table;
            }
            lookup.InitData(dt, "--Chọn--", "LoreLevelID", "LoreLevelName"
                          , "LoreLevelID", "Mã"
                          , "LoreLevelName", "Tên");
        }

        /// <summary>
        /// Khoi tao repository
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // No condition parameter here: the grid editor always lists every cached row.
            DgGridView.InitRepositoryLookUpEdit(repository, Table
                                              , "--Chọn--", "LoreLevelID", "LoreLevelName"
                                              , "LoreLevelID", "Mã"
                                              , "LoreLevelName", "Tên");
        }
    }
}
