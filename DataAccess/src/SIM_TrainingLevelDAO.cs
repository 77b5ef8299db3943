/*
 * Maps training levels to stored procedures keyed by a string TrainingLevelID, through the IDB in
 * DbBase's DAO. Each method prepares a procedure, adds named parameters, and executes it as a
 * scalar, a DataTable or a typed helper result from DbBase. An IDB made by the parameterless
 * constructor is disconnected after every call, while one supplied by the caller stays open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Core;
using Libs;
using BO;
namespace DataAccess
{
	public class SIM_TrainingLevelDAO:DbBase, DORLANIA_TrainingLevelDAO, IDAL<SIM_TrainingLevel>
	{
		#region Constructor
		/// <summary>
		/// True when the IDB came from the caller, and every finally block skips Disconnect then.
		/// </summary>
		private bool _isExtData = false;
		public SIM_TrainingLevelDAO(IDB objDb) {DAO = objDb; _isExtData = true;}
		/// <summary>
		/// The chained constructor sets the flag true, then this body sets it false, so this
		/// instance owns and closes its connection.
		/// </summary>
		public SIM_TrainingLevelDAO():this(RuntimeHelper.GetInstance<IDB>()) { _isExtData = false;}
		#endregion
		#region Method
		/// <summary>
		/// Get&lt;SIM_TrainingLevel&gt;() runs the command prepared on DbFactory just above, with
		/// TrainingLevelID as its only parameter.
		/// </summary>
		public SIM_TrainingLevel Get(SIM_TrainingLevel item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_TrainingLevel_Get");
				DbFactory.AddParameter("@TrainingLevelID", item.TrainingLevelID);
				return Get<SIM_TrainingLevel>();
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// Wraps the ID in a new item and reuses Get. Both finally blocks disconnect an owned
		/// connection.
		/// </summary>
		public SIM_TrainingLevel Get(string strTrainingLevelID)
		{
			try
			{
				SIM_TrainingLevel SIM_TrainingLevel = new SIM_TrainingLevel();
				SIM_TrainingLevel.TrainingLevelID = strTrainingLevelID;
				return Get(SIM_TrainingLevel);
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// Sends CreatedBy with LearningLevel, TrainingLevelName and Length. Update sends the same
		/// data fields with ModifiedBy instead.
		/// </summary>
		public object Add(SIM_TrainingLevel item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_TrainingLevel_Add");
				DbFactory.AddParameter("@TrainingLevelID", item.TrainingLevelID);
				DbFactory.AddParameter("@CreatedBy", item.CreatedBy);
				DbFactory.AddParameter("@LearningLevel", item.LearningLevel);
				DbFactory.AddParameter("@TrainingLevelName", item.TrainingLevelName);
				DbFactory.AddParameter("@Length", item.Length);
				return DbFactory.ExecScalar();
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// TrainingLevelID is sent alongside the editable fields.
		/// </summary>
		public object Update(SIM_TrainingLevel item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_TrainingLevel_Update");
				DbFactory.AddParameter("@TrainingLevelID", item.TrainingLevelID);
				DbFactory.AddParameter("@TrainingLevelName", item.TrainingLevelName);
				DbFactory.AddParameter("@Length", item.Length);
				DbFactory.AddParameter("@ModifiedBy", item.ModifiedBy);
				DbFactory.AddParameter("@LearningLevel", item.LearningLevel);
				return DbFactory.ExecScalar();
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// Only the ID reaches the delete procedure, and its scalar result is returned unchanged.
		/// </summary>
		public object Delete(SIM_TrainingLevel item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_TrainingLevel_Delete");
				DbFactory.AddParameter("@TrainingLevelID", item.TrainingLevelID);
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
		public object Delete(string strTrainingLevelID)
		{
			try
			{
				SIM_TrainingLevel SIM_TrainingLevel = new SIM_TrainingLevel();
				SIM_TrainingLevel.TrainingLevelID = strTrainingLevelID;
				return Delete(SIM_TrainingLevel);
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
				DbFactory.PrepairSP("SIM_TrainingLevel_GetAll");
				return DbFactory.ExecToDataTable();
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// Prepares the same procedure as GetAll, because GetAll&lt;T&gt;() runs what is prepared
		/// on the shared DAO.
		/// </summary>
		public List<SIM_TrainingLevel> GetAllList()
		{
			try
			{
				DbFactory.PrepairSP("SIM_TrainingLevel_GetAll");
				return GetAll<SIM_TrainingLevel>();
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// Search procedure name and conditions go to DbBase.Search unchanged.
		/// </summary>
		public DataTable Search(params object[] conditions)
		{
			try
			{
				return base.Search("SIM_TrainingLevel_Search", conditions);
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
			
		}
		/// <summary>
		/// Typed counterpart of Search.
		/// </summary>
		public List<SIM_TrainingLevel> SearchList(params object[] conditions)
		{
			try
			{
				return Search<SIM_TrainingLevel>("SIM_TrainingLevel_Search", conditions);
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
			
		}
		/// <summary>
		/// Setting a new IDB stores it in the base DAO and marks it external.
		/// </summary>
		public Core.IDB DbFactory {get{return DAO;} set{DAO=value; _isExtData = true;}}
		#endregion
	}
}
