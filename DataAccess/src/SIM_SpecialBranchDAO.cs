/*
 * Maintains SIM_SpecialBranch rows, keyed by a string SpecialBranchID, through SIM_SpecialBranch_*
 * stored procedures. Besides the key, each row carries a name, a short name, an English name, a
 * parent BranchID and a LearningLevel. Each method prepares a procedure on the shared DbFactory,
 * binds named parameters from the business object, and executes it as a scalar, a DataTable or a
 * typed list. The typed reads rely on the command prepared just before them. The _isExtData flag
 * decides whether each call disconnects in its finally block or leaves the connection to an
 * outside owner.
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
    /// Every database method has the same try, rethrow and conditional-disconnect form. The catch
    /// blocks rethrow without wrapping, so callers receive the original exception and stack trace.
    /// </summary>
    public class SIM_SpecialBranchDAO : DbBase, DORLANIA_SpecialBranchDAO, IDAL<SIM_SpecialBranch>
    {
        /// <summary>
        /// False only on the parameterless-constructor path. The IDB constructor and the DbFactory
        /// setter both set it to true.
        /// </summary>
        private bool _isExtData = false;
        #region Constructor
        public SIM_SpecialBranchDAO(IDB objDb)
        {
            this.DAO = objDb;
            _isExtData = true;
        }

        public SIM_SpecialBranchDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {
            // Runs after the chained constructor has set the flag to true. The reset here makes a
            // default-constructed DAO own and close its connection.
            _isExtData = false;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Gets a SIM_SpecialBranch object by its key.
        /// Returns null if not found.
        /// </summary>
        /// <param name="item">the SIM_SpecialBranch to get.</param>
        public SIM_SpecialBranch Get(BO.SIM_SpecialBranch item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_SpecialBranch_Get");
                DbFactory.AddParameter("@SpecialBranchID", item.SpecialBranchID);

                // Executes the command prepared above through the inherited Get<T>. Without the
                // PrepairSP and AddParameter calls first, it would have nothing correct to run.
                return Get<BO.SIM_SpecialBranch>();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Leaves an external connection open, so several operations can share it. An owned
                // connection is closed whether the call succeeded or threw.
                if (!_isExtData)
                    DbFactory.Disconnect();
            }
        }

        public SIM_SpecialBranch Get(string strSpecialBranchID)
        {
            try
            {
                BO.SIM_SpecialBranch objItem = new BO.SIM_SpecialBranch();
                // Wraps the string key, for example "SB01", in an otherwise empty
                // SIM_SpecialBranch and delegates to Get(SIM_SpecialBranch).
                objItem.SpecialBranchID = strSpecialBranchID;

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
        /// Inserts a new SIM_SpecialBranch object to database.
        /// </summary>
        /// <param name="item">the new SIM_SpecialBranch</param>
        /// <returns>new identifier (if key is non-identity, this has the value of the key)</returns>
        public object Add(BO.SIM_SpecialBranch item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_SpecialBranch_Add");
                // The key is bound explicitly, so the caller supplies SpecialBranchID. The
                // procedure's scalar result is what Add returns.
                DbFactory.AddParameter("@SpecialBranchID", item.SpecialBranchID);
                DbFactory.AddParameter("@SpecialBranchName", item.SpecialBranchName);
                DbFactory.AddParameter("@BranchID", item.BranchID);
                DbFactory.AddParameter("@CreatedBy", item.CreatedBy);
                // LearningLevel and the three name variants are bound on both insert and update.
                // Adding a column means adding it in both places.
                DbFactory.AddParameter("@LearningLevel", item.LearningLevel);
                DbFactory.AddParameter("@SpecialBranchShortName", item.SpecialBranchShortName);
                DbFactory.AddParameter("@SpecialBranchNameEn", item.SpecialBranchNameEn);

                // Passes the procedure's single result back as object. Interpreting it is left to
                // the caller.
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
        /// Update an existing SIM_SpecialBranch item to database.
        /// </summary>
        /// <param name="item">the SIM_SpecialBranch to update.</param>
        public object Update(BO.SIM_SpecialBranch item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_SpecialBranch_Update");
                // SpecialBranchID selects the row. The remaining parameters match Add, except that
                // ModifiedBy replaces CreatedBy.
                DbFactory.AddParameter("@SpecialBranchID", item.SpecialBranchID);
                DbFactory.AddParameter("@SpecialBranchName", item.SpecialBranchName);
                DbFactory.AddParameter("@BranchID", item.BranchID);
                DbFactory.AddParameter("@ModifiedBy", item.ModifiedBy);
                DbFactory.AddParameter("@SpecialBranchShortName", item.SpecialBranchShortName);
                DbFactory.AddParameter("@LearningLevel", item.LearningLevel);
                DbFactory.AddParameter("@SpecialBranchNameEn", item.SpecialBranchNameEn);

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
        /// Deletes a SIM_SpecialBranch item from database, using its ID to query.
        /// </summary>
        /// <param name="item">the SIM_SpecialBranch to delete.</param>
        public object Delete(BO.SIM_SpecialBranch item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_SpecialBranch_Delete");
                DbFactory.AddParameter("@SpecialBranchID", item.SpecialBranchID);
                // Deletes by key only, ignoring the other fields of item, and returns the scalar
                // result.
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

        public object Delete(string strSpecialBranchID)
        {
            try
            {
                BO.SIM_SpecialBranch objItem = new BO.SIM_SpecialBranch();
                objItem.SpecialBranchID = strSpecialBranchID;

                // Key-only overload that builds a SIM_SpecialBranch around strSpecialBranchID and
                // delegates to Delete(SIM_SpecialBranch).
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
                DbFactory.PrepairSP("SIM_SpecialBranch_GetAll");
                // Returns every row as a DataTable. GetAllList runs the same procedure but yields
                // SIM_SpecialBranch objects.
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

        public List<BO.SIM_SpecialBranch> GetAllList()
        {
            try
            {
                DbFactory.PrepairSP("SIM_SpecialBranch_GetAll");
                // GetAll<T> receives no procedure name, so it consumes the command prepared on the
                // line above.
                return GetAll<BO.SIM_SpecialBranch>();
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
        /// Searches for SIM_SpecialBranchs with the specified condition.
        /// </summary>
        /// <param name="conditions">SearchCondition array</param>
        /// <returns>DataTable</returns>
        public DataTable Search(params object[] conditions)
        {
            try
            {
                // The base helper prepares SIM_SpecialBranch_Search itself from the name and
                // applies the conditions as passed.
                return base.Search("SIM_SpecialBranch_Search", conditions);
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
        /// Searches for SIM_SpecialBranchs with the specified condition.
        /// </summary>
        /// <param name="conditions">SearchCondition array</param>
        /// <returns>SIM_SpecialBranch collection</returns>
        public List<BO.SIM_SpecialBranch> SearchList(params object[] conditions)
        {
            try
            {
                // Same search procedure, returned as typed objects through Search<T> instead of a
                // DataTable.
                return Search<BO.SIM_SpecialBranch>("SIM_SpecialBranch_Search", conditions);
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
                // From this point the connection counts as external, and no method on this
                // instance disconnects it.
                _isExtData = true;
            }
        }
        #endregion
    }
}
