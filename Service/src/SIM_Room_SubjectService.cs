/*
 * Fills room look-ups from the room-subject data returned by SIM_Room_SubjectDAO.Search, cached in
 * a static table with a blank first row. Table reloads when nothing is cached or HaveNewData is
 * true, and then clears the flag. The look-up and repository binders filter a copy by the caller's
 * condition OR 'SubjectRoomID is null'. They show RoomID as the value and RoomName as the text.
 */
using System;
using System.Data;
using Control;
using DataAccess;

namespace Service
{
    public class SIM_Room_SubjectService
    {
        private static Boolean bolHaveNewData = false;
        private static DataTable dtbTable = null;

        #region Region của property
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    SIM_Room_SubjectDAO code = new SIM_Room_SubjectDAO();
                    // Search is called without arguments, and its result becomes the cache for
                    // every binder in this class.
                    dtbTable = code.Search();
                    DataRow newRow = dtbTable.NewRow();
                    // The inserted row is DBNull in every column, including SubjectRoomID, RoomID
                    // and RoomName.
                    dtbTable.Rows.InsertAt(newRow, 0);
                    bolHaveNewData = false;
                }

                return dtbTable;
            }
            set
            {
                dtbTable = value;
            }
        }

        public static Boolean HaveNewData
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
                // The blank-row test uses SubjectRoomID while the editor binds RoomID and
                // RoomName, so the filter needs a SubjectRoomID column in the loaded table.
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or SubjectRoomID is null";
            }
            else
                dtbSource = Table;

            string[] columnName = { "RoomID", "Mã phòng", "RoomName", "Tên phòng" };
            lookup.InitData(dtbSource, "--Chọn--", "RoomID", "RoomName", columnName);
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
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or SubjectRoomID is null";
            }
            else
                dtbSource = Table;

            string[] columnName = { "RoomID", "Mã phòng", "RoomName", "Tên phòng" };
            lookup.InitData(dtbSource, "--Chọn--", "RoomID", "RoomName", columnName);
        }
        #endregion
        #region Region khởi tạo Repository
        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository)
        {
            InitRepositoryLookUpEdit(repository, null);
        }
        /// <summary>
        /// Null and empty conditions both bind the shared cached table unfiltered, with no
        /// placeholder text passed to the repository item.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository, string condition)
        {
            DataTable dtbSource = null;
            if ((condition != null) && (condition != ""))
            {
                dtbSource = Table.Copy();
                dtbSource.DefaultView.RowFilter = "(" + condition + ") or SubjectRoomID is null";
            }
            else
                dtbSource = Table;

            string[] columnName = { "RoomID", "Mã phòng", "RoomName", "Tên phòng" };
            DgGridView.InitRepositoryLookUpEdit(repository, dtbSource, "", "RoomID", "RoomName", columnName);
        }

        #endregion
    }
}
