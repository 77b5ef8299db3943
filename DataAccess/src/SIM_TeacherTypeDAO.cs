/*
 * Reads and writes SIM_TeacherType rows, keyed by an integer TeacherTypeID and carrying only a
 * name plus audit fields, through SIM_TeacherType_* stored procedures. Each method prepares a
 * procedure on the shared DbFactory, binds parameters, and executes it directly or through an
 * inherited DbBase helper that runs the already-prepared command. Key-only overloads build a
 * SIM_TeacherType around the ID and delegate to the object-based methods. The _isExtData flag
 * decides whether each call disconnects afterwards or leaves the connection to the caller who
 * supplied it.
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
    /// All database methods follow the same prepare, bind, execute and conditional-disconnect
    /// pattern, and any catch block simply rethrows.
    /// </summary>
    public class SIM_TeacherTypeDAO : DbBase, DORLANIA_TeacherTypeDAO, IDAL<SIM_TeacherType>
    {
        /// <summary>
        /// Connection ownership flag. It is true when the IDB came from a caller and false after
        /// the parameterless constructor.
        /// </summary>
        private bool _isExtData = false;
        #region Constructor
        public SIM_TeacherTypeDAO(IDB objDb)
        {
            this.DAO = objDb;
            _isExtData = true;
        }

        public SIM_TeacherTypeDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {
            // The chained constructor has already set the flag to true. Resetting it here makes
            // this instance close its own connection after each call.
            _isExtData = false;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Gets a SIM_TeacherType object by its key.
        /// Returns null if not found.
        /// </summary>
        /// <param name="item">the SIM_TeacherType to get.</param>
        public SIM_TeacherType Get(BO.SIM_TeacherType item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_TeacherType_Get");
                DbFactory.AddParameter("@TeacherTypeID", item.TeacherTypeID);

                // The generic Get<T> takes no procedure name, so it depends on the command
                // prepared on the two lines above.
                return Get<BO.SIM_TeacherType>();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Only an owned connection is closed. An external one stays open for further calls
                // by its owner.
                if (!_isExtData)
                    DbFactory.Disconnect();
            }
        }

        public SIM_TeacherType Get(int intTeacherTypeID)
        {
            try
            {
                // Builds a key-only SIM_TeacherType, for example TeacherTypeID 3, and delegates to
                // Get(SIM_TeacherType).
                BO.SIM_TeacherType objItem = new BO.SIM_TeacherType();
                objItem.TeacherTypeID = intTeacherTypeID;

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
        /// Inserts a new SIM_TeacherType object to database.
        /// </summary>
        /// <param name="item">the new SIM_TeacherType</param>
        /// <returns>new identifier (if key is non-identity, this has the value of the key)</returns>
        public object Add(BO.SIM_TeacherType item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_TeacherType_Add");
                // Only CreatedBy and TeacherTypeName are bound. No key is sent, so the procedure
                // provides it and ExecScalar hands it back.
                DbFactory.AddParameter("@CreatedBy", item.CreatedBy);
                DbFactory.AddParameter("@TeacherTypeName", item.TeacherTypeName);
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
        /// Update an existing SIM_TeacherType item to database.
        /// </summary>
        /// <param name="item">the SIM_TeacherType to update.</param>
        public object Update(BO.SIM_TeacherType item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_TeacherType_Update");
                DbFactory.AddParameter("@TeacherTypeID", item.TeacherTypeID);
                // TeacherTypeID picks the row to change. Only the name and ModifiedBy are passed
                // along with it.
                DbFactory.AddParameter("@TeacherTypeName", item.TeacherTypeName);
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
        /// Deletes a SIM_TeacherType item from database, using its ID to query.
        /// </summary>
        /// <param name="item">the SIM_TeacherType to delete.</param>
        public object Delete(BO.SIM_TeacherType item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_TeacherType_Delete");
                // Deletes by key. Other fields on item are not sent.
                DbFactory.AddParameter("@TeacherTypeID", item.TeacherTypeID);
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

        public object Delete(int intTeacherTypeID)
        {
            try
            {
                BO.SIM_TeacherType objItem = new BO.SIM_TeacherType();
                objItem.TeacherTypeID = intTeacherTypeID;

                // Delegates to Delete(SIM_TeacherType). With an owned connection, Disconnect runs
                // in that call's finally and again in this one.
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
                DbFactory.PrepairSP("SIM_TeacherType_GetAll");
                // Returns all rows as a DataTable. GetAllList runs the same procedure but maps
                // rows to SIM_TeacherType objects.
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

        public List<BO.SIM_TeacherType> GetAllList()
        {
            try
            {
                DbFactory.PrepairSP("SIM_TeacherType_GetAll");
                // GetAll<T> consumes the command prepared on the line above.
                return GetAll<BO.SIM_TeacherType>();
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
        /// Searches for SIM_TeacherTypes with the specified condition.
        /// </summary>
        /// <param name="conditions">SearchCondition array</param>
        /// <returns>DataTable</returns>
        public DataTable Search(params object[] conditions)
        {
            try
            {
                // base.Search prepares the named procedure and applies the conditions itself, so
                // no PrepairSP call precedes it.
                return base.Search("SIM_TeacherType_Search", conditions);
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
        /// Searches for SIM_TeacherTypes with the specified condition.
        /// </summary>
        /// <param name="conditions">SearchCondition array</param>
        /// <returns>SIM_TeacherType collection</returns>
        public List<BO.SIM_TeacherType> SearchList(params object[] conditions)
        {
            try
            {
                // Uses the same procedure as Search but returns a typed list through Search<T>.
                return Search<BO.SIM_TeacherType>("SIM_TeacherType_Search", conditions);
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
                // Assigning DbFactory makes the connection external, which turns off the per-call
                // disconnect from then on.
                _isExtData = true;
            }
        }
        #endregion
    }
}
