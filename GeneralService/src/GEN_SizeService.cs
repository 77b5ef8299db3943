/*
 * Holds the size list in one static DataTable and binds it to lookup editors, grid lookup editors
 * and grid column editors. The Table getter reloads it from GEN_Size.Search when nothing is cached
 * or HaveNewData is true, puts a blank row at index 0 and clears the flag. Each editor is given
 * the SizeID, SizeName and SizeCode columns with fixed captions. The filtered overloads work on
 * copies, so the cache itself stays unfiltered.
 */
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Control;
using DevExpress.XtraGrid.Views.Base;

namespace GeneralService
{
    public class GEN_SizeService
    {
        /// <summary>
        /// Static, so one true value set anywhere makes the next Table read reload for all callers.
        /// The getter resets it after the reload.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    GeneralObject.GEN_Size objDetail = new GeneralObject.GEN_Size();
                    dtbTable = objDetail.Search();
                    // The blank row added at index 0 has a null SizeID unless that column has a
                    // default, and the "SizeID is null" filters keep it.
                    DataRow newrow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(newrow, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set
            {
                dtbTable = value;
            }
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
            DataTable dtbSource = null;
            // Null or empty means no filter, and the shared cache is passed directly. Anything
            // else filters a copy through its DefaultView.
            if (condition != "" && condition != null)
            {
                dtbSource = Table.Copy();
                // Condition "SizeID = 5" yields "(SizeID = 5) or SizeID is null". The parentheses
                // stop an or in the condition from mixing with the null test.
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or SizeID is null";
            }
            else
                dtbSource = Table;
            lookup.InitData(dtbSource, "--Chọn--", "SizeID", "SizeName", "SizeCode", "Mã", "SizeName", "Quốc gia");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dtbSource = null;
            if (condition != "" && condition != null)
            {
                dtbSource = Table.Copy();
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or SizeID is null";
            }
            else
                dtbSource = Table;
            lookup.InitData(dtbSource, "--Chọn--", "SizeID", "SizeName", "SizeCode", "Mã", "SizeName", "Quốc gia");
        }


        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            // Same copy-and-filter path as the overloads above: with a condition, the filter stays
            // on the copy's DefaultView and the table passed still holds every row.
            DataTable dtbSource = null;
            if (condition != "" && condition != null)
            {
                dtbSource = Table.Copy();
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or SizeID is null";
            }
            else
                dtbSource = Table;
            lookup.InitData(dtbSource, "--Chọn--", "SizeID", "SizeName", "SizeCode", "Mã", "SizeName", "Tên");
        }




        public static void InitLookUpEdit(DgGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(DgGridLookUpEdit lookup, string condition)
        {
            // Copies even without a condition. With one, ToTable builds a new table of just the
            // matching rows.
            DataTable dtbSource = Table.Copy();
            if (condition != "" && condition != null)
            {
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or SizeID is null";
                dtbSource = dtbSource.DefaultView.ToTable();
            }
            lookup.InitData(dtbSource, "--Chọn--", "SizeID", "SizeName", "SizeCode", "Mã", "SizeName", "Tên");
        }


        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "SizeID", "SizeName", "SizeCode", "Mã", "SizeName", "Quốc gia");
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            // Each call makes a new repository item that allows typed text, fills it from the
            // cache and sets it as the column's editor. fieldName must be an existing column of
            // gvData.
            RepositoryItemGridLookUpEdit rileData = new RepositoryItemGridLookUpEdit();
            rileData.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(rileData);
            gvData.Columns[fieldName].ColumnEdit = rileData;
        }

        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit rileData = new RepositoryItemGridLookUpEdit();
            rileData.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(rileData);
            gvData.Columns[fieldName].ColumnEdit = rileData;
        }


    }
}
