/*
 * Caches a role-office table in static state shared by every caller. Reading Table loads it
 * through SYS_Role_Office.Search on first use, or when HaveNewData is true, then clears the flag.
 * Later reads return the cached table until the flag is set again.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using JalvoZo.App;
using System.Data;
using System.Windows.Forms;
using SystemObject;
using Control;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils.Menu;
using DevExpress.Utils;
using TelnoLor;

namespace SystemService
{
    public class SYS_Role_OfficeService
    {
        #region #Fields
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;
        #endregion

        #region #Properties
        public static DataTable Table
        {
            get
            {
                // Assigning null through the setter also makes the next read reload.
                if (dtbTable == null || (bolHaveNewData))
                {
                    SystemObject.SYS_Role_Office objWork = new SystemObject.SYS_Role_Office();
                    dtbTable = objWork.Search();
                    bolHaveNewData = false;
                }
                return dtbTable;

            }
            set
            {
                // Replaces the cache without touching the flag, so a pending reload still discards
                // this value.
                dtbTable = value;
            }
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
    }
}
