/*
 * Reads and writes action log entries, keyed by an int ActionLogID, through stored procedures on
 * the IDB in DbBase's DAO. Each method prepares a procedure, adds named parameters, and returns a
 * scalar, a DataTable or a typed DbBase result. Add sends no ActionLogID, while Get, Update and
 * Delete send it. The connection is closed after each call unless the IDB was supplied by the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Core;
using Libs;
using BO;
namespace DataAccess
{
	public class SYS_ActionLogDAO:DbBase, ISYS_ActionLogDAO, IDAL<SYS_ActionLog>
	{
		#region Constructor
		/// <summary>
		/// True when the IDB belongs to the caller, so no finally block here disconnects it.
		/// </summary>
		private bool _isExtData = false;
		public SYS_ActionLogDAO(IDB objDb) {DAO = objDb; _isExtData = true;}
		/// <summary>
		/// The chained constructor sets the flag true, then this body sets it false, so calls on
		/// this instance disconnect afterwards.
		/// </summary>
		public SYS_ActionLogDAO():this(RuntimeHelper.GetInstance<IDB>()) { _isExtData = false;}
		#endregion
		#region Method
		/// <summary>
		/// Get&lt;SYS_ActionLog&gt;() reads the command prepared just above on DbFactory, with only
		/// ActionLogID set.
		/// </summary>
		public SYS_ActionLog Get(SYS_ActionLog item)
		{
			try
			{
				DbFactory.PrepairSP("SYS_ActionLog_Get");
				DbFactory.AddParameter("@ActionLogID", item.ActionLogID);
				return Get<SYS_ActionLog>();
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// Wraps the int ID in a new item and reuses Get. Disconnect can then run in both finally
		/// blocks.
		/// </summary>
		public SYS_ActionLog Get(int intActionLogID)
		{
			try
			{
				SYS_ActionLog SYS_ActionLog = new SYS_ActionLog();
				SYS_ActionLog.ActionLogID = intActionLogID;
				return Get(SYS_ActionLog);
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// No ActionLogID is sent. The title, type, warning level, actor, time and detail make up
		/// the whole payload.
		/// </summary>
		public object Add(SYS_ActionLog item)
		{
			try
			{
				DbFactory.PrepairSP("SYS_ActionLog_Add");
				DbFactory.AddParameter("@ActionLogTitle", item.ActionLogTitle);
				DbFactory.AddParameter("@ActionLogType", item.ActionLogType);
				DbFactory.AddParameter("@WarningLevel", item.WarningLevel);
				DbFactory.AddParameter("@ActionBy", item.ActionBy);
				DbFactory.AddParameter("@ActionAt", item.ActionAt);
				DbFactory.AddParameter("@ActionLogDetail", item.ActionLogDetail);
				return DbFactory.ExecScalar();
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// Sends ActionLogID plus all six fields that Add sends, passing ActionBy and ActionAt
		/// again rather than a ModifiedBy field.
		/// </summary>
		public object Update(SYS_ActionLog item)
		{
			try
			{
				DbFactory.PrepairSP("SYS_ActionLog_Update");
				DbFactory.AddParameter("@ActionLogID", item.ActionLogID);
				DbFactory.AddParameter("@ActionLogTitle", item.ActionLogTitle);
				DbFactory.AddParameter("@ActionLogDetail", item.ActionLogDetail);
				DbFactory.AddParameter("@ActionLogType", item.ActionLogType);
				DbFactory.AddParameter("@WarningLevel", item.WarningLevel);
				DbFactory.AddParameter("@ActionBy", item.ActionBy);
				DbFactory.AddParameter("@ActionAt", item.ActionAt);
				return DbFactory.ExecScalar();
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		public object Delete(SYS_ActionLog item)
		{
			try
			{
				DbFactory.PrepairSP("SYS_ActionLog_Delete");
				DbFactory.AddParameter("@ActionLogID", item.ActionLogID);
				return DbFactory.ExecScalar();
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// Builds an item holding just the ID and delegates to Delete(item).
		/// </summary>
		public object Delete(int intActionLogID)
		{
			try
			{
				SYS_ActionLog SYS_ActionLog = new SYS_ActionLog();
				SYS_ActionLog.ActionLogID = intActionLogID;
				return Delete(SYS_ActionLog);
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		public DataTable GetAll()
		{
			try
			{
				DbFactory.PrepairSP("SYS_ActionLog_GetAll");
				return DbFactory.ExecToDataTable();
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// Prepares the procedure first, because GetAll&lt;T&gt;() runs whatever is prepared on the
		/// shared DAO.
		/// </summary>
		public List<SYS_ActionLog> GetAllList()
		{
			try
			{
				DbFactory.PrepairSP("SYS_ActionLog_GetAll");
				return GetAll<SYS_ActionLog>();
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// Search procedure name and conditions are handed to DbBase.Search as given.
		/// </summary>
		public DataTable Search(params object[] conditions)
		{
			try
			{
				return base.Search("SYS_ActionLog_Search", conditions);
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
			
		}
		public List<SYS_ActionLog> SearchList(params object[] conditions)
		{
			try
			{
				return Search<SYS_ActionLog>("SYS_ActionLog_Search", conditions);
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
			
		}
		/// <summary>
		/// Getter and setter use the base DAO, and setting it marks the connection external.
		/// </summary>
		public Core.IDB DbFactory {get{return DAO;} set{DAO=value; _isExtData = true;}}
		#endregion
	}
}
