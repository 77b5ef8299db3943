/*
 * Maps one certificate print history record between this object's fields and stored procedures,
 * through an IData connection obtained from Data.CreateData. Each method that runs a procedure
 * either opens its own connection and disconnects it in finally, or reuses a shared one set
 * through IDB or BeginTransaction and leaves it open. On an exception those methods log through
 * SystemError, keep the exception in ErrorException and return false or null; on a shared
 * connection they first roll it back, which also disconnects it and clears the shared flag. Get
 * fills the fields by passing the returned reader to Parse, while Add and AddOrEdit store the
 * returned key in HistoryPrintCerID.
 */
using System;
using System.Data;
using JalvoZo;
namespace SimsObject
{
    /// <summary>
    /// Each instance holds one record's values plus its connection state, so a single instance
    /// should not be used for two transactions at once.
    /// </summary>
    public class SIM_HistoryPrintCer
    {
        #region Constants

        /// <summary>
        /// Parameter names passed to the stored procedures; they must match the procedure
        /// signatures exactly.
        /// </summary>
        public const string P_HistoryPrintCerID = "@HistoryPrintCerID";
        public const string P_StudentID = "@StudentID";
        public const string P_CerTypeID = "@CerTypeID";
        public const string P_PrintDate = "@PrintDate";
        public const string P_Reason = "@Reason";
        public const string P_Description = "@Description";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";

        /// <summary>
        /// Column names read by both Parse overloads; the IDataReader overload matches them
        /// case-insensitively, while the DataRow overload indexes the row with them directly.
        /// </summary>
        public const string C_HistoryPrintCerID = "HistoryPrintCerID";
        public const string C_StudentID = "StudentID";
        public const string C_CerTypeID = "CerTypeID";
        public const string C_PrintDate = "PrintDate";
        public const string C_Reason = "Reason";
        public const string C_Description = "Description";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";

        #endregion

        #region Methods

        /// <summary>
        /// Sends the same six values as Add, but to a different procedure, and stores its scalar
        /// result as the key; HistoryPrintCerID itself is not sent.
        /// </summary>
        public bool AddOrEdit()
        {
            // Without a shared connection, a fresh one is created here and released in finally.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_HistoryPrintCer_AddOrEdit");
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_CerTypeID, intCerTypeID);
                objIData.AddParameter(P_PrintDate, dtmPrintDate);
                objIData.AddParameter(P_Reason, strReason);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The procedure's single result is converted to a 64-bit key; a result that cannot
                // be converted throws and is handled by the catch below, so the method returns
                // false.
                lngHistoryPrintCerID = Convert.ToInt64(objIData.ExecStoreToString());

