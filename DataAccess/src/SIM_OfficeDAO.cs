/*
 * Reads and writes office records through stored procedures, one per operation, run on the IDB
 * kept in the inherited DAO field. Each public method prepares its procedure on DbFactory, binds
 * named parameters, executes, and in finally disconnects only when _isExtData says this instance
 * owns the IDB. The parameterless constructor takes an IDB from RuntimeHelper and owns it; an IDB
 * given to the other constructor or through the DbFactory setter stays connected for its supplier.
 * Key-based Get and Delete build a temporary SIM_Office carrying only OfficeID and forward to the
 * object overloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Core;
using BO;
using Libs;

namespace DataAccess
{
    /// <summary>
    /// One IDB, reached through DbFactory and held in the inherited DAO field, serves every method
    /// of an instance.
    /// </summary>
    public class SIM_OfficeDAO : DbBase, DORLANIA_OfficeDAO
    {
        /// <summary>
        /// When false, every method disconnects the IDB in finally; when true, disconnecting is
        /// left to whoever supplied the IDB.
        /// </summary>
        private bool _isExtData = false;

        /// <summary>
        /// Khởi tạo SIM_OfficeDAO object từ IDB.
        /// </summary>
        /// <param name="objDb">IDB object.</param>
        public SIM_OfficeDAO(IDB objDb)
        {
            // An IDB passed in counts as external and is never disconnected by this class.
            DAO = objDb;
            _isExtData = true;
        }

        /// <summary>
        /// Khởi tạo SIM_OfficeDAO object từ IDB mặc định (trong file webconfig).
        /// </summary>
        public SIM_OfficeDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {
            // The chained constructor has already set the flag to true; resetting it here makes
            // the IDB from RuntimeHelper owned by this instance.
            _isExtData = false;
        }

        /// <summary>
        /// Get one data.
        /// </summary>
        /// <param name="item">BO.</param>
        /// <returns>BO.</returns>
        public SIM_Office Get(SIM_Office item)
        {
            try
            {
                // The procedure is prepared before its parameters are added, as in every method of
                // this class.
                DbFactory.PrepairSP("SIM_Office_Get");
                DbFactory.AddParameter("@OfficeID", item.OfficeID);
                // The base class's generic Get runs the procedure and returns a SIM_Office; only
                // OfficeID is read from item.
                return Get<SIM_Office>();
            }
            catch (Exception)
            {
                // throw; rethrows with the original stack trace, and the finally block still runs.
                throw;
            }
            finally
            {
                // For example, new SIM_OfficeDAO() disconnects here after each call, while a DAO
                // built with an injected IDB does not.
                if (!_isExtData) DbFactory.Disconnect();
            }

        }

        /// <summary>
        /// Get one data.
        /// </summary>
        /// <param name="OfficeID">execute BO.</param>
        /// <returns>BO.</returns>
        public SIM_Office Get(string OfficeID)
        {
            try
            {
                // Only OfficeID is set, since the object overload binds nothing else.
                var temp = new SIM_Office();
                temp.OfficeID = OfficeID;
                return Get(temp);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The forwarded Get has already run its own finally, so an owned IDB gets
                // Disconnect twice in one call.
                if (!_isExtData) DbFactory.Disconnect();
            }

        }

        /// <summary>
        /// Add one data.
        /// </summary>
        /// <param name="item">BO.</param>
        /// <returns>the ID object.</returns>
        public object Add(SIM_Office item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Office_Add");
                // Add binds no CreatedBy, unlike the branch and course DAOs; only these four
                // office fields are sent.
                DbFactory.AddParameter("@OfficeID", item.OfficeID);
                DbFactory.AddParameter("@IsMainOffice", item.IsMainOffice);
                DbFactory.AddParameter("@Description", item.Description);
                DbFactory.AddParameter("@OfficeName", item.OfficeName);

                // The add procedure's scalar comes back as an untyped object for the caller to
                // cast.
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
        /// Update one data.
        /// </summary>
        /// <param name="item">BO.</param>
        /// <returns>the ID object.</returns>
        public object Update(SIM_Office item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Office_Update");
                // The parameters are bound in a different order than in Add; each value is tied to
                // its named parameter.
                DbFactory.AddParameter("@OfficeID", item.OfficeID);
                DbFactory.AddParameter("@OfficeName", item.OfficeName);
                DbFactory.AddParameter("@IsMainOffice", item.IsMainOffice);
                DbFactory.AddParameter("@Description", item.Description);
                // The result is whatever scalar the update procedure yields.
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
        /// Delete one data.
        /// </summary>
        /// <param name="item">BO.</param>
        /// <returns>the ID object.</returns>
        public object Delete(SIM_Office item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Office_Delete");
                // Only the key is bound, so other fields on item do not affect the delete.
                DbFactory.AddParameter("@OfficeID", item.OfficeID);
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
        /// Delete one data.
        /// </summary>
        /// <param name="OfficeID">server params.</param>
        /// <returns>the ID object.</returns>
        public object Delete(string OfficeID)
        {
            try
            {
                // The temporary item carries only OfficeID, which is all Delete(SIM_Office) reads.
                var temp = new SIM_Office();
                temp.OfficeID = OfficeID;
                return Delete(temp);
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
        /// GetAll data
        /// </summary>
        /// <returns>DataTable.</returns>
        public DataTable GetAll()
        {
            try
            {
                // This runs the same procedure as GetAllList but returns the DataTable unmapped.
                DbFactory.PrepairSP("SIM_Office_GetAll");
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
        /// Get all data
        /// </summary>
        /// <returns>List of BO.</returns>
        public List<SIM_Office> GetAllList()
        {
            try
            {
                DbFactory.PrepairSP("SIM_Office_GetAll");
                // The generic base GetAll turns each returned row into a SIM_Office.
                return GetAll<SIM_Office>();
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
        /// Search data by conditions.
        /// </summary>
        /// <param name="conditions">conditions.</param>
        /// <returns>DataTable.</returns>
        public DataTable Search(params object[] conditions)
        {
            try
            {
                // The base qualifier is required because unqualified this would bind to this
                // class's own Search(params object[]) in expanded form and call itself endlessly.
                return base.Search("SIM_Office_Search", conditions);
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
        /// Search data by conditions.
        /// </summary>
        /// <param name="conditions">conditions.</param>
        /// <returns>List of BO.</returns>
        public List<SIM_Office> SearchList(params object[] conditions)
        {
            try
            {
                // The conditions pass through unchanged; the generic base Search maps the matches
                // to SIM_Office objects.
                return Search<SIM_Office>("SIM_Office_Search", conditions);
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
        /// Set external server .
        /// </summary>
        /// <value>extenal server.</value>
        public IDB DbFactory
        {
            get
            {
                // The getter returns the inherited DAO field unchanged.
                return DAO;
            }
            set
            {
                DAO = value;
                // Assigning an IDB here marks it external, so this DAO stops disconnecting it and
                // it can be shared with other DAOs.
                _isExtData = true;
            }
        }
    }
}
