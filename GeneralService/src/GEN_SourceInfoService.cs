/*
 * Caches the rows returned by GEN_SourceInfo.Search in a static DataTable and uses it to fill
 * simple lookups, grid lookups and grid repository items. Table loads on first use or when
 * HaveNewData is true, inserts a blank row at the top and clears the flag. Every Init overload
 * with a condition binds a copy whose DefaultView is filtered to the condition plus the blank row.
 * Without a condition, the shared cached table itself is bound.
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

namespace GeneralService
{
    public class GEN_SourceInfoService
    {
        /// <summary>
        /// The Table getter reloads when this is true and sets it back to false once the reload is
        /// done.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    GEN_SourceInfo obj = new GEN_SourceInfo();
                    dtbTable = obj.Search();
                    // The blank row at index 0 has a null SourceInfoID, which keeps it visible
                    // under any condition filter below.
                    DataRow NewR = dtbTable.NewRow();

                    dtbTable.Rows.InsertAt(NewR, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            // Stores the table as is. A later read returns it without adding a blank row, unless
            // it is null or HaveNewData is set.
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
                // The copy keeps the filter off the shared table's DefaultView, which other
                // callers bind unfiltered. For example, condition "SourceInfoID <> 3" becomes
                // "(SourceInfoID <> 3) or SourceInfoID is null".
                data = Table.Copy();
                data.DefaultView.RowFilter
                    = "(" + condition + ") or SourceInfoID is null";
            }
            else
                data = Table;

            // The string array pairs each field name with its caption text.
            lookup.InitData(data, "--Chọn--"
                        , "SourceInfoID"
                        , "SourceInfoName"
                        , new String[4] {   "SourceInfoID", "Mã loại"
                                                , "SourceInfoName", "Tên loại"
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
                    = "(" + condition + ") or SourceInfoID is null";
            }
            else
                data = Table;

            lookup.InitData(data, "--Chọn--"
                        , "SourceInfoID"
                        , "SourceInfoName"
                        , new String[4] {   "SourceInfoID", "Mã loại"
                                                , "SourceInfoName", "Tên loại"
                        }
            );
        }
        public static void InitGridLookUpEdit(DgGridLookUpEdit lookup)
        {
            InitGridLookUpEdit(lookup, "");
        }


        /// <summary>
        /// The grid lookup variant passes the copy itself, not DefaultView.ToTable, so every row
        /// stays in the table and only its view is filtered.
        /// </summary>
        public static void InitGridLookUpEdit(DgGridLookUpEdit lookup, string condition)
        {
            DataTable data = null;
            if (condition != "" && condition != null)
            {
                data = Table.Copy();
                data.DefaultView.RowFilter
                    = "(" + condition + ") or SourceInfoID is null";
            }
            else
                data = Table;

            lookup.InitData(data, "--Chọn--"
                        , "SourceInfoID"
                        , "SourceInfoName"
                        , new String[4] {   "SourceInfoID", "Mã loại"
                                                , "SourceInfoName", "Tên loại"
                        }
            );
        }
        public static void InitGridLookUpEdit(UGridLookUpEdit lookup)
        {
            InitGridLookUpEdit(lookup, "");
        }


        /// <summary>
        /// Same steps as the DgGridLookUpEdit overload, for the UGridLookUpEdit control.
        /// </summary>
        public static void InitGridLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable data = null;
            if (condition != "" && condition != null)
            {
                data = Table.Copy();
                data.DefaultView.RowFilter
                    = "(" + condition + ") or SourceInfoID is null";
            }
            else
                data = Table;

            lookup.InitData(data, "--Chọn--"
                        , "SourceInfoID"
                        , "SourceInfoName"
                        , new String[4] {   "SourceInfoID", "Mã loại"
                                                , "SourceInfoName", "Tên loại"
                        }
            );
        }
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {

                // Receives the shared cached table with no filter.
                DgGridView.InitRepositoryLookUpEdit(repository,
                    Table, "--Chọn--"
                                , "SourceInfoID"
                                , "SourceInfoName"
                                , new String[4] {   "SourceInfoID", "Mã loại"
                                                , "SourceInfoName", "Tên loại"
                                }
                );
        }
    }
}
