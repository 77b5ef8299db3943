/*
 * Maps one row of a removal-voucher detail record to and from a database through stored
 * procedures. Parse fills the fields from a data reader or DataRow, Get loads by ID, and Add,
 * Update and Delete send the fields as named parameters. Every data method runs in one of two
 * modes, chosen by bolIsExistIData. When it is false, the method opens its own IData and
 * disconnects in finally. When it is true, the method reuses the shared objIData set by
 * BeginTransaction or IDB, leaves it open, and rolls the whole transaction back on any error.
 */
using System;
using System.Data;
using JalvoZo;

namespace FamObject
{
    /// <summary>
    /// Failures are never thrown to the caller: each method catches, passes the exception to
    /// SystemError, stores it in ErrorException and returns false or null.
    /// </summary>
    public class FAM_RemoveVoucherDetail
    {
        /// <summary>
        /// Stays null until Get, Parse or Add supplies a value; Get, Update and Delete send it as
        /// the key.
        /// </summary>
        private long? lngRemoveVoucherDetailID = null;
        private string strRemoveVoucherCode = null;
        private long? lngDeviceID = null;
        private long? lngRequestEmployeeID = null;
        private DateTime? dtmRequestDate = null;
        private string strReason = null;
        private long? lngRemoveEmployeeID = null;
        private DateTime? dtmRemoveDate = null;
        private string strRemoveContent = null;
        private long? lngPrice = null;
        private string strDescription = null;
        private DateTime? dtmCreatedDate = null;
        private string strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        /// <summary>
        /// Non-nullable, so a row whose IsDeleted is DBNull leaves this at false or at whatever an
        /// earlier Parse set.
        /// </summary>
        private bool bolIsDeleted = false;
        private DateTime? dtmDeletedDate = null;
        private string strDeletedUser = null;

        /// <summary>
        /// When bolIsExistIData is false this holds the connection of the method currently running;
        /// when true it is the shared connection.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True means objIData belongs to a caller-managed transaction or connection, so methods
        /// must not disconnect it. It is set by BeginTransaction or a non-null IDB, and cleared by
        /// CommitTransaction and RollBackTransaction.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Holds the most recent caught exception; successful calls do not reset it, so read it
        /// only after a method reports failure.
        /// </summary>
        private Exception objErrorException = null;

        #region Constructor
        public FAM_RemoveVoucherDetail()
        {
        }

        /// <summary>
        /// Loads the record at once; the bool from Get is discarded, so check ErrorException or the
        /// loaded fields to detect a failed load.
        /// </summary>
        public FAM_RemoveVoucherDetail(long? lngRemoveVoucherDetailID)
        {
            this.lngRemoveVoucherDetailID = lngRemoveVoucherDetailID;
            this.Get();
        }
        #endregion

        #region Properties
        public long? RemoveVoucherDetailID
        {
            get { return lngRemoveVoucherDetailID; }
            set { lngRemoveVoucherDetailID = value; }
        }

        public string RemoveVoucherCode
        {
            get { return strRemoveVoucherCode; }
            set { strRemoveVoucherCode = value; }
        }

        public long? DeviceID
        {
            get { return lngDeviceID; }
            set { lngDeviceID = value; }
        }

        public long? RequestEmployeeID
        {
            get { return lngRequestEmployeeID; }
            set { lngRequestEmployeeID = value; }
        }

        public DateTime? RequestDate
        {
            get { return dtmRequestDate; }
            set { dtmRequestDate = value; }
        }

        public string Reason
        {
            get { return strReason; }
            set { strReason = value; }
        }

        public long? RemoveEmployeeID
        {
            get { return lngRemoveEmployeeID; }
            set { lngRemoveEmployeeID = value; }
        }

        public DateTime? RemoveDate
        {
            get { return dtmRemoveDate; }
            set { dtmRemoveDate = value; }
        }

        public string RemoveContent
        {
            get { return strRemoveContent; }
            set { strRemoveContent = value; }
        }

        public long? Price
        {
            get { return lngPrice; }
            set { lngPrice = value; }
        }

        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }

