/*
 * Stored-procedure data access for SIM_TeachingPlan rows, keyed by YearID plus TeacherID. Every
 * method works through the IDB held in the inherited DAO field and exposed as DbFactory. Each one
 * prepares a SIM_TeachingPlan_* procedure, adds named parameters and then executes it, returning a
 * scalar, a DataTable, or objects mapped by the DbBase helpers. The _isExtData flag decides who
 * owns the connection. If the IDB came from outside, the finally blocks leave it open for the
 * caller. If the instance resolved the IDB itself, each call disconnects when it finishes.
 */
using System;
using System.Collections.Generic;
using Core;
using Libs;
using BO;
using System.Data;

namespace DataAccess
{
    public class SIM_TeachingPlanDAO : DbBase,DORLANIA_TeachingPlanDAO
    {
        #region IDAL<BO.SIM_TeachingPlan> Members
        /// <summary>
        /// True when the caller supplied the IDB and so owns its connection. Example: new
        /// SIM_TeachingPlanDAO(db), then Add and Update, leaves db connected across both calls.
        /// With new SIM_TeachingPlanDAO(), Add disconnects in its own finally block.
        /// </summary>
        private bool _isExtData = false;
        /// <summary>
        /// Caller-supplied IDB: setting the flag stops every method from disconnecting it, so
        /// several calls can share the same IDB.
        /// </summary>
        public SIM_TeachingPlanDAO(IDB objDb)
        {
            this.DAO = objDb;
            this._isExtData = true;
        }

        /// <summary>
        /// Resolves the IDB through RuntimeHelper. The chained constructor first sets _isExtData to
        /// true, so this body has to reset it to false for the instance to close its own
        /// connection.
        /// </summary>
        public SIM_TeachingPlanDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {
            this._isExtData = false;
        }

        /// <summary>
        /// Looks up one plan using only the key fields YearID and TeacherID; any other properties
        /// on item are not sent. base.Get&lt;SIM_TeachingPlan&gt;() takes no procedure name, so the
        /// procedure prepared just above must come first.
        /// </summary>
        public SIM_TeachingPlan Get(SIM_TeachingPlan item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_TeachingPlan_Get");
                DbFactory.AddParameter("@YearID", item.YearID);
                DbFactory.AddParameter("@TeacherID", item.TeacherID);
                return base.Get<SIM_TeachingPlan>();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // A finally block runs on success and on failure alike, so an owned connection is
                // released even when the procedure throws.
                if (!_isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Convenience overload: builds an item holding only the key and delegates to Get(item).
        /// </summary>
        public SIM_TeachingPlan Get(int intYearID,string strTeacherID)
        {
            try
            {
                SIM_TeachingPlan item = new SIM_TeachingPlan();
                item.YearID = intYearID;
                item.TeacherID = strTeacherID;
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
        /// Inserts a plan with the minimum theory quantity, minimum practice quantity and ratio
        /// exactly as given, plus CreatedBy. The returned object is whatever SIM_TeachingPlan_Add
        /// yields as its scalar, so that procedure defines its meaning.
        /// </summary>
        public object Add(SIM_TeachingPlan item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_TeachingPlan_Add");
                DbFactory.AddParameter("@YearID", item.YearID);
                DbFactory.AddParameter("@TeacherID", item.TeacherID);
                DbFactory.AddParameter("@MinTheoryQuantityOfYear", item.MinTheoryQuantityOfYear);
                DbFactory.AddParameter("@MinPracticeQuantityOfYear", item.MinPracticeQuantityOfYear);
                DbFactory.AddParameter("@RatioMinQuantityOfYear", item.RatioMinQuantityOfYear);
                DbFactory.AddParameter("@CreatedBy", item.CreatedBy);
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
        /// Sends the same fields as Add, with ModifiedBy in place of CreatedBy; YearID and
        /// TeacherID go along as the key.
        /// </summary>
        public object Update(SIM_TeachingPlan item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_TeachingPlan_Update");
                DbFactory.AddParameter("@YearID", item.YearID);
                DbFactory.AddParameter("@TeacherID", item.TeacherID);
                DbFactory.AddParameter("@MinTheoryQuantityOfYear", item.MinTheoryQuantityOfYear);
                DbFactory.AddParameter("@MinPracticeQuantityOfYear", item.MinPracticeQuantityOfYear);
                DbFactory.AddParameter("@RatioMinQuantityOfYear", item.RatioMinQuantityOfYear);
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
        /// Sends only the key pair YearID and TeacherID and returns the procedure's scalar result.
        /// </summary>
        public object Delete(SIM_TeachingPlan item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_TeachingPlan_Delete");
                DbFactory.AddParameter("@YearID", item.YearID);
                DbFactory.AddParameter("@TeacherID", item.TeacherID);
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
        /// Convenience overload: wraps the two key values in a new item and delegates to
        /// Delete(item).
        /// </summary>
        public object Delete(int intYearID,string strTeacherID)
        {
            try
            {
                SIM_TeachingPlan item = new SIM_TeachingPlan();
                item.YearID = intYearID;
                item.TeacherID = strTeacherID;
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
        /// Returns every row as an untyped DataTable. GetAllList runs the same procedure but maps
        /// the rows to SIM_TeachingPlan objects.
        /// </summary>
        public DataTable GetAll()
        {
            try
            {
                DbFactory.PrepairSP("SIM_TeachingPlan_GetAll");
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

        public List<SIM_TeachingPlan> GetAllList()
        {
            try
            {
                // PrepairSP has to run before base.GetAll<T>(), which takes no procedure name and
                // works from the prepared call.
                DbFactory.PrepairSP("SIM_TeachingPlan_GetAll");
                return base.GetAll<SIM_TeachingPlan>();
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
                // DbBase.Search receives the procedure name and the raw conditions array; the way
                // the array becomes parameters is decided there.
                return base.Search("SIM_TeachingPlan_Search", conditions);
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

        public List<SIM_TeachingPlan> SearchList(params object[] conditions)
        {
            try
            {
                return base.Search<SIM_TeachingPlan>("SIM_TeachingPlan_Search", conditions);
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
        /// Alias for the inherited DAO field. Assigning it marks the IDB as external, so from then
        /// on no method of this instance disconnects it and the caller must do so.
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

        public object DeleteList(string listTeacherID,int yearID)
        {
            try
            {
                DbFactory.PrepairSP("SIM_TeachingPlan_DeleteList");
                DbFactory.AddParameter("@ListTeacherID", listTeacherID);
                DbFactory.AddParameter("@YearID", yearID);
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
