/*
 * Caches training levels loaded by SIM_TrainingLevelDAO and binds them to look-up editors, a
 * checked combo box and a grid repository item. The Table getter loads once, or again after
 * HaveNewData is set, inserts an all-DBNull row at index 0 and clears the flag. Single-choice
 * binders keep that row as the empty option with 'TrainingLevelID is null or (...)'. The checked
 * combo box always filters it out, so only loaded levels can be ticked.
 */
using System;
using System.Data;
using Control;
using DataAccess;

namespace Service
{
    public class SIM_TrainingLevelService
    {
        /// <summary>
        /// Reload request; read by the Table getter and reset to false after the reload.
        /// </summary>
        private static Boolean bolHaveNewData = false;
        private static DataTable dtbTable = null;
        #region Region của property
        public static DataTable Table
        {
            get
            {
                // The blank row is inserted after every reload, so the cached table always starts
                // with it unless replaced through the setter.
                if (dtbTable == null || bolHaveNewData)
                {
                    SIM_TrainingLevelDAO code = new SIM_TrainingLevelDAO();
                    dtbTable = code.GetAll();
                    DataRow newRow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(newRow, 0);
                    bolHaveNewData = false;
                }

                return dtbTable;
            }
            set
            {
                dtbTable = value;
            }
        }

        public static Boolean HaveNewData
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
        #endregion
        #region Region khởi tạo look up
        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dtbSource = null;
            if ((condition != "") && (condition != null))
            {
                dtbSource = Table.Copy();
                // The blank-row test comes first and the condition is parenthesized, so an 'or'
                // inside the condition cannot drop the placeholder. Example: "TrainingLevelName
                // like 'D%'" keeps the matching levels plus the first row.
                dtbSource.DefaultView.RowFilter = "TrainingLevelID is null or (" + condition + ")";
            }
            else
                dtbSource = Table;

            // Column names alternate with their captions; TrainingLevelID is the value member and
            // TrainingLevelName the displayed text.
            string[] columnName = { "TrainingLevelID", "Mã bậc đào tạo", "TrainingLevelName", "Tên bậc đào tạo" };
            lookup.InitData(dtbSource, "--Chọn--", "TrainingLevelID", "TrainingLevelName", columnName);
        }
        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dtbSource = null;
            if ((condition != "") && (condition != null))
            {
                dtbSource = Table.Copy();
                dtbSource.DefaultView.RowFilter = "TrainingLevelID is null or (" + condition + ")";
            }
            else
                dtbSource = Table;

            string[] columnName = { "TrainingLevelID", "Mã bậc đào tạo", "TrainingLevelName", "Tên bậc đào tạo" };
            lookup.InitData(dtbSource, "--Chọn--", "TrainingLevelID", "TrainingLevelName", columnName);
        }
        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtbSource = null;
            if ((condition != "") && (condition != null))
            {
                dtbSource = Table.Copy();
                dtbSource.DefaultView.RowFilter = "TrainingLevelID is null or (" + condition + ")";
            }
            else
                dtbSource = Table;

            string[] columnName = { "TrainingLevelID", "Mã bậc đào tạo", "TrainingLevelName", "Tên bậc đào tạo" };
            lookup.InitData(dtbSource, "--Chọn--", "TrainingLevelID", "TrainingLevelName", columnName);
        }

        /// <summary>
        /// Always works on a copy and always filters, since the blank row is excluded even with no
        /// condition. Example: with no condition the filter is just 'TrainingLevelID is not null',
        /// so every loaded level appears and the placeholder row does not.
        /// </summary>
        public static void InitLookUpEdit(UCheckedComboBoxEdit checkCbx, string condition)
        {
            DataTable dtb;
            dtb = dtb = Table.Copy();
            if ((condition != "") && (condition != null))
            {
                dtb.DefaultView.RowFilter = "TrainingLevelID is not null and (" + condition + ")";
            }
            else
                dtb.DefaultView.RowFilter = "TrainingLevelID is not null";
            checkCbx.InitData(dtb, "--Chọn--", "TrainingLevelID", "TrainingLevelName");
        }
        /// <summary>
        /// Passes null, which the two-argument overload treats like an empty condition.
        /// </summary>
        public static void InitLookUpEdit(UCheckedComboBoxEdit checkCbx)
        {
            InitLookUpEdit(checkCbx, null);
        }
        #endregion

        #region Region khởi tạo Repository
        /// <summary>
        /// Binds the full cached table, blank row included, with its own placeholder text.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository)
        {
            string[] columnName = { "TrainingLevelID", "Mã bậc đào tạo", "TrainingLevelName", "Tên bậc đào tạo" };
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn bậc đào tạo--", "TrainingLevelID", "TrainingLevelName", columnName);
        }
        #endregion
    }
}