        /// <summary>
        /// Add, Update and Delete never send this, so it only changes through Parse or the setter.
        /// </summary>
        public DateTime? CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }

        public string CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }

        public DateTime? UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }

        public string UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }

        /// <summary>
        /// Not sent by Add or Update; only Parse and this setter change it.
        /// </summary>
        public bool IsDeleted
        {
            get { return bolIsDeleted; }
            set { bolIsDeleted = value; }
        }

        public DateTime? DeletedDate
        {
            get { return dtmDeletedDate; }
            set { dtmDeletedDate = value; }
        }

        public string DeletedUser
        {
            get { return strDeletedUser; }
            set { strDeletedUser = value; }
        }

        #region Properties Read-Write
        /// <summary>
        /// Assigning an IData lets this object join a connection or transaction owned by another
        /// object. Its methods then skip Disconnect, and the owner must commit or roll back.
        /// Assigning null clears the flag, so later calls open their own connection again.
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
        /// Filled by every catch block in this class and by Get(long?) when copying a child's
        /// failure.
        /// </summary>
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }

        #endregion

        #endregion

        #region Constant

        /// <summary>
        /// Stored-procedure parameter names, each the column name with an "@" prefix; Add, Update,
        /// Delete and Get pass them to AddParameter.
        /// </summary>
        public const string P_RemoveVoucherDetailID = "@RemoveVoucherDetailID";
        public const string P_RemoveVoucherCode = "@RemoveVoucherCode";
        public const string P_DeviceID = "@DeviceID";
        public const string P_RequestEmployeeID = "@RequestEmployeeID";
        public const string P_RequestDate = "@RequestDate";
        public const string P_Reason = "@Reason";
        public const string P_RemoveEmployeeID = "@RemoveEmployeeID";
        public const string P_RemoveDate = "@RemoveDate";
        public const string P_RemoveContent = "@RemoveContent";
        public const string P_Price = "@Price";
        public const string P_Description = "@Description";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        public const string P_IsDeleted = "@IsDeleted";
        public const string P_DeletedDate = "@DeletedDate";
        public const string P_DeletedUser = "@DeletedUser";

        /// <summary>
        /// Result-set column names used by both Parse overloads to locate values.
        /// </summary>
        public const string C_RemoveVoucherDetailID = "RemoveVoucherDetailID";
        public const string C_RemoveVoucherCode = "RemoveVoucherCode";
        public const string C_DeviceID = "DeviceID";
        public const string C_RequestEmployeeID = "RequestEmployeeID";
        public const string C_RequestDate = "RequestDate";
        public const string C_Reason = "Reason";
        public const string C_RemoveEmployeeID = "RemoveEmployeeID";
        public const string C_RemoveDate = "RemoveDate";
        public const string C_RemoveContent = "RemoveContent";
        public const string C_Price = "Price";
        public const string C_Description = "Description";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        public const string C_IsDeleted = "IsDeleted";
        public const string C_DeletedDate = "DeletedDate";
        public const string C_DeletedUser = "DeletedUser";
        #endregion

        #region Method (public)
        /// <summary>
        /// Works with result sets that contain any subset of the columns. Absent columns and DBNull
        /// values leave the matching field unchanged, so values from earlier loads can persist.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Each column name is checked against every known constant; a column matching none
                // is ignored.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // The name test upper-cases both sides, so a column named
                    // "removevoucherdetailid" matches. The value is then read by the constant
                    // name, not by index i.
                    if (reader.GetName(i).ToUpper().Equals(C_RemoveVoucherDetailID.ToUpper())
                    && !Convert.IsDBNull(reader[C_RemoveVoucherDetailID]))
                        lngRemoveVoucherDetailID  =  Convert.ToInt64(reader[C_RemoveVoucherDetailID]);
                    if (reader.GetName(i).ToUpper().Equals(C_RemoveVoucherCode.ToUpper())
                    && !Convert.IsDBNull(reader[C_RemoveVoucherCode]))
                        strRemoveVoucherCode  =  Convert.ToString(reader[C_RemoveVoucherCode]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeviceID.ToUpper())
                    && !Convert.IsDBNull(reader[C_DeviceID]))
                        lngDeviceID  =  Convert.ToInt64(reader[C_DeviceID]);
                    if (reader.GetName(i).ToUpper().Equals(C_RequestEmployeeID.ToUpper())
                    && !Convert.IsDBNull(reader[C_RequestEmployeeID]))
                        lngRequestEmployeeID  =  Convert.ToInt64(reader[C_RequestEmployeeID]);
                    if (reader.GetName(i).ToUpper().Equals(C_RequestDate.ToUpper())
                    && !Convert.IsDBNull(reader[C_RequestDate]))
                        dtmRequestDate  =  Convert.ToDateTime(reader[C_RequestDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_Reason.ToUpper())
                    && !Convert.IsDBNull(reader[C_Reason]))
                        strReason  =  Convert.ToString(reader[C_Reason]);
                    if (reader.GetName(i).ToUpper().Equals(C_RemoveEmployeeID.ToUpper())
                    && !Convert.IsDBNull(reader[C_RemoveEmployeeID]))
                        lngRemoveEmployeeID  =  Convert.ToInt64(reader[C_RemoveEmployeeID]);
                    if (reader.GetName(i).ToUpper().Equals(C_RemoveDate.ToUpper())
                    && !Convert.IsDBNull(reader[C_RemoveDate]))
                        dtmRemoveDate  =  Convert.ToDateTime(reader[C_RemoveDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_RemoveContent.ToUpper())
                    && !Convert.IsDBNull(reader[C_RemoveContent]))
                        strRemoveContent  =  Convert.ToString(reader[C_RemoveContent]);
                    if (reader.GetName(i).ToUpper().Equals(C_Price.ToUpper())
                    && !Convert.IsDBNull(reader[C_Price]))
                        lngPrice  =  Convert.ToInt64(reader[C_Price]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper())
                    && !Convert.IsDBNull(reader[C_Description]))
                        strDescription  =  Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper())
                    && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate  =  Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper())
                    && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser  =  Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper())
                    && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate  =  Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper())
                    && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser  =  Convert.ToString(reader[C_UpdatedUser]);
                    // Convert.ToBoolean accepts a bit or bool column; numeric values convert as
                    // nonzero meaning true.
                    if (reader.GetName(i).ToUpper().Equals(C_IsDeleted.ToUpper())
                    && !Convert.IsDBNull(reader[C_IsDeleted]))
                        bolIsDeleted  =  Convert.ToBoolean(reader[C_IsDeleted]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper())
                    && !Convert.IsDBNull(reader[C_DeletedDate]))
                        dtmDeletedDate  =  Convert.ToDateTime(reader[C_DeletedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeletedUser.ToUpper())
                    && !Convert.IsDBNull(reader[C_DeletedUser]))
                        strDeletedUser  =  Convert.ToString(reader[C_DeletedUser]);
                }
                // Returns true even when no column matched, so a result set with unrelated columns
                // still reports success.
                return true;
            }
            catch (Exception ex)
            {
                // A conversion failure, such as a non-numeric Price, lands here after earlier
                // fields in the loop have already been assigned.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong FAM_RemoveVoucherDetail", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Unlike the reader overload, this indexes every column directly. A DataRow without one of
        /// these columns makes the indexer throw, which ends in the catch with the fields before it
        /// already assigned.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                    // Each column is copied only when not DBNull, so nulls keep the field's
                    // current value.
                    if (!Convert.IsDBNull(drw[C_RemoveVoucherDetailID]))
                        lngRemoveVoucherDetailID  =  Convert.ToInt64(drw[C_RemoveVoucherDetailID]);
                    if (!Convert.IsDBNull(drw[C_RemoveVoucherCode]))
                        strRemoveVoucherCode  =  Convert.ToString(drw[C_RemoveVoucherCode]);
                    if (!Convert.IsDBNull(drw[C_DeviceID]))
                        lngDeviceID  =  Convert.ToInt64(drw[C_DeviceID]);
                    if (!Convert.IsDBNull(drw[C_RequestEmployeeID]))
                        lngRequestEmployeeID  =  Convert.ToInt64(drw[C_RequestEmployeeID]);
                    if (!Convert.IsDBNull(drw[C_RequestDate]))
                        dtmRequestDate  =  Convert.ToDateTime(drw[C_RequestDate]);
                    if (!Convert.IsDBNull(drw[C_Reason]))
                        strReason  =  Convert.ToString(drw[C_Reason]);
                    if (!Convert.IsDBNull(drw[C_RemoveEmployeeID]))
                        lngRemoveEmployeeID  =  Convert.ToInt64(drw[C_RemoveEmployeeID]);
                    if (!Convert.IsDBNull(drw[C_RemoveDate]))
                        dtmRemoveDate  =  Convert.ToDateTime(drw[C_RemoveDate]);
                    if (!Convert.IsDBNull(drw[C_RemoveContent]))
                        strRemoveContent  =  Convert.ToString(drw[C_RemoveContent]);
                    if (!Convert.IsDBNull(drw[C_Price]))
                        lngPrice  =  Convert.ToInt64(drw[C_Price]);
                    if (!Convert.IsDBNull(drw[C_Description]))
                        strDescription  =  Convert.ToString(drw[C_Description]);
                    if (!Convert.IsDBNull(drw[C_CreatedDate]))
                        dtmCreatedDate  =  Convert.ToDateTime(drw[C_CreatedDate]);
                    if (!Convert.IsDBNull(drw[C_CreatedUser]))
                        strCreatedUser  =  Convert.ToString(drw[C_CreatedUser]);
                    if (!Convert.IsDBNull(drw[C_UpdatedDate]))
                        dtmUpdatedDate  =  Convert.ToDateTime(drw[C_UpdatedDate]);
                    if (!Convert.IsDBNull(drw[C_UpdatedUser]))
                        strUpdatedUser  =  Convert.ToString(drw[C_UpdatedUser]);
                    if (!Convert.IsDBNull(drw[C_IsDeleted]))
                        bolIsDeleted  =  Convert.ToBoolean(drw[C_IsDeleted]);
                    if (!Convert.IsDBNull(drw[C_DeletedDate]))
                        dtmDeletedDate  =  Convert.ToDateTime(drw[C_DeletedDate]);
                    if (!Convert.IsDBNull(drw[C_DeletedUser]))
                        strDeletedUser  =  Convert.ToString(drw[C_DeletedUser]);
                // Returns true once all eighteen columns have been read without an exception.
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong FAM_RemoveVoucherDetail", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Loads the record whose key is in lngRemoveVoucherDetailID, which must be set first. Only
        /// the first row returned is parsed.
        /// </summary>
        public bool Get()
        {
            // Opens a private connection only when no shared one exists; the finally block uses
            // the same test to decide on Disconnect.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("FAM_RemoveVoucherDetail_GET");
                objIData.AddParameter(P_RemoveVoucherDetailID, lngRemoveVoucherDetailID);
                // The reader is closed on each normal path before returning.
                IDataReader reader = objIData.ExecStoreToDataReader();
                // No row means the key was not found: the method returns false without setting
                // ErrorException.
                if (reader.Read())
                {
                    if (Parse(reader) == true)
                    {
                        reader.Close();
                        return true;
                    }
                    reader.Close();
                }
                else
                    reader.Close();
                // Reached when there was no row or Parse failed; in the second case Parse has
                // already recorded the exception.
                return false;
            }
            catch (Exception ex)
            {
                // On a shared connection the whole transaction is rolled back and disconnected, so
                // earlier work by other objects in it is lost too.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin FAM_RemoveVoucherDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                // Skipped in shared mode, so the caller's connection stays open for later calls.
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Builds a fresh instance instead of changing this one. The result is the loaded object,
        /// or null when the row is missing or an error occurred.
        /// </summary>
        public FAM_RemoveVoucherDetail Get(long? lngRemoveVoucherDetailID)
        {
            FAM_RemoveVoucherDetail celDetail = new FAM_RemoveVoucherDetail();
            // Passes the shared connection on, so the lookup runs inside the caller's transaction.
            if (bolIsExistIData)
                celDetail.IDB = objIData;
            celDetail.RemoveVoucherDetailID = lngRemoveVoucherDetailID;
            if (celDetail.Get())
                return celDetail;
            else
            {
                objErrorException = celDetail.ErrorException;
                // If the child rolled back after an exception, its flag is now false. Copying it
                // stops this object from treating the rolled-back connection as still shared. A
                // plain not-found result leaves the flag true.
                bolIsExistIData = celDetail.bolIsExistIData;
                return null;
            }
        }
        
        #region Store thường
        /// <summary>
        /// Runs any stored procedure with no result set. The pars array goes to AddParameter
        /// unchanged, so its expected layout is set by IData.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The whole params array is passed in one call, not one parameter per call.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong FAM_RemoveVoucherDetail" , ex);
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
        /// as a DataTable, or null on failure.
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
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong FAM_RemoveVoucherDetail", ex);
                objErrorException = ex;
                // Callers must check for null; the exception is in ErrorException.
                return null;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        #endregion

        /// <summary>
        /// Calls GetDataTable with an empty params array, so the procedure receives no parameters.
        /// </summary>
        public DataTable GetAll()
        {
            return this.GetDataTable("FAM_RemoveVoucherDetail_GETALL");
        }

        /// <summary>
        /// Forwards the caller's arguments unchanged to the search procedure and returns its table,
        /// or null on error.
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            return this.GetDataTable("FAM_RemoveVoucherDetail_SEARCH", pars);
        }

        /// <summary>
        /// Inserts a new record from the current field values and stores the key returned by the
        /// procedure into lngRemoveVoucherDetailID.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("FAM_RemoveVoucherDetail_ADD");
                // The key, CreatedDate, update and delete fields and IsDeleted are not sent; only
                // these eleven values and CreatedUser go to the procedure.
                objIData.AddParameter(P_RemoveVoucherCode, strRemoveVoucherCode);
                objIData.AddParameter(P_DeviceID, lngDeviceID);
                objIData.AddParameter(P_RequestEmployeeID, lngRequestEmployeeID);
                objIData.AddParameter(P_RequestDate, dtmRequestDate);
                objIData.AddParameter(P_Reason, strReason);
                objIData.AddParameter(P_RemoveEmployeeID, lngRemoveEmployeeID);
                objIData.AddParameter(P_RemoveDate, dtmRemoveDate);
                objIData.AddParameter(P_RemoveContent, strRemoveContent);
                objIData.AddParameter(P_Price, lngPrice);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The procedure's single result comes back as a string and is converted to a
                // number. A non-numeric result throws and is handled by the catch, leaving the key
                // unchanged.
                lngRemoveVoucherDetailID  =  Convert.ToInt32(this.objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin FAM_RemoveVoucherDetail", ex);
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
        /// Sends the key and all editable fields, so every property should be loaded (for example
        /// by Get) first. Otherwise null fields are sent as they stand.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("FAM_RemoveVoucherDetail_EDIT");
                objIData.AddParameter(P_RemoveVoucherDetailID, lngRemoveVoucherDetailID);
                objIData.AddParameter(P_RemoveVoucherCode, strRemoveVoucherCode);
                objIData.AddParameter(P_DeviceID, lngDeviceID);
                objIData.AddParameter(P_RequestEmployeeID, lngRequestEmployeeID);
                objIData.AddParameter(P_RequestDate, dtmRequestDate);
                objIData.AddParameter(P_Reason, strReason);
                objIData.AddParameter(P_RemoveEmployeeID, lngRemoveEmployeeID);
                objIData.AddParameter(P_RemoveDate, dtmRemoveDate);
                objIData.AddParameter(P_RemoveContent, strRemoveContent);
                objIData.AddParameter(P_Price, lngPrice);
                objIData.AddParameter(P_Description, strDescription);
                // UpdatedUser is sent here; UpdatedDate is not, so it only changes through Parse
                // or its setter.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin FAM_RemoveVoucherDetail", ex);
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
        /// Sends only the key and DeletedUser; all other fields are ignored by this call.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("FAM_RemoveVoucherDetail_DELETE");
                objIData.AddParameter(P_RemoveVoucherDetailID, lngRemoveVoucherDetailID);
                                objIData.AddParameter(P_DeletedUser, strDeletedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin FAM_RemoveVoucherDetail", ex);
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
        /// Overwrites this object's key and DeletedUser before delegating, so the instance keeps
        /// pointing at the deleted ID afterwards.
        /// </summary>
        public bool Delete(long? lngRemoveVoucherDetailID, string strDeletedUser)
        {
            this.lngRemoveVoucherDetailID = lngRemoveVoucherDetailID;
            this.strDeletedUser = strDeletedUser;
                        return this.Delete();
        }

        #region BeginTransaction, CommitTransaction, RollBackTransaction
        /// <summary>
        /// Starts shared mode. Every data method called afterwards on this instance, or on
        /// instances given this IDB, runs in the same transaction until CommitTransaction or
        /// RollBackTransaction.
        /// </summary>
        public bool BeginTransaction()
        {
            // Always creates a new IData; an IData held before this call is replaced without being
            // disconnected here.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // Set only after Connect and BeginTransaction both succeed, so a failure leaves
                // the object in private-connection mode.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this failure is not sent to SystemError; it is only
                // stored.
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Must follow a successful BeginTransaction or an assigned IDB; it commits, disconnects
        /// and returns to private-connection mode.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Called by every catch block in shared mode as well as by callers. It also disconnects
        /// and clears the flag, so later calls on this object open new private connections.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion
        #endregion
    }
}
