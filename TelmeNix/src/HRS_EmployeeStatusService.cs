/*
 * Keeps the employee status list from HRS_EmployeeStatus.Search() in a static DataTable with an
 * empty first row and binds it to a grid lookup editor or a repository lookup item. The table is
 * reloaded on the next read after HaveNewData has been set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using TalmeMex;
using Control;
using PRINOVIOCommon;

namespace TelmeNix
{
    public class HRS_EmployeeStatusService
    {
        #region "Properties"

        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // The reload is lazy. Setting HaveNewData changes nothing until Table is read
                // again.
                if (dtbTable == null || bolHaveNewData)
                {
                    HRS_EmployeeStatus obj = new HRS_EmployeeStatus();
                    dtbTable = obj.Search();
                    DataRow drow = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(drow, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }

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

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, String condition)
        {
            DataTable tblTemp = null;
            if (condition != "" && condition != null)
            {
                tblTemp = Table.Copy();
                // Only the copy's DefaultView gets the filter, and its rows are not removed. The
                // "EmployeeStatusID is null" term keeps the empty top row visible.
                tblTemp.DefaultView.RowFilter = "(" + condition + ") or EmployeeStatusID is null";
            }
            else
            {
                // With no condition, the shared cached table goes straight to the editor, so
                // anything the editor changes in it is seen by all callers.
                tblTemp = Table;
            }
            // EmployeeStatusID is passed twice: once as the value field and once as the first
            // listed column.
            lookup.InitData(tblTemp, "--Chọn--", "EmployeeStatusID", "EmployeeStatusName", "EmployeeStatusID", "Mã trạng thái", "EmployeeStatusName", "Tên trạng thái");
        }

        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository)
        {
            // This overload takes a plain RepositoryItemLookUpEdit, not a grid one, and always
            // binds the full unfiltered cache.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn trạng thái--", "EmployeeStatusID", "EmployeeStatusName", "EmployeeStatusID", "Mã loại", "EmployeeStatusName", "Tên loại");
        }
     
        #endregion
    }
}
