/*
 * IDAL over SIM_TeacherTimeStatus, plus a delete keyed by teacher ID.
 */
using Core;
using Libs;
using BO;

namespace DataAccess
{
    public interface DORLANIA_TeacherTimeStatusDAO : IDAL<BO.SIM_TeacherTimeStatus>
    {
        object DeleteOfTeacher(string teacherID);
    }
}
