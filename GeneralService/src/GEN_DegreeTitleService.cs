/*
 * Keeps the academic title list from GEN_DegreeTitle.Search in one static DataTable shared by all
 * callers, and binds it to lookup editors and grid repository items. Table loads lazily and
 * reloads when HaveNewData is true. After loading it prepends a blank row and clears the flag. The
 * Init overloads differ only in the control type they fill. When a condition is given, they bind a
 * filtered copy, so the cached table's own view stays unfiltered.
 */
using System;
using GeneralObject;
using System.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using Control;

namespace GeneralService
{
    public class GEN_DegreeTitleService
    {
        /// <summary>
        /// Set to true to make the next Table read rebuild the cache; the getter turns it back to
        /// false.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    GEN_DegreeTitle obj = new GEN_DegreeTitle();
                    dtbTable = obj.Search();
                    // The unfilled row goes to position 0, so it is the first row in the table.
                    // Its DegreeTitleID is null, which the filters below rely on to keep it.
                    DataRow NewR = dtbTable.NewRow();

                    dtbTable.Rows.InsertAt(NewR, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            // Assigning null forces a reload on the next read. Any other table is returned
            // unchanged, with no blank row inserted.
            set { dtbTable = value; }
        }
        public static bool HaveNewData
        {
            get { return bolHaveNewData; }
            set { bolHaveNewData = value; }
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }


        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable data = null;
            if (condition != "" && condition != null)
            {
                // The filter only changes the copy's DefaultView; all rows stay in the copy. With
                // condition "DegreeTitleID = 1" the filter reads "(DegreeTitleID = 1) or
                // DegreeTitleID is null".
                data = Table.Copy();
                data.DefaultView.RowFilter
                    = "(" + condition + ") or DegreeTitleID is null";
            }
            else data = Table;

            // The string array pairs each field name with its caption text.
            lookup.InitData(data, "--Chọn--"
                        , "DegreeTitleID"
                        , "DegreeTitleName"
                        , new String[4] {   "DegreeTitleID", "Mã học hàm"
                                                , "DegreeTitleName", "Tên học hàm"
                        }
            );
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }


        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable data = null;
            if (condition != "" && condition != null)
            {
                data = Table.Copy();
                data.DefaultView.RowFilter
                    = "(" + condition + ") or DegreeTitleID is null";
            }
            else data = Table;

            lookup.InitData(data, "--Chọn--"
                        , "DegreeTitleID"
                        , "DegreeTitleName"
                        , new String[4] {   "DegreeTitleID", "Mã học hàm"
                                                , "DegreeTitleName", "Tên học hàm"
                        }
            );
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {

            // Uses the shared, unfiltered cached table.
            DgGridView.InitRepositoryLookUpEdit(repository,
                Table, "--Chọn học hàm--"
                            , "DegreeTitleID"
                            , "DegreeTitleName"
                            , new String[4] {   "DegreeTitleID", "Mã học hàm"
                                                , "DegreeTitleName", "Tên học hàm"
                            }
            );
        }

    }
}
