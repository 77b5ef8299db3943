/*
 * Reads and writes course records through stored procedures, one per operation, run on the IDB
 * held in the inherited DAO field. Each public method prepares its procedure on DbFactory, binds
 * named parameters from a SIM_Course or a key, executes, and in finally disconnects only when this
 * instance owns the IDB. Ownership lives in _isExtData: the parameterless constructor takes an IDB
 * from RuntimeHelper and owns it, while an IDB passed to the other constructor or through the
 * DbFactory setter is left connected. Lookup and delete by key build a temporary SIM_Course
 * holding only CourseID and forward to the object overloads.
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
    /// All methods of one instance share the single IDB returned by DbFactory, which is the
    /// inherited DAO field.
    /// </summary>
    public class SIM_CourseDAO : DbBase, DORLANIA_CourseDAO
    {
        /// <summary>
        /// Decides whether finally blocks disconnect: false means this instance owns the IDB and
        /// closes it after every call, true means the supplier of the IDB does that.
        /// </summary>
        private bool _isExtData = false;

        /// <summary>
        /// Khởi tạo SIM_CourseDAO object từ IDB.
        /// </summary>
        /// <param name="objDb">IDB object.</param>
        public SIM_CourseDAO(IDB objDb)
        {
            // An IDB passed in is treated as external, so no method of this class disconnects it.
            DAO = objDb;
            _isExtData = true;
        }

        /// <summary>
        /// Khởi tạo SIM_CourseDAO object từ IDB mặc định (trong file webconfig).
        /// </summary>
        public SIM_CourseDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {
            // This body runs after the chained constructor has set the flag to true, so resetting
            // it here makes the IDB from RuntimeHelper owned.
            _isExtData = false;
        }

        /// <summary>
        /// Get one data.
        /// </summary>
        /// <param name="item">BO.</param>
        /// <returns>BO.</returns>
        public SIM_Course Get(SIM_Course item)
        {
            try
            {
                // Preparing the procedure comes before binding its parameters, and every method
                // here follows that order.
                DbFactory.PrepairSP("SIM_Course_Get");
                DbFactory.AddParameter("@CourseID", item.CourseID);
                // The base class's generic Get runs the procedure and returns the course as a
                // SIM_Course; item contributes only CourseID.
                return Get<SIM_Course>();
            }
            catch (Exception)
            {
                // throw; keeps the original stack trace; finally still runs before the exception
                // leaves this method.
                throw;
            }
            finally
            {
                // For example, with new SIM_CourseDAO() this disconnects after each call, while
                // with an injected IDB it does nothing.
                if (!_isExtData) DbFactory.Disconnect();
            }

        }

        /// <summary>
        /// Get one data.
        /// </summary>
        /// <param name="strCourseID">execute BO.</param>
        /// <returns>BO.</returns>
        public SIM_Course Get(string strCourseID)
        {
            try
            {
                // CourseID is the only field filled on the temporary item because the object
                // overload binds nothing else.
                var temp = new SIM_Course();
                temp.CourseID = strCourseID;
                return Get(temp);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The forwarded Get has already run its own finally, so on an owned IDB Disconnect
                // runs twice within one call.
                if (!_isExtData) DbFactory.Disconnect();
            }

        }

        /// <summary>
        /// Add one data.
        /// </summary>
        /// <param name="item">BO.</param>
        /// <returns>the ID object.</returns>
        public object Add(SIM_Course item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Course_Add");
                // Add binds CreatedBy and Update binds ModifiedBy; both bind StartYear, FinishYear
                // and IsActived.
                DbFactory.AddParameter("@CourseID", item.CourseID);
                DbFactory.AddParameter("@CourseName", item.CourseName);
                DbFactory.AddParameter("@StartYear", item.StartYear);
                DbFactory.AddParameter("@FinishYear", item.FinishYear);
                DbFactory.AddParameter("@CreatedBy", item.CreatedBy);
                DbFactory.AddParameter("@IsActived", item.IsActived);

                // The first value the add procedure yields comes back as an untyped object for
                // callers to cast.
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
        public object Update(SIM_Course item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Course_Update");
                // Apart from ModifiedBy standing in for CreatedBy, the parameter set matches Add
                // exactly.
                DbFactory.AddParameter("@CourseID", item.CourseID);
                DbFactory.AddParameter("@CourseName", item.CourseName);
                DbFactory.AddParameter("@StartYear", item.StartYear);
                DbFactory.AddParameter("@FinishYear", item.FinishYear);
                DbFactory.AddParameter("@ModifiedBy", item.ModifiedBy);
                DbFactory.AddParameter("@IsActived", item.IsActived);
                // The result is the procedure's scalar, returned as an object.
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
        public object Delete(SIM_Course item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Course_Delete");
                // Only the key is bound, so the delete ignores every other field on item.
                DbFactory.AddParameter("@CourseID", item.CourseID);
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
        /// <param name="strCourseID">server params.</param>
        /// <returns>the ID object.</returns>
        public object Delete(string strCourseID)
        {
            try
            {
                // The temporary item holds just CourseID, which is all Delete(SIM_Course) reads.
                var temp = new SIM_Course();
                temp.CourseID = strCourseID;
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
                // GetAll and GetAllList call the same procedure and differ only in returning a
                // DataTable versus mapped objects.
                DbFactory.PrepairSP("SIM_Course_GetAll");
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
        public List<SIM_Course> GetAllList()
        {
            try
            {
                DbFactory.PrepairSP("SIM_Course_GetAll");
                // The generic base GetAll turns each returned row into a SIM_Course.
                return GetAll<SIM_Course>();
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
                // The base qualifier is required: unqualified, this call would bind to this
                // class's own Search(params object[]) in expanded form and recurse without end.
                return base.Search("SIM_Course_Search", conditions);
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
        public List<SIM_Course> SearchList(params object[] conditions)
        {
            try
            {
                // The conditions go through unchanged; the generic base Search maps the matches to
                // SIM_Course objects.
                return Search<SIM_Course>("SIM_Course_Search", conditions);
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
                // Setting an IDB here marks it external, so this DAO no longer disconnects it and
                // can share it with other DAOs.
                _isExtData = true;
            }
        }
    }
}
