/*
 * Declares data access for SIM_Class records: the generic IDAL operations plus list deletes,
 * DataTable searches over big and small classes, and lookups by class or class-subject ID.
 */
using Core;
using Libs;
using BO;
using System.Data;

namespace DataAccess
{
    public interface DORLANIA_ClassDAO : IDAL<BO.SIM_Class>
    {                
        object DeleteListClass(string listID);
        DataTable SearchBigClass(params object[] conditions);
        DataTable SearchSmallClass(params object[] conditions);
        DataTable SearchForBigClass(params object[] conditions);

        object DeleteForSmallClass(long? classSubjectID);
        DataTable SearchChildrenClass(long? classSubjectID);

        object GetReferenceClassID(object classID);
        DataTable SearchForAutoScheduling(params object[] conditions);
    }
}
