/*
 * Wraps the stored procedures for before-subject links, each keyed by the pair
 * SpecialBranchSubjectID and SubjectID, through the IDB in DbBase's DAO. Every method prepares a
 * named procedure, adds parameters, then executes it as a scalar, a DataTable or a typed DbBase
 * result. The connection is closed in finally unless the IDB came from outside.
 * DeleteOfSpecialBranch differs from the rest: it takes a SIM_SpecialBranch_Subject and sends six
 * of its fields instead of the pair key. The class derives only from DbBase and declares no
 * interface.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Core;
using Libs;
using BO;
namespace DataAccess
{
	public class SIM_SpecialBranch_Subject_BeforeSubjectDAO:DbBase
	{
		/// <summary>
		/// Identifies the rows to delete by the parent's course, special branch, training level,
		/// training type, year and semester, not by the pair key the other methods use.
		/// </summary>
		public object DeleteOfSpecialBranch(SIM_SpecialBranch_Subject item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_SpecialBranch_Subject_BeforeSubject_DeleteOfSpecialBranch");
				DbFactory.AddParameter("@CourseID", item.CourseID);
				DbFactory.AddParameter("@SpecialBranchID", item.SpecialBranchID);
				DbFactory.AddParameter("@TrainingLevelID", item.TrainingLevelID);
				DbFactory.AddParameter("@TrainingType", item.TrainingType);
				DbFactory.AddParameter("@Year", item.Year);
				DbFactory.AddParameter("@Semester", item.Semester);
				// The scalar result is passed back uninterpreted.
				return DbFactory.ExecScalar();
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		#region Constructor
		/// <summary>
		/// Declared after DeleteOfSpecialBranch reads it, which C# allows. True means the IDB
		/// belongs to the caller and no method here disconnects it.
		/// </summary>
		private bool _isExtData = false;
		/// <summary>
		/// The supplied IDB is treated as external and stays connected after each call.
		/// </summary>
		public SIM_SpecialBranch_Subject_BeforeSubjectDAO(IDB objDb) {DAO = objDb; _isExtData = true;}
		/// <summary>
		/// The chained constructor sets the flag true first, then this body sets it false, so this
		/// DAO disconnects after each call.
		/// </summary>
		public SIM_SpecialBranch_Subject_BeforeSubjectDAO():this(RuntimeHelper.GetInstance<IDB>()) { _isExtData = false;}
		#endregion
		#region Method
		/// <summary>
		/// Both key parts are sent, and Get&lt;T&gt;() then executes the procedure just prepared on
		/// DbFactory.
		/// </summary>
		public SIM_SpecialBranch_Subject_BeforeSubject Get(SIM_SpecialBranch_Subject_BeforeSubject item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_SpecialBranch_Subject_BeforeSubject_Get");
				DbFactory.AddParameter("@SpecialBranchSubjectID", item.SpecialBranchSubjectID);
				DbFactory.AddParameter("@SubjectID", item.SubjectID);
				return Get<SIM_SpecialBranch_Subject_BeforeSubject>();
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// Puts the two key parts into a new item and calls Get. An owned connection then gets
		/// Disconnect from both finally blocks.
		/// </summary>
		public SIM_SpecialBranch_Subject_BeforeSubject Get(int intSpecialBranchSubjectID, string strSubjectID)
		{
			try
			{
				SIM_SpecialBranch_Subject_BeforeSubject SIM_SpecialBranch_Subject_BeforeSubject = new SIM_SpecialBranch_Subject_BeforeSubject();
				SIM_SpecialBranch_Subject_BeforeSubject.SpecialBranchSubjectID = intSpecialBranchSubjectID;
				SIM_SpecialBranch_Subject_BeforeSubject.SubjectID = strSubjectID;
				return Get(SIM_SpecialBranch_Subject_BeforeSubject);
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// Only the key pair is passed, with no audit fields such as CreatedBy.
		/// </summary>
		public object Add(SIM_SpecialBranch_Subject_BeforeSubject item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_SpecialBranch_Subject_BeforeSubject_Add");
				DbFactory.AddParameter("@SpecialBranchSubjectID", item.SpecialBranchSubjectID);
				DbFactory.AddParameter("@SubjectID", item.SubjectID);
				return DbFactory.ExecScalar();
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// Sends exactly the same two parameters as Add and Delete. What changes is left to the
		/// procedure.
		/// </summary>
		public object Update(SIM_SpecialBranch_Subject_BeforeSubject item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_SpecialBranch_Subject_BeforeSubject_Update");
				DbFactory.AddParameter("@SpecialBranchSubjectID", item.SpecialBranchSubjectID);
				DbFactory.AddParameter("@SubjectID", item.SubjectID);
				return DbFactory.ExecScalar();
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		public object Delete(SIM_SpecialBranch_Subject_BeforeSubject item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_SpecialBranch_Subject_BeforeSubject_Delete");
				DbFactory.AddParameter("@SpecialBranchSubjectID", item.SpecialBranchSubjectID);
				DbFactory.AddParameter("@SubjectID", item.SubjectID);
				return DbFactory.ExecScalar();
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// Builds the pair into a new item and delegates to Delete(item).
		/// </summary>
		public object Delete(int intSpecialBranchSubjectID, string strSubjectID)
		{
			try
			{
				SIM_SpecialBranch_Subject_BeforeSubject SIM_SpecialBranch_Subject_BeforeSubject = new SIM_SpecialBranch_Subject_BeforeSubject();
				SIM_SpecialBranch_Subject_BeforeSubject.SpecialBranchSubjectID = intSpecialBranchSubjectID;
				SIM_SpecialBranch_Subject_BeforeSubject.SubjectID = strSubjectID;
				return Delete(SIM_SpecialBranch_Subject_BeforeSubject);
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// Untyped table from the GetAll procedure.
		/// </summary>
		public DataTable GetAll()
		{
			try
			{
				DbFactory.PrepairSP("SIM_SpecialBranch_Subject_BeforeSubject_GetAll");
				return DbFactory.ExecToDataTable();
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// GetAll&lt;T&gt;() uses the procedure prepared on the line before it, so the two lines
		/// must stay in this order.
		/// </summary>
		public List<SIM_SpecialBranch_Subject_BeforeSubject> GetAllList()
		{
			try
			{
				DbFactory.PrepairSP("SIM_SpecialBranch_Subject_BeforeSubject_GetAll");
				return GetAll<SIM_SpecialBranch_Subject_BeforeSubject>();
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
		}
		/// <summary>
		/// Passes the link search procedure and the conditions, as given, to DbBase.Search.
		/// </summary>
		public DataTable Search(params object[] conditions)
		{
			try
			{
				return base.Search("SIM_SpecialBranch_Subject_BeforeSubject_Search", conditions);
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
			
		}
		/// <summary>
		/// Same search, returning typed items.
		/// </summary>
		public List<SIM_SpecialBranch_Subject_BeforeSubject> SearchList(params object[] conditions)
		{
			try
			{
				return Search<SIM_SpecialBranch_Subject_BeforeSubject>("SIM_SpecialBranch_Subject_BeforeSubject_Search", conditions);
			}
			catch(Exception)
			{
				throw;
			}
			finally{if(!_isExtData) DbFactory.Disconnect();}
			
		}
		/// <summary>
		/// Shares the base DAO, and setting it marks the connection external.
		/// </summary>
		public Core.IDB DbFactory {get{return DAO;} set{DAO=value; _isExtData = true;}}
		#endregion
	}
}