                return true;
            }
            catch (Exception ex)
            {
                // A failure inside a shared transaction rolls the whole transaction back and ends
                // it, so the caller's later steps run on their own connections.
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_HistoryPrintCer", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                // A connection is closed only if this call created it; a shared one stays open for
                // the caller to commit or roll back.
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Key of the record; Get, Update and Delete use it to choose the row.
        /// </summary>
        public Int64? HistoryPrintCerID
        {
            get { return lngHistoryPrintCerID; }
            set { lngHistoryPrintCerID = value; }
        }
        public Int64? StudentID
        {
            get { return lngStudentID; }
            set { lngStudentID = value; }
        }
        public Int32? CerTypeID
        {
            get { return intCerTypeID; }
            set { intCerTypeID = value; }
        }
        public DateTime? PrintDate
        {
            get { return dtmPrintDate; }
            set { dtmPrintDate = value; }
        }
        public String Reason
        {
            get { return strReason; }
            set { strReason = value; }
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
        /// <summary>
        /// Null means the value was never set or loaded; Parse leaves a field unchanged when its
        /// column is missing or DBNull, so values from an earlier load can remain.
        /// </summary>
        private Int64? lngHistoryPrintCerID = null;
        private Int64? lngStudentID = null;
        private Int32? intCerTypeID = null;
        private DateTime? dtmPrintDate = null;
        private System.String strReason = null;
        private System.String strDescription = null;
        private DateTime? dtmCreatedDate = null;
        private System.String strCreatedUser = null;

        #endregion

        #region Transaction




        /// <summary>
        /// Connection used by the data methods; it is either created per call or shared for a
        /// transaction.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True while objIData belongs to a caller or an open transaction; it tells each method not
        /// to disconnect and to roll back on failure.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Đối tượng cơ sở dữ liệu
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            set { 
                objIData = value;
                // Assigning a connection marks it as shared, so this object never disconnects it;
                // assigning null restores per-call connections.
                bolIsExistIData = value != null;
            }
        }
        /// <summary>
        /// Last exception caught by any method; it is not cleared on success, so it is only
        /// meaningful right after a false or null result.
        /// </summary>
        private Exception objErrorException = null;

        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        /// <summary>
        /// Reads the current row of a reader that is already positioned by Read; columns missing
        /// from the result set are skipped, so a partial projection fills only the fields it
        /// contains.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {

                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // The name test only checks that the column exists; the value is then read by
                    // the constant name, so each field is assigned at most once per column.
                    if (reader.GetName(i).ToUpper().Equals(C_HistoryPrintCerID.ToUpper()) && !Convert.IsDBNull(reader[C_HistoryPrintCerID]))
                        lngHistoryPrintCerID = Convert.ToInt64(reader[C_HistoryPrintCerID]);
                    if (reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()) && !Convert.IsDBNull(reader[C_StudentID]))
                        lngStudentID = Convert.ToInt64(reader[C_StudentID]);
                    if (reader.GetName(i).ToUpper().Equals(C_CerTypeID.ToUpper()) && !Convert.IsDBNull(reader[C_CerTypeID]))
                        intCerTypeID = Convert.ToInt32(reader[C_CerTypeID]);
                    if (reader.GetName(i).ToUpper().Equals(C_PrintDate.ToUpper()) && !Convert.IsDBNull(reader[C_PrintDate]))
                        dtmPrintDate = Convert.ToDateTime(reader[C_PrintDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_Reason.ToUpper()) && !Convert.IsDBNull(reader[C_Reason]))
                        strReason = Convert.ToString(reader[C_Reason]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                }
                // True only means no conversion threw; absent or DBNull columns still leave their
                // fields at their previous values.
                return true;
            }
            catch (Exception ex)
            {
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_HistoryPrintCer", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Unlike the reader overload, every column is required: a missing column throws, the
        /// method returns false, and fields assigned before that column keep their new values.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[C_HistoryPrintCerID]))
                    lngHistoryPrintCerID = Convert.ToInt64(drw[C_HistoryPrintCerID]);
                if (!Convert.IsDBNull(drw[C_StudentID]))
                    lngStudentID = Convert.ToInt64(drw[C_StudentID]);
                if (!Convert.IsDBNull(drw[C_CerTypeID]))
                    intCerTypeID = Convert.ToInt32(drw[C_CerTypeID]);
                if (!Convert.IsDBNull(drw[C_PrintDate]))
                    dtmPrintDate = Convert.ToDateTime(drw[C_PrintDate]);
                if (!Convert.IsDBNull(drw[C_Reason]))
                    strReason = Convert.ToString(drw[C_Reason]);
                if (!Convert.IsDBNull(drw[C_Description]))
                    strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_CreatedDate]))
                    dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser]))
                    strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                return true;
            }
            catch (Exception ex)
            {
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_HistoryPrintCer", ex);
                objErrorException = ex;
                return false;
            }
        }
        /// <summary>
        /// Loads the record whose key is in HistoryPrintCerID; it returns false without setting
        /// ErrorException when no row comes back.
        /// </summary>
        public bool Get()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_HistoryPrintCer_GET");
                objIData.AddParameter(P_HistoryPrintCerID, lngHistoryPrintCerID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is used; any further rows are ignored.
                if (reader.Read())
                {
                    if (Parse(reader))
                    {
                        // The reader is closed on each normal return path before the connection is
                        // released in finally.
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_HistoryPrintCer", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Builds a separate instance for the given key, sharing this object's connection when one
        /// is set, and returns it, or null when it is not found or fails.
        /// </summary>
        public SIM_HistoryPrintCer Get(Int64? lngHistoryPrintCerID)
        {
            SIM_HistoryPrintCer objSIM_HistoryPrintCer = new SIM_HistoryPrintCer();
            if (bolIsExistIData)
                objSIM_HistoryPrintCer.IDB = objIData;
            objSIM_HistoryPrintCer.HistoryPrintCerID = lngHistoryPrintCerID;
            if (objSIM_HistoryPrintCer.Get())
                return objSIM_HistoryPrintCer;
            else
            {
                // The child's exception is copied so the caller can inspect it on this object.
                objErrorException = objSIM_HistoryPrintCer.ErrorException;
                // If the child rolled back the shared connection, its flag is now false, so this
                // object also stops treating the closed connection as shared; a plain not-found
                // result leaves both flags true.
                bolIsExistIData = bolIsExistIData && objSIM_HistoryPrintCer.bolIsExistIData;
                return null;
            }
        }
        /// <summary>
        /// Runs any named procedure without reading results; pars go straight to AddParameter, so
        /// their layout must be what that call expects.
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
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_HistoryPrintCer", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Same connection and error handling as ExecNonQuery, but returns the procedure's result
        /// set, or null on failure.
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
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_HistoryPrintCer", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        public DataTable GetAll()
        {
            // Called with no parameters.
            return GetDataTable("SIM_HistoryPrintCer_GETALL");
        }
        public DataTable Search(params object[] pars)
        {
            // Search criteria are passed through unchanged to GetDataTable, which returns null on
            // failure.
            return GetDataTable("SIM_HistoryPrintCer_SEARCH", pars);
        }
        /// <summary>
        /// Inserts the record from the current fields and stores the new key the procedure returns
        /// in HistoryPrintCerID; CreatedDate is not sent.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_HistoryPrintCer_ADD");
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_CerTypeID, intCerTypeID);
                objIData.AddParameter(P_PrintDate, dtmPrintDate);
                objIData.AddParameter(P_Reason, strReason);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                lngHistoryPrintCerID = Convert.ToInt64(objIData.ExecStoreToString());

                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_HistoryPrintCer", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Updates the row selected by HistoryPrintCerID with the five editable values; CreatedDate
        /// and CreatedUser are not sent.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_HistoryPrintCer_EDIT");
                objIData.AddParameter(P_HistoryPrintCerID, lngHistoryPrintCerID);
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_CerTypeID, intCerTypeID);
                objIData.AddParameter(P_PrintDate, dtmPrintDate);
                objIData.AddParameter(P_Reason, strReason);
                objIData.AddParameter(P_Description, strDescription);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_HistoryPrintCer", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Deletes the row whose key is currently in HistoryPrintCerID; the other fields are left
        /// as they are.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_HistoryPrintCer_DELETE");
                objIData.AddParameter(P_HistoryPrintCerID, lngHistoryPrintCerID);

                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_HistoryPrintCer", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Overwrites this instance's key before deleting, so the object afterwards refers to the
        /// deleted key.
        /// </summary>
        public bool Delete(Int64? lngHistoryPrintCerID)
        {
            this.lngHistoryPrintCerID = lngHistoryPrintCerID;
            return Delete();
        }
        public bool BeginTransaction()
        {
            // A new connection is always created here, replacing any connection that was set
            // through IDB.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // The shared flag is set only after both steps succeed; on failure it stays false
                // and the exception is stored but not logged.
                bolIsExistIData = true;

                return true;
            }
            catch (Exception ex)
            {
                objErrorException = ex;
                return false;
            }
        }
        /// <summary>
        /// Requires a prior successful BeginTransaction or a connection set through IDB, since
        /// objIData is used without a null check; afterwards later calls go back to per-call
        /// connections.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        /// <summary>
        /// Also called by the data methods' catch blocks, so after a failed step on a shared
        /// connection there is no open transaction left to commit.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion
        public SIM_HistoryPrintCer()
        {
        }
        /// <summary>
        /// Loads the record at construction time; the result of Get is discarded, so callers must
        /// check ErrorException or the fields to see whether it was found.
        /// </summary>
        public SIM_HistoryPrintCer(Int64? lngHistoryPrintCerID)
        {
            this.lngHistoryPrintCerID = lngHistoryPrintCerID;
            Get();
        }
    }
}
