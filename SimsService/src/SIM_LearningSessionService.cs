/*
 * Caches the learning-session rows in one static DataTable shared across callers and hands it to
 * lookup editors and grid repository items. The Table getter fills the cache from
 * SIM_LearningSession.GetAll on first use or when HaveNewData is true, and inserts a blank row at
 * index 0 as the empty choice. When a filter condition is given, it is applied to a copy, so the
 * shared table stays unfiltered.
 */
using System.Data;
using SimsObject;
using Control;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace SimsService
{
    public class SIM_LearningSessionService 
    {
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData == true)
                {
                    SIM_LearningSession objectSql = new SIM_LearningSession();
                    dtbTable = objectSql.GetAll();
                    DataRow rowNew = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(rowNew, 0);
                    // The flag is cleared only after the load and the insert finish, so if GetAll
                    // throws, the next read tries again.
                    bolHaveNewData = false;
                }
                return dtbTable;
            }

            set
            {
                dtbTable = value;
            }
        }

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
        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable legitimacy = null;
            if (condition != "" && condition != null)
            {
                legitimacy = Table.Copy();
                legitimacy.DefaultView.RowFilter = "(" + condition + ") or LearningSessionID is null";
            }
            else
                legitimacy = Table;

            lookup.InitData(legitimacy, "--Chọn--", "LearningSessionID", "LearningSessionName",
                            "LearningSessionID", "Mã ca học", "LearningSessionName", "Tên ca học");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable legitimacy = null;
            if (condition != "" && condition != null)
            {
                legitimacy = Table.Copy();
                legitimacy.DefaultView.RowFilter = "(" + condition + ") or LearningSessionID is null";
            }
            else
                legitimacy = Table;

            lookup.InitData(legitimacy, "--Chọn--", "LearningSessionID", "LearningSessionName",
                            "LearningSessionID", "Mã ca học", "LearningSessionName", "Tên ca học");
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // The grid repository always gets the whole cache, with no filter option, and its own
            // prompt text.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn ca học--", "LearningSessionID", "LearningSessionName",
                                         "LearningSessionID", "Mã ca học", "LearningSessionName", "Tên ca học");
        }
    }
}
