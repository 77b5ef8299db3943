/*
 * Stored-procedure data access for SIM_WeekDetailPlan rows, which Get, Update and Delete key by
 * Week, ClassSubjectID, IsPractice and YearID. It follows the same pattern as SIM_TeachingPlanDAO.
 * Each method prepares a SIM_WeekDetailPlan_* procedure on the IDB held in DAO, adds named
 * parameters and executes it, returning a scalar, a DataTable or mapped objects. Besides the basic
 * operations, it runs queries filtered by year, semester and class-ID lists, a delete that takes a
 * class, a year and a week list, and a procedure keyed by subject ID. SearchWithStore runs any
 * named procedure through DbBase.Search. The _isExtData flag decides whether each call disconnects
 * afterwards.
 */
using System;
using System.Collections.Generic;
using Core;
using Libs;
using BO;
using System.Data;

namespace DataAccess
{
    public class SIM_WeekDetailPlanDAO : DbBase, DORLANIA_WeekDetailPlanDAO
    {
        #region IDAL<BO.SIM_WeekDetailPlan> Members
        /// <summary>
        /// True when the IDB came from the constructor argument or the DbFactory setter. In that
        /// case no method disconnects it, so a caller can chain GetListWeek and Add on one
        /// connection and close it later. When the flag is false, every call closes the connection
        /// in its finally block.
        /// </summary>
        private bool _isExtData = false;
        /// <summary>
        /// Caller-supplied IDB; the caller keeps ownership of the connection.
        /// </summary>
        public SIM_WeekDetailPlanDAO(IDB objDb)
        {
            this.DAO = objDb;
            this._isExtData = true;
        }

        /// <summary>
        /// The chained constructor sets the flag to true, so this body resets it to false to make
        /// the instance own the IDB it resolved.
        /// </summary>
        public SIM_WeekDetailPlanDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {
            this._isExtData = false;
        }

