/*
 * Caches the rows from SYS_Role_Science.Search in a static DataTable and reloads them when the
 * cache is null or HaveNewData is set. Unlike the sibling caches, it inserts no blank leading row.
 */
using System.Data;
using SystemObject;
using Control;

namespace SystemService
{
    public class SYS_Role_ScienceService
    {
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    SYS_Role_Science sys_rolescience = new SYS_Role_Science();
                    dtbTable = sys_rolescience.Search();
                    // Clears the request only after Search returns.
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set { dtbTable = value; }
        }

        public static bool HaveNewData { get { return bolHaveNewData; } set { bolHaveNewData = value; } }
        
    }
}
