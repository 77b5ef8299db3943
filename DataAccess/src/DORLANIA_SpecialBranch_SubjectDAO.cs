/*
 * IDAL over SIM_SpecialBranch_Subject, plus a delete that takes a whole item and an exam-week
 * DataTable query.
 */
using Core;
using Libs;
using BO;
using System.Data;

namespace DataAccess
{
    public interface DORLANIA_SpecialBranch_SubjectDAO : IDAL<BO.SIM_SpecialBranch_Subject>
    {        
        object DeleteOfSpecialBranch(BO.SIM_SpecialBranch_Subject item);
        DataTable GetExamWeek();
    }
}
