/*
 * Caches the rows from EXM_RatingMark.Search(), headed by an empty row, in a static DataTable and
 * binds them to a UGridLookUpEdit, to plain or grid repository editors, or to a named column of a
 * DgGridView or DgAdvBandedGridView. Table loads on first read and reloads on a read after
 * HaveNewData is set, which clears the flag. Only InitLookUpEdit accepts a condition; every
 * repository path binds the whole cached table. The view-column overloads create a
 * RepositoryItemGridLookUpEdit, fill it, then attach it to the column.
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
    public class EXM_RatingMarkService
    {
        private static bool bolHaveNewData = false;
        /// <summary>
        /// Shared by all editors bound through this class without a condition.
        /// </summary>
        private static DataTable dtbTable = null;
        public static System.Data.DataTable Table
        {
            get
            {
                if (EXM_RatingMarkService.dtbTable == null || EXM_RatingMarkService.bolHaveNewData)
                {
                    EXM_RatingMark objEXM_RatingMark = new EXM_RatingMark();
                    EXM_RatingMarkService.dtbTable = objEXM_RatingMark.Search();
                    System.Data.DataRow row = EXM_RatingMarkService.dtbTable.NewRow();
                    EXM_RatingMarkService.dtbTable.Rows.InsertAt(row, 0);
                    // The flag drops only after the new table and its empty row are in place.
                    EXM_RatingMarkService.bolHaveNewData = false;
                }
                return EXM_RatingMarkService.dtbTable;
            }
            set
            {
                EXM_RatingMarkService.dtbTable = value;
            }
        }
        public static bool HaveNewData
        {
            get
            {
                return EXM_RatingMarkService.bolHaveNewData;
            }
            set
            {
                EXM_RatingMarkService.bolHaveNewData = value;
            }
        }

        /// <summary>
        /// lay tat ca cac xep loai
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Lay ra cac xep loai theo dieu kien
        /// </summary>
        /// <param name="lookup"></param>
        /// <param name="condition"></param>
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = Table.Copy();
                // Example: "RatingMarkID > 1" becomes "(RatingMarkID > 1) or RatingMarkID is
                // null", keeping the empty row.
                dt.DefaultView.RowFilter = "(" + condition + ") or RatingMarkID is null";
            }
            else
            {
                dt = Table;
            }
            lookup.InitData(dt, "--Chọn--", "RatingMarkID", "RatingMarkName"
                          , "RatingMarkID", "Mã"
                          , "RatingMarkName", "Tên");
        }

        /// <summary>
        /// Khoi tao repository
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // Binds the full cached table; no filter can be given.
            DgGridView.InitRepositoryLookUpEdit(repository, Table
                                              , "--Chọn--", "RatingMarkID", "RatingMarkName"
                                              , "RatingMarkID", "Mã"
                                              , "RatingMarkName", "Tên");
        }

        /// <summary>
        /// Khoi tao repository
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            // Same arguments as the RepositoryItemLookUpEdit overload; the call reaches whichever
            // DgGridView overload accepts a RepositoryItemGridLookUpEdit.
            DgGridView.InitRepositoryLookUpEdit(repository, Table
                                              , "--Chọn--", "RatingMarkID", "RatingMarkName"
                                              , "RatingMarkID", "Mã"
                                              , "RatingMarkName", "Tên");
        }

        /// <summary>
        /// Khoi tao repository
        /// </summary>
        /// <param name="gvData"></param>
        /// <param name="fieldName"></param>
        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            // A fresh repository item per call; each call for the same column installs a new
            // editor.
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            // TextEditStyles.Standard allows typing in the editor's text box as well as picking
            // from the list.
            repository.TextEditStyle = TextEditStyles.Standard;
            // Resolves to the RepositoryItemGridLookUpEdit overload above, filling the item before
            // it is attached.
            InitRepositoryLookUpEdit(repository);
            ((BandedGridColumn)gvData.Columns[fieldName]).ColumnEdit = repository;
        }

        /// <summary>
        /// Khoi tao repository
        /// </summary>
        /// <param name="gvData"></param>
        /// <param name="fieldName"></param>
        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            // Mirrors the banded-view overload for a DgGridView, assigning ColumnEdit without a
            // BandedGridColumn cast.
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = TextEditStyles.Standard;
            InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }
    }
}
