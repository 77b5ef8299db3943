/*
 * Keeps a process-wide cache of the full SYS_User_Role search result. Table runs the search on
 * first read or after HaveNewData is set, then clears the flag; its setter replaces the cached
 * table directly.
 */
using System.Data;
using System.Windows.Forms;
using SystemObject;
using Libs;

namespace SystemService
{
	public class SYS_User_RoleService
	{
        #region
        static bool bolHaveNewData = false;

        static DataTable dtbTable = null;
		
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    SYS_User_Role objSYS_User_Role = new SYS_User_Role();
                    dtbTable = objSYS_User_Role.Search();
                    bolHaveNewData = false;
                }

                return dtbTable;
            }
            set { dtbTable = value; }
        }

        /// <summary>
        /// Set this after changing user roles so that the next Table read reloads.
        /// </summary>
        public static bool HaveNewData
        {
            get { return bolHaveNewData; }
            set { bolHaveNewData = value; }
        }
        #endregion
    }
}
