/*
 * Keeps one cached DataTable of subject-group rows and binds it to lookup editors and grid
 * repository lookups. Table fills the cache from SIM_SubjectGroupDAO.GetAll on first use or after
 * HaveNewData is set, and inserts a blank row at the top. The DgLookUpEdit and ULookUpEdit
 * overloads bind the shared table, or a filtered copy when a condition is given. The repository
 * method binds the shared table with its own placeholder text. Callers set HaveNewData when they
 * change subject groups so that the next read reloads them.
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
    public class SIM_SubjectGroupService
    {
        /// <summary>
        /// Reload flag. Setting it to true makes the next Table read query again, and that read
        /// sets it back to false.
        /// </summary>
        private static bool bolHaveNewData = false;
        /// <summary>
        /// Shared cache for every caller. It is null until the first Table read.
        /// </summary>
        private static DataTable dtbTable = null;

        //Gets table.
        public static DataTable Table
        {
            get
            {
                // Returns the existing instance unless it was never loaded or a reload was
                // requested.
                if (dtbTable == null || bolHaveNewData)
                {
                    SIM_SubjectGroupDAO objAccess = new SIM_SubjectGroupDAO();
                    dtbTable = objAccess.GetAll();
                    // The inserted row has DBNull in every column and acts as the empty choice in
                    // each drop-down.
                    DataRow newrow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(newrow, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            // Replaces the cache directly. No blank row is inserted and the reload flag is not
            // touched.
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
        /// Init lookupedit select SubjectGroup
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup,"");
        }

       
        /// <summary>
        /// Init lookupedit select SubjectGroup by condition
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(DgLookUpEdit lookup,string condition)
        {
            DataTable dt = null;
            // Null and "" both skip filtering. The one-argument overload passes "".
            if (condition != "" && condition != null)
            {
                // The copy keeps the RowFilter off the shared table's DefaultView, which other
                // bound controls also use.
                dt = Table.Copy();
                // A condition such as X = 1 becomes "<subject-group id> is null OR (X = 1)". The
                // blank row has a null id, so it always stays visible. Any loaded row with a null
                // id also stays visible.
                dt.DefaultView.RowFilter = SIM_SubjectGroupTable.FLD_SUBJECTGROUPID + " is null OR (" + condition+")";
            }
            else
            {
                dt = Table;
            }
            lookup.InitData(
                dt,
                "--Chọn--",
                SIM_SubjectGroupTable.FLD_SCIENCEID,
                SIM_SubjectGroupTable.FLD_SUBJECTGROUPNAME,
                SIM_SubjectGroupTable.FLD_SUBJECTGROUPID, "Mã bộ môn",
                SIM_SubjectGroupTable.FLD_SUBJECTGROUPNAME, "Tên bộ môn"
                );
        }


        #endregion

        #region init lookup UlookupEdit user control

        //init lookup
        /// <summary>
        /// Init lookupedit select SubjectGroup
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup,"");
        }

       
        /// <summary>
        /// Init lookupedit select SubjectGroup by condition
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(ULookUpEdit lookup,string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = Table.Copy();
                dt.DefaultView.RowFilter = SIM_SubjectGroupTable.FLD_SUBJECTGROUPID + " is null OR (" + condition + ")";
            }
            else
            {
                dt = Table;
            }
            // Passes the table, the placeholder, two field names, and then field/caption pairs for
            // the id and name columns.
            lookup.InitData(
                dt,
                "--Chọn--",
                SIM_SubjectGroupTable.FLD_SUBJECTGROUPID,
                SIM_SubjectGroupTable.FLD_SUBJECTGROUPNAME,
                SIM_SubjectGroupTable.FLD_SUBJECTGROUPID, "Mã bộ môn",
                SIM_SubjectGroupTable.FLD_SUBJECTGROUPNAME, "Tên bộ môn"
                );
        }




        #endregion

        #region init repositoryLookup

        //init lookup
        /// <summary>
        /// Init repository lookup select SubjectGroup
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // This method takes no condition, so the grid editor is bound to the shared table
            // unfiltered.
            DgGridView.InitRepositoryLookUpEdit(
                repository,
                Table,"--Chọn bộ môn--",
                SIM_SubjectGroupTable.FLD_SUBJECTGROUPID,
                SIM_SubjectGroupTable.FLD_SUBJECTGROUPNAME,
                SIM_SubjectGroupTable.FLD_SUBJECTGROUPID, "Mã bộ môn",
                SIM_SubjectGroupTable.FLD_SUBJECTGROUPNAME, "Tên bộ môn"
                );
        }


        #endregion
    }
}
