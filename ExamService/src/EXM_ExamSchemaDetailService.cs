/*
 * Keeps a static cache of exam schema detail rows and binds it to lookup editors. The Table getter
 * loads the rows through the "EXM_ExamSchemaDetail_SEARCH" query, puts a blank row at index 0, and
 * reloads only when nothing is cached or HaveNewData is true. Each Init overload takes that table,
 * or a filtered copy of it, and binds ExamSchemaDetailID as the value and ExamSchemaDetailName as
 * the display text. The grid-view overloads build a grid lookup repository item, fill it through
 * the repository overload, and attach it to the named column.
 */
using System;
using Control;
using System.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace ExamService
{
    public class EXM_ExamSchemaDetailService
    {
        /// <summary>
        /// Setting this to true makes the next Table read query the data again; the getter sets it
        /// back to false after the reload.
        /// </summary>
        private static Boolean bolHaveNewData = false;
        private static DataTable dtbTable = null;

         public static DataTable Table
        {
            get
            {
                // Assigning null through the Table setter also makes the next read reload.
                if (dtbTable == null || bolHaveNewData)
                {
                   //load dataTable ban đầu
                    ExamObject.EXM_ExamSchemaDetail objSchemaDetail = new ExamObject.EXM_ExamSchemaDetail();
                    dtbTable = objSchemaDetail.GetDataTable("EXM_ExamSchemaDetail_SEARCH");
                    // All columns of this inserted row are null, so the filters below keep it
                    // through their "ExamSchemaDetailID is null" clause.
                    DataRow r = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(r, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set
            {
                dtbTable = value;
            }
        }

        public static Boolean HaveNewData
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

        public static void InitLookUpEdit(UGridLookUpEdit lookup, String condition)
        {
            DataTable dtbTableCopy =  null;
            // A null or empty condition passes the shared cached table itself. Any other condition
            // filters a copy, so the RowFilter never changes the shared table's default view. For
            // example, "ExamID = 5" becomes "(ExamID = 5) or ExamSchemaDetailID is null", which
            // keeps the matching rows and the blank row.
            if (condition != "" && condition != null)
            {
                dtbTableCopy = Table.Copy();
                dtbTableCopy.DefaultView.RowFilter = "(" + condition + ") or ExamSchemaDetailID is null";
            }
            else
                dtbTableCopy = Table;
            lookup.InitData(dtbTableCopy, "--Chọn--", "ExamSchemaDetailID", "ExamSchemaDetailName", "ExamSchemaDetailID", "Mã", "ExamSchemaDetailName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository, String condition = null)
        {
            DataTable dtbTableCopy = null;
            if (condition != "" && condition != null)
            {
                dtbTableCopy = Table.Copy();
                dtbTableCopy.DefaultView.RowFilter = "(" + condition + ") or ExamSchemaDetailID is null";
            }
            else
                dtbTableCopy = Table;
            DgGridView.InitRepositoryLookUpEdit(repository, dtbTableCopy, "--Chọn--", "ExamSchemaDetailID", "ExamSchemaDetailName", "ExamSchemaDetailID", "Mã", "ExamSchemaDetailName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository, String condition = null)
        {
            DataTable dtbTableCopy = null;
            if (condition != "" && condition != null)
            {
                dtbTableCopy = Table.Copy();
                dtbTableCopy.DefaultView.RowFilter = "(" + condition + ") or ExamSchemaDetailID is null";
            }
            else
                dtbTableCopy = Table;
            DgGridView.InitRepositoryLookUpEdit(repository, dtbTableCopy, "--Chọn--", "ExamSchemaDetailID", "ExamSchemaDetailName", "ExamSchemaDetailID", "Mã", "ExamSchemaDetailName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, String fieldName, String condition = null)
        {
            // Each call builds a new repository item, and Standard edit style lets the user type
            // in the editor's text box.
            RepositoryItemGridLookUpEdit repo = new RepositoryItemGridLookUpEdit();
            repo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            EXM_ExamSchemaDetailService.InitRepositoryLookUpEdit(repo, condition);
            ((BandedGridColumn)gvData.Columns[fieldName]).ColumnEdit = repo;
        }

          public static void InitRepositoryLookUpEdit(DgGridView gvData, String fieldName, String condition = null)
        {
            RepositoryItemGridLookUpEdit repo = new RepositoryItemGridLookUpEdit();
            repo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            EXM_ExamSchemaDetailService.InitRepositoryLookUpEdit(repo, condition);
            // The editor replaces any ColumnEdit the column already had.
            gvData.Columns[fieldName].ColumnEdit = repo;
        }

    }
}
