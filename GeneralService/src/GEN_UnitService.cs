/*
 * Caches the unit list from GEN_Unit.Search in a static DataTable and fills lookup editors, grid
 * lookups and grid columns from it. Table loads on first use or when HaveNewData is true, inserts
 * a blank row at the top and then clears the flag. Lookup overloads with a condition bind a copy
 * whose DefaultView is filtered but still shows the blank row. The column helpers create a
 * repository item per call, fill it from Table and attach it to the named column.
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
    public class GEN_UnitService
    {
        /// <summary>
        /// Setting this to true makes the next read of Table reload from Search; the getter resets
        /// it.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    GEN_Unit obj = new GEN_Unit();
                    dtbTable = obj.Search();
                    // The row inserted at index 0 is left empty. Its null UnitID is matched by "or
                    // UnitID is null" in every condition filter below.
                    DataRow NewR = dtbTable.NewRow();

                    dtbTable.Rows.InsertAt(NewR, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            // A table assigned here is returned without a blank row added. Null forces a reload on
            // the next read.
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
                // The copy keeps the filter off the shared table, which unfiltered callers bind
                // directly. For example, condition "UnitID < 10" becomes "(UnitID < 10) or UnitID
                // is null". All rows remain in the copy.
                data = Table.Copy();
                data.DefaultView.RowFilter
                    = "(" + condition + ") or UnitID is null";
            }
            else
                data = Table;

            // The string array pairs each field name with its caption text.
            lookup.InitData(data, "--Chọn--"
                        , "UnitID"
                        , "UnitName"
                        , new String[4] {   "UnitID", "Mã"
                                                , "UnitName", "ĐVT"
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
                    = "(" + condition + ") or UnitID is null";
            }
            else
                data = Table;

            lookup.InitData(data, "--Chọn--"
                        , "UnitID"
                        , "UnitName"
                        , new String[4] {   "UnitID", "Mã"
                                                , "UnitName", "ĐVT"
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
                    = "(" + condition + ") or UnitID is null";
            }
            else
                data = Table;

            lookup.InitData(data, "--Chọn--"
                        , "UnitID"
                        , "UnitName"
                        , new String[4] {   "UnitID", "Mã"
                                                , "UnitName", "ĐVT"
                        }
            );
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {

                // Binds the shared, unfiltered cached table.
                DgGridView.InitRepositoryLookUpEdit(repository,
                    Table, "--Chọn--"
                                , "UnitID"
                                , "UnitName"
                                , new String[4] {   "UnitID", "Mã"
                                                , "UnitName", "ĐVT"
                                }
                );
        }
        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            // A new repository item is made on each call. The named column must exist and be a
            // BandedGridColumn for the cast to succeed.
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            // Standard style lets the user type text into the editor.
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            GEN_UnitService.InitRepositoryLookUpEdit(repository);
            ((BandedGridColumn)gvData.Columns[fieldName]).ColumnEdit = repository;
        }

        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            // Same as the banded overload without the cast. fieldName must name an existing column
            // in gvData.
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            GEN_UnitService.InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }
    }
}
