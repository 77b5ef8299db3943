using System;
using System.Windows.Forms;
using Libs;
using Library;

namespace MainManager
{
    static class Program
    {
        /// <summary>
        /// Set while the program closes to log in again, so that closing the main window does not
        /// end the whole application.
        /// </summary>
        public static bool IsRelogin = false;

        /// <summary>
        /// Sets what the data layer and the screens read, shows the login and, on a good login,
        /// runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SettingHelper.ClassSettings["IDB"] = "Core.DataFactory";
            SettingHelper.InitGlobalSetting(Properties.Settings.Default.Properties);
            using (frmLogin login = new frmLogin())
            {
                if (login.ShowDialog() != DialogResult.OK) return;
                StartSession(login.FullName);
            }
            Application.Run(frmRMain.Instance);
        }

        /// <summary>
        /// After SYS_User.Login has filled UserSession: who is logged in, as the screens read it,
        /// and the system variables that the main window checks.
        /// </summary>
        public static void StartSession(string fullName)
        {
            Global.Variable.LoginFullname = fullName;
            SystemTables.USER_NAME = UserSession.LoginName;
            SystemTables.DatabaseName = JalvoZo.ConnectionManager.DatabaseName;
            SystemTables.SPTParam param = new SystemTables.SPTParam();
            param.CommandText = SystemParams.PROC_VAR_REQUIRE;
            System.Data.DataTable variables = (System.Data.DataTable)AccessData.ExecuteProcedure("SPT_SYSTEM_VAR", param)[SystemParams.RETURN_VALUE];
            SystemTables.gVariables.Clear();
            foreach (System.Data.DataRow row in variables.Rows)
                SystemTables.gVariables[row["VAR_CODE"]] = row["VAR_VALUE"];
        }
    }
}
