/*
 * Maps one repair voucher detail record between database rows and in-memory fields, and runs the
 * stored procedures that load, list, search, insert, edit and delete it. Both Parse overloads copy
 * a data reader row or a DataRow into the private fields. Get, Add, Update and Delete build
 * stored-procedure calls from those same fields through an IData connection. The flag
 * bolIsExistIData decides who owns that connection: when false, each call opens its own connection
 * and disconnects it in finally; when true, the connection is shared and a failure rolls the
 * transaction back. To use a transaction, call BeginTransaction, then data methods on this object
 * or on others given the same connection through IDB, then CommitTransaction.
 */
using System;
using System.Data;
using JalvoZo;

namespace FamObject
{
    /// <summary>
    /// Each instance carries one record plus its own connection and last-error state, so instances
    /// meant to work inside one transaction must be handed the connection through IDB.
    /// </summary>
    public class FAM_RepairVoucherDetail
    {
        #region Khai báo tham số
        /// <summary>
        /// Names of stored-procedure parameters; Get, Add, Update and Delete pass values under
        /// these names, so they must match the names the procedures declare.
        /// </summary>
        public const string P_RepairVoucherDetailID = "@RepairVoucherDetailID";
        public const string P_RepairVoucherCode = "@RepairVoucherCode";
        public const string P_DeviceID = "@DeviceID";
        public const string P_RequestEmployeeID = "@RequestEmployeeID";
        public const string P_RequestDate = "@RequestDate";
        public const string P_Reason = "@Reason";
        public const string P_RepairEmployeeID = "@RepairEmployeeID";
        public const string P_RepairDate = "@RepairDate";
        public const string P_RepairContent = "@RepairContent";
        public const string P_Fee = "@Fee";
        public const string P_IsReplace = "@IsReplace";
        public const string P_ReplaceByDeviceID = "@ReplaceByDeviceID";
        public const string P_Description = "@Description";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        public const string P_IsDeleted = "@IsDeleted";
        public const string P_DeletedDate = "@DeletedDate";
        public const string P_DeletedUser = "@DeletedUser";
        #endregion


        #region Khai báo hằng số đại diện cho các cột trong bảng
        /// <summary>
        /// Result-set column names read by both Parse overloads; the reader overload compares them
        /// case-insensitively, while the DataRow overload looks each one up directly by name.
        /// </summary>
        public const string C_RepairVoucherDetailID = "RepairVoucherDetailID";
        public const string C_RepairVoucherCode = "RepairVoucherCode";
        public const string C_DeviceID = "DeviceID";
        public const string C_RequestEmployeeID = "RequestEmployeeID";
        public const string C_RequestDate = "RequestDate";
        public const string C_Reason = "Reason";
        public const string C_RepairEmployeeID = "RepairEmployeeID";
        public const string C_RepairDate = "RepairDate";
        public const string C_RepairContent = "RepairContent";
        public const string C_Fee = "Fee";
        public const string C_IsReplace = "IsReplace";
        public const string C_ReplaceByDeviceID = "ReplaceByDeviceID";
        public const string C_Description = "Description";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        public const string C_IsDeleted = "IsDeleted";
        public const string C_DeletedDate = "DeletedDate";
        public const string C_DeletedUser = "DeletedUser";
        #endregion


