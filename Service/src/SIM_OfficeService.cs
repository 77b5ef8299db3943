/*
 * Caches the office list from SIM_OfficeDAO in a static table and binds it to look-up editors and
 * a grid repository item, with a blank first row as the empty choice. The Table getter loads on
 * first use or after HaveNewData is set true, then clears the flag. Callers therefore set
 * HaveNewData after changing office data so the next bind shows it. Each InitLookUpEdit overload
 * given a condition filters a copy of the cache; without one it binds the cached table itself.
 */
using System;
using System.Data;
using Control;
using DataAccess;

namespace Service
{
    public class SIM_OfficeService
    {
        /// <summary>
        /// Reload request flag shared by every caller; reset by the Table getter once it has
        /// reloaded.
        /// </summary>
        private static Boolean bolHaveNewData = false;
        private static DataTable dtbTable = null;

        #region Region của property
        public static DataTable Table
        {
            get
            {
                // The inserted row has DBNull in every column, which is what the 'OfficeID is
                // null' part of the filters matches.
                if (dtbTable == null || bolHaveNewData)
                {
                    SIM_OfficeDAO code = new SIM_OfficeDAO();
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
                // The condition is placed first and the blank row is kept by the trailing 'or
                // OfficeID is null'; filtering a copy leaves the shared table's DefaultView
                // unfiltered for other editors.
                dtbSource.DefaultView.RowFilter = condition + " or OfficeID is null";
            }
            else
                dtbSource = Table;

            // Column names alternate with their captions; OfficeID is the value member and
            // OfficeName the displayed text.
            string[] columnName = { "OfficeID", "Mã Cơ sở", "OfficeName", "Tên Cơ sở" };
            lookup.InitData(dtbSource, "--Chọn--", "OfficeID", "OfficeName", columnName);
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
                dtbSource.DefaultView.RowFilter = condition + " or OfficeID is null";
            }
            else
                dtbSource = Table;

            string[] columnName = { "OfficeID", "Mã Cơ sở", "OfficeName", "Tên Cơ sở" };
            lookup.InitData(dtbSource, "--Chọn--", "OfficeID", "OfficeName", columnName);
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
                dtbSource.DefaultView.RowFilter = condition + " or OfficeID is null";
            }
            else
                dtbSource = Table;

            string[] columnName = { "OfficeID", "Mã Cơ sở", "OfficeName", "Tên Cơ sở" };
            lookup.InitData(dtbSource, "--Chọn--", "OfficeID", "OfficeName", columnName);
        }
        #endregion

        #region Region khởi tạo Repository
        /// <summary>
        /// Binds the whole cached table with no filter; the repository item gets its own
        /// placeholder text.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository)
        {
            string[] columnName = { "OfficeID", "Mã Cơ sở", "OfficeName", "Tên Cơ sở" };
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn Cơ sở--", "OfficeID", "OfficeName", columnName);
        }
        #endregion
    }
}
