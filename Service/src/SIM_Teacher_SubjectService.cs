/*
 * Keeps one cached DataTable of teacher-subject rows and binds it to lookup editors and grid
 * repository lookups. Table loads the rows through SIM_Teacher_SubjectDAO.Search on first use or
 * after HaveNewData is set, and inserts a blank row at the top. Every binding uses the teacher id
 * as its key and the teacher short name as its display text. Each binding uses the shared table
 * when there is no condition, or a filtered copy of it when a condition is given. Callers set
 * HaveNewData after changing the data so that the next read reloads it.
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
    public class SIM_Teacher_SubjectService
    {
        /// <summary>
        /// Reload flag. It is set by callers and cleared by the Table getter once the reload is
        /// done.
        /// </summary>
        private static bool bolHaveNewData = false;
        /// <summary>
        /// Static cache shared by every caller. It is null until the first Table read.
        /// </summary>
        private static DataTable dtbTable = null;

        //Gets table.
        public static DataTable Table
        {
            get
            {
                // Queries only on first use or after a reload request. Otherwise all callers get
                // the same instance.
                if (dtbTable == null || bolHaveNewData)
                {
                    SIM_Teacher_SubjectDAO objAccess = new SIM_Teacher_SubjectDAO();
                    dtbTable = objAccess.Search();
                    // The new row holds DBNull in every column, so it is the empty choice at index
                    // 0.
                    DataRow newrow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(newrow, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            // Stores the given table directly. No blank row is added and the flag is unchanged.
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
        /// Init lookupedit select Teacher_Subject
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }


        /// <summary>
        /// Init lookupedit select Teacher_Subject by condition
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            // Null and "" both mean no filter. The one-argument overload passes "".
            if (condition != "" && condition != null)
            {
                // The filter is set on a copy so that the shared table's DefaultView, seen by
                // other bound controls, stays unfiltered.
                dt = Table.Copy();
                // A condition such as X = 1 becomes "(X = 1) or <teacher id> is null". This keeps
                // the blank row, and any loaded row lacking a teacher id, next to the matches.
                dt.DefaultView.RowFilter = "(" + condition + ") or " + SIM_Teacher_SubjectTable.FLD_TEACHERID + " is null";
            }
            else
            {
                dt = Table;
            }
            // Passes the table, the placeholder, the teacher id and short name fields, and then
            // field/caption pairs for those two columns.
            lookup.InitData(
                dt,
                "--Chọn--",
                SIM_Teacher_SubjectTable.FLD_TEACHERID,
                SIM_Teacher_SubjectTable.FLD_TEACHERSHORTNAME,
                SIM_Teacher_SubjectTable.FLD_TEACHERID, "Mã giáo viên",
                SIM_Teacher_SubjectTable.FLD_TEACHERSHORTNAME, "Tên giáo viên"
                );
        }


        #endregion

        #region init lookup UlookupEdit user control

        //init lookup
        /// <summary>
        /// Init lookupedit select Teacher_Subject
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }


        /// <summary>
        /// Init lookupedit select Teacher_Subject by condition
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            // The order of the null and "" checks here differs from the other overloads but has
            // the same result.
            if (condition != null && condition != "")
            {
                dt = Table.Copy();
                dt.DefaultView.RowFilter = "(" + condition + ") or " + SIM_Teacher_SubjectTable.FLD_TEACHERID + " is null";
            }
            else
            {
                dt = Table;
            }
            lookup.InitData(
                dt,
                "--Chọn--",
                SIM_Teacher_SubjectTable.FLD_TEACHERID,
                SIM_Teacher_SubjectTable.FLD_TEACHERSHORTNAME,
                SIM_Teacher_SubjectTable.FLD_TEACHERID, "Mã giáo viên",
                SIM_Teacher_SubjectTable.FLD_TEACHERSHORTNAME, "Tên giáo viên"
                );
        }




        #endregion

        #region init repositoryLookup

        //init lookup
        /// <summary>
        /// Init repository lookup select Teacher_Subject
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // Passing null takes the unfiltered branch below, the same as "".
            InitRepositoryLookUpEdit(repository, null);
        }

        /// <summary>
        /// Init repository lookup select Teacher_Subject by condition
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository, string condition)
        {
            DataTable dt = null;
            if (condition != null && condition != "")
            {
                // The copy keeps this repository item's RowFilter off the shared cache.
                dt = Table.Copy();
                dt.DefaultView.RowFilter = "(" + condition + ") or " + SIM_Teacher_SubjectTable.FLD_TEACHERID + " is null";
            }
            else
            {
                dt = Table;
            }
            // Passes "" as the placeholder text, unlike the lookup editor bindings.
            DgGridView.InitRepositoryLookUpEdit(
                repository,
                dt,"",
                SIM_Teacher_SubjectTable.FLD_TEACHERID,
                SIM_Teacher_SubjectTable.FLD_TEACHERSHORTNAME,
                SIM_Teacher_SubjectTable.FLD_TEACHERID, "Mã giáo viên",
                SIM_Teacher_SubjectTable.FLD_TEACHERSHORTNAME, "Tên giáo viên"
                );
        }


        #endregion
    }
}
