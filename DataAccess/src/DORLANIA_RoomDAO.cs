/*
 * Room data access: IDAL operations on SIM_Room plus one scheduling search.
 */
using Core;
using Libs;
using BO;
using System.Data;

namespace DataAccess
{
    public interface DORLANIA_RoomDAO : IDAL<BO.SIM_Room>
    {
        DataTable SearchForAutoScheduling(params object[] conditions);
    }
}
