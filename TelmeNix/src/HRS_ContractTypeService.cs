/*
 * Caches contract types in one static DataTable and binds it to the project's lookup controls and
 * grid column editors. The Table getter loads rows on first use or after HaveNewData is set to
 * true, and inserts a blank row at index 0. The InitLookUpEdit overloads can narrow the table with
 * a row-filter condition that also keeps rows whose ContractTypeID is null, such as that blank
 * row. Every overload passes ContractTypeID as key and ContractTypeName as display field.
 */
using System.Data;
using TalmeMex;
using Control;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace TelmeNix
{
    public class HRS_ContractTypeService
    {
        #region Properties
        /// <summary>
        /// Setting this to true makes the next read of Table reload; the getter clears it again.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // The blank row takes each column's default value, so its ContractTypeID is null
                // unless the loaded column defines a default.
                if (dtbTable == null || bolHaveNewData)
                {
                    dtbTable = new HRS_ContractType().Search();
                    DataRow drow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(drow, 0);
                    bolHaveNewData = false;
                }

                return dtbTable;
            }
            // Stores the table as given, with no blank row added; if HaveNewData is still true,
            // the next get discards it and reloads.
            set
            {
                dtbTable = value;
            }
        }

        public static bool HaveNewData
        {
            get { return HRS_ContractTypeService.bolHaveNewData; }
            set { HRS_ContractTypeService.bolHaveNewData = value; }
        }
        #endregion

        #region Methods
        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// A null or empty condition binds the shared cached table itself. Otherwise a copy gets
        /// the filter on its DefaultView; e.g. condition "ContractTypeCode = 'A'" becomes
        /// "(ContractTypeCode = 'A') or ContractTypeID is null".
        /// </summary>
        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dtbTable = null;
            if (condition != "" && condition != null)
            {
                dtbTable = HRS_ContractTypeService.Table.Copy();
                dtbTable.DefaultView.RowFilter = "(" + condition + ") or ContractTypeID is null";
            }
            else dtbTable = HRS_ContractTypeService.Table;
            // The array alternates column names with caption strings.
            lookup.InitData(dtbTable, "--Chọn--", "ContractTypeID", "ContractTypeName", new string[] { "ContractTypeCode", "Mã", "ContractTypeName", "Tên" });
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Always binds a copy; with a condition, ToTable builds a new table holding only the
        /// matching rows plus null-ID rows.
        /// </summary>
        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dtbTable = HRS_ContractTypeService.Table.Copy();
            if (condition != "" && condition != null)
            {
                dtbTable.DefaultView.RowFilter = "(" + condition + ") or ContractTypeID is null";
                dtbTable = dtbTable.DefaultView.ToTable();
            }
            lookup.InitData(dtbTable, "--Chọn--", "ContractTypeID", "ContractTypeName", new string[] { "ContractTypeCode", "Mã", "ContractTypeName", "Tên" });
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtbTable = HRS_ContractTypeService.Table.Copy();
            if (condition != "" && condition != null)
            {
                dtbTable.DefaultView.RowFilter = "(" + condition + ") or ContractTypeID is null";
                dtbTable = dtbTable.DefaultView.ToTable();
            }
            lookup.InitData(dtbTable, "--Chọn--", "ContractTypeID", "ContractTypeName", new string[] { "ContractTypeCode", "Mã", "ContractTypeName", "Tên" });
        }

        /// <summary>
        /// Binds the shared cached table directly, unfiltered.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, HRS_ContractTypeService.Table, "--Chọn--", "ContractTypeID",
                    "ContractTypeName", new string[] { "ContractTypeCode", "Mã", "ContractTypeName", "Tên" });
        }

        /// <summary>
        /// fieldName must name a column of gvData; HideTextEditor blocks typing, so values come
        /// from the list.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            HRS_ContractTypeService.InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }

        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            HRS_ContractTypeService.InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }
        #endregion
    }
}
