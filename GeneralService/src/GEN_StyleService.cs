/*
 * Caches the list from GEN_Style.Search in a static DataTable and binds it to lookup editors, grid
 * lookups and grid columns. Table loads on first use or when HaveNewData is true, inserts a blank
 * row at index 0 and clears the flag. Each editor binds StyleID as its value and StyleName as its
 * text, and shows StyleCode and StyleName in its columns. The column helpers build a new
 * repository item, fill it through InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit) and
 * attach it to the named grid column.
 */
using System;
using GeneralObject;
using System.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using Control;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace GeneralService
{
    public class GEN_StyleService
    {
        /// <summary>
        /// Set to true to make the next Table read reload from Search; the getter clears it after
        /// loading.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    GEN_Style obj = new GEN_Style();
                    dtbTable = obj.Search();
                    // The unfilled row goes first. Its StyleID is null, and the condition filters
                    // keep it through "or StyleID is null".
                    DataRow NewR = dtbTable.NewRow();

                    dtbTable.Rows.InsertAt(NewR, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            // No blank row is added to a table assigned here. Assigning null makes the next read
            // reload.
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
                // Only the copy's DefaultView is filtered; the copy keeps all rows and the cached
                // table stays unfiltered. For condition "StyleID = 5" the filter becomes "(StyleID
                // = 5) or StyleID is null".
                data = Table.Copy();
                data.DefaultView.RowFilter
                    = "(" + condition + ") or StyleID is null";
            }
            else
                data = Table;

            // StyleID is the value field, while the listed fields are StyleCode and StyleName, so
            // the table from Search must contain a StyleCode column.
            lookup.InitData(data, "--Chọn--"
                        , "StyleID"
                        , "StyleName"
                        , new String[4] {   "StyleCode", "Mã"
                                                , "StyleName", "Tên"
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
                    = "(" + condition + ") or StyleID is null";
            }
            else
                data = Table;

            lookup.InitData(data, "--Chọn--"
                        , "StyleID"
                        , "StyleName"
                        , new String[4] {   "StyleCode", "Mã"
                                                , "StyleName", "Quốc gia"
                        }
            );
        }
        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }


        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable data = null;
            if (condition != "" && condition != null)
            {
                data = Table.Copy();
                data.DefaultView.RowFilter
                    = "(" + condition + ") or StyleID is null";
            }
            else
                data = Table;

            lookup.InitData(data, "--Chọn--"
                        , "StyleID"
                        , "StyleName"
                        , new String[4] {   "StyleCode", "Mã"
                                                , "StyleName", "Tên"
                        }
            );
        }
        public static void InitLookUpEdit(DgGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }


        public static void InitLookUpEdit(DgGridLookUpEdit lookup, string condition)
        {
            // This overload always works on a copy, with or without a condition.
            DataTable data = Table.Copy();
            if (condition != "" && condition != null)
            {

                data.DefaultView.RowFilter
                    = "(" + condition + ") or StyleID is null";
                // ToTable builds a new table from the filtered view. The editor then receives only
                // the matching rows and the blank row, rather than a full table with a filtered
                // view.
                data = data.DefaultView.ToTable();
            }

            lookup.InitData(data, "--Chọn--"
                        , "StyleID"
                        , "StyleName"
                        , new String[4] {   "StyleCode", "Mã"
                                                , "StyleName", "Tên"
                        }
            );
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {

                // Receives the shared cached table with no filter.
                DgGridView.InitRepositoryLookUpEdit(repository,
                    Table, "--Chọn--"
                                , "StyleID"
                                , "StyleName"
                                , new String[4] {   "StyleCode", "Mã"
                                                , "StyleName", "Tên"
                                }
                );
        }
        /// <summary>
        /// Each call creates its own repository item. The column named by fieldName must exist and
        /// be a BandedGridColumn for the cast to succeed.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            // Standard style allows text entry in the editor's box.
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            GEN_StyleService.InitRepositoryLookUpEdit(repository);
            ((BandedGridColumn)gvData.Columns[fieldName]).ColumnEdit = repository;
        }

        /// <summary>
        /// Same steps as the banded overload, assigning directly to the GridColumn. fieldName must
        /// name an existing column.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            GEN_StyleService.InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }
    }
}
