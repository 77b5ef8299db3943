/*
 * Lazily loads the teacher-type table through SIM_TeacherTypeDAO.GetAll into a static cache shared
 * by every caller, reloads it when HaveNewData is true, and puts an empty row first. The
 * InitLookUpEdit overloads give a lookup editor either the cached table or, for a non-empty
 * condition, a copy filtered to that condition plus the empty row. InitRepositoryLookUpEdit always
 * binds the cached table.
 */
using System.Data;
using DataAccess;

namespace Service
{
    public class SIM_TeacherTypeService
    {
        /// <summary>
        /// Set to true through HaveNewData to make the next Table read query again; that read
        /// resets it to false.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    DataAccess.SIM_TeacherTypeDAO dao = new SIM_TeacherTypeDAO();
                    dtbTable = dao.GetAll();
                    DataRow drNew = dtbTable.NewRow();
                    // Added at index 0 on each reload, so the empty row leads the list.
                    dtbTable.Rows.InsertAt(drNew, 0);
                    bolHaveNewData = false;
                }
                return SIM_TeacherTypeService.dtbTable;
            }
            set { SIM_TeacherTypeService.dtbTable = value; }
        }

        public static bool HaveNewData
        {
            get { return SIM_TeacherTypeService.bolHaveNewData; }
            set { SIM_TeacherTypeService.bolHaveNewData = value; }
        }

        public static void InitLookUpEdit(Control.DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(Control.DgLookUpEdit lookup, string condition)
        {
            DataTable dtTable = null;
            if (condition != "" && condition != null)
            {
                // Copying keeps this filter off the view of the table that other callers share.
                dtTable = Table.Copy();
                // An invalid condition makes the RowFilter assignment throw; the TeacherTypeID
                // null test keeps the empty row.
                dtTable.DefaultView.RowFilter = "(" + condition + ") or TeacherTypeID is null";
            }
            else
                dtTable = Table;
            lookup.InitData(dtTable, "--Chọn--", "TeacherTypeID", "TeacherTypeName",
                "TeacherTypeID", "Mã phân hệ", "TeacherTypeName", "Tên phân hệ");
        }
        public static void InitLookUpEdit(Control.ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(Control.ULookUpEdit lookup, string condition)
        {
            DataTable dtTable = null;
            if (condition != "" && condition != null)
            {
                dtTable = Table.Copy();
                dtTable.DefaultView.RowFilter = "(" + condition + ") or TeacherTypeID is null";
            }
            else
                dtTable = Table;
            lookup.InitData(dtTable, "--Chọn--", "TeacherTypeID", "TeacherTypeName",
                "TeacherTypeID", "Mã phân hệ", "TeacherTypeName", "Tên phân hệ");
        }

        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository)
        {
            Control.DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn phân hệ--",
                "TeacherTypeID", "TeacherTypeName", 
                "TeacherTypeID", "Mã phân hệ", "TeacherTypeName",
                "Tên phân hệ");
        }
    }
}
