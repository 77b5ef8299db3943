/*
 * Caches the course table from SIM_CourseDAO in a static field and binds it to several kinds of
 * look-up editors, a checked combo box and a grid repository item. The Table getter loads the data
 * on first use or after HaveNewData is set, and puts a blank row at index 0 so the single-choice
 * editors offer an empty choice. Each InitLookUpEdit overload either hands the shared cache to the
 * editor or filters a copy of it by a caller-supplied row-filter expression. GetPreviousCourseID
 * searches a copy of the cache for the nearest lower course ID.
 */
using System;
using System.Data;
using Control;
using DataAccess;

namespace Service
{
    public class SIM_CourseService
    {
        /// <summary>
        /// Set through HaveNewData to make the next Table read reload from the database; the getter
        /// clears it after reloading.
        /// </summary>
        private static Boolean bolHaveNewData = false;
        private static DataTable dtbTable = null;
        #region Region của property
        public static DataTable Table
        {
            get
            {
                // Reloads when nothing is cached yet or a refresh was requested. The inserted row
                // comes from NewRow, so all its columns are DBNull; the 'CourseID is null' filters
                // below rely on it to keep this empty choice visible.
                if (dtbTable == null || bolHaveNewData)
                {
                    SIM_CourseDAO code = new SIM_CourseDAO();
                    dtbTable = code.GetAll();
                    DataRow newRow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(newRow, 0);
                    bolHaveNewData = false;
                }

                return dtbTable;
            }
            // Stores the table as given: no blank row is added, and HaveNewData is left untouched.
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
            // With a condition, a copy is filtered so that the shared cached table's DefaultView
            // keeps no filter; null and empty conditions both use the cache directly. Example:
            // condition "CourseName like 'A%'" gives the filter "CourseID is null or (CourseName
            // like 'A%')", which keeps matching courses plus the blank first row.
            if ((condition != "") && (condition != null))
            {
                dtbSource = Table.Copy();
                dtbSource.DefaultView.RowFilter = "CourseID is null or (" + condition + ")";
            }
            else
                dtbSource = Table;

            // Column names alternate with their captions; CourseID is the value member and
            // CourseName the displayed text.
            string[] columnName = { "CourseID", "Mã ngành", "CourseName", "Tên khóa học" };
            lookup.InitData(dtbSource, "--Chọn--", "CourseID", "CourseName", columnName);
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
                dtbSource.DefaultView.RowFilter = "CourseID is null or (" + condition + ")";
            }
            else
                dtbSource = Table;

            string[] columnName = { "CourseID", "Mã khóa học", "CourseName", "Tên khóa học" };
            lookup.InitData(dtbSource, "--Chọn--", "CourseID", "CourseName", columnName);
        }

        #region InitLookupEdit từ nhiều điều kiện
        public static void InitLookUpEdit(UCheckedComboBoxEdit checkCbx)
        {
            InitLookUpEdit(checkCbx, "");
        }

        public static void InitLookUpEdit(UCheckedComboBoxEdit checkCbx, string condition)
        {
            DataTable dtbSource = null;
            if ((condition != "") && (condition != null))
            {
                dtbSource = Table.Copy();
                // This filter uses 'is not null', so the blank row is dropped from the checked
                // list when a condition is given; without a condition the unfiltered cache, blank
                // row included, is passed.
                dtbSource.DefaultView.RowFilter = "CourseID is not null And (" + condition + ")";
            }
            else
                dtbSource = Table;

            checkCbx.InitData(dtbSource, "--Chọn--", "CourseID", "CourseName");
        }
        #endregion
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
                dtbSource.DefaultView.RowFilter = "CourseID is null or (" + condition + ")";
            }
            else
                dtbSource = Table;

            string[] columnName = { "CourseID", "Mã khóa học", "CourseName", "Tên khóa học" };
            lookup.InitData(dtbSource, "--Chọn--", "CourseID", "CourseName", columnName);
        }
        #endregion

        #region Region khởi tạo Repository
        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository)
        {
            string[] columnName = { "CourseID", "Mã khóa học", "CourseName", "Tên khóa học" };
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn khóa học--", "CourseID", "CourseName", columnName);
        }
        #endregion

        /// <summary>
        /// Returns the largest CourseID that sorts below the given one, or null when there is none.
        /// Example: with IDs K01, K02, K03 and input K03, the filter keeps K01 and K02, the
        /// descending sort puts K02 first, and K02 is returned; input K01 yields null.
        /// </summary>
        public static string GetPreviousCourseID(string courseID)
        {
            DataTable dtb = Table.Copy();
            // Doubling single quotes keeps the value inside the string literal, and a null input
            // becomes an empty string; CourseID<>'' excludes empty IDs.
            dtb.DefaultView.RowFilter = "CourseID < '" + (courseID ?? "").Replace("'", "''") + "' and CourseID<>''";
            dtb.DefaultView.Sort = "CourseID DESC";
            if (dtb.DefaultView.Count > 0)
                return dtb.DefaultView[0]["CourseID"].ToString();
            return null;
        }
    }
}
