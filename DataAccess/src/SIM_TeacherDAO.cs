/*
 * Reads and writes teacher records through stored procedures run on one shared IDB connection,
 * exposed as DbFactory and stored in the inherited DAO field. Every method follows the same
 * sequence: name the procedure with PrepairSP, add its parameters, then execute it to get a
 * DataTable, a scalar or mapped SIM_Teacher objects. The _isExtData flag decides who closes the
 * connection. If the caller supplied the IDB, through the constructor or the DbFactory setter, the
 * connection is left open. If the parameterless constructor resolved it, every method disconnects
 * in its finally block. Each catch only rethrows, so errors reach the caller with their original
 * stack trace.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Libs;
using BO;
using System.Data.SqlClient;
using Core;

namespace DataAccess
{
    /// <summary>
    /// Inherits the DAO field and the generic Search, Get and GetAll helpers from DbBase.
    /// </summary>
    public class SIM_TeacherDAO : DbBase, DORLANIA_TeacherDAO
    {
        /// <summary>
        /// True when the connection belongs to the caller, so no method here may disconnect it.
        /// False means each call cleans up after itself.
        /// </summary>
        bool _isExtData = false;
        public SIM_TeacherDAO(IDB objDb)
        {
            // Any IDB passed in counts as external, which keeps its connection open across calls
            // so the caller can chain several operations on it.
            this.DAO = objDb;
            this._isExtData = true;
        }
        public SIM_TeacherDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {
            // The chained constructor has already set the flag to true, so this body must run
            // after it to mark the resolved instance as owned by this class.
            _isExtData = false;
        }
        #region DORLANIA_TeacherDAO Members

        /// <summary>
        /// Returns the procedure's result set as a DataTable. Both filters are nullable and are
        /// passed to AddParameter unchanged.
        /// </summary>
        public System.Data.DataTable SearchForAutoDivision(int? yearID, int? semester)
        {
            try
            {
                // PrepairSP must come before AddParameter so the parameters attach to this
                // procedure rather than to the previous call's command.
                DbFactory.PrepairSP("SIM_Teacher_SearchForAutoDivision");
                DbFactory.AddParameter("@Semester", semester);
                DbFactory.AddParameter("@YearID", yearID);
                return DbFactory.ExecToDataTable();
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace. The try exists only so the finally
                // below runs on both success and failure.
                throw;
            }
            finally
            {
                // Closes the connection only when this instance owns it. Closing an external
                // connection would break a caller that reuses it.
                if (!this._isExtData) DbFactory.Disconnect();
            }


        }

        /// <summary>
        /// Hands the procedure name and the raw conditions array to DbBase.Search, which prepares
        /// and runs the procedure itself. The array may be empty.
        /// </summary>
        public System.Data.DataTable SearchForAutoScheduling(params object[] conditions)
        {
            try
            {
                return base.Search("SIM_Teacher_SearchForAutoScheduling", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// The same pattern as SearchForAutoScheduling, run against the test-scheduling procedure.
        /// </summary>
        public System.Data.DataTable SearchForAutoTestScheduling(params object[] conditions)
        {
            try
            {
                return base.Search("SIM_Teacher_SearchForAutoTestScheduling", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Asks the database whether the teacher is free on the given date between the two
        /// lesson-time values. The two list strings are passed unchanged, so their format is
        /// whatever the procedure parses.
        /// </summary>
        public string CheckFreeTime(string teacherID, string teacherName, DateTime date, int fromLessionTime, int toLessionTime
            , string listScheduleID, string listTestScheduleID)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Teacher_CheckFreeTime");
                DbFactory.AddParameter("@TeacherID", teacherID);
                DbFactory.AddParameter("@TeacherName", teacherName);
                DbFactory.AddParameter("@Date", date);
                DbFactory.AddParameter("@FromLessionTime", fromLessionTime);
                DbFactory.AddParameter("@ToLessionTime", toLessionTime);
                DbFactory.AddParameter("@ListScheduleID", listScheduleID);
                DbFactory.AddParameter("@ListTestScheduleID", listTestScheduleID);
                // The first column of the first row is converted to text. ToString throws if
                // ExecScalar returns null.
                return DbFactory.ExecScalar().ToString();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }            
        }

        #endregion




        #region IDAL<SIM_Teacher> Members

        /// <summary>
        /// Reads only TeacherID from the item. Get&lt;T&gt; in DbBase runs the prepared procedure
        /// and maps the row into a new SIM_Teacher.
        /// </summary>
        public BO.SIM_Teacher Get(BO.SIM_Teacher item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Teacher_Get");
                DbFactory.AddParameter("@TeacherID", item.TeacherID);

                return Get<BO.SIM_Teacher>();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Wraps the ID in a bare SIM_Teacher and delegates to the overload above.
        /// </summary>
        public BO.SIM_Teacher Get(string strTeacherID)
        {
            try
            {
                SIM_Teacher objSIM_Teacher = new SIM_Teacher();
                objSIM_Teacher.TeacherID = strTeacherID;

                // The inner Get runs its own finally first. On an owned connection, Disconnect is
                // therefore called there and again below.
                return Get(objSIM_Teacher);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Inserts a teacher with every field passed as a named parameter, CreatedBy included. The
        /// return value is whatever scalar the procedure selects, boxed as object.
        /// </summary>
        public object Add(BO.SIM_Teacher item)
        {
            try
            {
                // The parameter names must match the procedure's declared names. A renamed or
                // missing property here surfaces only as a database error at run time.
                DbFactory.PrepairSP("SIM_Teacher_Add");
                DbFactory.AddParameter("@TeacherID", item.TeacherID);
                DbFactory.AddParameter("@TeacherFirstName", item.TeacherFirstName);
                DbFactory.AddParameter("@TeacherLastName", item.TeacherLastName);
                DbFactory.AddParameter("@SubjectGroupID", item.SubjectGroupID);
                DbFactory.AddParameter("@TeacherTypeID", item.TeacherTypeID);
                DbFactory.AddParameter("@Status", item.Status);
                DbFactory.AddParameter("@AllowScheduling", item.AllowScheduling);
                DbFactory.AddParameter("@IsMorning", item.IsMorning);
                DbFactory.AddParameter("@IsEvening", item.IsEvening);
                DbFactory.AddParameter("@IsNight", item.IsNight);
                DbFactory.AddParameter("@AllowTestScheduling", item.AllowTestScheduling);
                DbFactory.AddParameter("@Gender", item.Gender);
                DbFactory.AddParameter("@Party", item.Party);
                DbFactory.AddParameter("@CreatedBy", item.CreatedBy);
                DbFactory.AddParameter("@TeacherShortName", item.TeacherShortName);
                DbFactory.AddParameter("@LevelA", item.LevelA);
                DbFactory.AddParameter("@LevelB", item.LevelB);
                DbFactory.AddParameter("@Email", item.Email);
                DbFactory.AddParameter("@Tel", item.Tel);
                DbFactory.AddParameter("@MaxQuantityOfDay", item.MaxQuantityOfDay);
                DbFactory.AddParameter("@MaxQuantityOfSession", item.MaxQuantityOfSession);
                DbFactory.AddParameter("@MaxSessionOfDay", item.MaxSessionOfDay);
                DbFactory.AddParameter("@MaxTheoryQuantityOfSemester", item.MaxTheoryQuantityOfSemester);
                DbFactory.AddParameter("@MaxPracticeQuantityOfSemester", item.MaxPracticeQuantityOfSemester);
                DbFactory.AddParameter("@MinTheoryQuantityOfYear", item.MinTheoryQuantityOfYear);
                DbFactory.AddParameter("@MinPracticeQuantityOfYear", item.MinPracticeQuantityOfYear);
                DbFactory.AddParameter("@RatioMinQuantityOfYear", item.RatioMinQuantityOfYear);
                DbFactory.AddParameter("@Description", item.Description);
                DbFactory.AddParameter("@BirthDateText", item.BirthDateText);
                DbFactory.AddParameter("@EthnicityID", item.EthnicityID);
                DbFactory.AddParameter("@ReligionID", item.ReligionID);
                DbFactory.AddParameter("@OriginPlace", item.OriginPlace);
                DbFactory.AddParameter("@LiveAddress", item.LiveAddress);
                DbFactory.AddParameter("@DegreeTitleID", item.DegreeTitleID);
                DbFactory.AddParameter("@DegreeID", item.DegreeID);
                DbFactory.AddParameter("@SpecialBranch", item.SpecialBranch);
                DbFactory.AddParameter("@OtherSpecialBranch", item.OtherSpecialBranch);
                DbFactory.AddParameter("@TeachingLevel", item.TeachingLevel);
                DbFactory.AddParameter("@ComputerLevel", item.ComputerLevel);
                DbFactory.AddParameter("@ForeignLanguageLevel", item.ForeignLanguageLevel);
                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Sends the same field set as Add, keyed by TeacherID. ModifiedBy replaces CreatedBy. The
        /// procedure's scalar result is returned as object.
        /// </summary>
        public object Update(BO.SIM_Teacher item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Teacher_Update");
                DbFactory.AddParameter("@TeacherID", item.TeacherID);
                DbFactory.AddParameter("@TeacherFirstName", item.TeacherFirstName);
                DbFactory.AddParameter("@TeacherLastName", item.TeacherLastName);
                DbFactory.AddParameter("@TeacherShortName", item.TeacherShortName);
                DbFactory.AddParameter("@SubjectGroupID", item.SubjectGroupID);
                DbFactory.AddParameter("@LevelA", item.LevelA);
                DbFactory.AddParameter("@LevelB", item.LevelB);
                DbFactory.AddParameter("@Email", item.Email);
                DbFactory.AddParameter("@Tel", item.Tel);
                DbFactory.AddParameter("@TeacherTypeID", item.TeacherTypeID);
                DbFactory.AddParameter("@Status", item.Status);
                DbFactory.AddParameter("@AllowScheduling", item.AllowScheduling);
                DbFactory.AddParameter("@MaxQuantityOfDay", item.MaxQuantityOfDay);
                DbFactory.AddParameter("@MaxQuantityOfSession", item.MaxQuantityOfSession);
                DbFactory.AddParameter("@MaxSessionOfDay", item.MaxSessionOfDay);
                DbFactory.AddParameter("@MaxTheoryQuantityOfSemester", item.MaxTheoryQuantityOfSemester);
                DbFactory.AddParameter("@MaxPracticeQuantityOfSemester", item.MaxPracticeQuantityOfSemester);
                DbFactory.AddParameter("@MinTheoryQuantityOfYear", item.MinTheoryQuantityOfYear);
                DbFactory.AddParameter("@MinPracticeQuantityOfYear", item.MinPracticeQuantityOfYear);
                DbFactory.AddParameter("@RatioMinQuantityOfYear", item.RatioMinQuantityOfYear);
                DbFactory.AddParameter("@IsMorning", item.IsMorning);
                DbFactory.AddParameter("@IsEvening", item.IsEvening);
                DbFactory.AddParameter("@IsNight", item.IsNight);
                DbFactory.AddParameter("@Description", item.Description);
                DbFactory.AddParameter("@AllowTestScheduling", item.AllowTestScheduling);
                DbFactory.AddParameter("@BirthDateText", item.BirthDateText);
                DbFactory.AddParameter("@Gender", item.Gender);
                DbFactory.AddParameter("@EthnicityID", item.EthnicityID);
                DbFactory.AddParameter("@ReligionID", item.ReligionID);
                DbFactory.AddParameter("@Party", item.Party);
                DbFactory.AddParameter("@OriginPlace", item.OriginPlace);
                DbFactory.AddParameter("@LiveAddress", item.LiveAddress);
                DbFactory.AddParameter("@DegreeTitleID", item.DegreeTitleID);
                DbFactory.AddParameter("@DegreeID", item.DegreeID);
                DbFactory.AddParameter("@SpecialBranch", item.SpecialBranch);
                DbFactory.AddParameter("@OtherSpecialBranch", item.OtherSpecialBranch);
                DbFactory.AddParameter("@TeachingLevel", item.TeachingLevel);
                DbFactory.AddParameter("@ComputerLevel", item.ComputerLevel);
                DbFactory.AddParameter("@ForeignLanguageLevel", item.ForeignLanguageLevel);
                DbFactory.AddParameter("@ModifiedBy", item.ModifiedBy);
                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Only TeacherID is sent, so the other properties of the item have no effect on which row
        /// is deleted.
        /// </summary>
        public object Delete(BO.SIM_Teacher item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Teacher_Delete");
                DbFactory.AddParameter("@TeacherID", item.TeacherID);
                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Builds a teacher holding just the ID and reuses the object overload. As in Get(string),
        /// an owned connection is disconnected twice.
        /// </summary>
        public object Delete(string strTeacherID)
        {
            try
            {
                SIM_Teacher objSIM_Teacher = new SIM_Teacher();
                objSIM_Teacher.TeacherID = strTeacherID;
                return Delete(objSIM_Teacher);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Returns every teacher row as a DataTable.
        /// </summary>
        public System.Data.DataTable GetAll()
        {
            try
            {
                DbFactory.PrepairSP("SIM_Teacher_GetAll");
                return DbFactory.ExecToDataTable();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Runs the same procedure as GetAll, but maps each row to a SIM_Teacher through
        /// DbBase.GetAll&lt;T&gt;.
        /// </summary>
        public List<BO.SIM_Teacher> GetAllList()
        {
            try
            {
                // GetAll<T> executes whatever was last prepared, so the procedure must be named
                // first.
                DbFactory.PrepairSP("SIM_Teacher_GetAll");
                return GetAll<BO.SIM_Teacher>();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// The untyped form of SearchList. Both go through the SIM_Teacher_Search procedure with
        /// the same conditions.
        /// </summary>
        public System.Data.DataTable Search(params object[] conditions)
        {
            try
            {
                return base.Search("SIM_Teacher_Search", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Identical query to Search, with each row mapped to a SIM_Teacher by
        /// DbBase.Search&lt;T&gt;.
        /// </summary>
        public List<BO.SIM_Teacher> SearchList(params object[] conditions)
        {
            try
            {
                return Search<BO.SIM_Teacher>("SIM_Teacher_Search", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        #endregion




        #region IDAL<SIM_Teacher> Members


        /// <summary>
        /// An alias for the inherited DAO field, so every method here and every DbBase helper share
        /// one connection object.
        /// </summary>
        public IDB DbFactory
        {
            get
            {
                return this.DAO;
            }
            set
            {
                this.DAO = value;
                // Assigning a connection from outside hands its lifetime to the caller. From then
                // on, no method here will disconnect it, even if this instance was created with
                // the parameterless constructor.
                this._isExtData = true;
            }
        }

        #endregion
    }
}
