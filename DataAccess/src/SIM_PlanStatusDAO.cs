/*
 * Reads and writes SIM_PlanStatus rows, keyed by an integer PlanStatusID, through SIM_PlanStatus_*
 * stored procedures. Each method prepares a procedure on the shared DbFactory, binds values from
 * the business object and executes it. Single-row and list reads go through the inherited DbBase
 * generic helpers, which rely on the command already prepared. Connection ownership follows
 * _isExtData: an IDB supplied from outside stays open after every call, while one resolved by the
 * parameterless constructor is disconnected in each finally block.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Libs;
using Core;
using BO;

namespace DataAccess
{
    /// <summary>
    /// Every database method here follows the same prepare, bind, execute and
    /// conditional-disconnect pattern. A new method should keep that pattern so that connection
    /// ownership stays consistent.
    /// </summary>
    public class SIM_PlanStatusDAO : DbBase, DORLANIA_PlanStatusDAO, IDAL<SIM_PlanStatus>
    {
        /// <summary>
        /// Tracks whether the IDB is external. It is set by the IDB constructor and by the
        /// DbFactory setter, and cleared only by the parameterless constructor.
        /// </summary>
        private bool _isExtData = false;
        #region Constructor
        public SIM_PlanStatusDAO(IDB objDb)
        {
            this.DAO = objDb;
            _isExtData = true;
        }

        public SIM_PlanStatusDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {
            // Runs after the chained constructor has set the flag to true, so the order of
            // execution leaves it false. This instance therefore disconnects its own connection
            // after each call.
            _isExtData = false;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Gets a SIM_PlanStatus object by its key.
        /// Returns null if not found.
        /// </summary>
        /// <param name="item">the SIM_PlanStatus to get.</param>
        public SIM_PlanStatus Get(BO.SIM_PlanStatus item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_PlanStatus_Get");
                DbFactory.AddParameter("@PlanStatusID", item.PlanStatusID);

                // Get<T> gets no procedure name or parameters, so it relies on the command
                // prepared on the two lines above. Moving it earlier would execute whatever
                // DbFactory held before.
                return Get<BO.SIM_PlanStatus>();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Skipped for an external IDB, so a caller sharing one connection across several
                // DAOs keeps it open between calls.
                if (!_isExtData)
                    DbFactory.Disconnect();
            }
        }

        public SIM_PlanStatus Get(int intPlanStatusID)
        {
            try
            {
                // Wraps the integer key in a new SIM_PlanStatus with every other field left at its
                // default, then delegates to Get(SIM_PlanStatus).
                BO.SIM_PlanStatus objItem = new BO.SIM_PlanStatus();
                objItem.PlanStatusID = intPlanStatusID;

                return Get(objItem);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                    DbFactory.Disconnect();
            }
        }
        /// <summary>
        /// Inserts a new SIM_PlanStatus object to database.
        /// </summary>
        /// <param name="item">the new SIM_PlanStatus</param>
        /// <returns>new identifier (if key is non-identity, this has the value of the key)</returns>
        public object Add(BO.SIM_PlanStatus item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_PlanStatus_Add");
                // No PlanStatusID is bound, so the key is left to the procedure. Its single result
                // is returned from ExecScalar as the new identifier.
                DbFactory.AddParameter("@CreatedBy", item.CreatedBy);
                DbFactory.AddParameter("@PlanStatusName", item.PlanStatusName);
				DbFactory.AddParameter("@PlanStatusShortName", item.PlanStatusShortName);
				DbFactory.AddParameter("@BackColor", item.BackColor);
				// IsSystem is passed through as stored on the item. Nothing here checks or
				// restricts it, on insert or on update.
				DbFactory.AddParameter("@IsSystem", item.IsSystem);

                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                    DbFactory.Disconnect();
            }

        }

        /// <summary>
        /// Update an existing SIM_PlanStatus item to database.
        /// </summary>
        /// <param name="item">the SIM_PlanStatus to update.</param>
        public object Update(BO.SIM_PlanStatus item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_PlanStatus_Update");
                // PlanStatusID selects the row to update. The other fields mirror Add, with
                // ModifiedBy in place of CreatedBy.
                DbFactory.AddParameter("@PlanStatusID", item.PlanStatusID);
                DbFactory.AddParameter("@PlanStatusName", item.PlanStatusName);
				DbFactory.AddParameter("@PlanStatusShortName", item.PlanStatusShortName);
				DbFactory.AddParameter("@BackColor", item.BackColor);
				DbFactory.AddParameter("@IsSystem", item.IsSystem);
				DbFactory.AddParameter("@ModifiedBy", item.ModifiedBy);

                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                    DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Deletes a SIM_PlanStatus item from database, using its ID to query.
        /// </summary>
        /// <param name="item">the SIM_PlanStatus to delete.</param>
        public object Delete(BO.SIM_PlanStatus item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_PlanStatus_Delete");
                // Deletes by key alone. The procedure's scalar result, if any, is returned as
                // object.
                DbFactory.AddParameter("@PlanStatusID", item.PlanStatusID);
                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                    DbFactory.Disconnect();
            }

        }

        /// <summary>
        /// Key-only overload that builds a SIM_PlanStatus around intPlanStatusID and delegates to
        /// Delete(SIM_PlanStatus).
        /// </summary>
        public object Delete(int intPlanStatusID)
        {
            try
            {
                BO.SIM_PlanStatus objItem = new BO.SIM_PlanStatus();
                objItem.PlanStatusID = intPlanStatusID;

                return Delete(objItem);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                    DbFactory.Disconnect();
            }
        }

        public DataTable GetAll()
        {
            try
            {
                DbFactory.PrepairSP("SIM_PlanStatus_GetAll");
                // Returns the rows as an untyped DataTable. GetAllList uses the same procedure but
                // produces SIM_PlanStatus objects.
                return DbFactory.ExecToDataTable();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                    DbFactory.Disconnect();
            }
        }

        public List<BO.SIM_PlanStatus> GetAllList()
        {
            try
            {
                DbFactory.PrepairSP("SIM_PlanStatus_GetAll");
                // As with Get, the inherited GetAll<T> consumes the command prepared on the line
                // above.
                return GetAll<BO.SIM_PlanStatus>();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                    DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Searches for SIM_PlanStatuss with the specified condition.
        /// </summary>
        /// <param name="conditions">SearchCondition array</param>
        /// <returns>DataTable</returns>
        public DataTable Search(params object[] conditions)
        {
            try
            {
                // base.Search prepares SIM_PlanStatus_Search itself from the name given and
                // applies the conditions, so no PrepairSP call precedes it.
                return base.Search("SIM_PlanStatus_Search", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally 
            {
                if (!_isExtData)
                    DbFactory.Disconnect();
            }
        } 

        /// <summary>
        /// Searches for SIM_PlanStatuss with the specified condition.
        /// </summary>
        /// <param name="conditions">SearchCondition array</param>
        /// <returns>SIM_PlanStatus collection</returns>
        public List<BO.SIM_PlanStatus> SearchList(params object[] conditions)
        {
            try
            {
                // Uses the same procedure as Search through the generic Search<T>, which yields
                // typed objects instead of a DataTable.
                return Search<BO.SIM_PlanStatus>("SIM_PlanStatus_Search", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                    DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Gets or sets the IDB interface.
        /// </summary>
        public IDB DbFactory
        {
            get { return DAO; }
            set 
            {
                DAO = value;
                // Any assignment marks the connection as external, which switches off the per-call
                // disconnect for every later method call on this instance.
                _isExtData = true;
            }
        }
        #endregion
    }
}
