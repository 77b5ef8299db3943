/*
 * Runs one stored procedure on a new data object, passing @CommandText first and then the caller's
 * parameters, and returns the filled table in a SortedList under RETURN_VALUE.
 */
using System.Collections;
using System.Data;
using JalvoZo;

namespace Library
{
    /// <summary>
    /// Runs a stored procedure of the program's database; the result table is returned under
    /// SystemParams.RETURN_VALUE.
    /// </summary>
    public static class AccessData
    {
        public static SortedList ExecuteProcedure(string procedureName, SystemTables.SPTParam param)
        {
            IData data = Data.CreateData();
            try
            {
                data.CreateNewStoredProcedure(procedureName);
                data.AddParameter("@CommandText", param.CommandText);
                // ToArray gives the alternating "@name", value list that AppendParameter built,
                // which AddParameter binds two items at a time.
                data.AddParameter(param.Parameters.ToArray());
                SortedList result = new SortedList();
                result[SystemParams.RETURN_VALUE] = data.ExecStoreToDataTable();
                return result;
            }
            finally
            {
                data.Disconnect();
            }
        }
    }
}
