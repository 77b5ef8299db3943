/*
 * Records an error entry by filling a SYS_ErrorLog with the action type, title, detail text,
 * warning level and current session user, and returns whether its Add call succeeds. The Exception
 * overload passes the exception's ToString text as the detail.
 */
using System;
using SystemObject;
using Libs;

namespace SystemService
{
    public class SYS_ErrorLogService
    {
        public static bool Write(Libs.Enums.ActionType actionType, string title, Exception objExc, int warningLevel)
        {
            return Write(actionType, title, objExc.ToString(), warningLevel);
        }

        public static bool Write(Libs.Enums.ActionType actionType, string title, string detail, int warningLevel)
        {
            SYS_ErrorLog objSYS_ErrorLog = new SYS_ErrorLog();
            // The enum is stored as its integer value.
            objSYS_ErrorLog.ActionType = Convert.ToInt32(actionType);
            objSYS_ErrorLog.ErrorLogTitle = title;
            objSYS_ErrorLog.ErrorLogDetail = detail;
            objSYS_ErrorLog.WarningLevel = warningLevel;
            objSYS_ErrorLog.ActionBy = UserSession.Username;

            return objSYS_ErrorLog.Add();
        }

        public static void WriteFile(Libs.Enums.ActionType actionType, string title, string detail, int warningLevel)
        { 

        }
    }
}
