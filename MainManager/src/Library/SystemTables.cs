using System;
using System.Collections;

namespace Library
{
    /// <summary>
    /// The signed-in session as the main window keeps it: account, database, system variables
    /// (VAR_CODE to VAR_VALUE) and menu permissions.
    /// </summary>
    public static class SystemTables
    {
        public static string USER_NAME;
        public static string USER_PASSWORD;
        public static string DatabaseName;
        public static string SchoolCaption;
        public static string gInstallPath;
        public static DateTime? ExpireDate;
        public static System.Data.DataTable gPermissions;
        public static Hashtable gVariables = new Hashtable();

        /// <summary>
        /// True when the system variable is set to 1 or true.
        /// </summary>
        public static bool Check(string varCode)
        {
            object value = gVariables[varCode];
            return value != null && (value.ToString().Trim() == "1" || value.ToString().Trim().ToLower() == "true");
        }

        /// <summary>
        /// A procedure call: its command and its parameters as name and value pairs.
        /// </summary>
        public class SPTParam
        {
            public string CommandText;
            public ArrayList Parameters = new ArrayList();

            public void AppendParameter(string name, object value)
            {
                Parameters.Add("@" + name);
                Parameters.Add(value);
            }
        }
    }
}
