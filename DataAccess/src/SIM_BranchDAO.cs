/*
 * Reads and writes branch records through stored procedures, one procedure per operation, each run
 * on the IDB held in the inherited DAO field. Every public method follows the same steps: prepare
 * the procedure on DbFactory, bind named parameters, execute, and in finally disconnect only when
 * this instance owns its IDB. Ownership is tracked by _isExtData, which the constructors and the
 * DbFactory setter keep in step. An IDB handed in from outside is left connected for its supplier,
 * while the one fetched by the parameterless constructor is disconnected after every call. The
 * string overloads build a temporary SIM_Branch carrying only the key and forward to the object
 * overloads.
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
    /// Every data call goes through DbFactory, which returns the inherited DAO field, so all
    /// methods of one instance work on the same IDB.
    /// </summary>
    public class SIM_BranchDAO : DbBase, DORLANIA_BranchDAO
    {
        /// <summary>
        /// True when the IDB came from outside and is left for its supplier to disconnect; false
        /// when this instance got it through the parameterless constructor and disconnects it after
        /// each operation.
        /// </summary>
        private bool _isExtData = false;

        /// <summary>
        /// Khởi tạo SIM_BranchDAO object từ IDB.
        /// </summary>
        /// <param name="objDb">IDB object.</param>
        public SIM_BranchDAO(IDB objDb)
        {
            // Marking the IDB as external makes every finally block below leave it connected for
            // the caller that passed it in.
            DAO = objDb;
            _isExtData = true;
        }

        /// <summary>
        /// Khởi tạo SIM_BranchDAO object từ IDB mặc định (trong file webconfig).
        /// </summary>
        public SIM_BranchDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {
            // The chained constructor runs first and sets the flag to true, then this body resets
            // it, so an IDB obtained from RuntimeHelper counts as owned and is disconnected after
            // each call.
            _isExtData = false;
        }

        /// <summary>
        /// Get one data.
        /// </summary>
        /// <param name="item">BO.</param>
        /// <returns>BO.</returns>
        public SIM_Branch Get(SIM_Branch item)
        {
            try
            {
                // The procedure is prepared before any parameter is added; every method in this
                // class keeps that order.
                DbFactory.PrepairSP("SIM_Branch_Get");
                DbFactory.AddParameter("@BranchID", item.BranchID);
                // The base class's generic Get runs the prepared procedure and returns a
                // SIM_Branch; only BranchID is read from item.
                return Get<SIM_Branch>();
            }
            catch (Exception)
            {
                // throw; rethrows the same exception with its original stack trace, and the
                // finally block still runs afterwards.
                throw;
            }
            finally
            {
                // For example, a DAO built with new SIM_BranchDAO() disconnects here after every
                // call, while one built with an IDB passed in does not.
                if (!_isExtData) DbFactory.Disconnect();
            }

        }

        /// <summary>
        /// Get one data.
        /// </summary>
        /// <param name="strBranchID">execute BO.</param>
        /// <returns>BO.</returns>
        public SIM_Branch Get(string strBranchID)
        {
            try
            {
                // Only BranchID is set on the temporary item because the object overload binds
                // nothing else.
                var temp = new SIM_Branch();
                temp.BranchID = strBranchID;
                return Get(temp);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The forwarded Get has already run its own finally, so for an owned IDB
                // Disconnect is called a second time here.
                if (!_isExtData) DbFactory.Disconnect();
            }

        }

        /// <summary>
        /// Add one data.
        /// </summary>
        /// <param name="item">BO.</param>
        /// <returns>the ID object.</returns>
        public object Add(SIM_Branch item)
        {
            try
            {
                // Add binds CreatedBy where Update binds ModifiedBy instead; neither procedure
                // receives both values.
                DbFactory.PrepairSP("SIM_Branch_Add");
                DbFactory.AddParameter("@BranchID", item.BranchID);
                DbFactory.AddParameter("@BranchName", item.BranchName);
                DbFactory.AddParameter("@ScienceID", item.ScienceID);
                DbFactory.AddParameter("@CreatedBy", item.CreatedBy);

                // The single scalar the procedure yields comes back as an untyped object, so
                // callers must cast it themselves.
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
        public object Update(SIM_Branch item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Branch_Update");
                DbFactory.AddParameter("@BranchID", item.BranchID);
                DbFactory.AddParameter("@BranchName", item.BranchName);
                DbFactory.AddParameter("@ScienceID", item.ScienceID);
                DbFactory.AddParameter("@ModifiedBy", item.ModifiedBy);
                // The result is whatever scalar the update procedure yields, returned as an
                // object.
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
        public object Delete(SIM_Branch item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Branch_Delete");
                // Only the key is bound, so any other fields set on item have no effect on the
                // delete.
                DbFactory.AddParameter("@BranchID", item.BranchID);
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
        /// <param name="strBranchID">server params.</param>
        /// <returns>the ID object.</returns>
        public object Delete(string strBranchID)
        {
            try
            {
                // The temporary item carries only BranchID, which is all the object overload
                // reads.
                var temp = new SIM_Branch();
                temp.BranchID = strBranchID;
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
                // GetAll and GetAllList run the same procedure; this one returns the raw DataTable
                // instead of mapped objects.
                DbFactory.PrepairSP("SIM_Branch_GetAll");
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
        public List<SIM_Branch> GetAllList()
        {
            try
            {
                DbFactory.PrepairSP("SIM_Branch_GetAll");
                // The base class's generic GetAll turns each returned row into a SIM_Branch.
                return GetAll<SIM_Branch>();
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
                // The base qualifier is required, because unqualified this call would match this
                // class's own Search(params object[]) in expanded form and call itself without
                // end.
                return base.Search("SIM_Branch_Search", conditions);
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
        public List<SIM_Branch> SearchList(params object[] conditions)
        {
            try
            {
                // The conditions pass through unchanged, and the generic base Search returns the
                // matches as SIM_Branch objects.
                return Search<SIM_Branch>("SIM_Branch_Search", conditions);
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
                // The getter exposes the inherited DAO field unchanged.
                return DAO;
            }
            set
            {
                DAO = value;
                // An IDB assigned through the setter is marked external, so this DAO stops
                // disconnecting it, which lets several DAOs share one IDB.
                _isExtData = true;
            }
        }
    }
}
