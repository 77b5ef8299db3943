/*
 * Caches the student collection period rows in one static DataTable, shared by all callers, and
 * binds it to four kinds of lookup editor and to grid repository items. Table fills the cache from
 * SIM_StudentCollectionPeriod.Search on first read or when HaveNewData is true, puts a blank row
 * at index 0 and clears the flag. Every InitLookUpEdit overload that takes a condition filters a
 * copy of the cache. The one-argument overloads forward an empty condition and so bind the shared
 * table directly.
 */
using System.Data;
using SimsObject;
using Control;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace SimsService
{
    public class SIM_StudentCollectionPeriodService
    {
        /// <summary>
        /// Read and written only through HaveNewData and the Table getter; true means the next
        /// Table read reloads.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData == true)
                {
                    SIM_StudentCollectionPeriod objectSql = new SIM_StudentCollectionPeriod();
                    dtbTable = objectSql.Search();
                    DataRow rowNew = dtbTable.NewRow();
                    // The inserted row holds no data and serves as the empty choice at the top of
                    // every list.
                    dtbTable.Rows.InsertAt(rowNew, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }

            set
            {
                // The assigned table is used as given, without a blank row, and HaveNewData keeps
                // its value.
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
                // The copy is taken at call time, so rows loaded by a later reload do not reach
                // this editor. The filter sits on the copy's DefaultView only.
                legitimacy = Table.Copy();
                legitimacy.DefaultView.RowFilter = "(" + condition + ") or StudentCollectionPeriodID is null";
            }
            else
                legitimacy = Table;
            // Besides the key and name columns, this list shows course, training level and
            // training type, each given as a column name followed by its header text.
            lookup.InitData(legitimacy, "--Chọn--", "StudentCollectionPeriodID", "StudentCollectionPeriodName",
                            "StudentCollectionPeriodID", "Mã đợt TS", "StudentCollectionPeriodName", "Tên đợt TS",
                            "CourseName", "Khóa", "TrainingLevelName", "Bậc", "TrainingType", "Loại");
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
                legitimacy.DefaultView.RowFilter = "(" + condition + ") or StudentCollectionPeriodID is null";
            }
            else
                legitimacy = Table;
            lookup.InitData(legitimacy, "--Chọn--", "StudentCollectionPeriodID", "StudentCollectionPeriodName",
                            "StudentCollectionPeriodID", "Mã đợt TS", "StudentCollectionPeriodName", "Tên đợt TS",
                            "CourseName", "Khóa", "TrainingLevelName", "Bậc", "TrainingType", "Loại");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable legitimacy = null;
            if (condition != "" && condition != null)
            {
                legitimacy = Table.Copy();
                legitimacy.DefaultView.RowFilter = "(" + condition + ") or StudentCollectionPeriodID is null";
            }
            else
                legitimacy = Table;
            lookup.InitData(legitimacy, "--Chọn--", "StudentCollectionPeriodID", "StudentCollectionPeriodName",
                            "StudentCollectionPeriodID", "Mã đợt TS", "StudentCollectionPeriodName", "Tên đợt TS",
                            "CourseName", "Khóa", "TrainingLevelName", "Bậc", "TrainingType", "Loại");
        }

        public static void InitLookUpEdit(UCheckedComboBoxEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// The checked combo box gets only the two column names, with no caption pairs, even when a
        /// condition is applied.
        /// </summary>
        public static void InitLookUpEdit(UCheckedComboBoxEdit lookup, string condition)
        {
            DataTable legitimacy = null;
            if (condition != "" && condition != null)
            {
                legitimacy = Table.Copy();
                legitimacy.DefaultView.RowFilter = "(" + condition + ") or StudentCollectionPeriodID is null";
            }
            else
                legitimacy = Table;
            lookup.InitData(legitimacy, "--Chọn--", "StudentCollectionPeriodID", "StudentCollectionPeriodName");
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // The repository item is bound to the unfiltered cache; no overload takes a condition
            // for it.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn đợt TS--", "StudentCollectionPeriodID", "StudentCollectionPeriodName",
                                         "StudentCollectionPeriodID", "Mã đợt TS", "StudentCollectionPeriodName", "Tên đợt TS",
                                          "CourseName", "Khóa", "TrainingLevelName", "Bậc", "TrainingType", "Loại"); 
        }
    }
}
