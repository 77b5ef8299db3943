/*
 * Holds the reward-title list in a static DataTable and binds it to lookup editors, repository
 * lookup items and grid columns. The Table getter loads rows with GEN_RewardTitle.GetAll when the
 * cache is null or HaveNewData is true, inserts an empty first row and clears the flag. Repository
 * binding has two overloads, one for RepositoryItemLookUpEdit and one for
 * RepositoryItemGridLookUpEdit. The grid-view overloads create a grid lookup item, so they reach
 * the second. Single-argument InitLookUpEdit calls forward an empty condition.
 */
using System.Data;
using DevExpress.XtraEditors.Repository;
using Control;
using GeneralObject;

namespace GeneralService
{
    public class GEN_RewardTitleService
    {
        /// <summary>
        /// Raised through HaveNewData when the list must be reread, and cleared again by the Table
        /// getter after the reload.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    GEN_RewardTitle objRewardTitle = new GEN_RewardTitle();
                    // Loads through GetAll; the empty row inserted next sits at index 0, ahead of
                    // every loaded row.
                    dtbTable = objRewardTitle.GetAll();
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
            get { return GEN_RewardTitleService.bolHaveNewData; }
            set { GEN_RewardTitleService.bolHaveNewData = value; }
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            GEN_RewardTitleService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable tblRewardTitle;
            // Null and empty both mean no filter, and then the cached table itself is passed on.
            // With a condition such as "RewardTitleID > 3", the copy's filter becomes
            // "(RewardTitleID > 3) or RewardTitleID is null".
            if (condition != "" && condition != null)
            {
                tblRewardTitle = GEN_RewardTitleService.Table.Copy();
                tblRewardTitle.DefaultView.RowFilter = "(" + condition + ") or RewardTitleID is null";
            }
            else
                tblRewardTitle = GEN_RewardTitleService.Table;

            lookup.InitData(tblRewardTitle, "--Chọn--", "RewardTitleID", "RewardTitleName",
                "RewardTitleID", "Mã Danh Hiệu", "RewardTitleName", "Tên Danh Hiệu");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            GEN_RewardTitleService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable tblRewardTitle;
            if (condition != "" && condition != null)
            {
                tblRewardTitle = GEN_RewardTitleService.Table.Copy();
                tblRewardTitle.DefaultView.RowFilter = "(" + condition + ") or RewardTitleID is null";
            }
            else
                tblRewardTitle = GEN_RewardTitleService.Table;

            lookup.InitData(tblRewardTitle, "--Chọn--", "RewardTitleID",
                "RewardTitleName", "RewardTitleID", "Mã Danh Hiệu", "RewardTitleName", "Tên Danh Hiệu");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            GEN_RewardTitleService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            // This overload copies up front. With a condition, it replaces the copy with a ToTable
            // result that contains only the rows that passed the filter.
            DataTable tblRewardTitle = GEN_RewardTitleService.Table.Copy();
            if (condition != "" && condition != null)
            {
                tblRewardTitle.DefaultView.RowFilter = "(" + condition + ") or RewardTitleID is null";
                tblRewardTitle = tblRewardTitle.DefaultView.ToTable();
            }

            lookup.InitData(tblRewardTitle, "--Chọn--", "RewardTitleID",
                "RewardTitleName",
                "RewardTitleID", "Mã Danh Hiệu", "RewardTitleName", "Tên Danh Hiệu");
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            Control.DgGridView.InitRepositoryLookUpEdit(repository, GEN_RewardTitleService.Table,
                "--Chọn Danh Hiệu--", "RewardTitleID", "RewardTitleName",
                new string[] { "RewardTitleID", "Mã Danh Hiệu", "RewardTitleName", "Tên Danh Hiệu" });
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // Uses the same table and columns as the overload above, bound to a grid lookup item.
            Control.DgGridView.InitRepositoryLookUpEdit(repository, GEN_RewardTitleService.Table,
                "--Chọn Danh Hiệu---", "RewardTitleID", "RewardTitleName",
                new string[] { "RewardTitleID", "Mã Danh Hiệu",
                "RewardTitleName", "Tên Danh Hiệu" });
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            // A new Standard-style item on each call lets the cell take typed text; fieldName must
            // name an existing column.
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repItem = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            GEN_RewardTitleService.InitRepositoryLookUpEdit(repItem);
            gvData.Columns[fieldName].ColumnEdit = repItem;
        }

        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repItem = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            GEN_RewardTitleService.InitRepositoryLookUpEdit(repItem);
            gvData.Columns[fieldName].ColumnEdit = repItem;
        }
    }
}
