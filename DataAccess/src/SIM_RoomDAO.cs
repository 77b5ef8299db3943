/*
 * Maps room records to stored procedures through the IDB held in DbBase's DAO. Each method names a
 * procedure with PrepairSP, adds named parameters from a SIM_Room or from plain arguments, and
 * then runs it as a scalar, a DataTable or a typed result from a DbBase helper. The finally block
 * of every method calls Disconnect unless _isExtData is set. That flag is set when the caller
 * supplied the IDB through the constructor or the DbFactory setter. Besides CRUD and search, two
 * searches serve automatic scheduling, and CheckFreeTime asks whether a room is free for a span of
 * lesson times on a date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Core;
using Libs;
using BO;
namespace DataAccess
{
	public class SIM_RoomDAO:DbBase, DORLANIA_RoomDAO, IDAL<SIM_Room>
	{
		#region Constructor
		/// <summary>
		/// True when the IDB belongs to the caller. Every finally block checks it and then skips
		/// Disconnect, so one IDB can serve several calls in a row.
		/// </summary>
		private bool _isExtData = false;
		/// <summary>
		/// Marks the connection as external, so the caller decides when it is disconnected.
		/// </summary>
		public SIM_RoomDAO(IDB objDb) {DAO = objDb; _isExtData = true;}
		/// <summary>
		/// The chained constructor runs first and sets _isExtData to true, then this body resets it
		/// to false. A DAO made here therefore disconnects its own IDB after every call.
		/// </summary>
		public SIM_RoomDAO():this(RuntimeHelper.GetInstance<IDB>()) { _isExtData = false;}
		#endregion
		#region Method
		/// <summary>
		/// Get&lt;SIM_Room&gt;() takes no procedure name or parameters, so it depends on the
		/// command prepared on DbFactory just above. Only RoomID is sent, whatever else the item
		/// holds.
		/// </summary>
		public SIM_Room Get(SIM_Room item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_Room_Get");
				DbFactory.AddParameter("@RoomID", item.RoomID);
				return Get<SIM_Room>();
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// Wraps the ID in an otherwise empty SIM_Room and reuses Get. When the connection is
		/// owned, both the inner finally block and this one call Disconnect.
		/// </summary>
		public SIM_Room Get(string strRoomID)
		{
			try
			{
				SIM_Room SIM_Room = new SIM_Room();
				SIM_Room.RoomID = strRoomID;
				return Get(SIM_Room);
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// Sends CreatedBy but not ModifiedBy, the reverse of Update.
		/// </summary>
		public object Add(SIM_Room item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_Room_Add");
				DbFactory.AddParameter("@RoomID", item.RoomID);
				DbFactory.AddParameter("@RoomName", item.RoomName);
				DbFactory.AddParameter("@AreaID", item.AreaID);
				DbFactory.AddParameter("@SizeForLearning", item.SizeForLearning);
				DbFactory.AddParameter("@SizeForTesting", item.SizeForTesting);
				DbFactory.AddParameter("@IsPracticeRoom", item.IsPracticeRoom);
				DbFactory.AddParameter("@CreatedBy", item.CreatedBy);
				DbFactory.AddParameter("@AllowScheduling", item.AllowScheduling);
				DbFactory.AddParameter("@AllowTestScheduling", item.AllowTestScheduling);
				DbFactory.AddParameter("@AllowDuplicateScheduling", item.AllowDuplicateScheduling);
				DbFactory.AddParameter("@Description", item.Description);
				DbFactory.AddParameter("@DepartmentID", item.DepartmentID);

				// The scalar result is handed back as an untyped object and is not interpreted
				// here.
				return DbFactory.ExecScalar();
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// Sends the same data fields as Add, with ModifiedBy in place of CreatedBy, alongside
		/// RoomID.
		/// </summary>
		public object Update(SIM_Room item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_Room_Update");
				DbFactory.AddParameter("@RoomID", item.RoomID);
				DbFactory.AddParameter("@RoomName", item.RoomName);
				DbFactory.AddParameter("@AreaID", item.AreaID);
				DbFactory.AddParameter("@SizeForLearning", item.SizeForLearning);
				DbFactory.AddParameter("@SizeForTesting", item.SizeForTesting);
				DbFactory.AddParameter("@IsPracticeRoom", item.IsPracticeRoom);
				DbFactory.AddParameter("@ModifiedBy", item.ModifiedBy);
				DbFactory.AddParameter("@AllowScheduling", item.AllowScheduling);
				DbFactory.AddParameter("@Description", item.Description);
				DbFactory.AddParameter("@AllowTestScheduling", item.AllowTestScheduling);
				DbFactory.AddParameter("@AllowDuplicateScheduling", item.AllowDuplicateScheduling);
				DbFactory.AddParameter("@DepartmentID", item.DepartmentID);
				return DbFactory.ExecScalar();
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// Only RoomID is sent to the delete procedure.
		/// </summary>
		public object Delete(SIM_Room item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_Room_Delete");
				DbFactory.AddParameter("@RoomID", item.RoomID);
				return DbFactory.ExecScalar();
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// Builds a SIM_Room holding just the ID and delegates to Delete(SIM_Room), so Disconnect
		/// can run in both finally blocks.
		/// </summary>
		public object Delete(string strRoomID)
		{
			try
			{
				SIM_Room SIM_Room = new SIM_Room();
				SIM_Room.RoomID = strRoomID;
				return Delete(SIM_Room);
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// Returns the raw table from SIM_Room_GetAll. GetAllList runs the same procedure but
		/// returns typed items.
		/// </summary>
		public DataTable GetAll()
		{
			try
			{
				DbFactory.PrepairSP("SIM_Room_GetAll");
				return DbFactory.ExecToDataTable();
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// The procedure is prepared here because the base GetAll&lt;SIM_Room&gt;() runs whatever
		/// is prepared on the shared DAO. The two lines must stay in this order.
		/// </summary>
		public List<SIM_Room> GetAllList()
		{
			try
			{
				DbFactory.PrepairSP("SIM_Room_GetAll");
				return GetAll<SIM_Room>();
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// Hands the procedure name and the caller's conditions to DbBase.Search, which decides how
		/// the conditions become parameters.
		/// </summary>
		public DataTable Search(params object[] conditions)
		{
			try
			{
				return base.Search("SIM_Room_Search", conditions);
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
			
		}
		/// <summary>
		/// Typed twin of Search over the same procedure.
		/// </summary>
		public List<SIM_Room> SearchList(params object[] conditions)
		{
			try
			{
				return Search<SIM_Room>("SIM_Room_Search", conditions);
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
			
		}
		/// <summary>
		/// Getter and setter both act on the base DAO, so DbFactory and DAO are one object.
		/// Assigning a new IDB also marks it external, so later calls leave it connected.
		/// </summary>
		public Core.IDB DbFactory {get{return DAO;} set{DAO=value; _isExtData = true;}}
		/// <summary>
		/// Same Search path, but through the procedure used for automatic lesson scheduling.
		/// </summary>
		public DataTable SearchForAutoScheduling(params object[] conditions)
        {
            try
            {
                return base.Search("SIM_Room_SearchForAutoScheduling", conditions);
            }
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
			
        }
        /// <summary>
        /// Counterpart of SearchForAutoScheduling for test scheduling, with its own procedure.
        /// </summary>
        public DataTable SearchForAutoTestScheduling(params object[] conditions)
        {
            try
            {

                return base.Search("SIM_Room_SearchForAutoTestScheduling", conditions);
            }
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
			
        }
        /// <summary>
        /// Sends the room, the date, the lesson-time span from fromLessionTime to toLessionTime,
        /// and two ID lists each passed as a single string. Returns the procedure's scalar as text.
        /// </summary>
        public string CheckFreeTime(string roomID, string roomName, DateTime date, int fromLessionTime, int toLessionTime, string listScheduleID, string listTestScheduleID)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Room_CheckFreeTime");
                DbFactory.AddParameter("@RoomID", roomID);
                DbFactory.AddParameter("@RoomName", roomName);
                DbFactory.AddParameter("@Date", date);
                DbFactory.AddParameter("@FromLessionTime", fromLessionTime);
                DbFactory.AddParameter("@ToLessionTime", toLessionTime);
                DbFactory.AddParameter("@ListScheduleID", listScheduleID);
                DbFactory.AddParameter("@ListTestScheduleID", listTestScheduleID);
                // If ExecScalar returns null, ToString throws a NullReferenceException, which
                // reaches the caller after the finally block runs.
                return DbFactory.ExecScalar().ToString();

            }
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
        }
        #endregion

    }
}
