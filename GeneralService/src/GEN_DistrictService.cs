/*
 * Caches the district list in a static DataTable and binds it to lookup editors and a repository
 * lookup item. Table loads from GEN_District.Search when the cache is null or HaveNewData is true,
 * inserts an empty row at index 0 and clears the flag. The InitLookUpEdit overloads always copy
 * the cache, even with no condition, so these editors never receive the cached instance itself.
 */
using System.Data;
using DevExpress.XtraEditors.Repository;
using Control;
using GeneralObject;

namespace GeneralService
{
    public class GEN_DistrictService
    {
        /// <summary>
        /// Set to true through HaveNewData to make the next Table read reload; the getter resets
        /// it.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    GEN_District objDistrict = new GEN_District();
                    dtbTable = objDistrict.Search();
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
            get { return GEN_DistrictService.bolHaveNewData; }
            set { GEN_DistrictService.bolHaveNewData = value; }
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            GEN_DistrictService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            // Copied even without a condition. A condition only sets the copy's row filter, which
            // also keeps rows with a null DistrictID, such as the blank first row when its ID is
            // null.
            DataTable tblDistrict = GEN_DistrictService.Table.Copy();
            if (condition != "" && condition != null)
            {
                tblDistrict.DefaultView.RowFilter = "(" + condition + ") or DistrictID is null";
            }

            lookup.InitData(tblDistrict, "--Chọn--", "DistrictID", "DistrictName", "DistrictID", "Mã quận huyện", "DistrictName", "Tên quận huyện");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            GEN_DistrictService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable tblDistrict = GEN_DistrictService.Table.Copy();
            if (condition != "" && condition != null)
            {
                tblDistrict.DefaultView.RowFilter = "(" + condition + ") or DistrictID is null";
            }

            lookup.InitData(tblDistrict, "--Chọn--", "DistrictID", "DistrictName", "DistrictID", "Mã quận huyện", "DistrictName", "Tên quận huyện");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            GEN_DistrictService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable tblDistrict = GEN_DistrictService.Table.Copy();
            if (condition != "" && condition != null)
            {
                tblDistrict.DefaultView.RowFilter = "(" + condition + ") or DistrictID is null";
                // For this editor the filtered rows are materialized into a new table through
                // ToTable, instead of leaving the filter on the copy's DefaultView.
                tblDistrict = tblDistrict.DefaultView.ToTable();
            }

            lookup.InitData(tblDistrict, "--Chọn--", "DistrictID", "DistrictName",
                "DistrictID", "Mã quận huyện", "DistrictName", "Tên quận huyện");
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // Binds the shared cached table directly, unlike the InitLookUpEdit overloads, which
            // use copies.
            Control.DgGridView.InitRepositoryLookUpEdit(repository, GEN_DistrictService.Table,
                "--Chọn quận huyện--", "DistrictID", "DistrictName",
                new string[] { "DistrictID", "Mã quận huyện", "DistrictName", "Tên quận huyện" });
        }
    }
}
