/*
 * Keeps one cached DataTable of teacher rows and binds it to plain lookups, grid lookups and
 * grid-column repository editors. Table loads the rows through SIM_TeacherDAO.Search on first use
 * or after HaveNewData is set, and puts a blank row at index 0. Each binding overload follows the
 * same path: with no condition it binds the shared table, and with a condition it binds a copy
 * whose RowFilter keeps the matching rows and the blank row. The last two methods build a
 * grid-lookup repository item, fill it through the unfiltered overload, and attach it to a named
 * column of a grid view.
 */
using System.Data;
using System.Windows.Forms;
using BO;
using DataAccess;
using Libs;
using Control;
using DevExpress.XtraEditors.Repository;

namespace Service
{
    public class SIM_TeacherService
    {
        /// <summary>
        /// Reload flag. The next Table read reloads while it is true and then resets it to false.
        /// </summary>
        private static bool bolHaveNewData = false;
        /// <summary>
        /// Shared by every caller in the process. It is null until the first Table read.
        /// </summary>
        private static DataTable dtbTable = null;

        //Gets table.
        public static DataTable Table
        {
            get
            {
                // Without a reload request, the cached instance is returned as is, so all bound
                // controls share one table.
                if (dtbTable == null || bolHaveNewData)
                {
                    SIM_TeacherDAO objAccess = new SIM_TeacherDAO();
                    dtbTable = objAccess.Search();
                    // Every column of the new row is DBNull, so it is the empty choice and the row
                    // that the "is null" filter clause keeps.
                    DataRow newrow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(newrow, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            // Replaces the cache directly. It adds no blank row and does not clear the reload
            // flag.
            set
            {
                dtbTable = value;
            }
        }

        //Gets has new data.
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

        #region init lookup user control

        //init lookup
        /// <summary>
        /// Init lookupedit select Teacher
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }


        /// <summary>
        /// Init lookupedit select Teacher by condition
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            // Null and "" both mean no filter. The one-argument overload passes "".
            if (condition != "" && condition != null)
            {
                // The RowFilter is set on a copy so that the shared table's DefaultView stays
                // unfiltered for other controls bound to it.
                dt = Table.Copy();
                // A condition such as X = 1 becomes "(X = 1) or <teacher id> is null". This keeps
                // the blank row and any teacher row whose id is null.
                dt.DefaultView.RowFilter = "(" + condition + ") or " + SIM_TeacherTable.FLD_TEACHERID + " is null";
            }
            else
            {
                dt = Table;
            }
            // Passes the table, the placeholder, the teacher id and full name fields, and then
            // field/caption pairs for the id and name columns.
            lookup.InitData(
                dt,
                "--Chọn--",
                SIM_TeacherTable.FLD_TEACHERID,
                SIM_TeacherTable.FLD_FULLNAME,
                SIM_TeacherTable.FLD_TEACHERID, "Mã giáo viên",
                SIM_TeacherTable.FLD_FULLNAME, "Tên giáo viên"
                );
        }


        #endregion

        #region init lookup UlookupEdit user control

        //init lookup
        /// <summary>
        /// Init lookupedit select Teacher
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }


