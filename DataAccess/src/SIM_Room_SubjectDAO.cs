/*
 * Maintains SIM_Room_Subject rows, each pairing a RoomID with a SubjectID under an integer
 * RoomSubjectID, through SIM_Room_Subject_* stored procedures. It also offers DeleteOfRoom, which
 * clears all pairs for one room with an inline parameterised statement. Each method prepares a
 * command on the shared DbFactory, binds parameters and executes it. Typed results come from
 * inherited DbBase helpers that read the command already prepared. Whether the connection is
 * closed after a call depends on _isExtData, which is true whenever the IDB came from outside.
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
    /// All database methods share one shape: prepare, bind, execute, then disconnect only if this
    /// instance owns the connection. DeleteOfRoom follows it too, though it uses query text instead
    /// of a procedure.
    /// </summary>
    public class SIM_Room_SubjectDAO : DbBase, DORLANIA_Room_SubjectDAO, IDAL<SIM_Room_Subject>
    {
        /// <summary>
        /// Connection ownership flag. While it is true, the finally blocks leave DbFactory
        /// connected for the caller to manage.
        /// </summary>
        private bool _isExtData = false;
        #region Constructor
        public SIM_Room_SubjectDAO(IDB objDb)
        {
            this.DAO = objDb;
            _isExtData = true;
        }

        public SIM_Room_SubjectDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {
            // Executes after the chained constructor sets the flag to true, so this line is what
            // makes a default-constructed DAO disconnect after each call.
            _isExtData = false;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Gets a SIM_Room_Subject object by its key.
        /// Returns null if not found.
        /// </summary>
        /// <param name="item">the SIM_Room_Subject to get.</param>
        public SIM_Room_Subject Get(BO.SIM_Room_Subject item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Room_Subject_Get");
                DbFactory.AddParameter("@RoomSubjectID", item.RoomSubjectID);

                // The inherited Get<T> runs the command just prepared on DbFactory. The procedure
                // and key parameter must be set first.
                return Get<BO.SIM_Room_Subject>();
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

        public SIM_Room_Subject Get(int intRoomSubjectID)
        {
            try
            {
                // Builds a key-only SIM_Room_Subject, for example RoomSubjectID 12, so that the
                // shared Get(SIM_Room_Subject) path does the lookup.
                BO.SIM_Room_Subject objItem = new BO.SIM_Room_Subject();
                objItem.RoomSubjectID = intRoomSubjectID;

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
        /// Inserts a new SIM_Room_Subject object to database.
        /// </summary>
        /// <param name="item">the new SIM_Room_Subject</param>
        /// <returns>new identifier (if key is non-identity, this has the value of the key)</returns>
        public object Add(BO.SIM_Room_Subject item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Room_Subject_Add");
                // Only RoomID and SubjectID are bound. RoomSubjectID is not sent, so the procedure
                // decides the new key, which ExecScalar returns.
                DbFactory.AddParameter("@RoomID", item.RoomID);
                DbFactory.AddParameter("@SubjectID", item.SubjectID);

                // The single value produced by the procedure is returned boxed as object, and
                // callers cast it to the key type they expect.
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
        /// Update an existing SIM_Room_Subject item to database.
        /// </summary>
        /// <param name="item">the SIM_Room_Subject to update.</param>
        public object Update(BO.SIM_Room_Subject item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Room_Subject_Update");
                // RoomSubjectID identifies which pair to change. RoomID and SubjectID carry the
                // new values.
                DbFactory.AddParameter("@RoomSubjectID", item.RoomSubjectID);
                DbFactory.AddParameter("@RoomID", item.RoomID);
                DbFactory.AddParameter("@SubjectID", item.SubjectID);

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
        /// Deletes a SIM_Room_Subject item from database, using its ID to query.
        /// </summary>
        /// <param name="item">the SIM_Room_Subject to delete.</param>
        public object Delete(BO.SIM_Room_Subject item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Room_Subject_Delete");
                // Removes one pair by its own key. DeleteOfRoom removes all pairs of a room
                // instead.
                DbFactory.AddParameter("@RoomSubjectID", item.RoomSubjectID);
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

        public object Delete(int intRoomSubjectID)
        {
            try
            {
                BO.SIM_Room_Subject objItem = new BO.SIM_Room_Subject();
                objItem.RoomSubjectID = intRoomSubjectID;

                // Delegates to Delete(SIM_Room_Subject). With an owned connection, Disconnect is
                // reached in that call's finally and again in the finally below.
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
                DbFactory.PrepairSP("SIM_Room_Subject_GetAll");
                // Returns every pair as a DataTable. GetAllList runs the same procedure and maps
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

        public List<BO.SIM_Room_Subject> GetAllList()
        {
            try
            {
                DbFactory.PrepairSP("SIM_Room_Subject_GetAll");
                // GetAll<T> takes no procedure name, so it consumes the command prepared on the
                // line above.
                return GetAll<BO.SIM_Room_Subject>();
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
        /// Searches for SIM_Room_Subjects with the specified condition.
        /// </summary>
        /// <param name="conditions">SearchCondition array</param>
        /// <returns>DataTable</returns>
        public DataTable Search(params object[] conditions)
        {
            try
            {
                // base.Search receives the procedure name and the conditions directly and prepares
                // the command itself.
                return base.Search("SIM_Room_Subject_Search", conditions);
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
        /// Searches for SIM_Room_Subjects with the specified condition.
        /// </summary>
        /// <param name="conditions">SearchCondition array</param>
        /// <returns>SIM_Room_Subject collection</returns>
        public List<BO.SIM_Room_Subject> SearchList(params object[] conditions)
        {
            try
            {
                // Same procedure as Search, returned as typed SIM_Room_Subject objects through the
                // generic Search<T>.
                return Search<BO.SIM_Room_Subject>("SIM_Room_Subject_Search", conditions);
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
                // Setting DbFactory switches the instance to external ownership, so later calls
                // stop disconnecting.
                DAO = value;
                _isExtData = true;
            }
        }
        /// <summary>
        /// Deletes every pair for the given room in one statement, for example all subjects linked
        /// to room "R1", using inline SQL instead of a stored procedure.
        /// </summary>
        public object DeleteOfRoom(string roomID)
        {
            try
            {
                DbFactory.PrepairQuery("Delete SIM_Room_Subject Where RoomID = @RoomID");
                // A null roomID is bound as an empty string rather than null. The value travels as
                // a parameter and is not joined into the query text.
                DbFactory.AddParameter("@RoomID", roomID ?? string.Empty);
                // Returns whatever ExecNonQuery reports, boxed as object, instead of a procedure's
                // scalar result.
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
        #endregion
    }
}
