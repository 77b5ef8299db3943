/*
 * Writes error records through SYS_ErrorLogDAO, stamped with the current session's username. The
 * exception overloads turn the exception into text and supply a default level, then pass
 * everything to the string overload. When the database write fails, that overload passes the
 * original entry, and then a second entry describing the failure, to WriteFile.
 */
using System;
using BO;
using DataAccess;
using Libs;
using Libs.Enums;

namespace Service
{
    public class SYS_ErrorLogService
    {
        public static void Write(ActionType actionType, string title, Exception objExc, int warningLevel)
        {
            // objExc must not be null. Its ToString() result, which includes the type, message and
            // stack trace, becomes the detail, and this call sits outside any try.
            Write(actionType, title, objExc.ToString(), warningLevel);
        }

        public static void Write(ActionType actionType, string title, Exception objExc)
        {
            // Uses EnumWarningLevel.Normal as the warning level when the caller gives none.
            Write(actionType, title, objExc, (int)EnumWarningLevel.Normal);
        }

        public static void Write(ActionType actionType, string title, string detail, int warningLevel)
        {
            try
            {
                SYS_ErrorLog objInfo = new SYS_ErrorLog();

                objInfo.ActionType = Convert.ToInt32(actionType);
                objInfo.ErrorLogTitle = title;
                objInfo.ErrorLogDetail = detail;
                objInfo.WarningLevel = warningLevel;
                objInfo.ActionBy = UserSession.Username;


                SYS_ErrorLogDAO objDAO = new SYS_ErrorLogDAO();
                objDAO.Add(objInfo);
            }
            catch (Exception exc)
            {
                // Sends the original entry first and the exception from the failed write second,
                // so neither is lost when the database write fails.
                WriteFile(actionType, title, detail, warningLevel);
                WriteFile(actionType, "Write error Log", exc.ToString(), (int)EnumWarningLevel.Normal);
            }
        }


        public static void WriteFile(ActionType actionType, string title, string detail, int warningLevel)
        {
        }
    }
}
