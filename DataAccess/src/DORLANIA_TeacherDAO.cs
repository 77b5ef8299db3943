/*
 * IDAL over SIM_Teacher, plus DataTable searches for auto division and auto scheduling.
 */
using Core;
using Libs;
using BO;
using System.Data;

namespace DataAccess
{
    public interface DORLANIA_TeacherDAO : IDAL<BO.SIM_Teacher>
    {
        /// <summary>
        /// Takes yearID before semester, the reverse of SearchForAutoDivision in
        /// DORLANIA_Class_SubjectDAO.
        /// </summary>
        DataTable SearchForAutoDivision(int? yearID, int?semester);
        DataTable SearchForAutoScheduling(params object[] conditions);
    }
}
