/*
 * Maintains SIM_Teacher_Subject rows that link a TeacherID to a SubjectID with an IsActived flag
 * under an integer TeacherSubjectID, mostly through SIM_Teacher_Subject_* stored procedures. Two
 * extra methods are provided: DeleteOfTeacher clears every link of one teacher with an inline
 * parameterised statement, and SearchForAutoScheduling runs a separate search procedure that
 * returns a DataTable. Each method prepares a command on the shared DbFactory, binds parameters
 * and executes it. The typed reads use inherited DbBase helpers that run the prepared command.
 * Every call disconnects afterwards only when this instance owns the connection, as recorded in
 * _isExtData.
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
    /// Every database method, including the two extra ones, uses the same try, rethrow and
    /// conditional-disconnect form. This keeps connection handling uniform across the class.
    /// </summary>
    public class SIM_Teacher_SubjectDAO : DbBase, DORLANIA_Teacher_SubjectDAO, IDAL<SIM_Teacher_Subject>
    {
        /// <summary>
        /// True when the IDB came from a caller, through the constructor or the DbFactory setter.
        /// The parameterless constructor leaves it false, so this DAO closes the connection itself.
        /// </summary>
        private bool _isExtData = false;
        #region Constructor
        public SIM_Teacher_SubjectDAO(IDB objDb)
        {
            this.DAO = objDb;
            _isExtData = true;
        }

        public SIM_Teacher_SubjectDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {
            // Runs after the chained constructor sets the flag to true. Without this reset, a
            // default-constructed DAO would never disconnect.
            _isExtData = false;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Gets a SIM_Teacher_Subject object by its key.
        /// Returns null if not found.
        /// </summary>
        /// <param name="item">the SIM_Teacher_Subject to get.</param>
        public SIM_Teacher_Subject Get(BO.SIM_Teacher_Subject item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Teacher_Subject_Get");
                DbFactory.AddParameter("@TeacherSubjectID", item.TeacherSubjectID);

                // The inherited Get<T> runs the command prepared on DbFactory just above. The
                // procedure and key must be set before it.
                return Get<BO.SIM_Teacher_Subject>();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Skipped for an external IDB. An owned connection is closed on both success and
                // exception.
                if (!_isExtData)
                    DbFactory.Disconnect();
            }
        }

        public SIM_Teacher_Subject Get(int intTeacherSubjectID)
        {
            try
            {
                // Builds a key-only SIM_Teacher_Subject, for example TeacherSubjectID 40, and
                // delegates to Get(SIM_Teacher_Subject).
                BO.SIM_Teacher_Subject objItem = new BO.SIM_Teacher_Subject();
                objItem.TeacherSubjectID = intTeacherSubjectID;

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
        /// Inserts a new SIM_Teacher_Subject object to database.
        /// </summary>
        /// <param name="item">the new SIM_Teacher_Subject</param>
        /// <returns>new identifier (if key is non-identity, this has the value of the key)</returns>
        public object Add(BO.SIM_Teacher_Subject item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Teacher_Subject_Add");
                DbFactory.AddParameter("@TeacherID", item.TeacherID);
                DbFactory.AddParameter("@SubjectID", item.SubjectID);
                // IsActived is bound as given on both insert and update. No key is sent on insert,
                // so the procedure supplies it and ExecScalar returns it.
                DbFactory.AddParameter("@IsActived", item.IsActived);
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
        /// Update an existing SIM_Teacher_Subject item to database.
        /// </summary>
        /// <param name="item">the SIM_Teacher_Subject to update.</param>
        public object Update(BO.SIM_Teacher_Subject item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Teacher_Subject_Update");
                // TeacherSubjectID selects the link to change. TeacherID, SubjectID and IsActived
                // carry the new values, and no audit field is passed.
                DbFactory.AddParameter("@TeacherSubjectID", item.TeacherSubjectID);
                DbFactory.AddParameter("@TeacherID", item.TeacherID);
                DbFactory.AddParameter("@SubjectID", item.SubjectID);
                DbFactory.AddParameter("@IsActived", item.IsActived);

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
        /// Deletes a SIM_Teacher_Subject item from database, using its ID to query.
        /// </summary>
        /// <param name="item">the SIM_Teacher_Subject to delete.</param>
        public object Delete(BO.SIM_Teacher_Subject item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Teacher_Subject_Delete");
                // Removes one link by its own key. DeleteOfTeacher removes all links of a teacher
                // instead.
                DbFactory.AddParameter("@TeacherSubjectID", item.TeacherSubjectID);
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

        public object Delete(int intTeacherSubjectID)
        {
            try
            {
                BO.SIM_Teacher_Subject objItem = new BO.SIM_Teacher_Subject();
                objItem.TeacherSubjectID = intTeacherSubjectID;

                // Delegates to Delete(SIM_Teacher_Subject). With an owned connection, Disconnect
                // is reached in that call's finally and again in the finally below.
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
                DbFactory.PrepairSP("SIM_Teacher_Subject_GetAll");
                // Returns every link as a DataTable. GetAllList uses the same procedure and maps
                // the rows to objects.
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

        public List<BO.SIM_Teacher_Subject> GetAllList()
        {
            try
            {
                DbFactory.PrepairSP("SIM_Teacher_Subject_GetAll");
                // GetAll<T> receives no procedure name, so it consumes the command prepared on the
                // line above.
                return GetAll<BO.SIM_Teacher_Subject>();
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
        /// Searches for SIM_Teacher_Subjects with the specified condition.
        /// </summary>
        /// <param name="conditions">SearchCondition array</param>
        /// <returns>DataTable</returns>
        public DataTable Search(params object[] conditions)
        {
            try
            {
                // base.Search prepares SIM_Teacher_Subject_Search itself and applies the
                // conditions exactly as passed.
                return base.Search("SIM_Teacher_Subject_Search", conditions);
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
        /// Searches for SIM_Teacher_Subjects with the specified condition.
        /// </summary>
        /// <param name="conditions">SearchCondition array</param>
        /// <returns>SIM_Teacher_Subject collection</returns>
        public List<BO.SIM_Teacher_Subject> SearchList(params object[] conditions)
        {
            try
            {
                // Same procedure as Search, returned as typed SIM_Teacher_Subject objects through
                // Search<T>.
                return Search<BO.SIM_Teacher_Subject>("SIM_Teacher_Subject_Search", conditions);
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
                // Any assignment marks the connection as external, so later calls on this instance
                // leave it open.
                _isExtData = true;
            }
        }

        /// <summary>
        /// Deletes every link row for one teacher in a single statement, using inline SQL instead
        /// of a stored procedure.
        /// </summary>
        public object DeleteOfTeacher(string teacherID)
        {
            try
            {
                DbFactory.PrepairQuery("Delete SIM_Teacher_Subject Where TeacherID = @TeacherID");
                // A null teacherID is bound as an empty string rather than null. The value is
                // passed as a parameter, not joined into the SQL text.
                DbFactory.AddParameter("@TeacherID", teacherID ?? string.Empty);
                // Returns whatever ExecNonQuery reports, boxed as object, not a procedure's
                // scalar.
                return DbFactory.ExecNonQuery();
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
        /// Searches for SIM_Teacher_Subjects with the specified condition.
        /// </summary>
        /// <param name="conditions">SearchCondition array</param>
        /// <returns>DataTable</returns>
        public DataTable SearchForAutoScheduling(params object[] conditions)
        {
            try
            {
                // Calls a different procedure from Search,
                // SIM_Teacher_Subject_SearchForAutoScheduling, through the same base helper. It
                // returns only a DataTable, and no typed-list counterpart exists in this class.
                return base.Search("SIM_Teacher_Subject_SearchForAutoScheduling", conditions);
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

        #endregion
    }
}
