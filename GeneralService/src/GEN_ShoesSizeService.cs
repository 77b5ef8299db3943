/*
 * Builds a fixed list of shoe sizes in memory and binds it to lookup editors, grid lookups and
 * grid columns. Unlike a database-backed list, Table needs no query. On first use, or when
 * HaveNewData is true, it rebuilds the same size rows with a blank row first. Lookup overloads
 * with a condition bind a filtered copy. The grid column helpers create a new repository item,
 * fill it from InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit) and attach it to the named
 * column.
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
    public class GEN_ShoesSizeService
    {
        /// <summary>
        /// Setting this to true causes a rebuild on the next Table read. Because the rows are
        /// generated in code, the rebuilt table holds the same values.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    // The two columns have no default values, so a row created by NewRow has
                    // SizeID and SizeName as null.
                    dtbTable = new DataTable();
                    dtbTable.Columns.Add("SizeID", typeof(int));
                    dtbTable.Columns.Add("SizeName", typeof(string));
                    // The loop stops before 46, giving 20 sizes. For i = 26 the row is SizeID 26
                    // and SizeName "26". The last row is SizeID 45.
                    for (int i = 26; i < 46; i++)
                    {
                        DataRow r = dtbTable.NewRow();
                        r["SizeID"] = i;
                        r["SizeName"] = i.ToString();
                        dtbTable.Rows.Add(r);
                    }
                    // Inserted at index 0 after the loop, which makes 21 rows in total. Its null
                    // SizeID is what "or SizeID is null" in the filters matches.
                    DataRow NewR = dtbTable.NewRow();

                    dtbTable.Rows.InsertAt(NewR, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            // A table assigned here replaces the generated one and gets no blank row, until
            // HaveNewData or null triggers a rebuild.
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
                // Filtering a copy leaves the shared table's view untouched. For condition "SizeID
                // >= 38" the filter becomes "(SizeID >= 38) or SizeID is null". The copy keeps all
                // rows.
                data = Table.Copy();
                data.DefaultView.RowFilter
                    = "(" + condition + ") or SizeID is null";
            }
            else
                data = Table;

            // Only SizeName is given a caption, paired with the text "Size".
            lookup.InitData(data, "--Chọn--"
                        , "SizeID"
                        , "SizeName"
                        , new String[2] { "SizeName" , "Size" }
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
                    = "(" + condition + ") or SizeID is null";
            }
            else
                data = Table;

            lookup.InitData(data, "--Chọn--"
                        , "SizeID"
                        , "SizeName"
                        , new String[2] { "SizeName", "Size" }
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
                    = "(" + condition + ") or SizeID is null";
            }
            else
                data = Table;

            lookup.InitData(data, "--Chọn--"
                        , "SizeID"
                        , "SizeName"
                        , new String[2] { "SizeName", "Size" }
            );
        }
        public static void InitLookUpEdit(DgGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }


        public static void InitLookUpEdit(DgGridLookUpEdit lookup, string condition)
        {
            // Unlike the other overloads, this one always copies, even without a condition.
            DataTable data = Table.Copy();
            if (condition != "" && condition != null)
            {

                data.DefaultView.RowFilter
                    = "(" + condition + ") or SizeID is null";
                // ToTable materializes the filtered view, so the table passed on holds only
                // matching rows plus the blank row, not just a filtered view.
                data = data.DefaultView.ToTable();
            }

            lookup.InitData(data, "--Chọn--"
                        , "SizeID"
                        , "SizeName"
                        , new String[2] { "SizeName", "Size" }
            );
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {

                // Receives the shared cached table unfiltered.
                DgGridView.InitRepositoryLookUpEdit(repository,
                    Table, "--Chọn--"
                                , "SizeID"
                                , "SizeName"
                                , new String[2] { "SizeName", "Size" }
                );
        }
        /// <summary>
        /// Builds a new repository item on each call and assigns it to the named column. That
        /// column must exist in the view and be a BandedGridColumn for the cast to succeed.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            // The Standard style lets the user type into the editor's text box.
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            GEN_ShoesSizeService.InitRepositoryLookUpEdit(repository);
            ((BandedGridColumn)gvData.Columns[fieldName]).ColumnEdit = repository;
        }

        /// <summary>
        /// Same steps as the banded overload, without the cast. The column named by fieldName must
        /// exist in gvData.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            GEN_ShoesSizeService.InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }
    }
}
