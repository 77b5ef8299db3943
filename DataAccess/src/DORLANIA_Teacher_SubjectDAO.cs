/*
 * IDAL over SIM_Teacher_Subject, plus a delete keyed by teacher ID and an auto-scheduling search.
 */
using Core;
using Libs;
using BO;
using System.Data;

namespace DataAccess
{
    public interface DORLANIA_Teacher_SubjectDAO : IDAL<BO.SIM_Teacher_Subject>
    {
        object DeleteOfTeacher(string teacherID);
        DataTable SearchForAutoScheduling(params object[] conditions);
    }
}