        /// <summary>
        /// Reads one row using all four key fields. IsPractice is sent as a key field beside Week,
        /// so a theory lookup and a practice lookup for the same week and class subject are
        /// separate calls.
        /// </summary>
        public SIM_WeekDetailPlan Get(SIM_WeekDetailPlan item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_WeekDetailPlan_Get");
                DbFactory.AddParameter("@Week", item.Week);
                DbFactory.AddParameter("@ClassSubjectID", item.ClassSubjectID);
                DbFactory.AddParameter("@IsPractice", item.IsPractice);
                DbFactory.AddParameter("@YearID", item.YearID);
                // base.Get<T>() executes whichever procedure was prepared above, so the PrepairSP
                // and AddParameter calls must come first.
                return base.Get<SIM_WeekDetailPlan>();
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
        /// The parameter is named bytWeek but typed int; it is copied straight into Week along with
        /// the other three keys before delegating to Get(item).
        /// </summary>
        public SIM_WeekDetailPlan Get(int bytWeek,long lngClassSubjectID,bool bolIsPractice,int yearID)
        {
            try
            {
                SIM_WeekDetailPlan item = new SIM_WeekDetailPlan();
                item.Week = bytWeek;
                item.ClassSubjectID = lngClassSubjectID;
                item.IsPractice = bolIsPractice;
                item.YearID = yearID;
                return this.Get(item);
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
        /// Inserts one Quantity for the four-field key, passes CreatedBy through, and returns
        /// SIM_WeekDetailPlan_Add's scalar result.
        /// </summary>
        public object Add(SIM_WeekDetailPlan item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_WeekDetailPlan_Add");                
                DbFactory.AddParameter("@Week", item.Week);
                DbFactory.AddParameter("@ClassSubjectID", item.ClassSubjectID);
                DbFactory.AddParameter("@IsPractice", item.IsPractice);
                DbFactory.AddParameter("@YearID", item.YearID);
                DbFactory.AddParameter("@CreatedBy", item.CreatedBy);
                DbFactory.AddParameter("@Quantity", item.Quantity);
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
        /// Sends the same four-field key, the new Quantity and ModifiedBy.
        /// </summary>
        public object Update(SIM_WeekDetailPlan item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_WeekDetailPlan_Update");
                DbFactory.AddParameter("@Week", item.Week);
                DbFactory.AddParameter("@ClassSubjectID", item.ClassSubjectID);
                DbFactory.AddParameter("@IsPractice", item.IsPractice);
                DbFactory.AddParameter("@YearID", item.YearID);
                DbFactory.AddParameter("@Quantity", item.Quantity);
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

        /// <summary>
        /// Sends only the four key fields and returns the procedure's scalar result.
        /// </summary>
        public object Delete(SIM_WeekDetailPlan item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_WeekDetailPlan_Delete");
                DbFactory.AddParameter("@Week", item.Week);
                DbFactory.AddParameter("@ClassSubjectID", item.ClassSubjectID);
                DbFactory.AddParameter("@IsPractice", item.IsPractice);
                DbFactory.AddParameter("@YearID", item.YearID);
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
        /// Convenience overload: builds an item from the given values and delegates to
        /// Delete(item).
        /// </summary>
        public object Delete(int bytWeek,long lngClassSubjectID,bool bolIsPractice)
        {
            try
            {
                SIM_WeekDetailPlan item = new SIM_WeekDetailPlan();
                item.Week = bytWeek;
                item.ClassSubjectID = lngClassSubjectID;
                item.IsPractice = bolIsPractice;
                return this.Delete(item);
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
        /// Returns every row as an untyped DataTable. GetAllList runs the same procedure and maps
        /// the rows to objects instead.
        /// </summary>
        public DataTable GetAll()
        {
            try
            {
                DbFactory.PrepairSP("SIM_WeekDetailPlan_GetAll");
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

        public List<SIM_WeekDetailPlan> GetAllList()
        {
            try
            {
                // Must come before base.GetAll<T>(), which takes no procedure name.
                DbFactory.PrepairSP("SIM_WeekDetailPlan_GetAll");
                return base.GetAll<SIM_WeekDetailPlan>();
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
                // The conditions array goes unchanged to DbBase.Search, which decides how it maps
                // to parameters.
                return base.Search("SIM_WeekDetailPlan_Search", conditions);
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

        public List<SIM_WeekDetailPlan> SearchList(params object[] conditions)
        {
            try
            {
                return base.Search<SIM_WeekDetailPlan>("SIM_WeekDetailPlan_Search", conditions);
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
        /// Alias for the inherited DAO field. Assigning it sets _isExtData, so the new IDB is never
        /// disconnected by this instance.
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
                this._isExtData = true;
            }
        }

        /// <summary>
        /// Queries SIM_WeekDetailPlan_GetListWeek for one year, one semester and several classes.
        /// The class IDs travel together as one string, and the nullable year and semester are
        /// passed through unchanged.
        /// </summary>
        public DataTable GetListWeek(int? yearID, int? semester, string listClassID)
        {
            try
            {
                DbFactory.PrepairSP("SIM_WeekDetailPlan_GetListWeek");
                DbFactory.AddParameter("@Semester", semester);
                DbFactory.AddParameter("@YearID", yearID);
                DbFactory.AddParameter("@ListClassID", listClassID);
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
        /// Fetches rows for one class in a given year and semester. Here this.DbFactory is the same
        /// property used elsewhere, so the ownership rule is unchanged.
        /// </summary>
        public DataTable GetAllReferenceOfClassYearSemester(string classID, int? yearID, int? semester)
        {
            try
            {
                this.DbFactory.PrepairSP("SIM_WeekDetailPlan_ReferenceOfClassYear");
                this.DbFactory.AddParameter("@YearID", yearID);
                this.DbFactory.AddParameter("@Semester", semester);
                this.DbFactory.AddParameter("@ClassID", classID);
                return this.DbFactory.ExecToDataTable();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) this.DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Sends a class ID, a year and a week list packed into one string to
        /// SIM_WeekDetailPlan_DeleteNotExists. No semester parameter is sent, unlike
        /// GetAllReferenceOfClassYearSemester, and the procedure's scalar result is returned.
        /// </summary>
        public object DeleteNotExistOfClassInYear(string classID, int? yearID,string listWeek)
        {
            try
            {
                DbFactory.PrepairSP("SIM_WeekDetailPlan_DeleteNotExists");
                DbFactory.AddParameter("@ClassID", classID);
                DbFactory.AddParameter("@YearID", yearID);
                DbFactory.AddParameter("@ListWeek", listWeek);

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

        public DataTable SearchForGetNameInSummaryPlan(int? yearID, string listClassID)
        {
            try
            {
                DbFactory.PrepairSP("SIM_WeekDetailPlan_SearchForGetName");
                DbFactory.AddParameter("@YearID", yearID);
                DbFactory.AddParameter("@ClassListID", listClassID);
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
        /// Runs SIM_WeekDetailPlan_RepairWhenUpdateSubject with only a subject ID, not a
        /// class-subject ID, and returns its scalar result.
        /// </summary>
        public object RepairWhenUpdateSubject(string subjectID)
        {
            try
            {
                DbFactory.PrepairSP("SIM_WeekDetailPlan_RepairWhenUpdateSubject");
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

        /// <summary>
        /// Runs any procedure named by the caller through DbBase.Search, with pars as its
        /// conditions, and returns a DataTable. The procedure name is not checked here, so the
        /// caller chooses it in full.
        /// </summary>
        public DataTable SearchWithStore(string storeName, params object[] pars)
        {
            try
            {
                return base.Search(storeName, pars);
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
