/*
 * Caches the student-level rows in one static DataTable and binds it to three kinds of lookup
 * editor and to grid repository items. Table loads through SIM_LevelStudent.GetAll on first read
 * or after HaveNewData is set to true, inserts a blank row at index 0 and clears the flag. Each
 * editor kind has a pair of InitLookUpEdit overloads. The one without a condition passes an empty
 * string, and the other binds either the cache itself or a filtered copy of it.
 */
using System.Data;
using SimsObject;
using Control;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace SimsService
{
    public class SIM_LevelStudentService 
    {
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // A reload happens on any read while the flag is set, so setting HaveNewData after
                // saving rows is what lets editors initialised afterwards see them.
                if (dtbTable == null || bolHaveNewData == true)
                {
                    SIM_LevelStudent objectSql = new SIM_LevelStudent();
                    dtbTable = objectSql.GetAll();
                    DataRow rowNew = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(rowNew, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }

            // An assigned table is stored as it is and gets no blank row.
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
            // Null and an empty string both mean no filter. Example: condition "LevelStudentID >
            // 2" gives the filter "(LevelStudentID > 2) or LevelStudentID is null", which also
            // keeps the blank top row when its ID is null.
            if (condition != "" && condition != null)
            {
                legitimacy = Table.Copy();
                legitimacy.DefaultView.RowFilter = "(" + condition + ") or LevelStudentID is null";
            }
            else
                legitimacy = Table;
            lookup.InitData(legitimacy, "--Chọn--", "LevelStudentID", "LevelStudentName",
                            "LevelStudentID", "Mã trình độ", "LevelStudentName", "Tên trình độ");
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
                legitimacy.DefaultView.RowFilter = "(" + condition + ") or LevelStudentID is null";
            }
            else
                legitimacy = Table;
            lookup.InitData(legitimacy, "--Chọn--", "LevelStudentID", "LevelStudentName",
                            "LevelStudentID", "Mã trình độ", "LevelStudentName", "Tên trình độ");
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
                legitimacy.DefaultView.RowFilter = "(" + condition + ") or LevelStudentID is null";
            }
            else
                legitimacy = Table;
            // The grid editor variant receives the same column and caption arguments as the plain
            // lookup editors.
            lookup.InitData(legitimacy, "--Chọn--", "LevelStudentID", "LevelStudentName",
                            "LevelStudentID", "Mã trình độ", "LevelStudentName", "Tên trình độ");
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn trình độ--", "LevelStudentID", "LevelStudentName",
                                         "LevelStudentID", "Mã trình độ", "LevelStudentName", "Tên trình độ");
        }
    }
}
