/*
 * Loads the school list once into a static table shared by every caller and binds it to grid
 * lookup editors. Reading Table reloads it from the SIM_School search query when nothing is cached
 * or HaveNewData is true, then puts a blank row first. All the InitLookUpEdit and
 * InitRepositoryLookUpEdit overloads read it through Table.
 */
using System.Data;
using Control;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace SimsService
{
    public class SIM_SchoolService
    {
        /// <summary>
        /// Setting this through HaveNewData makes the next Table read reload from the database.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    SimsObject.SIM_School objSIM_School = new SimsObject.SIM_School();
                    dtbTable = objSIM_School.GetDataTable("SIM_School_SearchCbx");
                    // The empty row at index 0 gives the lookup a no-school entry; its SchoolID
                    // stays null, which the filter in InitLookUpEdit relies on.
                    DataRow dr = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(dr, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set
            {
                // Assigning null makes the next read reload and add the blank row again.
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

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtbValueTable = null;
            if (condition != "" && condition != null)
            {
                // Filters a copy so the shared cached view keeps no RowFilter; for condition "A =
                // 1" the filter becomes "(A = 1) or SchoolID is null", keeping the blank row.
                dtbValueTable = Table.Copy();
                dtbValueTable.DefaultView.RowFilter = "(" + condition + ") or SchoolID is null";
            }
            else
                dtbValueTable = Table;
            lookup.InitData(dtbValueTable, "--Chọn--", "SchoolID", "SchoolName",
                "SchoolCode", "Mã", "SchoolName", "Trường học", "ProvinceName", "Tỉnh thành");
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "SchoolID", "SchoolName",
                "SchoolCode", "Mã", "SchoolName", "Trường học","ProvinceName","Tỉnh thành");
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            // Each call creates a separate editor for the named column.
            RepositoryItemGridLookUpEdit edit = new RepositoryItemGridLookUpEdit();
            edit.TextEditStyle = TextEditStyles.Standard;
            InitRepositoryLookUpEdit(edit);
            gvData.Columns[fieldName].ColumnEdit = edit;
        }

        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit edit = new RepositoryItemGridLookUpEdit();
            edit.TextEditStyle = TextEditStyles.Standard;
            InitRepositoryLookUpEdit(edit);
            gvData.Columns[fieldName].ColumnEdit = edit;
        }
    }
}
