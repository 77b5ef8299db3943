/*
 * Declares data access for SIM_Class_Subject records: IDAL operations plus semester and year
 * searches and deletes by big class, class or list.
 */
using Core;
using Libs;
using BO;
using System.Data;

namespace DataAccess
{
    public interface DORLANIA_Class_SubjectDAO : IDAL<BO.SIM_Class_Subject>
    {
        DataTable SearchForAutoDivision(int? semester, int? yearID);
        DataTable SearchForBigClass(params object[] conditions);

        object DeleteForBigClass(string bigClassID);
        object DeleteOfClass(string classID);
        object DeleteList(string listID);
    }
}
