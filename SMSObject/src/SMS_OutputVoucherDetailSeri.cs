/*
 * Maps one row of the SMS_OutputVoucherDetailSeri table to an object and runs its stored
 * procedures to get, list, search, add, edit and delete rows. Rows come in through the two Parse
 * overloads, which copy non-null columns into the private fields behind the properties. Add and
 * Update send those fields back as stored procedure parameters. Each data method either opens its
 * own IData and disconnects it in finally, or reuses objIData without disconnecting when
 * bolIsExistIData is true. Errors are passed to SystemError, kept in ErrorException, and reported
 * as false or null.
 */
using System;
using System.Data;
using JalvoZo;

namespace SMSObject
{
    public class SMS_OutputVoucherDetailSeri
    {
        #region Params and columns name declaration

        /// <summary>
        /// Stored procedure parameter names, passed to AddParameter by Get, Add, Update and Delete.
        /// </summary>
        public const string P_OVDSeriID = "@OVDSeriID";
        public const string P_OutputVoucherID = "@OutputVoucherID";
        public const string P_ItemID = "@ItemID";
        public const string P_Quantity = "@Quantity";
        public const string P_Seri = "@Seri";
        public const string P_Plot = "@Plot";
        public const string P_ExpiredDate = "@ExpiredDate";
        public const string P_ColorID = "@ColorID";
        public const string P_SizeID = "@SizeID";
        public const string P_MaterialID = "@MaterialID";
        public const string P_ShelfID = "@ShelfID";
        public const string P_Description = "@Description";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        /// <summary>
        /// Result column names. Both Parse overloads look values up by these names, and the DataRow
        /// overload needs every one of them present in the row's table.
        /// </summary>
        public const string C_OVDSeriID = "OVDSeriID";
        public const string C_OutputVoucherID = "OutputVoucherID";
        public const string C_ItemID = "ItemID";
        public const string C_Quantity = "Quantity";
        public const string C_Seri = "Seri";
        public const string C_Plot = "Plot";
        public const string C_ExpiredDate = "ExpiredDate";
        public const string C_ColorID = "ColorID";
        public const string C_SizeID = "SizeID";
        public const string C_MaterialID = "MaterialID";
        public const string C_ShelfID = "ShelfID";
        public const string C_Description = "Description";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";

        #endregion

        #region Properties declaration

        /// <summary>
        /// Backing fields start null, and null means no value has been read or set. The Parse
        /// methods leave a field unchanged when its column is DBNull, so an object reused for a
        /// second row can keep values from the first.
        /// </summary>
        private long? lngOVDSeriID = null;
        private long? lngOutputVoucherID = null;
        private long? lngItemID = null;
        private decimal? decQuantity = null;
        private string strSeri = null;
        private string strPlot = null;
        private DateTime? dtmExpiredDate = null;
        private int? intColorID = null;
        private int? intSizeID = null;
        private int? intMaterialID = null;
        private int? intShelfID = null;
        private string strDescription = null;
        private DateTime? dtmCreatedDate = null;
        private string strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private string strUpdatedUser = null;

        /// <summary>
        /// Connection and command holder for the current call. Every data method replaces it with a
        /// fresh Data.CreateData() unless bolIsExistIData is true.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True while objIData belongs to a transaction or was supplied through IDB. Data methods
        /// then reuse it, skip Disconnect, and roll it back on failure. CommitTransaction and
        /// RollBackTransaction set it back to false.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Holds the exception from the last failed call. Only failure paths write it, so a later
        /// success leaves the old exception in place.
        /// </summary>
        private Exception objErrorException = null;