        #region Khai báo các properties
        /// <summary>
        /// Backing fields start as null, or false for the two Boolean flags. Both Parse overloads
        /// skip DBNull columns, so a null column leaves whatever value the field already held
        /// rather than resetting it.
        /// </summary>
        private Nullable<Int64> lngRepairVoucherDetailID = null;
        private String  strRepairVoucherCode = null;
        private Nullable<Int64> lngDeviceID = null;
        private Nullable<Int64> lngRequestEmployeeID = null;
        private Nullable<DateTime> strRequestDate = null;
        private String  strReason = null;
        private Nullable<Int64> lngRepairEmployeeID = null;
        private Nullable<DateTime> strRepairDate = null;
        private String  strRepairContent = null;
        private Nullable<Int64> lngFee = null;
        private Boolean  bolIsReplace = false;
        private Nullable<Int64> lngReplaceByDeviceID = null;
        private String  strDescription = null;
        private Nullable<DateTime> dtmCreatedDate = null;
        private String  strCreatedUser = null;
        private Nullable<DateTime> dtmUpdatedDate = null;
        private String  strUpdatedUser = null;
        private Boolean  bolIsDeleted = false;
        private Nullable<DateTime> dtmDeletedDate = null;
        private String  strDeletedUser = null;
        /// <summary>
        /// Plain pass-through properties with no validation; Add, Update and Delete read the
        /// backing fields, so whatever is set here is sent as is.
        /// </summary>
        public Nullable<Int64> RepairVoucherDetailID { get { return lngRepairVoucherDetailID; } set { lngRepairVoucherDetailID = value; }}
        public String RepairVoucherCode { get { return strRepairVoucherCode; } set { strRepairVoucherCode = value; }}
        public Nullable<Int64> DeviceID { get { return lngDeviceID; } set { lngDeviceID = value; }}
        public Nullable<Int64> RequestEmployeeID { get { return lngRequestEmployeeID; } set { lngRequestEmployeeID = value; }}
        public Nullable<DateTime> RequestDate { get { return strRequestDate; } set { strRequestDate = value; }}
        public String Reason { get { return strReason; } set { strReason = value; }}
        public Nullable<Int64> RepairEmployeeID { get { return lngRepairEmployeeID; } set { lngRepairEmployeeID = value; }}
        public Nullable<DateTime> RepairDate { get { return strRepairDate; } set { strRepairDate = value; }}
        public String RepairContent { get { return strRepairContent; } set { strRepairContent = value; }}
        public Nullable<Int64> Fee { get { return lngFee; } set { lngFee = value; }}
        public Boolean IsReplace { get { return bolIsReplace; } set { bolIsReplace = value; }}
        public Nullable<Int64> ReplaceByDeviceID { get { return lngReplaceByDeviceID; } set { lngReplaceByDeviceID = value; }}
        public String Description { get { return strDescription; } set { strDescription = value; }}
        public Nullable<DateTime> CreatedDate { get { return dtmCreatedDate; } set { dtmCreatedDate = value; }}
        public String CreatedUser { get { return strCreatedUser; } set { strCreatedUser = value; }}
        public Nullable<DateTime> UpdatedDate { get { return dtmUpdatedDate; } set { dtmUpdatedDate = value; }}
        public String UpdatedUser { get { return strUpdatedUser; } set { strUpdatedUser = value; }}
        public Boolean IsDeleted { get { return bolIsDeleted; } set { bolIsDeleted = value; }}
        public Nullable<DateTime> DeletedDate { get { return dtmDeletedDate; } set { dtmDeletedDate = value; }}
        public String DeletedUser { get { return strDeletedUser; } set { strDeletedUser = value; }}
        #endregion


        #region Khai báo các biến phục vụ cho việc truy xuất dữ liệu
        /// <summary>
        /// The connection used by every data method; it is replaced by Data.CreateData() at the
        /// start of each call while no shared connection is marked.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True while objIData is shared, either supplied through IDB or opened by
        /// BeginTransaction. Data methods then neither create nor disconnect the connection, and on
        /// error they call RollBackTransaction, which sets this back to false.
        /// </summary>
        private Boolean bolIsExistIData = false;
        /// <summary>
        /// Tham số sử dụng chung khi sử dụng Transaction
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            // Setting a non-null connection marks it as shared; setting null clears the flag, so
            // later calls open their own connections again.
            set 
            {
                objIData = value;
                bolIsExistIData = (value != null);
            }
        }
        #endregion


        #region Khai báo exception
        /// <summary>
        /// Holds the exception from the most recent failed call and is never cleared on success, so
        /// it reflects the last failure, not the last call; Get returning false because no row
        /// matched also leaves it untouched.
        /// </summary>
        private Exception objErrorException = null;
        /// <summary>
        /// Trả về exception phát sinh khi có lỗi
        /// </summary>
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion

