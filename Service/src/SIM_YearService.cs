/*
 * Provides a cached table of year records to lookup editors and a grid repository item. The table
 * is read with SIM_YearDAO.Search on first access or after HaveNewData is set. An empty row is
 * inserted first on each load. When given a condition, InitLookUpEdit filters a copy of the table
 * and keeps that row through a YearID null test.
 */
using System.Data;
using DataAccess;
namespace Service
{
    public class SIM_YearService
    {
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // A null cache or a raised flag triggers Search; otherwise the same instance is
                // returned.
                if (dtbTable == null || bolHaveNewData)
                {
                    DataAccess.SIM_YearDAO dao = new SIM_YearDAO();
                    dtbTable = dao.Search();
                    DataRow drNew = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(drNew, 0);
                    bolHaveNewData = false;
                }
                return SIM_YearService.dtbTable;
            }
            set { SIM_YearService.dtbTable = value; }
        }

        public static bool HaveNewData
        {
            get { return SIM_YearService.bolHaveNewData; }
            set { SIM_YearService.bolHaveNewData = value; }
        }

        public static void InitLookUpEdit(Control.DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(Control.DgLookUpEdit lookup, string condition)
        {
            DataTable table = null;
            if (condition != "" && condition != null)
            {
                table = Table.Copy();
                // The copy carries the filter, so the cached table's own view stays unfiltered for
                // InitRepositoryLookUpEdit and other readers.
                table.DefaultView.RowFilter = "(" + condition + ") or YearID is null";
            }
            else
                table = Table;
            // Unlike the calls for other tables, only one more column name and one more text
            // follow YearID and YearName here.
            lookup.InitData(table, "--Chọn--", "YearID", "YearName", "YearName", "Niên học");
        }
        public static void InitLookUpEdit(Control.ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(Control.ULookUpEdit lookup, string condition)
        {
            DataTable table = null;
            if (condition != "" && condition != null)
            {
                table = Table.Copy();
                table.DefaultView.RowFilter = "(" + condition + ") or YearID is null";
            }
            else
                table = Table;
            lookup.InitData(table, "--Chọn--", "YearID", "YearName", "YearName", "Niên học");
        }

        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository)
        {
            Control.DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn niên học--", 
                "YearID", "YearName", "YearName", "Niên học");
        }
    }
}
