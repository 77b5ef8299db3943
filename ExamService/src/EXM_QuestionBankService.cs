/*
 * Caches the DataTable from EXM_QuestionBank.GetDataTable("EXM_QuestionBank_SearchCBX"), preceded
 * by an empty row, and binds it to a UGridLookUpEdit, to plain or grid repository editors, or to a
 * column of a DgGridView or DgAdvBandedGridView. Table loads on first read and reloads on a read
 * after HaveNewData is set, clearing the flag. Each entry point that takes a condition applies it
 * as a RowFilter on a copy, with a clause that keeps the empty row. The view-column overloads
 * build a new RepositoryItemGridLookUpEdit, fill it, then attach it to the named column.
 */
using System.Data;

using ExamObject;
using Control;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;

namespace ExamService
{
    public class EXM_QuestionBankService
    {
        /// <summary>
        /// Stays true until a Table read reloads the data.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static System.Data.DataTable Table
        {
            get
            {
                if (EXM_QuestionBankService.dtbTable == null || EXM_QuestionBankService.bolHaveNewData)
                {
                    EXM_QuestionBank objEXM_QuestionBank = new EXM_QuestionBank();
                    EXM_QuestionBankService.dtbTable = objEXM_QuestionBank.GetDataTable("EXM_QuestionBank_SearchCBX");
                    System.Data.DataRow row = EXM_QuestionBankService.dtbTable.NewRow();
                    // Row 0 gets no values assigned; the 'QuestionBankID is null' clauses below
                    // are what keep it in filtered lists.
                    EXM_QuestionBankService.dtbTable.Rows.InsertAt(row, 0);
                    EXM_QuestionBankService.bolHaveNewData = false;
                }
                return EXM_QuestionBankService.dtbTable;
            }
            set
            {
                EXM_QuestionBankService.dtbTable = value;
            }
        }
        public static bool HaveNewData
        {
            get
            {
                return EXM_QuestionBankService.bolHaveNewData;
            }
            set
            {
                EXM_QuestionBankService.bolHaveNewData = value;
            }
        }

        /// <summary>
        /// lay tat ca ngan hang cau hoi
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Lay ra cac ngan hang cau hoi theo dieu kien
        /// </summary>
        /// <param name="lookup"></param>
        /// <param name="condition"></param>
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = Table.Copy();
                // Example: "SubjectID = 5" becomes "(SubjectID = 5) or QuestionBankID is null".
                dt.DefaultView.RowFilter = "(" + condition + ") or QuestionBankID is null";
            }
            else
            {
                dt = Table;
            }
            // This lookup adds subject columns, SubjectID as 'Mã môn' and SubjectName as 'Tên
            // môn', ahead of the bank's own ID and name.
            lookup.InitData(dt, "--Chọn--", "QuestionBankID", "QuestionBankName"
                           , "SubjectID", "Mã môn"
                           , "SubjectName", "Tên môn"
                           , "QuestionBankID", "Mã"
                           , "QuestionBankName", "Tên");
        }

        /// <summary>
        /// Khoi tao repository
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository, string condition = null)
        {
            // Same condition handling as InitLookUpEdit: null or "" binds the shared table,
            // anything else a filtered copy.
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = Table.Copy();
                dt.DefaultView.RowFilter = "(" + condition + ") or QuestionBankID is null";
            }
            else
            {
                dt = Table;
            }
            // Unlike the UGridLookUpEdit path, only the ID and name columns are passed, without
            // subject columns.
            DgGridView.InitRepositoryLookUpEdit(repository, dt
                                              , "--Chọn--", "QuestionBankID", "QuestionBankName"
                                              , "QuestionBankID", "Mã"
                                              , "QuestionBankName", "Tên");
        }
        /// <summary>
        /// khoi tao RepositoryItemGridLookUpEdit
        /// </summary>
        /// <param name="repository"></param>
        /// <param name="condition"></param>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository, string condition = null)
        {
            // Filtering repeats the steps of the RepositoryItemLookUpEdit overload, so the same
            // condition string works for both editor kinds.
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = Table.Copy();
                dt.DefaultView.RowFilter = "(" + condition + ") or QuestionBankID is null";
            }
            else
            {
                dt = Table;
            }
            DgGridView.InitRepositoryLookUpEdit(repository, dt
                                              , "--Chọn--", "QuestionBankID", "QuestionBankName"
                                              , "QuestionBankID", "Mã"
                                              , "QuestionBankName", "Tên");
        }

        /// <summary>
        /// Khoi tao repository
        /// </summary>
        /// <param name="gvData"></param>
        /// <param name="fieldName"></param>
        /// <param name="condition"></param>
        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName, string condition = null)
        {
            // A new repository item is created on every call, so calling this twice for one column
            // replaces the earlier editor rather than sharing it.
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            // Standard lets the user type into the editor's text box instead of only picking from
            // the drop-down.
            repository.TextEditStyle = TextEditStyles.Standard;
            // Resolves to the RepositoryItemGridLookUpEdit overload because of the local's
            // declared type; the repository is filled before it is assigned to the column.
            InitRepositoryLookUpEdit(repository, condition);
            ((BandedGridColumn)gvData.Columns[fieldName]).ColumnEdit = repository;
        }

        /// <summary>
        /// Khoi tao repository
        /// </summary>
        /// <param name="gvData"></param>
        /// <param name="fieldName"></param>
        /// <param name="condition"></param>
        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName, string condition = null)
        {
            // Same as the banded-view overload, except the column is set without a cast to
            // BandedGridColumn.
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = TextEditStyles.Standard;
            InitRepositoryLookUpEdit(repository, condition);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }
    }
}
