/*
 * Maintains subject-to-room links, each keyed by an integer SubjectRoomID and holding SubjectID,
 * RoomID and IsPractice, through named stored procedures on the base DAO connection. Each method
 * prepares a procedure, adds parameters, and executes it. On top of the usual CRUD, two bulk
 * deletes remove every link for one subject or one room. The _isExtData flag decides whether each
 * finally disconnects or leaves the connection to an outside owner.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Core;
using BO;
using Libs;
namespace DataAccess
{
    public class SIM_Subject_RoomDAO : DbBase, DORLANIA_Subject_RoomDAO, IDAL<SIM_Subject_Room>
    {
		/// <summary>
		/// Set true by the injecting constructor and the DbFactory setter, and false only by the
		/// parameterless constructor; while true, nothing here closes the connection.
		/// </summary>
		private bool _isExtData = false;		
		
		public SIM_Subject_RoomDAO(IDB objDb)
		{
			DAO = objDb;
			_isExtData = true;
		}
		/// <summary>
		/// The body runs after the chained constructor has set the flag to true, so resetting it
		/// here is what makes methods disconnect the resolved connection.
		/// </summary>
		public SIM_Subject_RoomDAO() : this(RuntimeHelper.GetInstance<IDB>())
		{
			_isExtData = false;
		}
		#region IDAL<SIM_Subject_Room> Members
		
		/// <summary>
		/// Only SubjectRoomID is sent; the other fields of item are ignored for the lookup.
		/// </summary>
		public SIM_Subject_Room Get(SIM_Subject_Room item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_Subject_Room_Get");
				DbFactory.AddParameter("@SubjectRoomID", item.SubjectRoomID);
				return base.Get<SIM_Subject_Room>();
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (!_isExtData) DbFactory.Disconnect();
			}
		}
		/// <summary>
		/// Creates a key-only object and reuses Get(item), so an owned connection gets Disconnect
		/// in both finally blocks.
		/// </summary>
		public SIM_Subject_Room Get(int intSubjectRoomID)
		{
			try
			{
				SIM_Subject_Room objSIM_Subject_Room = new SIM_Subject_Room();
				objSIM_Subject_Room.SubjectRoomID = intSubjectRoomID;
				
				return Get(objSIM_Subject_Room);
                
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (!_isExtData) DbFactory.Disconnect();
			}
		}
		
		/// <summary>
		/// SubjectRoomID is not sent, so the procedure is left to assign the key; the scalar result
		/// goes back untyped.
		/// </summary>
		public object Add(SIM_Subject_Room item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_Subject_Room_Add");
				DbFactory.AddParameter("@SubjectID", item.SubjectID);
				DbFactory.AddParameter("@RoomID", item.RoomID);
				DbFactory.AddParameter("@IsPractice", item.IsPractice);
				return DbFactory.ExecScalar();
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (!_isExtData) DbFactory.Disconnect();
			}
		}
		
		/// <summary>
		/// Sends the key with all three fields, so every column is overwritten, not just the
		/// changed ones.
		/// </summary>
		public object Update(SIM_Subject_Room item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_Subject_Room_Update");
				DbFactory.AddParameter("@SubjectRoomID", item.SubjectRoomID);
				DbFactory.AddParameter("@SubjectID", item.SubjectID);
				DbFactory.AddParameter("@RoomID", item.RoomID);
				DbFactory.AddParameter("@IsPractice", item.IsPractice);
				return DbFactory.ExecScalar();
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (!_isExtData) DbFactory.Disconnect();
			}
		}
		
		public object Delete(SIM_Subject_Room item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_Subject_Room_Delete");
				DbFactory.AddParameter("@SubjectRoomID", item.SubjectRoomID);
				return DbFactory.ExecScalar();
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (!_isExtData) DbFactory.Disconnect();
			}
		}
		
		/// <summary>
		/// Integer-key overload delegating to Delete(item) with a key-only object.
		/// </summary>
		public object Delete(int intSubjectRoomID)
		{
			try
			{
				SIM_Subject_Room objSIM_Subject_Room = new SIM_Subject_Room();
				objSIM_Subject_Room.SubjectRoomID = intSubjectRoomID;
				
				return Delete(objSIM_Subject_Room);
                
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (!_isExtData) DbFactory.Disconnect();
			}
		}
		
		public DataTable GetAll()
		{
			try
			{
				DbFactory.PrepairSP("SIM_Subject_Room_GetAll");
				return DbFactory.ExecToDataTable();
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (!_isExtData) DbFactory.Disconnect();
			}
		}
		
		/// <summary>
		/// PrepairSP must come first because GetAll&lt;T&gt; is called without a procedure name.
		/// </summary>
		public List<SIM_Subject_Room> GetAllList()
		{
			try
			{
				DbFactory.PrepairSP("SIM_Subject_Room_GetAll");
				return GetAll<SIM_Subject_Room>();
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (!_isExtData) DbFactory.Disconnect();
			}
		}
		
		/// <summary>
		/// Hands the conditions array, as given, to DbBase.Search together with the procedure name.
		/// </summary>
		public DataTable Search(params object[] conditions)
		{
			try
			{
				return base.Search("SIM_Subject_Room_Search", conditions);
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (!_isExtData) DbFactory.Disconnect();
			}
		}

		public List<SIM_Subject_Room> SearchList(params object[] conditions)
		{
			try
			{
				return Search<SIM_Subject_Room>("SIM_Subject_Room_Search", conditions);
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (!_isExtData) DbFactory.Disconnect();
			}
		}
		
		
		#endregion

        #region DORLANIA_Subject_RoomDAO Members
        /// <summary>
        /// Assigning a connection makes it external: later calls on this instance leave it open for
        /// the assigner to close.
        /// </summary>
        public IDB DbFactory
        {
            get
            {
                return DAO;
            }
            set
            {
                DAO = value;
                _isExtData = true;
            }
        }

        /// <summary>
        /// Removes links by subject alone, letting a caller clear a subject's rooms in one call
        /// rather than deleting each SubjectRoomID.
        /// </summary>
        public object DeleteOfSubject(string subjectID)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Subject_Room_DeleteOfSubject");
                DbFactory.AddParameter("@SubjectID", subjectID);
                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }
        }

        public object DeleteOfRoom(string roomID)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Subject_Room_DeleteOfRoom");
                DbFactory.AddParameter("@RoomID", roomID);
                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }
        }
        #endregion
	}
}
