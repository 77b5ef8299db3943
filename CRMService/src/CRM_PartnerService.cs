/*
 * Caches the partner table for the whole process and uses it to fill lookup editors and grid
 * column editors. Table loads the data through CRMObject.CRM_Partner.Search on first read, puts a
 * blank row at the top, and reloads on the next read after HaveNewData is set to true. Every
 * InitLookUpEdit and InitRepositoryLookUpEdit overload reads Table, so setting HaveNewData before
 * building a lookup makes it show fresh data.
 */
using System.Data;

namespace CRMService
{
    public class CRM_PartnerService
    {
        static bool bolHaveNewData = false;
        /// <summary>
        /// Shared by every lookup that gets the unfiltered table, so they all see the same instance
        /// until a reload replaces it.
        /// </summary>
        static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // Queries only when nothing is cached or a reload was requested; otherwise
                // repeated reads return the same object.
                if ((dtbTable == null || bolHaveNewData))
                {
                    CRMObject.CRM_Partner objPartner = new CRMObject.CRM_Partner();
                    dtbTable = objPartner.Search();
                    // Puts an empty row at index 0 so each lookup starts with a blank entry; each
                    // reload searches afresh, so the new table gets one such row.
                    DataRow r = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(r, 0);
                    
                    // Cleared only after the new table is in place, so if Search throws the flag
                    // stays set and the next read tries again.
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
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
                // Filters a copy, because setting RowFilter on the shared table's DefaultView
                // would also filter every other lookup bound to it.
                dtbData = Table.Copy();
                // For example, condition "A=1" becomes "(A=1) or PartnerID is null"; the null test
                // keeps the blank top row when its PartnerID is unset.
                dtbData.DefaultView.RowFilter = "(" + condition + ") or PartnerID is null";
            }
            else
                dtbData = Table;
            // With no condition the editor gets the shared cached table itself, not a copy.
            lookup.InitData(dtbData, "---", "PartnerID", "PartnerName", 
                            "PartnerCode", "ID", "PartnerName", "Name");
        }

        /// <summary>
        /// Khởi tạo lookUpEdit
        /// </summary>
        public static void InitLookUpEdit(Control.DgGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Khởi tạo lookUpEdit
        /// </summary>
        public static void InitLookUpEdit(Control.DgGridLookUpEdit lookup, string condition)
        {
            DataTable dtbData = null;
            if (condition != "" && condition != null)
            {
                dtbData = Table.Copy();
                dtbData.DefaultView.RowFilter = "(" + condition + ") or PartnerID is null";
            }
            else
                dtbData = Table;
            lookup.InitData(dtbData, "---", "PartnerID", "PartnerName", 
                            "PartnerCode", "ID", "PartnerName", "Name");
        }

        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository)
        {
            Control.DgGridView.InitRepositoryLookUpEdit(repository, Table, "---", "PartnerID", "PartnerName",
                            "PartnerCode", "ID", "PartnerName", "Name");            
        }

        public static void InitRepositoryLookUpEdit(Control.DgAdvBandedGridView gvData, string fieldName)
        {
            // Creates a new item on each call, so each column gets its own editor rather than
            // sharing one.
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
    }
}
