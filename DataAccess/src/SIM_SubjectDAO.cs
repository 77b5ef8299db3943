/*
 * Stores and loads subject records through named stored procedures on the IDB connection held in
 * the base DAO. Each call prepares a procedure with PrepairSP, copies fields from a SIM_Subject
 * into parameters, and executes it. The results come back as an untyped scalar, a DataTable, or
 * objects mapped by DbBase helpers. Subjects are keyed by the string SubjectID, which the caller
 * supplies even when adding. The _isExtData flag, set by the constructors and the DbFactory
 * setter, controls whether each finally disconnects the connection or leaves it for an outside
 * owner.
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
    public class SIM_SubjectDAO : DbBase, DORLANIA_SubjectDAO, IDAL<SIM_Subject>
    {
		/// <summary>
		/// False only when this instance resolved its own IDB; any injected or assigned connection
		/// sets it true, and then the connection is never closed here.
		/// </summary>
		private bool _isExtData = false;		
		
		public SIM_SubjectDAO(IDB objDb)
		{
			DAO = objDb;
			_isExtData = true;
		}
		/// <summary>
		/// The this(...) call first runs the injecting constructor, which sets the flag to true;
		/// this body then sets it back to false so each method closes the resolved connection.
		/// </summary>
		public SIM_SubjectDAO() : this(RuntimeHelper.GetInstance<IDB>())
		{
			_isExtData = false;
		}
		#region IDAL<SIM_Subject> Members
		
		/// <summary>
		/// Looks up by item.SubjectID alone and ignores the other fields; base.Get&lt;T&gt; maps
		/// the result of the command prepared here.
		/// </summary>
		public SIM_Subject Get(SIM_Subject item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_Subject_Get");
				DbFactory.AddParameter("@SubjectID", item.SubjectID);
				return base.Get<SIM_Subject>();
			}
			catch (Exception)
			{
				// Rethrows without wrapping, so callers see the original exception; the finally
				// block still runs first.
				throw;
			}
			finally
			{
				if (!_isExtData) DbFactory.Disconnect();
			}
		}
		/// <summary>
		/// Builds a subject holding only the key and delegates to Get(item); with an owned
		/// connection, that inner call has already disconnected before this finally calls
		/// Disconnect again.
		/// </summary>
		public SIM_Subject Get(string strSubjectID)
		{
			try
			{
				SIM_Subject objSIM_Subject = new SIM_Subject();
				objSIM_Subject.SubjectID = strSubjectID;
				
				return Get(objSIM_Subject);
                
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
		
		public object Add(SIM_Subject item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_Subject_Add");
				DbFactory.AddParameter("@SubjectID", item.SubjectID);
				DbFactory.AddParameter("@SubjectName", item.SubjectName);
				DbFactory.AddParameter("@SubjectShortName", item.SubjectShortName);
				DbFactory.AddParameter("@SubjectGroupID", item.SubjectGroupID);
				DbFactory.AddParameter("@TheoryQuantity", item.TheoryQuantity);
				DbFactory.AddParameter("@PracticeQuantity", item.PracticeQuantity);
				DbFactory.AddParameter("@UnitText", item.UnitText);
				DbFactory.AddParameter("@TheoryRoomType", item.TheoryRoomType);
				DbFactory.AddParameter("@PracticeRoomType", item.PracticeRoomType);
				DbFactory.AddParameter("@SubjectType", item.SubjectType);
				DbFactory.AddParameter("@SubjectKind", item.SubjectKind);
				DbFactory.AddParameter("@AllowScheduling", item.AllowScheduling);
				DbFactory.AddParameter("@IsPacingDay", item.IsPacingDay);
				DbFactory.AddParameter("@IsMorning", item.IsMorning);
				DbFactory.AddParameter("@IsEvening", item.IsEvening);
				DbFactory.AddParameter("@IsNight", item.IsNight);
				DbFactory.AddParameter("@IsTeachingAtOutSchool", item.IsTeachingAtOutSchool);
				DbFactory.AddParameter("@MinuteOfLession", item.MinuteOfLession);
				DbFactory.AddParameter("@SubjectSet", item.SubjectSet);
				DbFactory.AddParameter("@AllowTestScheduling", item.AllowTestScheduling);
				DbFactory.AddParameter("@SpecialType", item.SpecialType);
				DbFactory.AddParameter("@Mark1Number", item.Mark1Number);
				DbFactory.AddParameter("@Mark2Number", item.Mark2Number);
				DbFactory.AddParameter("@CreatedBy", item.CreatedBy);
                DbFactory.AddParameter("@TestQuantity", item.TestQuantity);
                DbFactory.AddParameter("@SetType", item.SetType);
                DbFactory.AddParameter("@QuantityGroupForSession", item.QuantityGroupForSession);
                DbFactory.AddParameter("@MinuteOfTheoryTest", item.MinuteOfTheoryTest);
                DbFactory.AddParameter("@MinuteOfPracticeTest", item.MinuteOfPracticeTest);
                DbFactory.AddParameter("@PracticeQuantityRatio", item.PracticeQuantityRatio);
                DbFactory.AddParameter("@LearningLevel", item.LearningLevel);
                DbFactory.AddParameter("@IsTextMark", item.IsTextMark);
                DbFactory.AddParameter("@IsPractice", item.IsPractice);
                DbFactory.AddParameter("@TheoryRatio", item.TheoryRatio);
                DbFactory.AddParameter("@PracticeRatio", item.PracticeRatio);
                DbFactory.AddParameter("@IsOnlyForScheduling", item.IsOnlyForScheduling);
				
				
				// Returns whatever ExecScalar yields, as an untyped object; this method does no
				// conversion or check on it.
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
		
		public object Update(SIM_Subject item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_Subject_Update");
				DbFactory.AddParameter("@SubjectID", item.SubjectID);
				DbFactory.AddParameter("@SubjectName", item.SubjectName);
				DbFactory.AddParameter("@SubjectShortName", item.SubjectShortName);
				DbFactory.AddParameter("@SubjectGroupID", item.SubjectGroupID);
				DbFactory.AddParameter("@TheoryQuantity", item.TheoryQuantity);
				DbFactory.AddParameter("@PracticeQuantity", item.PracticeQuantity);
                DbFactory.AddParameter("@TestQuantity", item.TestQuantity);
				DbFactory.AddParameter("@UnitText", item.UnitText);
                DbFactory.AddParameter("@SetType", item.SetType);
				DbFactory.AddParameter("@TheoryRoomType", item.TheoryRoomType);
				DbFactory.AddParameter("@PracticeRoomType", item.PracticeRoomType);
				DbFactory.AddParameter("@SubjectType", item.SubjectType);
                DbFactory.AddParameter("@SubjectKind", item.SubjectKind);
                DbFactory.AddParameter("@QuantityGroupForSession", item.QuantityGroupForSession);
				DbFactory.AddParameter("@AllowScheduling", item.AllowScheduling);
				DbFactory.AddParameter("@IsPacingDay", item.IsPacingDay);
				DbFactory.AddParameter("@IsMorning", item.IsMorning);
				DbFactory.AddParameter("@IsEvening", item.IsEvening);
				DbFactory.AddParameter("@IsNight", item.IsNight);
				DbFactory.AddParameter("@IsTeachingAtOutSchool", item.IsTeachingAtOutSchool);
				DbFactory.AddParameter("@MinuteOfLession", item.MinuteOfLession);
				DbFactory.AddParameter("@SubjectSet", item.SubjectSet);
				DbFactory.AddParameter("@AllowTestScheduling", item.AllowTestScheduling);
                DbFactory.AddParameter("@MinuteOfTheoryTest", item.MinuteOfTheoryTest);
                DbFactory.AddParameter("@MinuteOfPracticeTest", item.MinuteOfPracticeTest);
				DbFactory.AddParameter("@SpecialType", item.SpecialType);
				DbFactory.AddParameter("@Mark1Number", item.Mark1Number);
				DbFactory.AddParameter("@Mark2Number", item.Mark2Number);
                DbFactory.AddParameter("@PracticeQuantityRatio", item.PracticeQuantityRatio);
                DbFactory.AddParameter("@LearningLevel", item.LearningLevel);
                DbFactory.AddParameter("@IsTextMark", item.IsTextMark);
                DbFactory.AddParameter("@IsPractice", item.IsPractice);
                DbFactory.AddParameter("@TheoryRatio", item.TheoryRatio);
                DbFactory.AddParameter("@PracticeRatio", item.PracticeRatio);
                DbFactory.AddParameter("@IsOnlyForScheduling", item.IsOnlyForScheduling);
				// ModifiedBy is sent here but never in Add, and CreatedBy is never sent on update.
				DbFactory.AddParameter("@ModifiedBy", item.ModifiedBy);
				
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
		
		public object Delete(SIM_Subject item)
		{
			try
			{
				DbFactory.PrepairSP("SIM_Subject_Delete");
				DbFactory.AddParameter("@SubjectID", item.SubjectID);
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
		/// String-key convenience overload that builds a key-only object and reuses Delete(item);
		/// both finally blocks call Disconnect when the connection is owned.
		/// </summary>
		public object Delete(string strSubjectID)
		{
			try
			{
				SIM_Subject objSIM_Subject = new SIM_Subject();
				objSIM_Subject.SubjectID = strSubjectID;
				
				return Delete(objSIM_Subject);
                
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
		/// Returns the raw DataTable from the GetAll procedure, with no mapping to objects.
		/// </summary>
		public DataTable GetAll()
		{
			try
			{
				DbFactory.PrepairSP("SIM_Subject_GetAll");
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
		/// Names the same GetAll procedure before calling GetAll&lt;T&gt;, which gets no name of
		/// its own, so the prepare step must stay in front of it.
		/// </summary>
		public List<SIM_Subject> GetAllList()
		{
			try
			{
				DbFactory.PrepairSP("SIM_Subject_GetAll");
				return GetAll<SIM_Subject>();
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
		/// The params array goes to DbBase.Search unchanged, together with the procedure name.
		/// </summary>
		public DataTable Search(params object[] conditions)
		{
			try
			{
				return base.Search("SIM_Subject_Search", conditions);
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
		/// Typed variant of Search: same procedure and conditions, with rows mapped to SIM_Subject
		/// by the generic helper.
		/// </summary>
		public List<SIM_Subject> SearchList(params object[] conditions)
		{
			try
			{
				return Search<SIM_Subject>("SIM_Subject_Search", conditions);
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
		
		#region DORLANIA_SubjectDAO Members
        /// <summary>
        /// Setting this swaps the connection and sets _isExtData to true, so after assignment the
        /// caller owns disconnecting, even on an instance built with the parameterless constructor.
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
