/*
 * Maps one row of the SMS_TransferVoucherDetailSeri table to an object. The nullable fields mirror
 * the table's columns, the two Parse overloads fill them from an IDataReader or a DataRow, and
 * Get, Add, Update and Delete move them to and from the database through fixed stored procedures
 * run on an IData. ExecNonQuery and GetDataTable, with GetAll and Search built on the latter, run
 * a named procedure with caller-supplied parameters. Every database method follows one rule driven
 * by bolIsExistIData: when it is false the call creates its own IData and disconnects it in
 * finally; when it is true, after IDB is set or BeginTransaction succeeds, the call reuses that
 * IData, leaves it open, and rolls it back on failure. Exceptions caught in these methods are
 * logged through SystemError (except in BeginTransaction), kept in ErrorException and reported as
 * false or null.
 */
using System;
using System.Data;
using JalvoZo;
namespace SMSObject
{
    /// <summary>
    /// Class chứa các thuộc tính, hàm liên quan đến bảng SMS_TransferVoucherDetailSeri
    /// </summary>
    public class SMS_TransferVoucherDetailSeri
    {
        #region Public constants

        /// <summary>
        /// Stored procedure parameter names, each the matching column name with an "@" prefix; Get,
        /// Add, Update and Delete pass them to IData.AddParameter together with the backing field's
        /// value.
        /// </summary>
        public const string P_TVDSeriID = "@TVDSeriID";
        public const string P_TransferVoucherID = "@TransferVoucherID";
        public const string P_ItemID = "@ItemID";
        public const string P_Quantity = "@Quantity";
        public const string P_Seri = "@Seri";
        public const string P_Plot = "@Plot";
        public const string P_ExpiredDate = "@ExpiredDate";
        public const string P_ColorID = "@ColorID";
        public const string P_SizeID = "@SizeID";
        public const string P_MaterialID = "@MaterialID";
        public const string P_FromShelfID = "@FromShelfID";
        public const string P_ToShelfID = "@ToShelfID";
        public const string P_Description = "@Description";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";

        /// <summary>
        /// Column names that both Parse overloads look up; the IDataReader overload compares them
        /// to reader column names case-insensitively, while the DataRow overload needs every one of
        /// them to exist in the row's table.
        /// </summary>
        public const string C_TVDSeriID = "TVDSeriID";
        public const string C_TransferVoucherID = "TransferVoucherID";
        public const string C_ItemID = "ItemID";
        public const string C_Quantity = "Quantity";
        public const string C_Seri = "Seri";
        public const string C_Plot = "Plot";
        public const string C_ExpiredDate = "ExpiredDate";
        public const string C_ColorID = "ColorID";
        public const string C_SizeID = "SizeID";
        public const string C_MaterialID = "MaterialID";
        public const string C_FromShelfID = "FromShelfID";
        public const string C_ToShelfID = "ToShelfID";
        public const string C_Description = "Description";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        #endregion

        #region Private member variables
        /// <summary>
        /// Backing fields for the columns; null means the value was never set or was DBNull when
        /// parsed, because both Parse overloads skip DBNull columns instead of writing null.
        /// </summary>
        private long? lngTVDSeriID = null;
        private long? lngTransferVoucherID = null;
        private long? lngItemID = null;
        private decimal? decQuantity = null;
        private string strSeri = null;
        private string strPlot = null;
        private DateTime? dtmExpiredDate = null;
        private int? intColorID = null;
        private int? intSizeID = null;
        private int? intMaterialID = null;
        private int? intFromShelfID = null;
        private int? intToShelfID = null;
        private string strDescription = null;
        private DateTime? dtmCreatedDate = null;
        private string strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        #endregion

