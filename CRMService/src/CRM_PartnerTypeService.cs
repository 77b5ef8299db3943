/*
 * Caches the partner type table for the whole process, with a blank first row, and uses it to fill
 * lookup editors and grid column editors. The cache loads on first read of Table and reloads on
 * the next read after HaveNewData is set to true.
 */
using System.Data;

namespace CRMService
{
    public class CRM_PartnerTypeService
    {
        #region Static
        /// <summary>
        /// Set to true by callers to request a reload; the Table getter clears it once the reload
        /// succeeds.
        /// </summary>
        static bool bolHaveNewData=false;
        static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                if ((dtbTable == null || bolHaveNewData))
                {
                    CRMObject.CRM_PartnerType objPartnerType = new CRMObject.CRM_PartnerType();
                    dtbTable = objPartnerType.Search();
                    DataRow r = dtbTable.NewRow();
                    // The blank row at index 0 gives each lookup an empty first choice; it is
                    // added again on each reload.
                    dtbTable.Rows.InsertAt(r, 0);

                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            // The setter stores the given table as it is, without adding a blank row or clearing
            // the flag.
            set { dtbTable = value; }
        }

        /// <summary>
        /// Có dữ liệu mới
        /// </summary>
        public static bool HaveNewData
        {
            get { return bolHaveNewData; }
            set { bolHaveNewData = value; }
        }

        /// <summary>
        /// Khởi tạo lookUpEdit
        /// </summary>
        public static void InitLookUpEdit(Control.UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Khởi tạo lookUpEdit
        /// </summary>
        public static void InitLookUpEdit(Control.UGridLookUpEdit lookup, string condition)
        {
            DataTable dtbData = null;
            if (condition != "" && condition != null)
            {
                // Copies before filtering so the shared table's DefaultView stays unfiltered for
                // other lookups.
                dtbData = Table.Copy();
                // The "PartnerTypeID is null" clause keeps the blank top row visible beside rows
                // matching the condition, when its PartnerTypeID is unset.
                dtbData.DefaultView.RowFilter = "(" + condition + ") or PartnerTypeID is null";
            }
            else
                dtbData = Table;
            lookup.InitData(dtbData, "--Chọn--", "PartnerTypeID", "PartnerTypeName",
                            "PartnerTypeCode", "Mã", "PartnerTypeName", "Loại đối tác");
        }

        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository)
        {
            // Reading Table here also performs the first load or a pending reload.
            Control.DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "PartnerTypeID", "PartnerTypeName",
                            "PartnerTypeCode", "Mã", "PartnerTypeName", "Loại đối tác");

        }

        public static void InitRepositoryLookUpEdit(Control.DgAdvBandedGridView gvData, string fieldName)
        {
            // Each call makes a new item, so two columns never share one editor.
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repositoryItemGridLookUpEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            InitRepositoryLookUpEdit(repositoryItemGridLookUpEdit);
            gvData.Columns[fieldName].ColumnEdit = repositoryItemGridLookUpEdit;
        }

        public static void InitRepositoryLookUpEdit(Control.DgGridView gvData, string fieldName)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repositoryItemGridLookUpEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            InitRepositoryLookUpEdit(repositoryItemGridLookUpEdit);
            gvData.Columns[fieldName].ColumnEdit = repositoryItemGridLookUpEdit;
        }
        #endregion
    }
}
