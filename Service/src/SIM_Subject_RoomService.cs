/*
 * Keeps one cached DataTable of subject-room rows and binds it to lookup editors and grid
 * repository lookups. Table fills the cache from SIM_Subject_RoomDAO.Search on first use or after
 * HaveNewData is set, and inserts a blank row at index 0. Every binding method either uses the
 * shared table or, when given a condition, a copy filtered by that condition. The repository
 * binding also accepts a condition. Callers set HaveNewData after changing the data so that the
 * next Table read reloads it.
 */
using System.Data;
using System.Windows.Forms;
using BO;
using DataAccess;
using Libs;
using Control;
using DevExpress.XtraEditors.Repository;

namespace Service
{
    public class SIM_Subject_RoomService
    {
        /// <summary>
        /// Reload flag. It is true only between a caller asking for new data and the next Table
        /// read.
        /// </summary>
        private static bool bolHaveNewData = false;
        /// <summary>
        /// Static cache shared across all callers. It stays null until the first read.
        /// </summary>
        private static DataTable dtbTable = null;

        //Gets table.
        public static DataTable Table
        {
            get
            {
                // Reloads only when there is no cache yet or a reload was requested. Otherwise
                // every caller gets the same table instance.
                if (dtbTable == null || bolHaveNewData)
                {
                    SIM_Subject_RoomDAO objAccess = new SIM_Subject_RoomDAO();
                    dtbTable = objAccess.Search();
                    // Every column of the inserted row is DBNull, which makes it the empty entry
                    // at the top of each list.
                    DataRow newrow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(newrow, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            // Stores the given table as is, without the blank row or a flag reset.
            set
            {
                dtbTable = value;
            }
        }

        //Gets has new data.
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

        #region init lookup user control

        //init lookup
        /// <summary>
        /// Init lookupedit select Subject_Room
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }


        /// <summary>
        /// Init lookupedit select Subject_Room by condition
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            // Null and "" both mean no filter. The one-argument overload passes "".
            if (condition != "" && condition != null)
            {
                // The filter goes on a copy so that the DefaultView of the shared cached table,
                // used by other controls, is left alone.
                dt = Table.Copy();
                // A condition such as X = 1 becomes "(X = 1) or <subject-room id> is null". The
                // blank row's id is DBNull, so the empty choice survives the filter. Any loaded
                // row with a null subject-room id also survives.
                dt.DefaultView.RowFilter = "(" + condition + ") or " + SIM_Subject_RoomTable.FLD_SUBJECTROOMID + " is null";
            }
            else
            {
                dt = Table;
            }
            // Passes the table, the placeholder, the room id and room name fields, and then
            // field/caption pairs for the room columns.
            lookup.InitData(
                dt,
                "--Chọn--",
                SIM_Subject_RoomTable.FLD_ROOMID,
                SIM_Subject_RoomTable.FLD_ROOMNAME,
                SIM_Subject_RoomTable.FLD_ROOMID, "Mã phòng",
                SIM_Subject_RoomTable.FLD_ROOMNAME, "Tên phòng"
                );
        }


        #endregion

        #region init lookup UlookupEdit user control

        //init lookup
        /// <summary>
        /// Init lookupedit select Subject_Room
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }


        /// <summary>
        /// Init lookupedit select Subject_Room by condition
        /// </summary>
        /// <param name="lookup"></param>
        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = Table.Copy();
                dt.DefaultView.RowFilter = "(" + condition + ") or " + SIM_Subject_RoomTable.FLD_SUBJECTROOMID + " is null";
            }
            else
            {
                dt = Table;
            }
            lookup.InitData(
                dt,
                "--Chọn--",
                SIM_Subject_RoomTable.FLD_ROOMID,
                SIM_Subject_RoomTable.FLD_ROOMNAME,
                SIM_Subject_RoomTable.FLD_ROOMID, "Mã phòng",
                SIM_Subject_RoomTable.FLD_ROOMNAME, "Tên phòng"
                );
        }




        #endregion

        #region init repositoryLookup

        //init lookup
        /// <summary>
        /// Init repository lookup select Subject_Room
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // Passing null selects the unfiltered branch below, the same as passing "".
            InitRepositoryLookUpEdit(repository, null);
        }

        /// <summary>
        /// Init repository lookup select Subject_Room by condition
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository, string condition)
        {
            DataTable dt = null;
            if (condition != null &&condition != "")
            {
                // The copy keeps this grid editor's RowFilter separate from the shared table.
                dt = Table.Copy();
                dt.DefaultView.RowFilter = "(" + condition + ") or " + SIM_Subject_RoomTable.FLD_SUBJECTROOMID + " is null";
            }
            else
            {
                dt = Table;
            }
            // Unlike the lookup editors, this passes "" as the placeholder text.
            DgGridView.InitRepositoryLookUpEdit(
                repository,
                dt,"",
                SIM_Subject_RoomTable.FLD_ROOMID,
                SIM_Subject_RoomTable.FLD_ROOMNAME,
                SIM_Subject_RoomTable.FLD_ROOMID, "Mã phòng",
                SIM_Subject_RoomTable.FLD_ROOMNAME, "Tên phòng"
                );
        }


        #endregion
    }
}
