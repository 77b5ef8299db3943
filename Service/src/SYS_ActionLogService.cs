/*
 * Records a user action in the action log through SYS_ActionLogDAO, stamped with the current
 * session's username. When the write fails, the exception goes to SYS_ErrorLogService instead of
 * reaching the caller.
 */
using System;
using BO;
using DataAccess;
using Libs;
using Libs.Enums;

namespace Service
{
    public class SYS_ActionLogService
    {
        /// <summary>
        /// The warning level defaults to 0. The action type is stored as its integer value.
        /// </summary>
        public static void Write(ActionType actionType, string title, string detail, int warningLevel = 0)
        {
            try
            {
                SYS_ActionLog objInfo = new SYS_ActionLog();
               
                objInfo.ActionLogType = Convert.ToInt32(actionType);
                objInfo.ActionLogTitle = title;
                objInfo.ActionLogDetail = detail;
                objInfo.WarningLevel = warningLevel;
                objInfo.ActionBy = UserSession.Username;
                

                SYS_ActionLogDAO objDAO = new SYS_ActionLogDAO();
                objDAO.Add(objInfo);
            }
            catch (Exception exc)
            {
                // The failure is handed to the error log rather than thrown, so the action being
                // logged is not interrupted.
                SYS_ErrorLogService.Write(ActionType.Login, "Write action log", exc, warningLevel);
            }
        }
    }
}
