/*
 * Keeps the class–subject rows in one static DataTable shared by every caller and binds it to
 * lookup editors and grid repository items. Reading Table loads the rows through
 * SIM_Class_Subject.Search the first time, or again after HaveNewData is set to true, and puts a
 * blank row on top. The InitLookUpEdit overloads without a condition pass an empty one. With a
 * condition they bind a filtered copy; otherwise they bind the shared table itself.
 */
using System.Data;
using SimsObject;
using Control;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace SimsService
{
    public class SIM_Class_SubjectService 
    {
        /// <summary>
        /// Callers set this through HaveNewData to make the next Table read reload; the reload sets
        /// it back to false.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData == true)
                {
                    SIM_Class_Subject objectSql = new SIM_Class_Subject();
                    dtbTable = objectSql.Search();
                    DataRow rowNew = dtbTable.NewRow();
                    // Row 0 is the empty choice. Its ClassSubjectID is null unless the column has
                    // a default, and the "is null" filter clauses below rely on that to keep it.
                    dtbTable.Rows.InsertAt(rowNew, 0);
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
                // Filtering a copy leaves the shared cache's DefaultView unfiltered for other
                // editors. The parentheses stop an "or" inside condition from binding to the null
                // clause.
                legitimacy.DefaultView.RowFilter = "(" + condition + ") or ClassSubjectID is null";
            }
            else
                legitimacy = Table;
            lookup.InitData(legitimacy, "--Chọn--", "ClassSubjectID", "ClassName",
                            "ClassID", "Mã lớp", "SubjectID", "Mã môn", "SubjectName", "Tên môn");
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
                legitimacy.DefaultView.RowFilter = "(" + condition + ") or ClassSubjectID is null";
            }
            else
                legitimacy = Table;
            lookup.InitData(legitimacy, "--Chọn--", "ClassSubjectID", "ClassName",
                            "ClassID", "Mã lớp", "SubjectID", "Mã môn", "SubjectName", "Tên môn");
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "ClassSubjectID", "ClassName",
                                         "ClassID", "Mã lớp", "SubjectID", "Mã môn", "SubjectName", "Tên môn");
        }
    }
}
