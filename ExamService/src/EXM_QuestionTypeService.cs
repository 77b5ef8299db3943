/*
 * Caches in static fields a DataTable of EXM_QuestionType.Search() rows with an empty row at index
 * 0, and binds it to UGridLookUpEdit controls and RepositoryItemLookUpEdit grid editors. A Table
 * read loads the data if none is cached or HaveNewData is true, then clears the flag. Lookups
 * given a condition bind a filtered copy; the rest bind the cached table itself.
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
    public class EXM_QuestionTypeService
    {
        private static bool bolHaveNewData = false;
        /// <summary>
        /// Null means not yet loaded; the getter treats it the same as a raised HaveNewData.
        /// </summary>
        private static DataTable dtbTable = null;
        public static System.Data.DataTable Table
        {
            get
            {
                if (EXM_QuestionTypeService.dtbTable == null || EXM_QuestionTypeService.bolHaveNewData)
                {
                    EXM_QuestionType objEXM_QuestionType = new EXM_QuestionType();
                    EXM_QuestionTypeService.dtbTable = objEXM_QuestionType.Search();
                    System.Data.DataRow row = EXM_QuestionTypeService.dtbTable.NewRow();                    
                    EXM_QuestionTypeService.dtbTable.Rows.InsertAt(row, 0);
                    EXM_QuestionTypeService.bolHaveNewData = false;
                }
                return EXM_QuestionTypeService.dtbTable;
            }
            set
            {
                EXM_QuestionTypeService.dtbTable = value;
            }
        }
        /// <summary>
        /// Only a flag: setting it does no loading by itself, the reload waits for the next Table
        /// read.
        /// </summary>
        public static bool HaveNewData
        {
            get
            {
                return EXM_QuestionTypeService.bolHaveNewData;
            }
            set
            {
                EXM_QuestionTypeService.bolHaveNewData = value;
            }
        }

        /// <summary>
        /// lay tat ca loai cau hoi
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            // "" selects the no-filter path of the overload below.
            InitLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Lay ra cac loai cau hoi theo dieu kien
        /// </summary>
        /// <param name="lookup"></param>
        /// <param name="condition"></param>
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = Table.Copy();
                // Example: "QuestionTypeID <> 3" becomes "(QuestionTypeID <> 3) or QuestionTypeID
                // is null"; without the second clause the empty row 0 could drop out of the list.
                dt.DefaultView.RowFilter = "(" + condition + ") or QuestionTypeID is null";
            }
            else
            {
                dt = Table;
            }
            lookup.InitData(dt, "--Chọn--", "QuestionTypeID", "QuestionTypeName"
                          , "QuestionTypeID", "Mã"
                          , "QuestionTypeName", "Tên");
        }

        /// <summary>
        /// Khoi tao repository
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // No filtering: every cached row, empty row included, goes to the repository editor.
            DgGridView.InitRepositoryLookUpEdit(repository, Table
                                              , "--Chọn--", "QuestionTypeID", "QuestionTypeName"
                                              , "QuestionTypeID", "Mã"
                                              , "QuestionTypeName", "Tên");
        }
    }
}
