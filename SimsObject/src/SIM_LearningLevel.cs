/*
 * Maps one learning-level record between stored procedures and in-memory fields. The Parse
 * overloads fill the fields from a data reader or a DataRow, and Get, Add, Update and Delete send
 * the fields as stored-procedure parameters. Every database method follows one connection rule: if
 * no IData has been supplied, it creates one and disconnects it in its finally block; otherwise it
 * reuses the supplied one and leaves it open. BeginTransaction, or setting IDB, puts the object in
 * shared mode. In that mode, any failure rolls back, disconnects and drops shared mode, so later
 * calls open their own connections again. Errors are caught rather than thrown: methods return
 * false or null and store the exception in ErrorException.
 */
using System;
using System.Data;
using JalvoZo;

namespace SimsObject
{
    public class SIM_LearningLevel
    {
        /// <summary>
        /// Parameter names used in the stored-procedure calls below; the C_ constants that follow
        /// are the matching result-column names read by Parse.
        /// </summary>
        public const string P_LearningLevelID = "@LearningLevelID";
        public const string P_LearningLevelName = "@LearningLevelName";
        public const string P_IsBasicLevel = "@IsBasicLevel";
        public const string P_IsActived = "@IsActived";
        public const string P_OrderIndex = "@OrderIndex";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_LevelValue = "@LevelValue";

        public const string C_LearningLevelID = "LearningLevelID";
        public const string C_LearningLevelName = "LearningLevelName";
        public const string C_IsBasicLevel = "IsBasicLevel";
        public const string C_IsActived = "IsActived";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_LevelValue = "LevelValue";
        private int? intLearningLevelID = null;
        private string strLearningLevelName = null;
        /// <summary>
        /// Booleans default to false, so Add and Update send false for any flag that was never set.
        /// </summary>
        private bool bolIsBasicLevel = false;
        private bool bolIsActived = false;
        private int? intOrderIndex = null;
        private string strCreatedUser = null;
        private DateTime? dtmCreatedDate = null;
        private string strUpdatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private string strLevelValue = null;

        		/// <summary>
        		/// The shared data object for the current call or transaction; it is only
        		/// meaningful together with bolIsExistIData.
        		/// </summary>
        		private IData objIData = null;
		/// <summary>
		/// True while objIData is owned by a transaction or was supplied through IDB; methods then
		/// skip both creating and disconnecting it.
		/// </summary>
		private bool bolIsExistIData = false;

		/// <summary>
		/// Holds the last caught exception; it is never cleared on success, so check it only after
		/// a method has returned false or null.
		/// </summary>
		private Exception objErrorException = null;

		public int? LearningLevelID
        {
            get { return intLearningLevelID; }
            set { intLearningLevelID = value; }
        }

        public string LearningLevelName
        {
            get { return strLearningLevelName; }
            set { strLearningLevelName = value; }
        }

        public bool IsBasicLevel
        {
            get { return bolIsBasicLevel; }
            set { bolIsBasicLevel = value; }
        }

        public bool IsActived
        {
            get { return bolIsActived; }
            set { bolIsActived = value; }
        }

        public int? OrderIndex
        {
            get { return intOrderIndex; }
            set { intOrderIndex = value; }
        }

        public string CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }

