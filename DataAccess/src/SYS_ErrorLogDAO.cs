using System;
using System.Collections.Generic;
using System.Data;
using BO;
using Libs;
using Core;

namespace DataAccess
{
    /// <summary>
    /// Data access for error-log records. Every call runs a stored procedure through DbFactory.
    /// Whether the connection is closed afterwards depends on _isExtData.
    /// </summary>
    public class SYS_ErrorLogDAO : DbBase, ISYS_ErrorLogDAO, IDAL<SYS_ErrorLog>
    {
        /// <summary>
        /// True when the IDB came from the caller, either through the constructor or the DbFactory
        /// setter. The caller then owns the connection, so methods here leave it open.
        /// </summary>
        private bool _isExtData = false;

        /// <summary>
        /// The caller supplies the IDB and keeps ownership of its connection, so no method here
        /// disconnects it.
        /// </summary>
        public SYS_ErrorLogDAO(IDB objDb)
        {
            DAO = objDb;
            _isExtData = true;
        }

        /// <summary>
        /// Gets an IDB from RuntimeHelper and owns it. Each call disconnects when it finishes.
        /// </summary>
        public SYS_ErrorLogDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {
            // The chained constructor has just set _isExtData to true. This reset must run after
            // it, or an owned connection would never be closed.
            this._isExtData = false;
        }

        #region Interface

        /// <summary>
        /// Only ErrorLogID is read from item. The other fields are ignored.
        /// </summary>
        public SYS_ErrorLog Get(SYS_ErrorLog item)
        {
            try
            {
                DbFactory.PrepairSP("SYS_ErrorLog_Get");
                DbFactory.AddParameter("@ErrorLogID", item.ErrorLogID);
                return Get<SYS_ErrorLog>();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Because this is in a finally block, it runs after the return value is built and
                // also when an exception is rethrown.
                if (!_isExtData) DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
            }
        }

        /// <summary>
        /// Wraps the ID in a new record so that the ID is the only key sent to the procedure.
        /// </summary>
        public SYS_ErrorLog Get(Int32 intErrorLogID)
        {
            try
            {
                SYS_ErrorLog item = new SYS_ErrorLog();
                item.ErrorLogID = intErrorLogID;
                return Get(item);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
            }
        }

        /// <summary>
        /// ErrorLogID is not sent, because the procedure assigns it. The return value is the first
        /// column of the first row the procedure selects, as ExecScalar gives it.
        /// </summary>
        public object Add(SYS_ErrorLog item)
        {
            try
            {
                
                DbFactory.PrepairSP("SYS_ErrorLog_Add");
                DbFactory.AddParameter("@ErrorLogTitle", item.ErrorLogTitle);
                DbFactory.AddParameter("@ActionType", item.ActionType);
                DbFactory.AddParameter("@WarningLevel", item.WarningLevel);
                DbFactory.AddParameter("@ActionBy", item.ActionBy);
                DbFactory.AddParameter("@ActionAt", item.ActionAt);
                DbFactory.AddParameter("@ErrorLogDetail", item.ErrorLogDetail);
                // The caller receives the scalar as an object and must cast it to the expected
                // type.
                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
            }
        }

        /// <summary>
        /// Sends every stored field, keyed by ErrorLogID. Fields left unset on item are written as
        /// they are.
        /// </summary>
        public object Update(SYS_ErrorLog item)
        {
            try
            {
                
                DbFactory.PrepairSP("SYS_ErrorLog_Update");
                DbFactory.AddParameter("@ErrorLogID", item.ErrorLogID);
                DbFactory.AddParameter("@ErrorLogTitle", item.ErrorLogTitle);
                DbFactory.AddParameter("@ErrorLogDetail", item.ErrorLogDetail);
                DbFactory.AddParameter("@ActionType", item.ActionType);
                DbFactory.AddParameter("@WarningLevel", item.WarningLevel);
                DbFactory.AddParameter("@ActionBy", item.ActionBy);
                DbFactory.AddParameter("@ActionAt", item.ActionAt);
                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
            }
        }

        /// <summary>
        /// Only ErrorLogID is read from item.
        /// </summary>
        public object Delete(SYS_ErrorLog item)
        {
            try
            {
                DbFactory.PrepairSP("SYS_ErrorLog_Delete");
                DbFactory.AddParameter("@ErrorLogID", item.ErrorLogID);
                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
            }
        }

        /// <summary>
        /// Builds a record holding only the ID and deletes through the record overload.
        /// </summary>
        public object Delete(Int32 intErrorLogID)
        {
            try
            {
                SYS_ErrorLog item = new SYS_ErrorLog();
                item.ErrorLogID = intErrorLogID;
                return Delete(item);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
            }
        }

        /// <summary>
        /// Returns the raw rows as a DataTable. GetAllList maps the same procedure to objects.
        /// </summary>
        public DataTable GetAll()
        {
            try
            {
                DbFactory.PrepairSP("SYS_ErrorLog_GetAll");
                return DbFactory.ExecToDataTable();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
            }
        }

        public List<SYS_ErrorLog> GetAllList()
        {
            try
            {
                // This uses the same procedure as GetAll(), so the two stay in step when its
                // columns change.
                DbFactory.PrepairSP("SYS_ErrorLog_GetAll");
                return GetAll<SYS_ErrorLog>();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
            }
        }

        /// <summary>
        /// Searches this instance.
        /// </summary>
        /// <param name="conditions">The conditions.</param>
        /// <returns></returns>
        public DataTable Search(params object[] conditions)
        {
            try
            {
                // conditions is passed to DbBase.Search unchanged, so its layout is whatever
                // DbBase expects. Elsewhere in this layer it is given as alternating parameter
                // names and values.
                return base.Search("SYS_ErrorLog_Search", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
            }
        }

        /// <summary>
        /// Searches the list.
        /// </summary>
        /// <param name="conditions">The conditions.</param>
        /// <returns></returns>
        public List<SYS_ErrorLog> SearchList(params object[] conditions)
        {
            try
            {
                return base.Search<SYS_ErrorLog>("SYS_ErrorLog_Search", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
            }
        }
     
        #endregion//

        #region IDAL Members

        /// <summary>
        /// Assigning this property marks the connection as caller-owned, just as the IDB
        /// constructor does.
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
                // This setting stays in force until the object is discarded. Assigning a new IDB
                // here never returns the object to disconnecting after each call.
                _isExtData = true;
            }
        }

        #endregion
    }
}
