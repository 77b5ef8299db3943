/*
 * IDAL over SIM_SummaryPlan, plus a delete scoped to one class ID and year.
 */
using Core;
using Libs;
using BO;

namespace DataAccess
{
    public interface DORLANIA_SummaryPlanDAO : IDAL<BO.SIM_SummaryPlan>
    {
        object DeleteOfClassInYear(string classID, int yearID);
    }
}
