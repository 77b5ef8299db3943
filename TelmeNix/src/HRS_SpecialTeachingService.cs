/*
 * Caches the special teaching list from HRS_SpecialTeaching.Search() in one static DataTable and
 * supplies it to lookup editors and grid column editors. The Table getter loads the list on first
 * use, or when HaveNewData has been set. It puts an empty row first and clears the flag. Overloads
 * with a condition filter a copy as "(condition) or SpecialTeachingID is null". The grid overloads
 * wrap the repository overload so a column can edit through a dropdown that also accepts typing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using TalmeMex;
using Control;
using PRINOVIOCommon;
using DevExpress.XtraEditors;

namespace TelmeNix
{
    public class HRS_SpecialTeachingService
    {
        #region "Properties"

        /// <summary>
        /// This flag is the only way to force a refresh short of setting Table to null.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // The search runs only on the first read or after a refresh request. Other reads
                // return the shared instance.
                if (dtbTable == null || bolHaveNewData)
                {
                    HRS_SpecialTeaching obj = new HRS_SpecialTeaching();
                    dtbTable = obj.Search();
                    // All columns of this row are null, so it acts as the empty choice and matches
                    // the "is null" part of every filter.
                    DataRow drow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(drow, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }

            // Does not clear HaveNewData, and assigning null causes a fresh load.
            set { dtbTable = value; }
        }

        public static bool HaveNewData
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

        #endregion

        #region "Init look up edit"

        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup, String condition)
        {
            DataTable tblTemp = null;
            // An empty or null condition skips filtering entirely.
            if (condition != "" && condition != null)
            {
                // Copying stops the RowFilter from showing up on the shared cache.
                tblTemp = Table.Copy();
                // For instance, "SpecialTeachingName like '%x%'" becomes "(SpecialTeachingName
                // like '%x%') or SpecialTeachingID is null". The condition must be valid
                // DataColumn expression syntax, or the assignment throws.
                tblTemp.DefaultView.RowFilter = "(" + condition + ") or SpecialTeachingID is null";
            }
            else
            {
                // The cached table itself is passed, so the editor and the cache share the same
                // rows.
                tblTemp = Table;
            }
            // Only the name column with its caption is listed after the value and display fields.
            lookup.InitData(tblTemp, "--Chọn--", "SpecialTeachingID", "SpecialTeachingName", "SpecialTeachingName", "Tên");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, String condition)
        {
            // Always works on a copy, so the cache never goes directly to this editor.
            DataTable tblTemp = Table.Copy();
            if (condition != "" && condition != null)
            {
                tblTemp.DefaultView.RowFilter = "(" + condition + ") or SpecialTeachingID is null";
                // Turns the filtered view into a separate table with only the matching rows and
                // the blank row.
                tblTemp = tblTemp.DefaultView.ToTable();
            }
            lookup.InitData(tblTemp, "--Chọn--", "SpecialTeachingID", "SpecialTeachingName", "SpecialTeachingName", "Tên");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, String condition)
        {
            DataTable tblTemp = Table.Copy();
            if (condition != "" && condition != null)
            {
                tblTemp.DefaultView.RowFilter = "(" + condition + ") or SpecialTeachingID is null";
                tblTemp = tblTemp.DefaultView.ToTable();
            }
            lookup.InitData(tblTemp, "--Chọn--", "SpecialTeachingID", "SpecialTeachingName", "SpecialTeachingName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository)
        {
            // Binds the full table with no filtering.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "SpecialTeachingID", "SpecialTeachingName", "SpecialTeachingName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, String fieldName)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit item = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            // Standard style makes the text part editable.
            item.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(item);
            // Overwrites any editor already set on that column. A fieldName with no matching
            // column fails here.
            gvData.Columns[fieldName].ColumnEdit = item;
        }

        public static void InitRepositoryLookUpEdit(DgGridView gvData, String fieldName)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit item = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            item.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(item);
            gvData.Columns[fieldName].ColumnEdit = item;
        }
        #endregion
    }
}
