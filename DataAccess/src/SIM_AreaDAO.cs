/*
 * Reads and writes SIM_Area rows through named stored procedures on an IDB connection. Each method
 * prepares a procedure on DbFactory, binds named parameters from the business object, and then
 * executes it as a scalar, a DataTable or a typed list through the inherited DbBase helpers.
 * Because DbFactory holds the prepared command between those calls, the prepare, bind and execute
 * steps must run in that order on one instance. The _isExtData flag decides who owns the
 * connection: methods disconnect in their finally blocks only when it is false, and exceptions are
 * rethrown unchanged.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Libs;
using Core;
using BO;

namespace DataAccess
{
    public class SIM_AreaDAO : DbBase, DORLANIA_AreaDAO, IDAL<SIM_Area>
    {
        /// <summary>
        /// True when the IDB belongs to a caller, either passed to the constructor or assigned
        /// through DbFactory. It is false only after the parameterless constructor, and in that
        /// case each method closes the connection when it finishes.
        /// </summary>
        private bool _isExtData = false;
        #region Constructor
        /// <summary>
        /// Uses a caller-supplied IDB, for example one shared by several DAOs. No method here will
        /// disconnect it, so closing it is the caller's job.
        /// </summary>
        public SIM_AreaDAO(IDB objDb)
        {
            this.DAO = objDb;
            _isExtData = true;
        }

        /// <summary>
        /// Resolves the IDB from RuntimeHelper and chains to the other constructor, which sets
        /// _isExtData to true. This body runs afterwards and resets the flag to false, so this
        /// instance owns and disconnects the resolved connection.
        /// </summary>
        public SIM_AreaDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {
            _isExtData = false;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Gets a SIM_Area object by its key.
        /// Returns null if not found.
        /// </summary>
        /// <param name="item">the SIM_Area to get.</param>
        public SIM_Area Get(BO.SIM_Area item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Area_Get");
                DbFactory.AddParameter("@AreaID", item.AreaID);

                // The inherited Get<T> receives no procedure name, so it works on the command
                // prepared just above on DbFactory. The PrepairSP and AddParameter calls must come
                // before it.
                return Get<BO.SIM_Area>();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Disconnects only an owned connection. With an external IDB, the caller may still
                // run further commands on it.
                if (!_isExtData)
                    DbFactory.Disconnect();
            }
        }

        public SIM_Area Get(string strAreaID)
        {
            try
            {
                // Builds a throwaway SIM_Area that carries only the key, for example AreaID "A01",
                // and lets Get(SIM_Area) make the procedure call.
                BO.SIM_Area objItem = new BO.SIM_Area();
                objItem.AreaID = strAreaID;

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
        /// Inserts a new SIM_Area object to database.
        /// </summary>
        /// <param name="item">the new SIM_Area</param>
        /// <returns>new identifier (if key is non-identity, this has the value of the key)</returns>
        public object Add(BO.SIM_Area item)
        {
            try
            {
                // AreaID is bound explicitly, so the caller chooses the key. Whatever ExecScalar
                // returns is passed back as object and must be cast by the caller.
                DbFactory.PrepairSP("SIM_Area_Add");
                DbFactory.AddParameter("@AreaID", item.AreaID);
                DbFactory.AddParameter("@AreaName", item.AreaName);
                DbFactory.AddParameter("@OfficeID", item.OfficeID);
                DbFactory.AddParameter("@CreatedBy", item.CreatedBy);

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
        /// Update an existing SIM_Area item to database.
        /// </summary>
        /// <param name="item">the SIM_Area to update.</param>
        public object Update(BO.SIM_Area item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Area_Update");
                DbFactory.AddParameter("@AreaID", item.AreaID);
                DbFactory.AddParameter("@AreaName", item.AreaName);
                DbFactory.AddParameter("@OfficeID", item.OfficeID);
                // Binds the same fields as Add, except that ModifiedBy takes the place of
                // CreatedBy.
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
        /// Deletes a SIM_Area item from database, using its ID to query.
        /// </summary>
        /// <param name="item">the SIM_Area to delete.</param>
        public object Delete(BO.SIM_Area item)
        {
            try
            {
                // Only the key is bound, so any other fields set on item have no effect on the
                // delete.
                DbFactory.PrepairSP("SIM_Area_Delete");
                DbFactory.AddParameter("@AreaID", item.AreaID);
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

        public object Delete(string strAreaID)
        {
            try
            {
                BO.SIM_Area objItem = new BO.SIM_Area();
                objItem.AreaID = strAreaID;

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
                // Returns the rows as a DataTable. GetAllList runs the same procedure but maps the
                // rows to SIM_Area objects with the inherited GetAll<T>.
                DbFactory.PrepairSP("SIM_Area_GetAll");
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

        public List<BO.SIM_Area> GetAllList()
        {
            try
            {
                DbFactory.PrepairSP("SIM_Area_GetAll");
                return GetAll<BO.SIM_Area>();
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
        /// Searches for SIM_Areas with the specified condition.
        /// </summary>
        /// <param name="conditions">SearchCondition array</param>
        /// <returns>DataTable</returns>
        public DataTable Search(params object[] conditions)
        {
            try
            {
                // base.Search takes the procedure name itself, so no PrepairSP call is made here.
                // The conditions array, including an empty one, is handed on as given.
                return base.Search("SIM_Area_Search", conditions);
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
        /// Searches for SIM_Areas with the specified condition.
        /// </summary>
        /// <param name="conditions">SearchCondition array</param>
        /// <returns>SIM_Area collection</returns>
        public List<BO.SIM_Area> SearchList(params object[] conditions)
        {
            try
            {
                return Search<BO.SIM_Area>("SIM_Area_Search", conditions);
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
                // Assigning a connection marks it as external. From then on no method disconnects
                // it, even on an instance built with the parameterless constructor.
                _isExtData = true;
            }
        }
        #endregion
    }
}
