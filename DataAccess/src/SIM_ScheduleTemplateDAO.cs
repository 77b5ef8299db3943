/*
 * Reads and writes schedule template rows by calling named stored procedures on the IDB connection
 * kept in the base class's DAO. Each method names a procedure with PrepairSP, adds parameters from
 * a SIM_ScheduleTemplate, then runs it through ExecScalar, ExecToDataTable or a DbBase helper. The
 * _isExtData flag decides who owns the connection. When it is false, each method's finally calls
 * Disconnect. When it is true, the connection stays open for whoever supplied it.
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
    public class SIM_ScheduleTemplateDAO : DbBase, DORLANIA_ScheduleTemplateDAO, IDAL<SIM_ScheduleTemplate>
    {
		/// <summary>
		/// True when the IDB came from outside, through the injecting constructor or the DbFactory
		/// setter; then no method here disconnects it, so the supplier must.
		/// </summary>
		private bool _isExtData = false;		
		
		public SIM_ScheduleTemplateDAO(IDB objDb)
		{
			DAO = objDb;
			_isExtData = true;
		}
		/// <summary>
		/// The chained constructor runs first and sets _isExtData to true, so this body has to
		/// reset it to false; without that reset a resolved connection would never be disconnected.
		/// </summary>
		public SIM_ScheduleTemplateDAO() : this(RuntimeHelper.GetInstance<IDB>())
		{
			_isExtData = false;
		}
		#region IDAL<SIM_ScheduleTemplate> Members
		
		/// <summary>
		/// Only ScheduleTemplateID is read from item. base.Get&lt;T&gt; receives no procedure name,
		/// so it works from the command prepared just above.
		/// </summary>
		public SIM_ScheduleTemplate Get(SIM_ScheduleTemplate item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_ScheduleTemplate_Get");
				DbFactory.AddParameter("@ScheduleTemplateID", item.ScheduleTemplateID);
				return base.Get<SIM_ScheduleTemplate>();
			}
			catch (Exception)
			{
				// Rethrows the exception unchanged with its stack trace; the finally still
				// releases an owned connection when the call fails.
				throw;
			}
			finally
			{
				if (!_isExtData) DbFactory.Disconnect();
			}
		}
		/// <summary>
		/// Wraps the key in an otherwise empty object and reuses Get(item); with an owned
		/// connection, Disconnect runs in that call's finally and again in this one.
		/// </summary>
		public SIM_ScheduleTemplate Get(int intScheduleTemplateID)
		{
			try
			{
				SIM_ScheduleTemplate objSIM_ScheduleTemplate = new SIM_ScheduleTemplate();
				objSIM_ScheduleTemplate.ScheduleTemplateID = intScheduleTemplateID;
				
				return Get(objSIM_ScheduleTemplate);
                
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
		/// No ScheduleTemplateID is sent, so any new key is left to the procedure; the ExecScalar
		/// result is returned untyped for the caller to cast.
		/// </summary>
		public object Add(SIM_ScheduleTemplate item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_ScheduleTemplate_Add");
				DbFactory.AddParameter("@Days", item.Days);
				DbFactory.AddParameter("@FromWeek", item.FromWeek);
				DbFactory.AddParameter("@FromLessionTime", item.FromLessionTime);
				DbFactory.AddParameter("@LenTime", item.LenTime);
				DbFactory.AddParameter("@ClassSubjectID", item.ClassSubjectID);
				DbFactory.AddParameter("@ClassID", item.ClassID);
				DbFactory.AddParameter("@SubjectID", item.SubjectID);
				DbFactory.AddParameter("@YearID", item.YearID);
				DbFactory.AddParameter("@Semester", item.Semester);
				DbFactory.AddParameter("@TeacherID", item.TeacherID);
				DbFactory.AddParameter("@IsPractice", item.IsPractice);
				DbFactory.AddParameter("@AddLession", item.AddLession);
				DbFactory.AddParameter("@ToWeek", item.ToWeek);
				DbFactory.AddParameter("@RoomID", item.RoomID);
				DbFactory.AddParameter("@LearningSession", item.LearningSession);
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
		/// Sends the key plus the same fifteen fields as Add, with ToWeek and RoomID added at
		/// different positions than in Add.
		/// </summary>
		public object Update(SIM_ScheduleTemplate item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_ScheduleTemplate_Update");
				DbFactory.AddParameter("@ScheduleTemplateID", item.ScheduleTemplateID);
				DbFactory.AddParameter("@Days", item.Days);
				DbFactory.AddParameter("@FromWeek", item.FromWeek);
				DbFactory.AddParameter("@ToWeek", item.ToWeek);
				DbFactory.AddParameter("@FromLessionTime", item.FromLessionTime);
				DbFactory.AddParameter("@LenTime", item.LenTime);
				DbFactory.AddParameter("@ClassSubjectID", item.ClassSubjectID);
				DbFactory.AddParameter("@ClassID", item.ClassID);
				DbFactory.AddParameter("@SubjectID", item.SubjectID);
				DbFactory.AddParameter("@YearID", item.YearID);
				DbFactory.AddParameter("@Semester", item.Semester);
				DbFactory.AddParameter("@TeacherID", item.TeacherID);
				DbFactory.AddParameter("@RoomID", item.RoomID);
				DbFactory.AddParameter("@IsPractice", item.IsPractice);
				DbFactory.AddParameter("@AddLession", item.AddLession);
				DbFactory.AddParameter("@LearningSession", item.LearningSession);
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
		
		public object Delete(SIM_ScheduleTemplate item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_ScheduleTemplate_Delete");
				DbFactory.AddParameter("@ScheduleTemplateID", item.ScheduleTemplateID);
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
		
		public object Delete(int intScheduleTemplateID)
		{
			try
			{
				SIM_ScheduleTemplate objSIM_ScheduleTemplate = new SIM_ScheduleTemplate();
				objSIM_ScheduleTemplate.ScheduleTemplateID = intScheduleTemplateID;
				
				return Delete(objSIM_ScheduleTemplate);
                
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
				DbFactory.PrepairSP("SIM_ScheduleTemplate_GetAll");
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
		/// Runs the same procedure as GetAll, but GetAll&lt;T&gt; is given no name, so PrepairSP
		/// must come before it to map the rows into objects.
		/// </summary>
		public List<SIM_ScheduleTemplate> GetAllList()
		{
			try
			{
				DbFactory.PrepairSP("SIM_ScheduleTemplate_GetAll");
				return GetAll<SIM_ScheduleTemplate>();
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
		/// Passes the procedure name and the conditions array, as given, to DbBase.Search, which
		/// decides how the conditions become parameters.
		/// </summary>
		public DataTable Search(params object[] conditions)
		{
			try
			{
				return base.Search("SIM_ScheduleTemplate_Search", conditions);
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

		public List<SIM_ScheduleTemplate> SearchList(params object[] conditions)
		{
			try
			{
				return Search<SIM_ScheduleTemplate>("SIM_ScheduleTemplate_Search", conditions);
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
		
		#region DORLANIA_ScheduleTemplateDAO Members
        /// <summary>
        /// Exposes the base DAO connection; assigning a value marks it external, so later calls on
        /// this instance stop disconnecting it.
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

		#endregion
	}
}
