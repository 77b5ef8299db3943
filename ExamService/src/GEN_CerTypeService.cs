/*
 * Keeps GEN_CerType.Search() rows, with an empty first row, in a static DataTable and binds them
 * to DgLookUpEdit, ULookUpEdit or RepositoryItemLookUpEdit editors. Table loads lazily and reloads
 * on the read after HaveNewData is set, clearing the flag. The DgLookUpEdit and ULookUpEdit
 * overload pairs have identical bodies: a condition filters a copy of the table, otherwise the
 * cached table is bound. The repository path always binds the full table and uses its own prompt
 * text.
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
    public class GEN_CerTypeService
    {
        private static bool bolHaveNewData = false;
        /// <summary>
        /// Replaced by each reload; a table set via the Table setter stays until HaveNewData is
        /// raised or null is assigned.
        /// </summary>
        private static DataTable dtbTable = null;
        public static System.Data.DataTable Table
        {
            get
            {
                if (GEN_CerTypeService.dtbTable == null || GEN_CerTypeService.bolHaveNewData)
                {
                    GEN_CerType objGEN_CerType = new GEN_CerType();
                    // Search is called without arguments, so every row it returns is cached.
                    GEN_CerTypeService.dtbTable = objGEN_CerType.Search();
                    System.Data.DataRow row = GEN_CerTypeService.dtbTable.NewRow();
                    GEN_CerTypeService.dtbTable.Rows.InsertAt(row, 0);
                    GEN_CerTypeService.bolHaveNewData = false;
                }
                return GEN_CerTypeService.dtbTable;
            }
            set
            {
                GEN_CerTypeService.dtbTable = value;
            }
        }
        public static bool HaveNewData
        {
            get
            {
                return GEN_CerTypeService.bolHaveNewData;
            }
            set
            {
                GEN_CerTypeService.bolHaveNewData = value;
            }
        }

        /// <summary>
        /// lay tat ca loai giay
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            // The DgLookUpEdit argument picks the DgLookUpEdit overload below; "" means no filter.
            InitLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Lay ra cac loai giay theo dieu kien
        /// </summary>
        /// <param name="lookup"></param>
        /// <param name="condition"></param>
        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = Table.Copy();
                // Example: "CerTypeID = 2" becomes "(CerTypeID = 2) or CerTypeID is null", leaving
                // rows with CerTypeID 2 plus the empty row 0.
                dt.DefaultView.RowFilter = "(" + condition + ") or CerTypeID is null";
            }
            else
            {
                dt = Table;
            }
            lookup.InitData(dt, "--Chọn--", "CerTypeID", "CerTypeName"
                          , "CerTypeID", "Mã loại giấy"
                          , "CerTypeName", "Tên loại giấy");
        }

        /// <summary>
        /// lay tat ca loai giay
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            // Same routing for ULookUpEdit controls.
            InitLookUpEdit(lookup, "");
        }


        /// <summary>
        /// Lay ra cac loai giay theo dieu kien
        /// </summary>
        /// <param name="lookup"></param>
        /// <param name="condition"></param>
        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = Table.Copy();
                // Identical filter to the DgLookUpEdit version, so both control types show the
                // same rows for the same condition.
                dt.DefaultView.RowFilter = "(" + condition + ") or CerTypeID is null";
            }
            else
            {
                dt = Table;
            }
            lookup.InitData(dt, "--Chọn--", "CerTypeID", "CerTypeName"
                          , "CerTypeID", "Mã loại giấy"
                          , "CerTypeName", "Tên loại giấy");
        }
        /// <summary>
        /// Khoi tao repository
        /// </summary>
        /// <param name="repository"></param>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // The prompt here reads '--Chọn loại giấy--' instead of the '--Chọn--' used by both
            // InitLookUpEdit overloads.
            DgGridView.InitRepositoryLookUpEdit(repository, Table
                                              , "--Chọn loại giấy--", "CerTypeID", "CerTypeName"
                                              , "CerTypeID", "Mã loại giấy"
                                              , "CerTypeName", "Tên loại giấy");
        }
    }
}
