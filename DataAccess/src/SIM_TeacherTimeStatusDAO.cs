/*
 * Records a status for a teacher at one lesson time on one day, keyed by the three parts
 * TeacherID, LessionTime and Day. Named stored procedures on the base DAO connection do the work.
 * Get and Delete send the three key parts; Add and Update also send Status. DeleteOfTeacher clears
 * every row for one teacher. As in the other DAOs, _isExtData decides whether each finally
 * disconnects or leaves the connection to the code that supplied it.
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
    public class SIM_TeacherTimeStatusDAO : DbBase, DORLANIA_TeacherTimeStatusDAO, IDAL<SIM_TeacherTimeStatus>
    {
		/// <summary>
		/// True when the connection came from a constructor argument or the DbFactory setter, so
		/// the outside supplier must close it; false leaves closing to each method here.
		/// </summary>
		private bool _isExtData = false;		
		
		public SIM_TeacherTimeStatusDAO(IDB objDb)
		{
			DAO = objDb;
			_isExtData = true;
		}
		/// <summary>
		/// The chained constructor has already set the flag to true by the time this body runs, so
		/// this line is needed for owned connections to be disconnected.
		/// </summary>
		public SIM_TeacherTimeStatusDAO() : this(RuntimeHelper.GetInstance<IDB>())
		{
			_isExtData = false;
		}
		#region IDAL<SIM_TeacherTimeStatus> Members
		
		public SIM_TeacherTimeStatus Get(SIM_TeacherTimeStatus item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_TeacherTimeStatus_Get");
				DbFactory.AddParameter("@TeacherID", item.TeacherID);
				DbFactory.AddParameter("@LessionTime", item.LessionTime);
				DbFactory.AddParameter("@Day", item.Day);
				return base.Get<SIM_TeacherTimeStatus>();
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
		/// Assembles the three key parts into an object and reuses Get(item); for example, ("T01",
		/// 3, 2) looks up teacher T01 at lesson time 3 on day 2.
		/// </summary>
		public SIM_TeacherTimeStatus Get(string strTeacherID, int bytLessionTime, int bytDay)
		{
			try
			{
				SIM_TeacherTimeStatus objSIM_TeacherTimeStatus = new SIM_TeacherTimeStatus();
				objSIM_TeacherTimeStatus.TeacherID = strTeacherID;
				objSIM_TeacherTimeStatus.LessionTime = bytLessionTime;
				objSIM_TeacherTimeStatus.Day = bytDay;
				
				return Get(objSIM_TeacherTimeStatus);
                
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
		/// Sends the full key plus Status; a duplicate key combination is left to the procedure to
		/// handle.
		/// </summary>
		public object Add(SIM_TeacherTimeStatus item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_TeacherTimeStatus_Add");
				DbFactory.AddParameter("@TeacherID", item.TeacherID);
				DbFactory.AddParameter("@LessionTime", item.LessionTime);
				DbFactory.AddParameter("@Day", item.Day);
				DbFactory.AddParameter("@Status", item.Status);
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
		/// Sends the same three key parts as Add with no separate original key, so the key parts
		/// identify the row and only Status carries the new value.
		/// </summary>
		public object Update(SIM_TeacherTimeStatus item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_TeacherTimeStatus_Update");
				DbFactory.AddParameter("@TeacherID", item.TeacherID);
				DbFactory.AddParameter("@LessionTime", item.LessionTime);
				DbFactory.AddParameter("@Day", item.Day);
				DbFactory.AddParameter("@Status", item.Status);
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
		/// Deletes a single slot; all three key parts are required to name it.
		/// </summary>
		public object Delete(SIM_TeacherTimeStatus item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_TeacherTimeStatus_Delete");
				DbFactory.AddParameter("@TeacherID", item.TeacherID);
				DbFactory.AddParameter("@LessionTime", item.LessionTime);
				DbFactory.AddParameter("@Day", item.Day);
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
		/// Composite-key overload delegating to Delete(item); with an owned connection, Disconnect
		/// runs in both finally blocks.
		/// </summary>
		public object Delete(string strTeacherID, int bytLessionTime, int bytDay)
		{
			try
			{
				SIM_TeacherTimeStatus objSIM_TeacherTimeStatus = new SIM_TeacherTimeStatus();
				objSIM_TeacherTimeStatus.TeacherID = strTeacherID;
				objSIM_TeacherTimeStatus.LessionTime = bytLessionTime;
				objSIM_TeacherTimeStatus.Day = bytDay;
				
				return Delete(objSIM_TeacherTimeStatus);
                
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
				DbFactory.PrepairSP("SIM_TeacherTimeStatus_GetAll");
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
		/// Names the GetAll procedure first because GetAll&lt;T&gt; takes none and maps rows from
		/// the command prepared here.
		/// </summary>
		public List<SIM_TeacherTimeStatus> GetAllList()
		{
			try
			{
				DbFactory.PrepairSP("SIM_TeacherTimeStatus_GetAll");
				return GetAll<SIM_TeacherTimeStatus>();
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
		
		public DataTable Search(params object[] conditions)
		{
			try
			{
				return base.Search("SIM_TeacherTimeStatus_Search", conditions);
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
		/// Same procedure and conditions as Search, returned as typed objects rather than a
		/// DataTable.
		/// </summary>
		public List<SIM_TeacherTimeStatus> SearchList(params object[] conditions)
		{
			try
			{
				return Search<SIM_TeacherTimeStatus>("SIM_TeacherTimeStatus_Search", conditions);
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
		
		#region DORLANIA_TeacherTimeStatusDAO Members
        /// <summary>
        /// Assigning a connection flags it as external, so calls after that leave it open for the
        /// assigner.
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

        public object DeleteOfTeacher(string teacherID)
        {
            try
            {
                DbFactory.PrepairSP("SIM_TeacherTimeStatus_DeleteOfTeacher");
                DbFactory.AddParameter("@TeacherID", teacherID);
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
