/*
 * Keeps a static cache of student rows from SIM_Student.Search and binds it to several kinds of
 * lookup editor and to lookup repository items. The Table getter loads once, prepends an empty row
 * and reloads only after HaveNewData is set true. Each editor overload has a one-argument form
 * that passes an empty condition. With a non-empty condition, an editor receives a filtered copy
 * of the cache; without one, it receives the cached table itself. The column lists differ between
 * overloads, as noted below.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Control;

using SimsObject;
using DevExpress.XtraGrid.Views.Grid;

namespace SimsService
{
    public class SIM_StudentService
    {
        /// <summary>
        /// Raise this after students change; the next Table read reloads and lowers it.
        /// </summary>
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // Returns the same cached instance on every call until it is flagged stale.
                if (dtbTable == null || bolHaveNewData == true)
                {
                    SIM_Student objTable = new SIM_Student();
                    dtbTable = objTable.Search();

                    // The empty row at index 0 is the blank option; each filter below keeps it
                    // visible through StudentID is null.
                    DataRow drNew = dtbTable.NewRow();

                    dtbTable.Rows.InsertAt(drNew, 0);

                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set
            {
                // A table assigned here gets no blank row.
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
            System.Data.DataTable dtbData = null;

            if (condition != "" && condition != null)
            {
                // The copy keeps the condition off the shared cache; "A=1" becomes "(A=1) or
                // StudentID is null".
                dtbData = Table.Copy();
                dtbData.DefaultView.RowFilter = "(" + condition + ") or StudentID is null";
            }
            else dtbData = Table;

            // This overload lists StudentID as its first column, where the ULookUpEdit and grid
            // overloads list StudentCode.
            lookup.InitData(dtbData, "--Chọn--", "StudentID", "StudentCode",
                new string[] { "StudentID", "Mã sinh viên", "StudentFirstName", "Họ đêm", "StudentLastName", "Tên"});
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            System.Data.DataTable dtbData = null;

            if (condition != "" && condition != null)
            {
                dtbData = Table.Copy();
                dtbData.DefaultView.RowFilter = "(" + condition + ") or StudentID is null";
            }
            else dtbData = Table;

            lookup.InitData(dtbData, "--Chọn--", "StudentID", "StudentCode",
                new string[] {"StudentCode", "Mã sinh viên", "StudentFirstName","Họ đêm",  "StudentLastName", "Tên"});
        }

        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository)
        {
            // The repository item shows StudentFirstName and lists only two columns, unlike the
            // editors, which use StudentCode and three columns.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn sinh viên--", "StudentID", "StudentFirstName",
                new string[] { "StudentID", "Mã sinh viên", "StudentFirstName", "Tên sinh viên" });
        }

        /// <summary>
        /// Grid lookups use the InitGridLookUpEdit name rather than an InitLookUpEdit overload.
        /// </summary>
        public static void InitGridLookUpEdit(DgGridLookUpEdit lookup)
        {
            InitGridLookUpEdit(lookup, "");
        }

        public static void InitGridLookUpEdit(DgGridLookUpEdit lookup, string condition)
        {
            System.Data.DataTable dtbData = null;

            if (condition != "" && condition != null)
            {
                // Same copy-then-filter step as the other editor overloads.
                dtbData = Table.Copy();
                dtbData.DefaultView.RowFilter = "(" + condition + ") or StudentID is null";
            }
            else dtbData = Table;

            lookup.InitData(dtbData, "--Chọn--", "StudentID", "StudentCode",
                new string[] { "StudentCode", "Mã sinh viên", "StudentFirstName", "Họ đêm", "StudentLastName", "Tên"});
        }

        public static void InitGridLookUpEdit(UGridLookUpEdit lookup)
        {
            InitGridLookUpEdit(lookup, "");
        }
        public static void InitGridLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            System.Data.DataTable dtbData = null;

            if (condition != "" && condition != null)
            {
                dtbData = Table.Copy();
                dtbData.DefaultView.RowFilter = "(" + condition + ") or StudentID is null";
            }
            else dtbData = Table;

            // Each column name in the array is followed by its Vietnamese label.
            lookup.InitData(dtbData, "--Chọn--", "StudentID", "StudentCode",
                new string[] { "StudentCode", "Mã sinh viên", "StudentFirstName", "Họ đêm", "StudentLastName", "Tên"});
        }

    }
}
