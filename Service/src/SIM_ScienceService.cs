/*
 * Holds a cached table of science records from SIM_ScienceDAO.GetAll, refreshed when HaveNewData
 * is set and with an empty row inserted first. It binds that table to lookup, grid lookup, checked
 * combo box and repository editors. The InitLookUpEdit overloads here always work on a copy of
 * Table, so no filter ever lands on the cached table's view. The single-choice editors keep the
 * empty row through an "is null" test, while the checked combo box hides it with "is not null"
 * whether or not a condition is given.
 */
using System.Data;
using DataAccess;

namespace Service
{
    public class SIM_ScienceService
    {
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // A first read, a null assignment or HaveNewData each cause a fresh GetAll.
                if (dtbTable == null || bolHaveNewData)
                {
                    DataAccess.SIM_ScienceDAO dao = new SIM_ScienceDAO();
                    dtbTable = dao.GetAll();
                    DataRow drNew = dtbTable.NewRow();
                    // The empty row goes to index 0, so it is listed before all loaded science
                    // rows.
                    dtbTable.Rows.InsertAt(drNew, 0);
                    bolHaveNewData = false;
                }
                return SIM_ScienceService.dtbTable;
            }
            set { SIM_ScienceService.dtbTable = value; }
        }
        public static bool HaveNewData
        {
            get { return SIM_ScienceService.bolHaveNewData; }
            set { SIM_ScienceService.bolHaveNewData = value; }
        }

        public static void InitLookUpEdit(Control.DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(Control.DgLookUpEdit lookup, string condition)
        {
            // Copied even with no condition, so each editor gets its own table and view.
            DataTable table = Table.Copy();
            if (condition != "" && condition != null)
            {
                // Example: the condition "ScienceName like 'A%'" keeps the rows matching it plus
                // the empty row, provided that row's ScienceID is null.
                table.DefaultView.RowFilter = "ScienceID is null OR (" + condition + ")";
            }
            lookup.InitData(table, "--Chọn--", "ScienceID", "ScienceName", 
                "ScienceID", "Mã ngành", "ScienceName", "Tên khoa");
        }
        public static void InitLookUpEdit(Control.ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        
        public static void InitLookUpEdit(Control.ULookUpEdit lookup, string condition)
        {
            DataTable table = Table.Copy();
            if (condition != "" && condition != null)
            {
                table.DefaultView.RowFilter = " SCIENCEID is null OR (" + condition + ")";
            }
            lookup.InitData(table, "--Chọn--", "ScienceID", "ScienceName",
                "ScienceID", "Mã khoa", "ScienceName", "Tên khoa");
        }

        public static void InitLookUpEdit(Control.UCheckedComboBoxEdit chkCbx, string condition)
        {
            DataTable table = Table.Copy();
            if (condition != "" && condition != null)
            {
                // Here the null test is negated, so the empty row is dropped and the user can only
                // check real rows.
                table.DefaultView.RowFilter = " SCIENCEID is not null And (" + condition + ")";
            }
            else
                table.DefaultView.RowFilter = " SCIENCEID is not null";
            chkCbx.InitData(table, "--Chọn--", "ScienceID", "ScienceName");
        }
        public static void InitLookUpEdit(Control.UCheckedComboBoxEdit chkCbx)
        {
            // Passing null takes the else branch, the same way an empty string would.
            InitLookUpEdit(chkCbx, null);
        }
        public static void InitLookUpEdit(Control.UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(Control.UGridLookUpEdit lookup, string condition)
        {
            DataTable table = Table.Copy();
            if (condition != "" && condition != null)
            {
                table.DefaultView.RowFilter = " SCIENCEID is null OR (" + condition + ")";
            }
            lookup.InitData(table, "--Chọn--", "ScienceID", "ScienceName",
                            "ScienceID", "Mã khoa", "ScienceName", "Tên khoa"
                            );
        }

        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository)
        {
            // Gets the cached table itself, unfiltered and with the empty row.
            Control.DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn khoa--",
                "ScienceID", "ScienceName",
                "ScienceID", "Mã khoa", "ScienceName", "Tên khoa");
        }
    }
}
