/*
 * Keeps one cached DataTable of class-subject rows and binds it to lookup editors and grid
 * repository lookups. Table loads the rows through SIM_Class_SubjectDAO.Search on first use, or
 * after HaveNewData is set, and inserts a blank row at index 0. The InitLookUpEdit overloads for
 * DgLookUpEdit and ULookUpEdit bind either the shared table or, when given a condition, a filtered
 * copy of it. The repository method always binds the shared table without a filter. Callers set
 * HaveNewData after the data changes so that the next Table read reloads it.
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
    public class SIM_Class_SubjectService
    {
        /// <summary>
        /// Reload flag. While it is true, the next Table read queries again and then clears it.
        /// </summary>
        private static bool bolHaveNewData = false;
        /// <summary>
        /// Static cache shared by every caller in the process. It stays null until the first Table
        /// read.
        /// </summary>
        private static DataTable dtbTable = null;

        //Gets table.
        public static DataTable Table
        {
            get
            {
                // Without a reload, every caller gets the same instance, including any rows others
                // have added to it.
                if (dtbTable == null || bolHaveNewData)
                {
                    SIM_Class_SubjectDAO objAccess = new SIM_Class_SubjectDAO();
                    dtbTable = objAccess.Search();
                    // Every column of the new row is DBNull, so it serves as the empty choice at
                    // the top of the list.
                    DataRow newrow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(newrow, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            // Replaces the cache as given. No blank row is added and the reload flag is left
            // unchanged.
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
        /// Init lookupedit select Class_Subject
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }


        /// <summary>
        /// Init lookupedit select Class_Subject by condition
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            // Null and "" both mean no filter. The one-argument overload passes "".
            if (condition != "" && condition != null)
            {
                // The filter is set on a copy so that the DefaultView of the shared table, which
                // other controls may be bound to, stays unfiltered.
                dt = Table.Copy();
                // A condition such as X = 1 becomes "(X = 1) or <class-subject id> is null". The
                // blank first row passes the null test, so it stays in the list along with the
                // matching rows.
                dt.DefaultView.RowFilter = "(" + condition + ") or " + SIM_Class_SubjectTable.FLD_CLASSSUBJECTID + " is null";
            }
            else
            {
                dt = Table;
            }
            // Passes the table, the placeholder text, two field names, and then field/caption
            // pairs for the class, subject and name columns.
            lookup.InitData(
                dt,
                "--Chọn--",
                SIM_Class_SubjectTable.FLD_CLASSSUBJECTID,
                SIM_Class_SubjectTable.FLD_SUBJECTNAME,
                SIM_Class_SubjectTable.FLD_CLASSID, "Mã lớp",
                SIM_Class_SubjectTable.FLD_SUBJECTID, "Mã môn",
                SIM_Class_SubjectTable.FLD_SUBJECTNAME, "Tên môn"
                );
        }


        #endregion

        #region init lookup UlookupEdit user control

        //init lookup
        /// <summary>
        /// Init lookupedit select Class_Subject
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }


        /// <summary>
        /// Init lookupedit select Class_Subject by condition
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = Table.Copy();
                dt.DefaultView.RowFilter = "(" + condition + ") or " + SIM_Class_SubjectTable.FLD_CLASSSUBJECTID + " is null";
            }
            else
            {
                dt = Table;
            }
            lookup.InitData(
                dt,
                "--Chọn--",
                SIM_Class_SubjectTable.FLD_CLASSSUBJECTID,
                SIM_Class_SubjectTable.FLD_SUBJECTNAME,
                 SIM_Class_SubjectTable.FLD_CLASSID, "Mã lớp",
                SIM_Class_SubjectTable.FLD_SUBJECTID, "Mã môn",
                SIM_Class_SubjectTable.FLD_SUBJECTNAME, "Tên môn"
                );
        }




        #endregion

        #region init repositoryLookup

        //init lookup
        /// <summary>
        /// Init repository lookup select Class_Subject
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // There is no condition here, so the grid editor is always bound to the shared cached
            // table, blank row included.
            DgGridView.InitRepositoryLookUpEdit(
                repository,
                Table, "--Chọn--",
                SIM_Class_SubjectTable.FLD_CLASSSUBJECTID,
                SIM_Class_SubjectTable.FLD_SUBJECTNAME,
                 SIM_Class_SubjectTable.FLD_CLASSID, "Mã lớp",
                SIM_Class_SubjectTable.FLD_SUBJECTID, "Mã môn",
                SIM_Class_SubjectTable.FLD_SUBJECTNAME, "Tên môn"
            );
        }


        #endregion
    }
}