        public long? OVDSeriID
        {
            get { return lngOVDSeriID; }
            set { lngOVDSeriID = value; }
        }
        public long? OutputVoucherID
        {
            get { return lngOutputVoucherID; }
            set { lngOutputVoucherID = value; }
        }
        public long? ItemID
        {
            get { return lngItemID; }
            set { lngItemID = value; }
        }
        public decimal? Quantity
        {
            get { return decQuantity; }
            set { decQuantity = value; }
        }
        public string Seri
        {
            get { return strSeri; }
            set { strSeri = value; }
        }
        public string Plot
        {
            get { return strPlot; }
            set { strPlot = value; }
        }
        public DateTime? ExpiredDate
        {
            get { return dtmExpiredDate; }
            set { dtmExpiredDate = value; }
        }
        public int? ColorID
        {
            get { return intColorID; }
            set { intColorID = value; }
        }
        public int? SizeID
        {
            get { return intSizeID; }
            set { intSizeID = value; }
        }
        public int? MaterialID
        {
            get { return intMaterialID; }
            set { intMaterialID = value; }
        }
        public int? ShelfID
        {
            get { return intShelfID; }
            set { intShelfID = value; }
        }
        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }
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
        /// Assigning another object's IData lets this object run its procedures on that connection
        /// and its transaction. Assigning null clears the flag, so each later call opens its own
        /// connection again.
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
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }

        #endregion

        #region Methods declaration

        /// <summary>
        /// Copies each recognised column of the current reader row into the fields, matching names
        /// case-insensitively; columns the reader lacks are skipped. For example, a column named
        /// ovdseriid upper-cases to OVDSERIID and fills lngOVDSeriID. The caller must already have
        /// called Read. A conversion failure, such as an OverflowException from a ColorID beyond
        /// Int32 range, is caught: fields set before it stay set and false is returned.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Each column index is compared with all sixteen names, and a matching value is
                // then read by name, not by index i.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_OVDSeriID.ToUpper()) &&
                        !Convert.IsDBNull(reader[C_OVDSeriID]))
                        lngOVDSeriID = Convert.ToInt64(reader[C_OVDSeriID]);
                    if (reader.GetName(i).ToUpper().Equals(C_OutputVoucherID.ToUpper()) &&
                        !Convert.IsDBNull(reader[C_OutputVoucherID]))
                        lngOutputVoucherID = Convert.ToInt64(reader[C_OutputVoucherID]);
                    if (reader.GetName(i).ToUpper().Equals(C_ItemID.ToUpper()) &&
                        !Convert.IsDBNull(reader[C_ItemID]))
                        lngItemID = Convert.ToInt64(reader[C_ItemID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Quantity.ToUpper()) &&
                        !Convert.IsDBNull(reader[C_Quantity]))
                        decQuantity = Convert.ToDecimal(reader[C_Quantity]);
                    if (reader.GetName(i).ToUpper().Equals(C_Seri.ToUpper()) &&
                        !Convert.IsDBNull(reader[C_Seri]))
                        strSeri = Convert.ToString(reader[C_Seri]);
                    if (reader.GetName(i).ToUpper().Equals(C_Plot.ToUpper()) &&
                        !Convert.IsDBNull(reader[C_Plot]))
                        strPlot = Convert.ToString(reader[C_Plot]);
                    if (reader.GetName(i).ToUpper().Equals(C_ExpiredDate.ToUpper()) &&
                        !Convert.IsDBNull(reader[C_ExpiredDate]))
                        dtmExpiredDate = Convert.ToDateTime(reader[C_ExpiredDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_ColorID.ToUpper()) &&
                        !Convert.IsDBNull(reader[C_ColorID]))
                        intColorID = Convert.ToInt32(reader[C_ColorID]);
                    if (reader.GetName(i).ToUpper().Equals(C_SizeID.ToUpper()) &&
                        !Convert.IsDBNull(reader[C_SizeID]))
                        intSizeID = Convert.ToInt32(reader[C_SizeID]);
                    if (reader.GetName(i).ToUpper().Equals(C_MaterialID.ToUpper()) &&
                        !Convert.IsDBNull(reader[C_MaterialID]))
                        intMaterialID = Convert.ToInt32(reader[C_MaterialID]);
                    if (reader.GetName(i).ToUpper().Equals(C_ShelfID.ToUpper()) &&
                        !Convert.IsDBNull(reader[C_ShelfID]))
                        intShelfID = Convert.ToInt32(reader[C_ShelfID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) &&
                        !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) &&
                        !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) &&
                        !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) &&
                        !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) &&
                        !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                return true;
            }
            catch (Exception objException)
            {
                // The failure is handed to SystemError together with the connection string and
                // also kept for the caller in ErrorException.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_OutputVoucherDetailSeri", objException);
                objErrorException = objException;
                return false;
            }
        }
        /// <summary>
        /// Does the same mapping as the reader overload, but reads each column by name directly. If
        /// the row's table lacks any one of the sixteen columns, that lookup throws and the method
        /// returns false with the earlier fields already filled. Rows of the tables returned by
        /// GetAll or Search can be passed here.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[C_OVDSeriID]))
                    lngOVDSeriID = Convert.ToInt64(drw[C_OVDSeriID]);
                if (!Convert.IsDBNull(drw[C_OutputVoucherID]))
                    lngOutputVoucherID = Convert.ToInt64(drw[C_OutputVoucherID]);
                if (!Convert.IsDBNull(drw[C_ItemID]))
                    lngItemID = Convert.ToInt64(drw[C_ItemID]);
                if (!Convert.IsDBNull(drw[C_Quantity]))
                    decQuantity = Convert.ToDecimal(drw[C_Quantity]);
                if (!Convert.IsDBNull(drw[C_Seri]))
                    strSeri = Convert.ToString(drw[C_Seri]);
                if (!Convert.IsDBNull(drw[C_Plot]))
                    strPlot = Convert.ToString(drw[C_Plot]);
                if (!Convert.IsDBNull(drw[C_ExpiredDate]))
                    dtmExpiredDate = Convert.ToDateTime(drw[C_ExpiredDate]);
                if (!Convert.IsDBNull(drw[C_ColorID]))
                    intColorID = Convert.ToInt32(drw[C_ColorID]);
                if (!Convert.IsDBNull(drw[C_SizeID]))
                    intSizeID = Convert.ToInt32(drw[C_SizeID]);
                if (!Convert.IsDBNull(drw[C_MaterialID]))
                    intMaterialID = Convert.ToInt32(drw[C_MaterialID]);
                if (!Convert.IsDBNull(drw[C_ShelfID]))
                    intShelfID = Convert.ToInt32(drw[C_ShelfID]);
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
            catch (Exception objException)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_OutputVoucherDetailSeri", objException);
                objErrorException = objException;
                return false;
            }
        }
        /// <summary>
        /// Loads the row whose key is the current OVDSeriID through
        /// SMS_OutputVoucherDetailSeri_GET. It returns true only when a row is read and parsed.
        /// When no row comes back it returns false and leaves ErrorException as it was.
        /// </summary>
        public bool Get()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_OutputVoucherDetailSeri_GET");
                objIData.AddParameter(P_OVDSeriID, lngOVDSeriID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is parsed. The reader is closed on both the success path and
                // the no-row path before returning.
                if (reader.Read())
                    if (Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                reader.Close();
                return false;
            }
            catch (Exception objException)
            {
                // On a shared connection a failure rolls the whole transaction back, which also
                // clears bolIsExistIData.
                if (bolIsExistIData)  RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_OutputVoucherDetailSeri", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                // Only a connection this call opened itself is closed here. A shared one stays
                // open for the next call in the transaction.
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Returns a new, loaded instance for the given key instead of filling this one, or null
        /// when Get fails. The new instance shares this object's IData when one is attached, so the
        /// read joins the current transaction.
        /// </summary>
        public SMS_OutputVoucherDetailSeri Get(long? lngOVDSeriID)
        {
            SMS_OutputVoucherDetailSeri objSMS_OutputVoucherDetailSeri = new SMS_OutputVoucherDetailSeri();
            if (bolIsExistIData) objSMS_OutputVoucherDetailSeri.IDB = objIData;
            objSMS_OutputVoucherDetailSeri.OVDSeriID = lngOVDSeriID;
            if (objSMS_OutputVoucherDetailSeri.Get()) return objSMS_OutputVoucherDetailSeri;
            // On failure the child's error is copied here; it may be null when no row matched.
            objErrorException = objSMS_OutputVoucherDetailSeri.ErrorException;
            // If the child's Get threw on the shared connection, it rolled that transaction back
            // and cleared its own flag. Clearing ours too stops this object from reusing the
            // closed connection.
            if (!objSMS_OutputVoucherDetailSeri.bolIsExistIData) bolIsExistIData = false;
            return null;
        }
        /// <summary>
        /// Runs any stored procedure that returns no rows, passing pars unchanged to AddParameter.
        /// True means only that the call did not throw.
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
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_OutputVoucherDetailSeri", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Runs a stored procedure and returns its result as a DataTable, or null on failure, so
        /// callers must check for null before using the table.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // Returning inside try still runs the finally block, so a connection this call
                // opened is closed after the table is filled.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_OutputVoucherDetailSeri", objException);
                objErrorException = objException;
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
            // With no arguments, pars reaches GetDataTable as an empty array.
            return GetDataTable("SMS_OutputVoucherDetailSeri_GETALL");
        }
        public DataTable Search(params object[] pars)
        {
            return GetDataTable("SMS_OutputVoucherDetailSeri_SEARCH", pars);
        }
        /// <summary>
        /// Inserts the current field values through SMS_OutputVoucherDetailSeri_ADD without sending
        /// OVDSeriID. The single value the procedure returns is parsed as the new key and stored in
        /// lngOVDSeriID. After a true result the object can therefore go straight to Update or
        /// Delete.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_OutputVoucherDetailSeri_ADD");
                objIData.AddParameter(P_OutputVoucherID, lngOutputVoucherID);
                objIData.AddParameter(P_ItemID, lngItemID);
                objIData.AddParameter(P_Quantity, decQuantity);
                objIData.AddParameter(P_Seri, strSeri);
                objIData.AddParameter(P_Plot, strPlot);
                objIData.AddParameter(P_ExpiredDate, dtmExpiredDate);
                objIData.AddParameter(P_ColorID, intColorID);
                objIData.AddParameter(P_SizeID, intSizeID);
                objIData.AddParameter(P_MaterialID, intMaterialID);
                objIData.AddParameter(P_ShelfID, intShelfID);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // A returned value that cannot be parsed as Int64 throws here and is handled like
                // any other failure, leaving lngOVDSeriID unchanged.
                lngOVDSeriID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_OutputVoucherDetailSeri", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Writes the fields back by key through SMS_OutputVoucherDetailSeri_EDIT. Every field is
        /// passed whether or not it was set, so an object not filled by Get or Parse sends null for
        /// the columns it never set. UpdatedUser is sent here, and CreatedUser is not.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_OutputVoucherDetailSeri_EDIT");
                objIData.AddParameter(P_OVDSeriID, lngOVDSeriID);
                objIData.AddParameter(P_OutputVoucherID, lngOutputVoucherID);
                objIData.AddParameter(P_ItemID, lngItemID);
                objIData.AddParameter(P_Quantity, decQuantity);
                objIData.AddParameter(P_Seri, strSeri);
                objIData.AddParameter(P_Plot, strPlot);
                objIData.AddParameter(P_ExpiredDate, dtmExpiredDate);
                objIData.AddParameter(P_ColorID, intColorID);
                objIData.AddParameter(P_SizeID, intSizeID);
                objIData.AddParameter(P_MaterialID, intMaterialID);
                objIData.AddParameter(P_ShelfID, intShelfID);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_OutputVoucherDetailSeri", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Deletes the row whose key is the current OVDSeriID, following the same connection and
        /// rollback rules as Add and Update.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_OutputVoucherDetailSeri_DELETE");
                objIData.AddParameter(P_OVDSeriID, lngOVDSeriID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_OutputVoucherDetailSeri", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        public bool Delete(long? lngOVDSeriID)
        {
            // The key stays changed even when the delete then fails.
            this.lngOVDSeriID = lngOVDSeriID;
            return Delete();
        }
        /// <summary>
        /// Opens a new connection and starts a transaction on it. Afterwards every data method on
        /// this object runs inside that transaction until CommitTransaction or RollBackTransaction,
        /// as does any object given this IData through IDB. Unlike the other methods, a failure
        /// here is stored in ErrorException but not passed to SystemError.
        /// </summary>
        public bool BeginTransaction()
        {
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // The flag is set only after Connect and BeginTransaction both succeed, so a
                // failure leaves later calls opening their own connections as before.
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
        /// Call it after a successful BeginTransaction. It commits, closes the connection and makes
        /// later calls open their own connections.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        /// <summary>
        /// The data methods call this themselves when they fail on a shared connection. A false
        /// result from them therefore already means the transaction was rolled back and the
        /// connection closed.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        #endregion

        #region Contructor declaration

        public SMS_OutputVoucherDetailSeri()
        {
        }
        /// <summary>
        /// Loads the row for the key during construction. Get's result is discarded, so a missing
        /// row shows only as every field except OVDSeriID still being null.
        /// </summary>
        public SMS_OutputVoucherDetailSeri(long? lngOVDSeriID)
        {
            this.lngOVDSeriID = lngOVDSeriID;
            Get();
        }

        #endregion
    }
}