        // Phương thức dùng nạp nội dung dữ liệu lên class tự động dựa vào DataReader
        public Boolean Parse(IDataReader reader)
        {
            // Fills fields from the reader's current row, so the caller must already have called
            // Read. Columns absent from the result set are never matched, and their fields keep
            // their values.
            try
            {
                // Each column position is tested against all twenty column names. For example, a
                // reader with columns "repairvouchercode", "Fee" and "Extra" sets
                // strRepairVoucherCode at i = 0 and lngFee at i = 1, and sets nothing at i = 2,
                // since the ToUpper comparison ignores case.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_RepairVoucherDetailID.ToUpper()) && !Convert.IsDBNull(reader[C_RepairVoucherDetailID])) lngRepairVoucherDetailID = Convert.ToInt64(reader[C_RepairVoucherDetailID]);
                    if (reader.GetName(i).ToUpper().Equals(C_RepairVoucherCode.ToUpper()) && !Convert.IsDBNull(reader[C_RepairVoucherCode])) strRepairVoucherCode = Convert.ToString(reader[C_RepairVoucherCode]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeviceID.ToUpper()) && !Convert.IsDBNull(reader[C_DeviceID])) lngDeviceID = Convert.ToInt64(reader[C_DeviceID]);
                    if (reader.GetName(i).ToUpper().Equals(C_RequestEmployeeID.ToUpper()) && !Convert.IsDBNull(reader[C_RequestEmployeeID])) lngRequestEmployeeID = Convert.ToInt64(reader[C_RequestEmployeeID]);
                    if (reader.GetName(i).ToUpper().Equals(C_RequestDate.ToUpper()) && !Convert.IsDBNull(reader[C_RequestDate])) strRequestDate = Convert.ToDateTime(reader[C_RequestDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_Reason.ToUpper()) && !Convert.IsDBNull(reader[C_Reason])) strReason = Convert.ToString(reader[C_Reason]);
                    if (reader.GetName(i).ToUpper().Equals(C_RepairEmployeeID.ToUpper()) && !Convert.IsDBNull(reader[C_RepairEmployeeID])) lngRepairEmployeeID = Convert.ToInt64(reader[C_RepairEmployeeID]);
                    if (reader.GetName(i).ToUpper().Equals(C_RepairDate.ToUpper()) && !Convert.IsDBNull(reader[C_RepairDate])) strRepairDate = Convert.ToDateTime(reader[C_RepairDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_RepairContent.ToUpper()) && !Convert.IsDBNull(reader[C_RepairContent])) strRepairContent = Convert.ToString(reader[C_RepairContent]);
                    // If the column holds a fractional number, Convert.ToInt64 rounds to the
                    // nearest integer with ties to even, so 2.5 becomes 2 and 3.5 becomes 4.
                    if (reader.GetName(i).ToUpper().Equals(C_Fee.ToUpper()) && !Convert.IsDBNull(reader[C_Fee])) lngFee = Convert.ToInt64(reader[C_Fee]);
                    // Convert.ToBoolean turns any nonzero numeric value into true and accepts
                    // strings only as "True" or "False" in any case; other strings throw, and
                    // Parse returns false.
                    if (reader.GetName(i).ToUpper().Equals(C_IsReplace.ToUpper()) && !Convert.IsDBNull(reader[C_IsReplace])) bolIsReplace = Convert.ToBoolean(reader[C_IsReplace]);
                    if (reader.GetName(i).ToUpper().Equals(C_ReplaceByDeviceID.ToUpper()) && !Convert.IsDBNull(reader[C_ReplaceByDeviceID])) lngReplaceByDeviceID = Convert.ToInt64(reader[C_ReplaceByDeviceID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsDeleted.ToUpper()) && !Convert.IsDBNull(reader[C_IsDeleted])) bolIsDeleted = Convert.ToBoolean(reader[C_IsDeleted]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedDate])) dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeletedUser.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedUser])) strDeletedUser = Convert.ToString(reader[C_DeletedUser]);
                }
                return true;
            }
            catch (Exception ex)
            {
                // A conversion failure part-way through keeps the fields already assigned, so the
                // object may be partly filled when false is returned.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong FAM_RepairVoucherDetail", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Unlike the reader overload, every column is read by name. A DataRow whose table lacks
        /// any of the twenty columns makes the indexer throw, and Parse returns false after filling
        /// only the columns read before it.
        /// </summary>
        public Boolean Parse(DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[C_RepairVoucherDetailID])) lngRepairVoucherDetailID = Convert.ToInt64(drw[C_RepairVoucherDetailID]);
                if (!Convert.IsDBNull(drw[C_RepairVoucherCode])) strRepairVoucherCode = Convert.ToString(drw[C_RepairVoucherCode]);
                if (!Convert.IsDBNull(drw[C_DeviceID])) lngDeviceID = Convert.ToInt64(drw[C_DeviceID]);
                if (!Convert.IsDBNull(drw[C_RequestEmployeeID])) lngRequestEmployeeID = Convert.ToInt64(drw[C_RequestEmployeeID]);
                if (!Convert.IsDBNull(drw[C_RequestDate])) strRequestDate = Convert.ToDateTime(drw[C_RequestDate]);
                if (!Convert.IsDBNull(drw[C_Reason])) strReason = Convert.ToString(drw[C_Reason]);
                if (!Convert.IsDBNull(drw[C_RepairEmployeeID])) lngRepairEmployeeID = Convert.ToInt64(drw[C_RepairEmployeeID]);
                if (!Convert.IsDBNull(drw[C_RepairDate])) strRepairDate = Convert.ToDateTime(drw[C_RepairDate]);
                if (!Convert.IsDBNull(drw[C_RepairContent])) strRepairContent = Convert.ToString(drw[C_RepairContent]);
                if (!Convert.IsDBNull(drw[C_Fee])) lngFee = Convert.ToInt64(drw[C_Fee]);
                if (!Convert.IsDBNull(drw[C_IsReplace])) bolIsReplace = Convert.ToBoolean(drw[C_IsReplace]);
                if (!Convert.IsDBNull(drw[C_ReplaceByDeviceID])) lngReplaceByDeviceID = Convert.ToInt64(drw[C_ReplaceByDeviceID]);
                if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                if (!Convert.IsDBNull(drw[C_IsDeleted])) bolIsDeleted = Convert.ToBoolean(drw[C_IsDeleted]);
                if (!Convert.IsDBNull(drw[C_DeletedDate])) dtmDeletedDate = Convert.ToDateTime(drw[C_DeletedDate]);
                if (!Convert.IsDBNull(drw[C_DeletedUser])) strDeletedUser = Convert.ToString(drw[C_DeletedUser]);
                return true;
            }
            catch (Exception ex)
            {
                // Errors are recorded the same way as in the reader overload, and no exception
                // escapes to the caller.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong FAM_RepairVoucherDetail", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Phương thức dùng nạp một đối tượng dựa trên khóa chính
        /// </summary>
        /// <returns>Trả về true nếu nạp thành công, false nếu có lỗi phát sinh</returns>
        public Boolean Get()
        {
            // Opens a fresh connection unless a shared one is marked; the same pattern begins
            // every data method in the class.
            if (!bolIsExistIData) objIData = Data.CreateData();
            IDataReader reader = null;
            try
            {
                objIData.CreateNewStoredProcedure("FAM_RepairVoucherDetail_GET");
                // The lookup key is the current value of lngRepairVoucherDetailID, set by the
                // constructor, by Get(id) or by the caller beforehand.
                objIData.AddParameter(P_RepairVoucherDetailID, lngRepairVoucherDetailID);
                reader = objIData.ExecStoreToDataReader();
                // Only the first row is read, and true requires both that a row exists and that
                // Parse succeeds. When no row matches, false is returned without setting
                // ErrorException, so a missing row can be told from an error only if
                // ErrorException was null before the call.
                if (reader.Read())
                    if (Parse(reader)) { reader.Close(); return true; }
                reader.Close();
                return false;
            }
            catch (Exception ex)
            {
                // Under a shared connection, a failure rolls back the whole transaction and clears
                // the shared flag, so work done earlier in that transaction by this or other
                // objects is undone.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin FAM_RepairVoucherDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                // A connection opened by this call is closed here whether the call succeeded or
                // failed; on success, a shared connection is left open for the rest of the
                // transaction.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Creates an empty record, to be filled through the properties before Add or used for the
        /// list and search calls.
        /// </summary>
        public FAM_RepairVoucherDetail()
        {
        }

        /// <summary>
        /// Loads the record at construction, but the Boolean result of Get is not kept, so a failed
        /// or empty load shows only through ErrorException or through fields left at their
        /// defaults.
        /// </summary>
        public FAM_RepairVoucherDetail(Nullable<Int64> lngRepairVoucherDetailID)
        {
            this.lngRepairVoucherDetailID = lngRepairVoucherDetailID;
            Get();
        }

        /// <summary>
        /// Returns a separate loaded instance rather than filling this one, or null when the row is
        /// missing or loading fails.
        /// </summary>
        public FAM_RepairVoucherDetail Get(Nullable<Int64> lngRepairVoucherDetailID)
        {
            FAM_RepairVoucherDetail objFAM_RepairVoucherDetail = new FAM_RepairVoucherDetail();
            // The new object is handed this object's IData only when one is supplied or a
            // transaction is open. Through the IDB setter it then treats that connection as
            // shared: it does not disconnect it, and it rolls it back on error.
            if (bolIsExistIData) objFAM_RepairVoucherDetail.IDB = objIData;
            objFAM_RepairVoucherDetail.RepairVoucherDetailID = lngRepairVoucherDetailID;
            if (objFAM_RepairVoucherDetail.Get()) return objFAM_RepairVoucherDetail;
            // Copying the error and the flag back lets this object see a rollback that happened
            // inside the other instance: the inner RollBackTransaction clears that instance's
            // flag, and this copy clears ours, so later calls open a fresh connection.
            objErrorException = objFAM_RepairVoucherDetail.ErrorException;
            bolIsExistIData = objFAM_RepairVoucherDetail.bolIsExistIData;
            return null;
        }

        /// <summary>
        /// Runs any stored procedure that returns no rows, with the same connection and error
        /// handling as Add, Update and Delete; true means only that no exception was thrown, not
        /// that a row was affected.
        /// </summary>
        public Boolean ExecNonQuery(String storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The arguments go to IData as one array, so their layout is whatever
                // IData.AddParameter(object[]) expects.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong FAM_RepairVoucherDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Same connection and error handling as ExecNonQuery, but it returns the procedure's
        /// result set, or null on any exception, so callers must check for null before using the
        /// table.
        /// </summary>
        public DataTable GetDataTable(String storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong FAM_RepairVoucherDetail", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Lists records through the GETALL procedure, passing an empty argument array; which rows
        /// come back is decided by the procedure.
        /// </summary>
        public DataTable GetAll()
        {
            return GetDataTable("FAM_RepairVoucherDetail_GETALL");
        }

        /// <summary>
        /// Passes the caller's arguments unchanged to the SEARCH procedure, and like GetDataTable
        /// it returns null on error.
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            return GetDataTable("FAM_RepairVoucherDetail_SEARCH", pars);
        }

        /// <summary>
        /// Phương thức dùng thêm thông tin mới
        /// </summary>
        /// <returns>Trả về true nếu thêm mới thành công, false nếu có lỗi phát sinh</returns>
        public Boolean Add()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // Sends only the editable fields and CreatedUser; the key, the dates and the
                // deletion fields are not passed, so their values are left to the procedure.
                objIData.CreateNewStoredProcedure("FAM_RepairVoucherDetail_ADD");
                objIData.AddParameter(P_RepairVoucherCode, strRepairVoucherCode);
                objIData.AddParameter(P_DeviceID, lngDeviceID);
                objIData.AddParameter(P_RequestEmployeeID, lngRequestEmployeeID);
                objIData.AddParameter(P_RequestDate, strRequestDate);
                objIData.AddParameter(P_Reason, strReason);
                objIData.AddParameter(P_RepairEmployeeID, lngRepairEmployeeID);
                objIData.AddParameter(P_RepairDate, strRepairDate);
                objIData.AddParameter(P_RepairContent, strRepairContent);
                objIData.AddParameter(P_Fee, lngFee);
                objIData.AddParameter(P_IsReplace, bolIsReplace);
                objIData.AddParameter(P_ReplaceByDeviceID, lngReplaceByDeviceID);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The procedure's single result is taken as the new key. If it cannot be converted
                // to Int64, the exception is caught and Add returns false with
                // lngRepairVoucherDetailID unchanged, because the assignment happens only after a
                // successful conversion.
                lngRepairVoucherDetailID = Convert.ToInt64(objIData.ExecStoreToString());

                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin FAM_RepairVoucherDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Phương thức dùng cập nhật thông tin lên đối tượng
        /// </summary>
        /// <returns>Trả về true nếu cập nhật thành công, false nếu có lỗi phát sinh</returns>
        public Boolean Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // Sends the key plus the same editable fields as Add, with UpdatedUser in place of
                // CreatedUser. Whether a row matched the key is not checked, so true does not
                // prove that a row was changed.
                objIData.CreateNewStoredProcedure("FAM_RepairVoucherDetail_EDIT");
                objIData.AddParameter(P_RepairVoucherDetailID, this.lngRepairVoucherDetailID);
                objIData.AddParameter(P_RepairVoucherCode, this.strRepairVoucherCode);
                objIData.AddParameter(P_DeviceID, this.lngDeviceID);
                objIData.AddParameter(P_RequestEmployeeID, this.lngRequestEmployeeID);
                objIData.AddParameter(P_RequestDate, this.strRequestDate);
                objIData.AddParameter(P_Reason, this.strReason);
                objIData.AddParameter(P_RepairEmployeeID, this.lngRepairEmployeeID);
                objIData.AddParameter(P_RepairDate, this.strRepairDate);
                objIData.AddParameter(P_RepairContent, this.strRepairContent);
                objIData.AddParameter(P_Fee, this.lngFee);
                objIData.AddParameter(P_IsReplace, this.bolIsReplace);
                objIData.AddParameter(P_ReplaceByDeviceID, this.lngReplaceByDeviceID);
                objIData.AddParameter(P_Description, this.strDescription);
                objIData.AddParameter(P_UpdatedUser, this.strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin FAM_RepairVoucherDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Phương thức dùng xóa thông tin
        /// </summary>
        /// <returns>False = xảy ra exception, True = xóa thành công.</returns>
        public Boolean Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // Only the key and DeletedUser are sent; IsDeleted and DeletedDate on this object
                // are not passed and are not changed by this call.
                objIData.CreateNewStoredProcedure("FAM_RepairVoucherDetail_DELETE");
                objIData.AddParameter(P_RepairVoucherDetailID, lngRepairVoucherDetailID);
                objIData.AddParameter(P_DeletedUser, strDeletedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin FAM_RepairVoucherDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Phương thức dùng xóa thông tin
        /// </summary>
        /// <returns>False = xảy ra exception, True = xóa thành công.</returns>
        public Boolean Delete(Nullable<Int64> lngRepairVoucherDetailID, String strDeletedUser)
        {
            // Overwrites this object's key and DeletedUser before delegating, so afterwards the
            // instance refers to the given key even if the delete fails.
            this.lngRepairVoucherDetailID = lngRepairVoucherDetailID;
            this.strDeletedUser = strDeletedUser;
            return Delete();
        }

        #region Khai báo phương thức dùng khi làm việc với transaction
        public Boolean BeginTransaction()
        {
            // Always replaces objIData with a new connection, so this object no longer refers to
            // any connection it held before.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // The shared flag is set only after both Connect and BeginTransaction succeed. If
                // either throws, the flag keeps its previous value and, unlike the other methods,
                // nothing is passed to SystemError.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {
                objErrorException = ex;
                return false;
            }
        }

        public void CommitTransaction()
        {
            // Must follow a successful BeginTransaction or an IDB assignment, since objIData is
            // used directly with no null check or try block. Any exception from the commit reaches
            // the caller and skips both Disconnect and the flag reset.
            objIData.CommitTransaction();
            objIData.Disconnect();
            // Clearing the flag returns the object to one connection per call; other objects given
            // this connection through IDB keep their own flag set.
            bolIsExistIData = false;
        }

        public void RollBackTransaction()
        {
            // Called from every data method's catch block under a shared connection, and callable
            // directly; it ends the transaction, then closes the connection, in that order.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            // Only this object's flag is cleared, so its next call opens a new connection, while
            // other objects sharing the old connection still treat it as shared.
            bolIsExistIData = false;
        }
        #endregion
    }
}
