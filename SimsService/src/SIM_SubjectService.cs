/*
 * Caches the subject rows in one static DataTable for lookup editors and grid repository items,
 * and computes a unit count from hour figures. Table loads through GetDataTable with the name
 * SIM_Subject_SearchCBX on first read or after HaveNewData is set, then inserts a blank row at
 * index 0. A condition given to InitLookUpEdit filters a copy of the cache; otherwise the shared
 * table is bound. CalculatorUnitText uses no shared state.
 */
using System;
using System.Data;
using SimsObject;
using Control;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace SimsService
{
    public class SIM_SubjectService 
    {
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData == true)
                {
                    SIM_Subject objectSql = new SIM_Subject();
                    dtbTable = objectSql.GetDataTable("SIM_Subject_SearchCBX");
                    DataRow rowNew = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(rowNew, 0);
                    // The flag is cleared last, so a failed load leaves it set and the next read
                    // retries.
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
                // The condition is wrapped in parentheses and joined with "or SubjectID is null",
                // so the blank top row survives any condition when its SubjectID is null.
                legitimacy.DefaultView.RowFilter = "(" + condition + ") or SubjectID is null";
            }
            else
                legitimacy = Table;
            lookup.InitData(legitimacy, "--Chọn--", "SubjectID", "SubjectName",
                            "SubjectID", "Mã môn", "SubjectName", "Tên môn");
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
                legitimacy.DefaultView.RowFilter = "(" + condition + ") or SubjectID is null";
            }
            else
                legitimacy = Table;
            lookup.InitData(legitimacy, "--Chọn--", "SubjectID", "SubjectName",
                            "SubjectID", "Mã môn", "SubjectName", "Tên môn");
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "SubjectID", "SubjectName",
                                         "SubjectID", "Mã môn", "SubjectName", "Tên môn");
        }

        public static void InitLookUpEdit(DgGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(DgGridLookUpEdit lookup, string condition)
        {
            DataTable legitimacy = null;
            if (condition != "" && condition != null)
            {
                legitimacy = Table.Copy();
                legitimacy.DefaultView.RowFilter = "(" + condition + ") or SubjectID is null";
            }
            else
                legitimacy = Table;
            // Grid-style editors get a SubjectGroupName column pair on top of the key and name
            // pairs.
            lookup.InitData(legitimacy, "--Chọn--", "SubjectID", "SubjectName",
                            "SubjectID", "Mã môn", "SubjectName", "Tên môn", "SubjectGroupName", "Bộ môn");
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
                legitimacy.DefaultView.RowFilter = "(" + condition + ") or SubjectID is null";
            }
            else
                legitimacy = Table;
            lookup.InitData(legitimacy, "--Chọn--", "SubjectID", "SubjectName",
                            "SubjectID", "Mã môn", "SubjectName", "Tên môn", "SubjectGroupName", "Bộ môn");
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "SubjectID", "SubjectName",
                                         "SubjectID", "Mã môn", "SubjectName", "Tên môn", "SubjectGroupName", "Bộ môn");
        }

        /// <summary>
        /// Returns theory units plus practice units. Theory hours are divided by 15, and practice
        /// plus test hours by 40. Null inputs count as 0.
        /// </summary>
        public static int CalculatorUnitText(int? theory, int? practice, int? test)
        {
            if (theory == null) theory = 0;
            if (practice == null) practice = 0;
            if (test == null) test = 0;
            // Both Math.Round and Convert.ToInt32 round halves to even. For theory 22: 22/15 =
            // 1.466..., rounded to 1.5, converted to 2. For theory 37: 2.466... becomes 2.5, then
            // 2. Theory 45 gives exactly 3.
            var iTheory = Convert.ToInt32(Math.Round(theory.Value/15.0, 1));
            var iPractice = Convert.ToInt32(Math.Round((practice.Value + test.Value)/40.0, 1));
            // Any positive hours earn at least one unit: theory 5 gives 0.333..., then 0.3, then
            // 0, which is raised to 1. Zero hours are not raised, so practice 0 with test 0 stays
            // 0.
            if (iTheory == 0 && theory > 0) iTheory = 1;
            if (iPractice == 0 && (practice + test) > 0) iPractice = 1;
            // Example: theory 30, practice 30 and test 10 give 2 + 1 = 3.
            return Convert.ToInt32(iTheory + iPractice);
        }
    }
}