        /// <summary>
        /// Init lookupedit select Teacher by condition
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != null && condition != "")
            {
                dt = Table.Copy();
                dt.DefaultView.RowFilter = "(" + condition + ") or " + SIM_TeacherTable.FLD_TEACHERID + " is null";
            }
            else
            {
                dt = Table;
            }
            lookup.InitData(
                dt,
                "--Chọn--",
                SIM_TeacherTable.FLD_TEACHERID,
                SIM_TeacherTable.FLD_FULLNAME,
                SIM_TeacherTable.FLD_TEACHERID, "Mã giáo viên",
                SIM_TeacherTable.FLD_FULLNAME, "Tên giáo viên"
                );
        }




        #endregion

        #region init repositoryLookup

        //init lookup
        /// <summary>
        /// Init repository lookup select Teacher
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // Passing null takes the unfiltered branch below, the same as "".
            InitRepositoryLookUpEdit(repository, null);
        }

        /// <summary>
        /// Init repository lookup select Teacher by condition
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository, string condition)
        {
            DataTable dt = null;
            if (condition != null && condition != "")
            {
                // The filter is set on a copy so that it applies only to this editor and not to
                // the shared table.
                dt = Table.Copy();
                dt.DefaultView.RowFilter = "(" + condition + ") or " + SIM_TeacherTable.FLD_TEACHERID + " is null";
            }
            else
            {
                dt = Table;
            }
            // Passes "" as the placeholder text, unlike the lookup editor overloads, which pass
            // their own placeholder.
            DgGridView.InitRepositoryLookUpEdit(
                repository,
                dt, "",
                SIM_TeacherTable.FLD_TEACHERID,
                SIM_TeacherTable.FLD_FULLNAME,
                SIM_TeacherTable.FLD_TEACHERID, "Mã giáo viên",
                SIM_TeacherTable.FLD_FULLNAME, "Tên giáo viên"
                );
        }

        #endregion

        #region init gridLookup

        //init lookup
        /// <summary>
        /// Init lookupedit select Teacher
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitGridLookUpEdit(DgGridLookUpEdit lookup)
        {
            // Passes "", so the grid lookup gets the shared table without a filter.
            InitGridLookUpEdit(lookup, "");
        }


        /// <summary>
        /// Init gridlookupedit select Teacher by condition
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitGridLookUpEdit(DgGridLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                // The copy keeps this grid lookup's filter from reaching the shared table's
                // DefaultView.
                dt = Table.Copy();
                // This is the same filter shape as the other overloads, so the blank first row
                // stays selectable.
                dt.DefaultView.RowFilter = "(" + condition + ") or " + SIM_TeacherTable.FLD_TEACHERID + " is null";
            }
            else
            {
                dt = Table;
            }
            // Takes the same arguments in the same order as the plain lookup binding, so both
            // kinds of editor show the same id and name columns.
            lookup.InitData(dt,
                "--Chọn--",
                SIM_TeacherTable.FLD_TEACHERID,
                SIM_TeacherTable.FLD_FULLNAME,
                SIM_TeacherTable.FLD_TEACHERID, "Mã giáo viên",
                SIM_TeacherTable.FLD_FULLNAME, "Tên giáo viên"
             );
        }


        #endregion

        #region init gridLookup

        //init lookup
        /// <summary>
        /// Init lookupedit select Teacher
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitGridLookUpEdit(UGridLookUpEdit lookup)
        {
            // Passes "", which selects the unfiltered shared table.
            InitGridLookUpEdit(lookup, "");
        }


        /// <summary>
        /// Init gridlookupedit select Teacher by condition
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitGridLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != null && condition != "")
            {
                // The filter is applied on a copy so that other controls bound to the cache are
                // not affected.
                dt = Table.Copy();
                dt.DefaultView.RowFilter = "(" + condition + ") or " + SIM_TeacherTable.FLD_TEACHERID + " is null";
            }
            else
            {
                dt = Table;
            }
            // Binds with the same placeholder, key, display and column pairs as the
            // DgGridLookUpEdit overload.
            lookup.InitData(dt,
                "--Chọn--",
                SIM_TeacherTable.FLD_TEACHERID,
                SIM_TeacherTable.FLD_FULLNAME,
                 SIM_TeacherTable.FLD_TEACHERID, "Mã giáo viên",
                SIM_TeacherTable.FLD_FULLNAME, "Tên giáo viên"
             );
        }


        #endregion

        #region init repositoryLookup

        //init lookup
        /// <summary>
        /// Init repository lookup select Teacher
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // Passing null selects the unfiltered branch below.
            InitRepositoryLookUpEdit(repository, null);
        }

        /// <summary>
        /// Init repository lookup select Teacher by condition
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository, string condition)
        {
            DataTable dt = null;
            if (condition != null && condition != "")
            {
                // The copy keeps this repository item's filter separate from the shared table.
                dt = Table.Copy();
                dt.DefaultView.RowFilter = "(" + condition + ") or " + SIM_TeacherTable.FLD_TEACHERID + " is null";
            }
            else
            {
                dt = Table;
            }
            // This grid-lookup repository variant is bound through DgAdvBandedGridView and passes
            // "" as the placeholder.
            DgAdvBandedGridView.InitRepositoryLookUpEdit(
                repository,
                dt, "",
                SIM_TeacherTable.FLD_TEACHERID,
                SIM_TeacherTable.FLD_FULLNAME,
                SIM_TeacherTable.FLD_TEACHERID, "Mã giáo viên",
                SIM_TeacherTable.FLD_FULLNAME, "Tên giáo viên"
                );
        }
        /// <summary>
        /// Init repository lookup for bandedview
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData,string fieldName)
        {
            // A new repository item is created on each call, so calling again for the same column
            // replaces its editor instead of sharing one.
            RepositoryItemGridLookUpEdit repositoryLookUpEdit = new RepositoryItemGridLookUpEdit();
            // Standard style lets the user type in the cell editor rather than only pick from the
            // list.
            repositoryLookUpEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            // Binds the unfiltered teacher table through the RepositoryItemGridLookUpEdit
            // overload.
            InitRepositoryLookUpEdit(repositoryLookUpEdit);
            // The view must already contain a column named fieldName, because the editor is set on
            // that indexed column.
            gvData.Columns[fieldName].ColumnEdit = repositoryLookUpEdit;
        }
         /// <summary>
        /// Init repository lookup for gridview
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            // This also builds a grid-lookup repository item, so the plain grid view gets the same
            // editor as the banded view.
            RepositoryItemGridLookUpEdit repositoryLookUpEdit = new RepositoryItemGridLookUpEdit();
            repositoryLookUpEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            InitRepositoryLookUpEdit(repositoryLookUpEdit);
            // fieldName must name an existing column of gvData.
            gvData.Columns[fieldName].ColumnEdit = repositoryLookUpEdit;
        }

        #endregion
    }
}