        #region Public properties
        /// <summary>
        /// Key used by Get and Delete; Add does not send it but overwrites it with the value the
        /// ADD procedure returns.
        /// </summary>
        public long? TVDSeriID
        {
            get { return lngTVDSeriID; }
            set { lngTVDSeriID = value; }
        }
        public long? TransferVoucherID
        {
            get { return lngTransferVoucherID; }
            set { lngTransferVoucherID = value; }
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
        public int? FromShelfID
        {
            get { return intFromShelfID; }
            set { intFromShelfID = value; }
        }
        public int? ToShelfID
        {
            get { return intToShelfID; }
            set { intToShelfID = value; }
        }
        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }
        /// <summary>
        /// Neither Add nor Update sends CreatedDate or UpdatedDate, so these two values only ever
        /// come from Parse, and setting them has no effect on the database.
        /// </summary>
        public DateTime? CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }
        /// <summary>
        /// Sent only by Add; Update ignores it.
        /// </summary>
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
        /// <summary>
        /// Sent only by Update; Add ignores it.
        /// </summary>
        public string UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }
        #endregion

        #region Private member variables
        /// <summary>
        /// Connection and command wrapper used by every database method; it is either created per
        /// call or shared, as bolIsExistIData decides.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True while objIData is an externally supplied or transaction-owned IData that methods
        /// must reuse and must not disconnect; RollBackTransaction and CommitTransaction reset it
        /// to false.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Last caught exception; successful calls never clear it, so it can still hold an older
        /// failure after a later call returns true.
        /// </summary>
        private Exception objErrorException = null;
        #endregion

        #region Public properties
        /// <summary>
        /// Setting a non-null IData switches the object to shared mode, where methods stop creating
        /// and disconnecting their own connections; setting null switches back to per-call
        /// connections.
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            set
            {
                objIData = value;
                if (value == null)
                    bolIsExistIData = false;
                else
                    bolIsExistIData = true;
            }
        }

        /// <summary>
        /// Holds the exception behind the last false or null result; Get(long?) copies it up from
        /// the temporary instance it uses.
        /// </summary>
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion

        #region Init

        /// <summary>
        /// Leaves every field null and the object in per-call connection mode.
        /// </summary>
        public SMS_TransferVoucherDetailSeri()
        {

        }


        /// <summary>
        /// Loads the row immediately through Get on a per-call connection, because IDB cannot be
        /// set before the constructor runs; Get's result is discarded, so a missing row leaves the
        /// fields null and an error shows only in ErrorException.
        /// </summary>
        public SMS_TransferVoucherDetailSeri(long? lngTVDSeriID)
        {
            this.lngTVDSeriID = lngTVDSeriID;
            Get();
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Đổ dữ liệu từ IDataReader vào các thuộc tính.
        /// </summary>
        /// <param name="reader">IDataReader</param>
        /// <returns>True / False</returns>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Walks the reader's columns and fills only fields whose column is present and not
                // DBNull; absent or NULL columns leave the field's earlier value. For example, a
                // reader with just ItemID = 7 and a NULL Seri runs two iterations, sets lngItemID
                // to 7 and keeps the other sixteen fields as they were.
                for (int intIndex = 0; intIndex < reader.FieldCount; intIndex++)
                {
                    // Both sides are upper-cased, so a column named "tvdseriid" still matches
                    // "TVDSeriID".
                    if (reader.GetName(intIndex).ToUpper().Equals(C_TVDSeriID.ToUpper()) && !Convert.IsDBNull(reader[C_TVDSeriID]))
                        lngTVDSeriID = Convert.ToInt64(reader[C_TVDSeriID]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_TransferVoucherID.ToUpper()) && !Convert.IsDBNull(reader[C_TransferVoucherID]))
                        lngTransferVoucherID = Convert.ToInt64(reader[C_TransferVoucherID]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_ItemID.ToUpper()) && !Convert.IsDBNull(reader[C_ItemID]))
                        lngItemID = Convert.ToInt64(reader[C_ItemID]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_Quantity.ToUpper()) && !Convert.IsDBNull(reader[C_Quantity]))
                        decQuantity = Convert.ToDecimal(reader[C_Quantity]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_Seri.ToUpper()) && !Convert.IsDBNull(reader[C_Seri]))
                        strSeri = Convert.ToString(reader[C_Seri]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_Plot.ToUpper()) && !Convert.IsDBNull(reader[C_Plot]))
                        strPlot = Convert.ToString(reader[C_Plot]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_ExpiredDate.ToUpper()) && !Convert.IsDBNull(reader[C_ExpiredDate]))
                        dtmExpiredDate = Convert.ToDateTime(reader[C_ExpiredDate]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_ColorID.ToUpper()) && !Convert.IsDBNull(reader[C_ColorID]))
                        intColorID = Convert.ToInt32(reader[C_ColorID]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_SizeID.ToUpper()) && !Convert.IsDBNull(reader[C_SizeID]))
                        intSizeID = Convert.ToInt32(reader[C_SizeID]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_MaterialID.ToUpper()) && !Convert.IsDBNull(reader[C_MaterialID]))
                        intMaterialID = Convert.ToInt32(reader[C_MaterialID]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_FromShelfID.ToUpper()) && !Convert.IsDBNull(reader[C_FromShelfID]))
                        intFromShelfID = Convert.ToInt32(reader[C_FromShelfID]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_ToShelfID.ToUpper()) && !Convert.IsDBNull(reader[C_ToShelfID]))
                        intToShelfID = Convert.ToInt32(reader[C_ToShelfID]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Creating SystemError is the only logging step; the partially filled fields are
                // kept and the caller gets false.
                new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_TransferVoucherDetailSeri", ex);
                objErrorException = ex;
                return false;
            }
        }


        /// <summary>
        /// Đổ dữ liệu từ DataRow vào các thuộc tính.
        /// </summary>
        /// <param name="drw">DataRow</param>
        /// <returns>True / False</returns>
        public bool Parse(DataRow drw)
        {
            try
            {
                // The DataRow indexer throws when a column is missing from the table, which lands
                // in the catch and returns false with the fields assigned so far kept, so a
                // DataTable with fewer columns cannot be parsed with this overload.
                if (!Convert.IsDBNull(drw[C_TVDSeriID]))
                    lngTVDSeriID = Convert.ToInt64(drw[C_TVDSeriID]);
                if (!Convert.IsDBNull(drw[C_TransferVoucherID]))
                    lngTransferVoucherID = Convert.ToInt64(drw[C_TransferVoucherID]);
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
                if (!Convert.IsDBNull(drw[C_FromShelfID]))
                    intFromShelfID = Convert.ToInt32(drw[C_FromShelfID]);
                if (!Convert.IsDBNull(drw[C_ToShelfID]))
                    intToShelfID = Convert.ToInt32(drw[C_ToShelfID]);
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
                new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_TransferVoucherDetailSeri", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Nạp thông tin bảng dữ SMS_TransferVoucherDetailSeri.
        /// </summary>
        /// <returns>True / False</returns>
        public bool Get()
        {
            // Per-call mode: a fresh IData is created here and disconnected in finally; in shared
            // mode the existing one is reused and left open.
            if (!bolIsExistIData) objIData = Data.CreateData();
            IDataReader reader = null;
            try
            {
                objIData.CreateNewStoredProcedure("SMS_TransferVoucherDetailSeri_GET");
                // lngTVDSeriID must be set first, by the constructor, Get(long?) or the property.
                objIData.AddParameter(P_TVDSeriID, lngTVDSeriID);
                reader = objIData.ExecStoreToDataReader();

                // Only the first row is read; if the procedure returns no row, or Parse fails, the
                // result is false, and the no-row case neither logs nor sets ErrorException.
                if (reader.Read() && Parse(reader))
                {
                    reader.Close();
                    return true;
                }
                reader.Close();
                return false;
            }
            catch (Exception ex)
            {
                // In shared mode a failure rolls back the whole transaction and disconnects it,
                // which also sets bolIsExistIData to false, so the finally below does not
                // disconnect again.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(JalvoZo.SystemConfig.ConnectionString,
                    "Lỗi nạp thông tin SMS_TransferVoucherDetailSeri", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Nạp thông tin bảng dữ SMS_TransferVoucherDetailSeri.
        /// </summary>
        /// <param name="lngTVDSeriID">Số thứ tự chi tiết chuyển kho</param>
        /// <returns>SMS_TransferVoucherDetailSeri</returns>
        public SMS_TransferVoucherDetailSeri Get(long? lngTVDSeriID)
        {
            // Loads into a new instance rather than this one, so this object's fields stay
            // unchanged and the caller gets the loaded object or null.
            SMS_TransferVoucherDetailSeri objSMS_TransferVoucherDetailSeri =
                new SMS_TransferVoucherDetailSeri();
            // Passing the shared IData lets the lookup run inside the caller's open transaction.
            if (bolIsExistIData)
                objSMS_TransferVoucherDetailSeri.IDB = objIData;
            objSMS_TransferVoucherDetailSeri.TVDSeriID = lngTVDSeriID;
            if (objSMS_TransferVoucherDetailSeri.Get())
                return objSMS_TransferVoucherDetailSeri;
            else
            {
                objErrorException = objSMS_TransferVoucherDetailSeri.ErrorException;
                // If the child rolled back the shared transaction its flag is now false and the
                // connection is closed, so this object also leaves shared mode. For example: A has
                // IDB set, A.Get(5) fails inside the child, the child rolls back, and A's next Add
                // opens its own connection instead of using the closed one.
                if (!objSMS_TransferVoucherDetailSeri.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }

        /// <summary>
        /// Thực thi store trên bảng dữ SMS_TransferVoucherDetailSeri.
        /// </summary>
        /// <param name="storeName">Tên store</param>
        /// <param name="pars">Mảng tham số</param>
        /// <returns>Thực thi store</returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The parameter array is forwarded unchanged, so its layout must be what
                // IData.AddParameter(object[]) expects.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // Same rollback rule as Get: a failed call in shared mode ends the transaction and
                // returns the object to per-call mode.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName +
                    " trong SMS_TransferVoucherDetailSeri", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Lấy dữ liệu bảng dữ SMS_TransferVoucherDetailSeri bằng store.
        /// </summary>
        /// <param name="storeName">Tên store</param>
        /// <param name="pars">Mảng tham số</param>
        /// <returns>Bảng dữ liệu</returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The DataTable is returned from inside try, and finally still runs and
                // disconnects a per-call IData after the table has been produced.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName +
                    " trong SMS_TransferVoucherDetailSeri", ex);
                objErrorException = ex;
                // null, not an empty table, signals failure, so callers must check for null before
                // using the result.
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Nạp tất cả thông tin bảng dữ SMS_TransferVoucherDetailSeri.
        /// </summary>
        /// <returns>Bảng dữ liệu</returns>
        public DataTable GetAll()
        {
            // Runs the GETALL procedure with no parameters through GetDataTable and inherits its
            // null-on-failure result.
            return GetDataTable("SMS_TransferVoucherDetailSeri_GETALL");
        }

        /// <summary>
        /// Tìm kiếm SMS_TransferVoucherDetailSeri theo điều kiện.
        /// </summary>
        /// <returns>Bảng dữ liệu</returns>
        public DataTable Search(params object[] pars)
        {
            // Search criteria are passed straight through to the SEARCH procedure in the order the
            // caller gives them.
            return GetDataTable("SMS_TransferVoucherDetailSeri_SEARCH", pars);
        }

        /// <summary>
        /// Thêm thông tin bảng dữ SMS_TransferVoucherDetailSeri.
        /// </summary>
        /// <returns>True / False</returns>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // TVDSeriID, CreatedDate, UpdatedDate and UpdatedUser are not sent; the key comes
                // back from the procedure.
                objIData.CreateNewStoredProcedure("SMS_TransferVoucherDetailSeri_ADD");
                objIData.AddParameter(P_TransferVoucherID, lngTransferVoucherID);
                objIData.AddParameter(P_ItemID, lngItemID);
                objIData.AddParameter(P_Quantity, decQuantity);
                objIData.AddParameter(P_Seri, strSeri);
                objIData.AddParameter(P_Plot, strPlot);
                objIData.AddParameter(P_ExpiredDate, dtmExpiredDate);
                objIData.AddParameter(P_ColorID, intColorID);
                objIData.AddParameter(P_SizeID, intSizeID);
                objIData.AddParameter(P_MaterialID, intMaterialID);
                objIData.AddParameter(P_FromShelfID, intFromShelfID);
                objIData.AddParameter(P_ToShelfID, intToShelfID);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The procedure's scalar result is converted to long and stored as the new key; a
                // result that cannot be converted throws, lands in the catch and returns false.
                lngTVDSeriID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                // Rolling back here also discards earlier work done in the same shared
                // transaction, not just this insert.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_TransferVoucherDetailSeri", ex);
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
        /// Cập nhật thông tin bảng dữ SMS_TransferVoucherDetailSeri.
        /// </summary>
        /// <returns>True / False</returns>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_TransferVoucherDetailSeri_EDIT");
                // The row to change is chosen by lngTVDSeriID, and all other listed fields are
                // sent as they are, so null fields are passed as nulls rather than skipped.
                objIData.AddParameter(P_TVDSeriID, lngTVDSeriID);
                objIData.AddParameter(P_TransferVoucherID, lngTransferVoucherID);
                objIData.AddParameter(P_ItemID, lngItemID);
                objIData.AddParameter(P_Quantity, decQuantity);
                objIData.AddParameter(P_Seri, strSeri);
                objIData.AddParameter(P_Plot, strPlot);
                objIData.AddParameter(P_ExpiredDate, dtmExpiredDate);
                objIData.AddParameter(P_ColorID, intColorID);
                objIData.AddParameter(P_SizeID, intSizeID);
                objIData.AddParameter(P_MaterialID, intMaterialID);
                objIData.AddParameter(P_FromShelfID, intFromShelfID);
                objIData.AddParameter(P_ToShelfID, intToShelfID);
                objIData.AddParameter(P_Description, strDescription);
                // UpdatedUser is sent in place of CreatedUser; the edit procedure receives no
                // CreatedUser.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_TransferVoucherDetailSeri", ex);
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
        /// Xóa thông tin bảng dữ SMS_TransferVoucherDetailSeri.
        /// </summary>
        /// <returns>True / False</returns>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_TransferVoucherDetailSeri_DELETE");
                // Deletes by lngTVDSeriID alone; ExecNonQuery's affected-row count is not checked,
                // so deleting a key that does not exist still returns true.
                objIData.AddParameter(P_TVDSeriID, lngTVDSeriID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // As in Add and Update, a failed delete in shared mode rolls back and disconnects
                // the whole transaction.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_TransferVoucherDetailSeri", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xóa thông tin bảng dữ SMS_TransferVoucherDetailSeri.
        /// </summary>
        /// <param name="lngTVDSeriID">Số thứ tự chi tiết chuyển kho</param>
        /// <returns>True / False</returns>
        public bool Delete(long? lngTVDSeriID)
        {
            // The key is overwritten before the delete runs and stays overwritten even when Delete
            // fails.
            this.lngTVDSeriID = lngTVDSeriID;
            if (Delete())
                return true;
            else
                return false;
        }

        /// <summary>
        /// Mở kết nối và khởi tạo transaction.
        /// </summary>
        /// <returns>True / False</returns>
        public bool BeginTransaction()
        {
            // Always creates a new IData, replacing any shared one set through IDB; the flag turns
            // true only after both Connect and BeginTransaction succeed.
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
                // Unlike the other methods this failure is not logged through SystemError, and the
                // flag stays false, so later calls fall back to per-call connections.
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Hoàn tất các transaction của phiên.
        /// </summary>
        public void CommitTransaction()
        {
            // Needs a prior BeginTransaction or IDB assignment, since objIData starts null; after
            // the commit the connection is closed and the object returns to per-call mode.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Hủy bỏ giao dịch.
        /// </summary>
        public void RollBackTransaction()
        {
            // Called by the catch blocks in shared mode as well as by callers; it closes the
            // connection and clears the flag, so the finally blocks of the failing method do not
            // disconnect a second time.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion
    }
}
