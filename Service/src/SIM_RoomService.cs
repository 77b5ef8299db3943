/*
 * Loads rooms through SIM_RoomDAO into a static cache and binds them to single look-ups, grid
 * look-ups and two kinds of grid repository items. Every binder follows the same path. It reads
 * Table, which reloads when the cache is empty or HaveNewData is set and puts a blank row first.
 * If a condition is given, it then copies the table and filters the copy to rows matching the
 * condition plus the blank row. The parameterless overloads pass an empty string or null, and both
 * select the unfiltered cached table.
 */
using System;
using System.Data;
using Control;
using DataAccess;

namespace Service
{
    public class SIM_RoomService
    {
        /// <summary>
        /// Cleared by the Table getter after a reload, so one request causes one reload.
        /// </summary>
        private static Boolean bolHaveNewData = false;
        private static DataTable dtbTable = null;

        #region Region của property
        public static DataTable Table
        {
            get
            {
                // NewRow leaves every column DBNull, so the inserted first row is what 'RoomID is
                // null' matches in the filters.
                if (dtbTable == null || bolHaveNewData)
                {
                    SIM_RoomDAO code = new SIM_RoomDAO();
                    dtbTable = code.GetAll();
                    DataRow newRow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(newRow, 0);
                    bolHaveNewData = false;
                }

                return dtbTable;
            }
            // A table assigned here is returned as is, without the blank first row, until
            // HaveNewData forces a reload.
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
                // Wrapping the condition in parentheses keeps its own 'or' terms from combining
                // with the blank-row test. Example: condition "RoomName like 'A%'" becomes
                // "(RoomName like 'A%') or RoomID is null".
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or RoomID is null";
            }
            else
                dtbSource = Table;

            string[] columnName = { "RoomID", "Mã phòng", "RoomName", "Tên phòng" };
            lookup.InitData(dtbSource, "--Chọn--", "RoomID", "RoomName", columnName);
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
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or RoomID is null";
            }
            else
                dtbSource = Table;

            string[] columnName = { "RoomID", "Mã phòng", "RoomName", "Tên phòng" };
            lookup.InitData(dtbSource, "--Chọn--", "RoomID", "RoomName", columnName);
        }

        #endregion

        #region Region khởi tạo Repository
        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository)
        {
            InitRepositoryLookUpEdit(repository, null);
        }
        /// <summary>
        /// Same filtering as the look-up editors, but an empty placeholder text is passed to the
        /// repository item.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository, string condition)
        {
            DataTable dtbSource = null;
            if ((condition != null) && (condition != ""))
            {
                // Copying keeps the filter off the shared cached table, whose DefaultView is still
                // used by editors bound without a condition.
                dtbSource = Table.Copy();
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or RoomID is null";
            }
            else
                dtbSource = Table;

            string[] columnName = { "RoomID", "Mã phòng", "RoomName", "Tên phòng" };
            DgGridView.InitRepositoryLookUpEdit(repository, dtbSource, "", "RoomID", "RoomName", columnName);
        }
        #endregion

        #region Region khởi tạo GridLookUp
        public static void InitGridLookUpEdit(DgGridLookUpEdit lookup)
        {
            InitGridLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Grid look-up variant for DgGridLookUpEdit; its filter and columns match the plain
        /// look-ups.
        /// </summary>
        public static void InitGridLookUpEdit(DgGridLookUpEdit lookup, string condition)
        {
            DataTable dtbSource = null;
            if ((condition != "") && (condition != null))
            {
                dtbSource = Table.Copy();
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or RoomID is null";
            }
            else
                dtbSource = Table;

            string[] columnName = { "RoomID", "Mã phòng", "RoomName", "Tên phòng" };
            lookup.InitData(dtbSource, "--Chọn--", "RoomID", "RoomName", columnName);
        }
        public static void InitGridLookUpEdit(UGridLookUpEdit lookup)
        {
            InitGridLookUpEdit(lookup, "");
        }

        public static void InitGridLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtbSource = null;
            if ((condition != null) && (condition != ""))
            {
                dtbSource = Table.Copy();
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or RoomID is null";
            }
            else
                dtbSource = Table;

            string[] columnName = { "RoomID", "Mã phòng", "RoomName", "Tên phòng" };
            lookup.InitData(dtbSource, "--Chọn--", "RoomID", "RoomName", columnName);
        }
        #endregion

        #region Region khởi tạo Repository GridLookup
        public static void InitRepositoryGridLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository)
        {
            InitRepositoryGridLookUpEdit(repository, null);
        }
        /// <summary>
        /// Binds through DgAdvBandedGridView rather than DgGridView, for repository items of the
        /// grid look-up type.
        /// </summary>
        public static void InitRepositoryGridLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository, string condition)
        {
            DataTable dtbSource = null;
            if ((condition != null) && (condition != ""))
            {
                dtbSource = Table.Copy();
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or RoomID is null";
            }
            else
                dtbSource = Table;

            string[] columnName = { "RoomID", "Mã phòng", "RoomName", "Tên phòng" };
            DgAdvBandedGridView.InitRepositoryLookUpEdit(repository, dtbSource, "", "RoomID", "RoomName", columnName);
        }
        #endregion
    }
}