        public DateTime? CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }

        public string UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }

        public DateTime? UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }

        public string LevelValue
        {
            get { return strLevelValue; }
            set { strLevelValue = value; }
        }

        /// <summary>
        /// Assigning a non-null IData switches this object into shared mode, so several objects can
        /// work inside one caller-managed transaction; assigning null switches back to per-call
        /// connections.
        /// </summary>
        public IData IDB
		{
			get { return objIData; }
			set
			{
				objIData = value;
				bolIsExistIData = (value != null);
			}
		}

		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}

        #region Constructor Methods
        public SIM_LearningLevel()
        {
        }
        /// <summary>
        /// Loads the record at once through Get. IDB cannot be set before this runs, so the load
        /// always uses its own connection. The Get result is discarded, so a missing row or a
        /// failure shows only as unset fields and, for failures, ErrorException.
        /// </summary>
        public SIM_LearningLevel(int? intLearningLevelID)
        {
            this.intLearningLevelID = intLearningLevelID;
            this.Get();
        }
        #endregion

        #region Parse Methods
        /// <summary>
        /// Walks every column in the reader and matches its name case-insensitively against each
        /// known column, so a result set may omit columns or change their casing. Columns that are
        /// absent or DBNull leave the current field value untouched, so stale values survive a
        /// re-parse. Values are then read by name through the reader indexer.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_LearningLevelID.ToUpper()) && !Convert.IsDBNull(reader[C_LearningLevelID])) intLearningLevelID = Convert.ToInt32(reader[C_LearningLevelID]);
                    if (reader.GetName(i).ToUpper().Equals(C_LearningLevelName.ToUpper()) && !Convert.IsDBNull(reader[C_LearningLevelName])) strLearningLevelName = Convert.ToString(reader[C_LearningLevelName]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsBasicLevel.ToUpper()) && !Convert.IsDBNull(reader[C_IsBasicLevel])) bolIsBasicLevel = Convert.ToBoolean(reader[C_IsBasicLevel]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex])) intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_LevelValue.ToUpper()) && !Convert.IsDBNull(reader[C_LevelValue])) strLevelValue = Convert.ToString(reader[C_LevelValue]);
                }
                return true;
            }
            catch (Exception objException)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_LearningLevel", objException);
                objErrorException = objException;
                return false;
            }
        } // Parse

        /// <summary>
        /// Unlike the reader overload, this indexes all ten columns directly, so the table must
        /// contain every one of them. A missing column throws, and execution lands in the catch
        /// block with the fields parsed before it already assigned. DBNull values again leave the
        /// existing field unchanged.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[C_LearningLevelID])) intLearningLevelID = Convert.ToInt32(drw[C_LearningLevelID]);
                if (!Convert.IsDBNull(drw[C_LearningLevelName])) strLearningLevelName = Convert.ToString(drw[C_LearningLevelName]);
                if (!Convert.IsDBNull(drw[C_IsBasicLevel])) bolIsBasicLevel = Convert.ToBoolean(drw[C_IsBasicLevel]);
                if (!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                if (!Convert.IsDBNull(drw[C_OrderIndex])) intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
                if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_LevelValue])) strLevelValue = Convert.ToString(drw[C_LevelValue]);
                return true;
            } // try
            catch (Exception objException)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_LearningLevel", objException);
                objErrorException = objException;
                return false;
            }
        } // Parse

		#endregion

		#region Get Methods
		/// <summary>
		/// Loads the row for the current LearningLevelID. It returns false both when no row comes
		/// back, which leaves ErrorException untouched, and when parsing or execution fails, which
		/// sets it.
		/// </summary>
		public bool Get()
		{
			if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_LearningLevel_GET");
                objIData.AddParameter(P_LearningLevelID, intLearningLevelID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is parsed; any further rows the procedure returns are
                // ignored.
                if (reader.Read())
                {
                    if (Parse(reader))
                    {
                        // The reader is closed on both the success and the no-row paths; an
                        // exception skips these closes and relies on the finally block's
                        // disconnect when this object owns the connection.
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;
            } // try
            catch (Exception objException)
            {
                // Inside a shared transaction, any failure aborts the whole transaction, including
                // work done by other objects sharing the same IData.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_LearningLevel", objException);
                objErrorException = objException;
                return false;
            } // catch
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        #endregion
        /// <summary>
        /// Builds a separate instance rather than loading into this one, and passes along the
        /// shared IData so the lookup joins any open transaction.
        /// </summary>
        public SIM_LearningLevel Get(int? intLearningLevelID)
        {
            SIM_LearningLevel objSIM_LearningLevel = new SIM_LearningLevel();
            if (bolIsExistIData)
                objSIM_LearningLevel.IDB = objIData;
            objSIM_LearningLevel.LearningLevelID = intLearningLevelID;
            if (objSIM_LearningLevel.Get())
                return objSIM_LearningLevel;
            else
            {
                objErrorException = objSIM_LearningLevel.ErrorException;
                // If the child's Get failed inside the shared transaction, its catch block rolled
                // back, disconnected the shared IData and cleared the child's flag. ANDing the
                // flags mirrors that, so this object also stops reusing the dead connection.
                bolIsExistIData = bolIsExistIData && objSIM_LearningLevel.bolIsExistIData;
                return null;
            }
        }
        #region ExecNonQuery
        /// <summary>
        /// Runs any stored procedure with positional parameters under the same connection and
        /// rollback rules as the typed methods; pars is handed to AddParameter as a whole.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            } // try
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_LearningLevel", objException);
                objErrorException = objException;
                return false;
            } // catch
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        #endregion

        #region GetDataTable
        /// <summary>
        /// Returns null on failure, so callers must tell a failure (null) apart from an empty
        /// result (a table with no rows).
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            } // try
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_LearningLevel", objException);
                objErrorException = objException;
                return null;
            } // catch
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Passes no extra arguments, so pars arrives as an empty array rather than null.
        /// </summary>
        public DataTable GetAll()
        {
            return GetDataTable("SIM_LearningLevel_GETALL");
        }
        public DataTable Search(params object[] pars)
        {
            return GetDataTable("SIM_LearningLevel_SEARCH", pars);
        }


        #endregion

        #region Add Methods
        /// <summary>
        /// Inserts a new record. LearningLevelID and CreatedDate are not sent, and neither are any
        /// update fields. The procedure's scalar result is taken as the new ID.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_LearningLevel_ADD");
                objIData.AddParameter(P_LearningLevelName, strLearningLevelName);
                objIData.AddParameter(P_IsBasicLevel, bolIsBasicLevel);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                objIData.AddParameter(P_LevelValue, strLevelValue);

                // The string result is converted to an int. A non-numeric or overflowing result
                // throws here, and the method returns false with the ID unchanged. For example, a
                // result of "17" sets LearningLevelID to 17.
                intLearningLevelID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            } // try
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_LearningLevel", objException);
                objErrorException = objException;
                return false;
            } // catch
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        } // Add

        #endregion

        #region Update Methods
        /// <summary>
        /// Sends UpdatedUser, not CreatedUser, alongside the editable fields; the record is
        /// selected by LearningLevelID, which must already be set, for example by Get or Add.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_LearningLevel_EDIT");
                objIData.AddParameter(P_LearningLevelID, intLearningLevelID);
                objIData.AddParameter(P_LearningLevelName, strLearningLevelName);
                objIData.AddParameter(P_IsBasicLevel, bolIsBasicLevel);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.AddParameter(P_LevelValue, strLevelValue);

                objIData.ExecNonQuery();
                return true;
            } // try
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_LearningLevel", objException);
                objErrorException = objException;
                return false;
            } // catch
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        } // Update
        #endregion

        #region Delete Methods
        /// <summary>
        /// Deletes by the current LearningLevelID; a true result only means the procedure ran
        /// without an exception, not that a row existed.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_LearningLevel_DELETE");
                objIData.AddParameter(P_LearningLevelID, intLearningLevelID);
                objIData.ExecNonQuery();
                return true;
            } // try
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_LearningLevel", objException);
                objErrorException = objException;
                return false;
            } // catch
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        } // Delete

        /// <summary>
        /// Overwrites this object's ID before deleting, so the instance keeps pointing at the
        /// deleted ID afterwards.
        /// </summary>
        public bool Delete(int? intLearningLevelID)
        {
            this.intLearningLevelID = intLearningLevelID;
            return Delete();
        }
        #endregion

        #region Transaction Methods
        /// <summary>
        /// Always creates a new IData, even if one is already held, then connects and begins a
        /// transaction. The shared flag is set only after both steps succeed. A failure here is
        /// recorded in ErrorException but not passed to SystemError.
        /// </summary>
        public bool BeginTransaction()
        {
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                bolIsExistIData = true;
                return true;
            }
            catch (Exception objException)
            {
                objErrorException = objException;
                return false;
            }
        }

        /// <summary>
        /// Commits, closes the connection and returns the object to per-call connections. Call it
        /// only after a successful BeginTransaction or after assigning IDB, because objIData is
        /// used without a null check.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Called from every catch block while in shared mode, and can also be called directly.
        /// After it runs, the flag is false, so the finally blocks that follow do not disconnect a
        /// second time.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion
    } // SIM_LearningLevel
}
