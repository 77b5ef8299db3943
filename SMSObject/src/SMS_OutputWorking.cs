/*
 * Maps one output-working row to an object and runs its stored procedures to get, list, search,
 * add, edit and delete rows. Every database method follows one pattern: with no shared IData it
 * creates its own, runs the procedure and disconnects in finally; with a shared one it reuses it
 * and leaves it open. A shared IData comes from assigning IDB or from calling BeginTransaction,
 * and CommitTransaction or RollBackTransaction end it, so calls go begin, operations, then commit
 * or roll back. Errors caught in the try blocks are not rethrown: they are stored in
 * ErrorException and reported by a false or null return.
 */
using System;
using System.Data;
using JalvoZo;

namespace SMSObject
{
    public class SMS_OutputWorking
    {
        #region Constants

        #region Parameters

        /// <summary>
        /// Names of the stored-procedure parameters; Get, Add, Update and Delete bind field values
        /// under these names.
        /// </summary>
        public const string P_OutputWorkingID = "@OutputWorkingID";
        public const string P_OutputWorkingCode = "@OutputWorkingCode";
        public const string P_OutputWorkingName = "@OutputWorkingName";
        public const string P_IsDefault = "@IsDefault";
        public const string P_IsActived = "@IsActived";
        public const string P_OrderIndex = "@OrderIndex";
        public const string P_Description = "@Description";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";

        #endregion

        #region Columns

        /// <summary>
        /// Column names read by both Parse overloads: the reader overload matches them ignoring
        /// case, while the DataRow overload indexes the row by them directly.
        /// </summary>
        public const string C_OutputWorkingID = "OutputWorkingID";
        public const string C_OutputWorkingCode = "OutputWorkingCode";
        public const string C_OutputWorkingName = "OutputWorkingName";
        public const string C_IsDefault = "IsDefault";
        public const string C_IsActived = "IsActived";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_Description = "Description";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";

        #endregion

        #endregion

        #region Properties

        public int? OutputWorkingID
        {
            get { return intOutputWorkingID; }
            set { intOutputWorkingID = value; }
        }

        public String OutputWorkingCode
        {
            get { return strOutputWorkingCode; }
            set { strOutputWorkingCode = value; }
        }

        public String OutputWorkingName
        {
            get { return strOutputWorkingName; }
            set { strOutputWorkingName = value; }
        }

        public Boolean IsDefault
        {
            get { return bolIsDefault; }
            set { bolIsDefault = value; }
        }

        public Boolean IsActived
        {
            get { return bolIsActived; }
            set { bolIsActived = value; }
        }

        public int? OrderIndex
        {
            get { return intOrderIndex; }
            set { intOrderIndex = value; }
        }

        public String Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }

        public DateTime? CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }

        public String CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }

        public DateTime? UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }

        public String UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }

        /// <summary>
        /// Assigning a non-null IData switches the object to shared mode, where later calls reuse
        /// it and never disconnect it, so the caller owns its lifetime; assigning null returns to
        /// per-call connections.
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            set
            {
                objIData = value;
                bolIsExistIData = value != null;
            }
        }

        /// <summary>
        /// Holds the last caught exception; it is overwritten on each failure and never cleared on
        /// success, so check the returned bool before reading it.
        /// </summary>
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion

        #region Variables

        private int? intOutputWorkingID = null;
        private String strOutputWorkingCode = null;
        private String strOutputWorkingName = null;
        /// <summary>
        /// Booleans start false, so a row with DBNull in IsDefault or IsActived leaves them false
        /// rather than unknown.
        /// </summary>
        private Boolean bolIsDefault = false;
        private Boolean bolIsActived = false;
        private int? intOrderIndex = null;
        private String strDescription = null;
        private DateTime? dtmCreatedDate = null;
        private String strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private String strUpdatedUser = null;

        private IData objIData = null;
        /// <summary>
        /// True while objIData is shared, set by IDB or BeginTransaction; every database method
        /// checks it to decide whether to create and disconnect its own connection.
        /// </summary>
        private bool bolIsExistIData = false;
        private Exception objErrorException = null;

        #endregion

        #region Constructers

        public SMS_OutputWorking() { }

        /// <summary>
        /// Loads the row at once, but Get's result is dropped: when no row matches, only the ID is
        /// set, and a failure shows only through ErrorException.
        /// </summary>
        public SMS_OutputWorking(int? intOutputWorkingID)
        {
            this.intOutputWorkingID = intOutputWorkingID;
            Get();
        }

        #endregion

        #region Methods

        public bool Parse(IDataReader reader)
        {
            try
            {
                // Walks the reader's columns so that only columns present in the result set are
                // read.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Each test compares the current column's name ignoring case, then reads the
                    // value by the constant name; columns missing from the result are skipped, and
                    // DBNull leaves the field at its earlier value, e.g. OrderIndex stays null.
                    if (reader.GetName(i).ToUpper().Equals(C_OutputWorkingID.ToUpper()) && !Convert.IsDBNull(reader[C_OutputWorkingID]))
                        intOutputWorkingID = Convert.ToInt32(reader[C_OutputWorkingID]);
                    if (reader.GetName(i).ToUpper().Equals(C_OutputWorkingCode.ToUpper()) && !Convert.IsDBNull(reader[C_OutputWorkingCode]))
                        strOutputWorkingCode = Convert.ToString(reader[C_OutputWorkingCode]);
                    if (reader.GetName(i).ToUpper().Equals(C_OutputWorkingName.ToUpper()) && !Convert.IsDBNull(reader[C_OutputWorkingName]))
                        strOutputWorkingName = Convert.ToString(reader[C_OutputWorkingName]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
                        bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
                        bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
                        intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Logs the failure; fields assigned before the exception keep their new values, so
                // the object can be half filled.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_OutputWorking", ex);
                objErrorException = ex;
                return false;
            }
        }

        public bool Parse(DataRow drw)
        {
            try
            {
                // Unlike the reader overload, every column must exist in the row's table; a
                // missing one throws, is caught below and returns false, with earlier fields
                // already changed.
                if (!Convert.IsDBNull(drw[C_OutputWorkingID]))
                    intOutputWorkingID = Convert.ToInt32(drw[C_OutputWorkingID]);
                if (!Convert.IsDBNull(drw[C_OutputWorkingCode]))
                    strOutputWorkingCode = Convert.ToString(drw[C_OutputWorkingCode]);
                if (!Convert.IsDBNull(drw[C_OutputWorkingName]))
                    strOutputWorkingName = Convert.ToString(drw[C_OutputWorkingName]);
                if (!Convert.IsDBNull(drw[C_IsDefault]))
                    bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
                if (!Convert.IsDBNull(drw[C_IsActived]))
                    bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                if (!Convert.IsDBNull(drw[C_OrderIndex]))
                    intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
                if (!Convert.IsDBNull(drw[C_Description]))
                    strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_CreatedDate]))
                    dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser]))
                    strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate]))
                    dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser]))
                    strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_OutputWorking", ex);
                objErrorException = ex;
                return false;
            }
        }

        public bool Get()
        {
            // Per-call mode: a fresh IData is created here and disconnected in finally.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_OutputWorking_GET");
                // Sends the current intOutputWorkingID, including null when no ID was set.
                objIData.AddParameter(P_OutputWorkingID, intOutputWorkingID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is parsed and any others are ignored; no row returns false
                // with ErrorException left unchanged.
                if (reader.Read())
                {
                    if (Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }

                reader.Close();
                return false;
            }
            catch (Exception ex)
            {
                // In shared mode a failure rolls back the whole transaction and clears the shared
                // flag, so later calls on this object open their own connections.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_OutputWorking", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                // Only a per-call connection is closed here; a shared one stays open for the
                // caller.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        public SMS_OutputWorking Get(int? intOutputWorkingID)
        {
            SMS_OutputWorking SMS_OutputWorking = new SMS_OutputWorking();
            // Checks the shared flag rather than objIData. After a per-call operation objIData
            // still holds that disconnected connection, which is therefore not handed to the child.
            if (bolIsExistIData) SMS_OutputWorking.IDB = objIData;
            SMS_OutputWorking.OutputWorkingID = intOutputWorkingID;
            if (SMS_OutputWorking.Get()) return SMS_OutputWorking;
            else
            {
                objErrorException = SMS_OutputWorking.ErrorException;
                // The child's flag is false either when no IData was handed over or when the
                // child's Get failed and rolled back the shared transaction. In the second case,
                // e.g. parent in a transaction, child fails, child flag becomes false, the parent
                // clears its own flag too because that transaction has ended.
                if (!SMS_OutputWorking.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }

        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The whole pars array is passed to AddParameter in one call, so its layout must
                // match what IData expects.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_OutputWorking", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The table is returned from inside try; finally still runs afterwards, closing a
                // per-call connection once the table is filled.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_OutputWorking", ex);
                objErrorException = ex;
                // Returns null on failure, so callers of GetAll and Search must check for null
                // before using the table.
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        public DataTable GetAll()
        {
            // No arguments are given, so pars reaches GetDataTable as an empty array.
            return GetDataTable("SMS_OutputWorking_GETALL");
        }

        public DataTable Search(params object[] pars)
        {
            return GetDataTable("SMS_OutputWorking_SEARCH", pars);
        }

        public bool Add()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_OutputWorking_ADD");
                // Add sends the ID, the editable fields and CreatedUser; the dates and UpdatedUser
                // are not sent, so only these eight values reach the procedure.
                objIData.AddParameter(P_OutputWorkingID, intOutputWorkingID);
                objIData.AddParameter(P_OutputWorkingCode, strOutputWorkingCode);
                objIData.AddParameter(P_OutputWorkingName, strOutputWorkingName);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_OutputWorking", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        public bool Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_OutputWorking_EDIT");
                // Update sends the same fields as Add but with UpdatedUser in place of
                // CreatedUser; neither date is sent.
                objIData.AddParameter(P_OutputWorkingID, intOutputWorkingID);
                objIData.AddParameter(P_OutputWorkingCode, strOutputWorkingCode);
                objIData.AddParameter(P_OutputWorkingName, strOutputWorkingName);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_OutputWorking", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        public bool Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_OutputWorking_DELETE");
                // Deletes by intOutputWorkingID alone; the other fields are ignored.
                objIData.AddParameter(P_OutputWorkingID, intOutputWorkingID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_OutputWorking", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        public bool Delete(int? intOutputWorkingID)
        {
            // Overwrites this object's ID before deleting, so later Get, Update or Delete calls
            // act on the new ID.
            this.intOutputWorkingID = intOutputWorkingID;
            return Delete();
        }

        public bool BeginTransaction()
        {
            // Always creates a new IData, replacing any held one, including one assigned through
            // IDB, without disconnecting it.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {
                // On failure the shared flag stays false, so later calls fall back to per-call
                // connections; this error is stored but not logged through SystemError.
                objErrorException = ex;
                return false;
            }
        }

        public void CommitTransaction()
        {
            // Requires objIData to be set; after commit the connection is closed and the flag
            // cleared, which also disconnects an IData supplied through IDB, and later calls
            // return to per-call mode.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        public void RollBackTransaction()
        {
            // Also called from each data method's catch in shared mode, so after any failed step
            // the transaction has already been rolled back and the shared flag cleared.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion
    }
}
