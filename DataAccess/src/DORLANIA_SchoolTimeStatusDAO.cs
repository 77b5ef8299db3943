/*
 * Data access for SIM_SchoolTimeStatus: IDAL operations plus InsertUpdate and a parameterless
 * DeleteAll.
 */
using Core;
using BO;

namespace DataAccess
{
    public interface DORLANIA_SchoolTimeStatusDAO : IDAL<BO.SIM_SchoolTimeStatus>
    {        
        object InsertUpdate(BO.SIM_SchoolTimeStatus item);
        object DeleteAll();
    }
}
