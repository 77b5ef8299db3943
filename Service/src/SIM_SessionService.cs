/*
 * Provides a fixed, in-memory list of sessions for look-up editors and a grid repository item,
 * without any database access. Table builds the list on the first read while the field is null and
 * keeps it for all later callers; there is no reload flag. The binders use the integer Session
 * column as the value and SessionText as the displayed text. They filter a copy when a condition
 * is given.
 */
using System.Data;
using Control;

namespace Service
{
    public class SIM_SessionService
    {
        #region Region khởi tạo Table
        /// <summary>
        /// Assigning null through the setter makes the next read rebuild the default list.
        /// </summary>
        private static DataTable dtbTable=null;
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null)
                    CreateData();
                return dtbTable;
            }
            set
            {
                dtbTable = value;
            }
        }

        #region Tạo dữ liệu cho Table
        /// <summary>
        /// Builds two columns and four rows: a first row whose Session is DBNull and whose text is
        /// the placeholder, then sessions 1, 2 and 3. The null first row is what 'Session is null'
        /// keeps in filtered views.
        /// </summary>
        private static void CreateData()
        {
            dtbTable = new DataTable();
            dtbTable.Columns.Add("Session", typeof(int));
            dtbTable.Columns.Add("SessionText", typeof(string));

            DataRow row = dtbTable.NewRow();
            row["SessionText"] = "--Chọn--";
            dtbTable.Rows.Add(row);

            row = dtbTable.NewRow();
            row["Session"] = 1;
            row["SessionText"] = "Sáng";
            dtbTable.Rows.Add(row);

            row = dtbTable.NewRow();
            row = dtbTable.NewRow();
            row["Session"] = 2;
            row["SessionText"] = "Chiều";
            dtbTable.Rows.Add(row);
            row = dtbTable.NewRow();
            row["Session"] = 3;
            row["SessionText"] = "Tối";
            dtbTable.Rows.Add(row);
        }
        #endregion
        #endregion

        #region Region khởi tạo look up
        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dtbSource = null;
            if ((condition != "") && (condition != null))
            {
                dtbSource = Table.Copy();
                // Example: condition "Session > 1" becomes "(Session > 1) or Session is null",
                // keeping sessions 2 and 3 and the placeholder row.
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or Session is null";
            }
            else
                dtbSource = Table;

            // Only the text column is listed, so the drop-down shows just the session text.
            string[] columnName = { "SessionText", "Buổi học" };
            lookup.InitData(dtbSource, "--Chọn--", "Session", "SessionText", columnName);
        }
        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dtbSource = null;
            if ((condition != "") && (condition != null))
            {
                dtbSource = Table.Copy();
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or Session is null";
            }
            else
                dtbSource = Table;

            string[] columnName = { "SessionText", "Buổi học" };
            lookup.InitData(dtbSource, "--Chọn--", "Session", "SessionText", columnName);
        }
        #endregion

        #region Region khởi tạo Repository
        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository)
        {
            string[] columnName = { "SessionText", "Buổi học" };
            // Binds the whole fixed list with an empty placeholder text.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "", "Session", "SessionText", columnName);
        }
        #endregion
    }
}
