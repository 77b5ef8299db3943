/*
 * Maps one input voucher detail row between the database and a plain object, and runs the stored
 * procedures that read, add, edit and delete such rows. Values come in through Parse, from either
 * a data reader or a DataRow, and go out as stored procedure parameters named by the P_ constants.
 * Each data access method either opens its own IData connection and disconnects it in finally, or
 * reuses a connection supplied through IDB or opened by BeginTransaction and leaves it open. When
 * a call fails on a shared connection, the transaction is rolled back and the object goes back to
 * opening its own connections, so callers must check each result and ErrorException.
 */
using System;
using System.Data;
using JalvoZo;

namespace SMSObject
{
    /// <summary>
    /// Entity plus data access for one detail line; callers set the properties, then call Add,
    /// Update or Delete, or fill an instance through Get or the id constructor. Methods report
    /// failure by returning false or null, log it through SystemError and keep the exception in
    /// ErrorException rather than throwing.
    /// </summary>
    public class SMS_InputVoucherDetail
    {
        #region "Params declaration"
        /// <summary>
        /// Parameter used for Procedures
        /// </summary>
        public const string P_InputVoucherDetailID = "@InputVoucherDetailID";
        /// <summary>
        /// Add and Update pass these names together with the matching field values, so each
        /// constant must match a parameter name the stored procedure declares.
        /// </summary>
        public const string P_InputVoucherID = "@InputVoucherID";
        public const string P_ItemID = "@ItemID";
        public const string P_CostPrice = "@CostPrice";
        public const string P_InputPrice = "@InputPrice";
        public const string P_Discount = "@Discount";
        public const string P_VAT = "@VAT";
        public const string P_GST = "@GST";
        public const string P_PST = "@PST";
        public const string P_Quantity = "@Quantity";
        public const string P_GoodMoney = "@GoodMoney";
        public const string P_VATMoney = "@VATMoney";
        public const string P_GSTMoney = "@GSTMoney";
        public const string P_PSTMoney = "@PSTMoney";
        public const string P_TaxMoney = "@TaxMoney";
        public const string P_Money = "@Money";
        public const string P_Description = "@Description";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        public const string P_PlanQuantity = "@PlanQuantity";
        public const string P_PackedCount = "@PackedCount";

        /// <summary>
        /// Column name
        /// </summary>
        public const string C_InputVoucherDetailID = "InputVoucherDetailID";
        /// <summary>
        /// Parse reads columns by these names, so a renamed column in a stored procedure result
        /// stops filling the matching property.
        /// </summary>
        public const string C_InputVoucherID = "InputVoucherID";
        public const string C_ItemID = "ItemID";
        public const string C_CostPrice = "CostPrice";
        public const string C_InputPrice = "InputPrice";
        public const string C_Discount = "Discount";
        public const string C_VAT = "VAT";
        public const string C_GST = "GST";
        public const string C_PST = "PST";
        public const string C_Quantity = "Quantity";
        public const string C_GoodMoney = "GoodMoney";
        public const string C_VATMoney = "VATMoney";
        public const string C_GSTMoney = "GSTMoney";
        public const string C_PSTMoney = "PSTMoney";
        public const string C_TaxMoney = "TaxMoney";
        public const string C_Money = "Money";
        public const string C_Description = "Description";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        public const string C_PlanQuantity = "PlanQuantity";
        public const string C_PackedCount = "PackedCount";
        #endregion

        #region "Model declaration"
        /// <summary>
        /// Every field starts as null. Parse skips DBNull values, so a database NULL leaves the
        /// field at whatever value it already had rather than resetting it to null.
        /// </summary>
        private long? lngInputVoucherDetailID = null;
        private long? lngInputVoucherID = null;
        private long? lngItemID = null;
        private decimal? decCostPrice = null;
        private decimal? decInputPrice = null;
        private decimal? decDiscount = null;
        /// <summary>
        /// The three rates are whole numbers. Parse converts them with Convert.ToInt32, which
        /// rounds a fractional value to the nearest even integer: a stored 2.5 becomes 2 and 3.5
        /// becomes 4.
        /// </summary>
        private int? intVAT = null;
        private int? intGST = null;
        private int? intPST = null;
        private decimal? decQuantity = null;
        private decimal? decGoodMoney = null;
        private decimal? decVATMoney = null;
        private decimal? decGSTMoney = null;
        private decimal? decPSTMoney = null;
        private decimal? decTaxMoney = null;
        private decimal? decMoney = null;
        private string strDescription = null;
        /// <summary>
        /// Add and Update never send CreatedDate or UpdatedDate, so these two fields are only ever
        /// filled by Parse.
        /// </summary>
        private DateTime? dtmCreatedDate = null;
        private string strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        private decimal? decPlanQuantity = null;
        private int? intPackedCount = null;

        /// <summary>
        /// Connection and command holder used by every data access method; it is replaced with a
        /// fresh one whenever bolIsExistIData is false.
        /// </summary>
        IData objIData = null;
        /// <summary>
        /// When true, methods reuse objIData and leave it connected, because the caller owns the
        /// connection or transaction. RollBackTransaction and CommitTransaction clear this flag,
        /// which makes later calls open their own connections again.
        /// </summary>
        bool bolIsExistIData = false;
        /// <summary>
        /// Keeps the last caught exception. It is never cleared on success, so a value here may
        /// come from an earlier call.
        /// </summary>
        Exception objErrorException = null;

        #endregion

        #region "Properties declaration"
        public long? InputVoucherDetailID
        {
            get { return lngInputVoucherDetailID; }
            set { lngInputVoucherDetailID = value; }
        }
        public long? InputVoucherID
        {
            get { return lngInputVoucherID; }
            set { lngInputVoucherID = value; }
        }
        public long? ItemID
        {
            get { return lngItemID; }
            set { lngItemID = value; }
        }
        public decimal? CostPrice
        {
            get { return decCostPrice; }
            set { decCostPrice = value; }
        }
        public decimal? InputPrice
        {
            get { return decInputPrice; }
            set { decInputPrice = value; }
        }
        public decimal? Discount
        {
            get { return decDiscount; }
            set { decDiscount = value; }
        }
        public int? VAT
        {
            get { return intVAT; }
            set { intVAT = value; }
        }
        public int? GST
        {
            get { return intGST; }
            set { intGST = value; }
        }
        public int? PST
        {
            get { return intPST; }
            set { intPST = value; }
        }
        public decimal? Quantity
        {
            get { return decQuantity; }
            set { decQuantity = value; }
        }
        public decimal? GoodMoney
        {
            get { return decGoodMoney; }
            set { decGoodMoney = value; }
        }
        public decimal? VATMoney
        {
            get { return decVATMoney; }
            set { decVATMoney = value; }
        }
        public decimal? GSTMoney
        {
            get { return decGSTMoney; }
            set { decGSTMoney = value; }
        }
        public decimal? PSTMoney
        {
            get { return decPSTMoney; }
            set { decPSTMoney = value; }
        }
        public decimal? TaxMoney
        {
            get { return decTaxMoney; }
            set { decTaxMoney = value; }
        }
        public decimal? Money
        {
            get { return decMoney; }
            set { decMoney = value; }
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
        public decimal? PlanQuantity
        {
            get { return decPlanQuantity; }
            set { decPlanQuantity = value; }
        }
        public int? PackedCount
        {
            get { return intPackedCount; }
            set { intPackedCount = value; }
        }
        /// <summary>
        /// Use only when need Transaction
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            // Assigning a connection marks it as caller-owned, so methods stop creating and
            // disconnecting their own. Assigning null makes them go back to a new connection per
            // call.
            set
            {
                objIData = value;
                if (value == null)
                {
                    bolIsExistIData = false;
                }
                else
                {
                    bolIsExistIData = true;
                }
            }
        }

        /// <summary>
        /// Read this after a false or null result to see the cause; Get(long?) copies the inner
        /// instance's exception here.
        /// </summary>
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion



        #region "Parse, GetDataReader Method"
        /// <summary>
        /// Walks every column of the reader's current row and fills the field whose name matches,
        /// comparing names in upper case so that a column called "itemid" still fills ItemID.
        /// Columns the reader lacks are skipped, and extra columns are ignored. The reader must
        /// already be positioned on a row, as Get does by calling Read first.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Each iteration matches the current column name against all the constants, so at
                // most one assignment fires per column.
                for (int iIndex = 0; iIndex < reader.FieldCount; iIndex++)
                {
                    if (reader.GetName(iIndex).ToUpper().Equals(C_InputVoucherDetailID.ToUpper())
                        && !Convert.IsDBNull(reader[C_InputVoucherDetailID]))
                        lngInputVoucherDetailID = Convert.ToInt64(reader[C_InputVoucherDetailID]);
                    if (reader.GetName(iIndex).ToUpper().Equals(C_InputVoucherID.ToUpper())
                        && !Convert.IsDBNull(reader[C_InputVoucherID]))
                        lngInputVoucherID = Convert.ToInt64(reader[C_InputVoucherID]);
                    if (reader.GetName(iIndex).ToUpper().Equals(C_ItemID.ToUpper())
                        && !Convert.IsDBNull(reader[C_ItemID]))
                        lngItemID = Convert.ToInt64(reader[C_ItemID]);
                    if (reader.GetName(iIndex).ToUpper().Equals(C_CostPrice.ToUpper())
                        && !Convert.IsDBNull(reader[C_CostPrice]))
                        decCostPrice = Convert.ToDecimal(reader[C_CostPrice]);
                    if (reader.GetName(iIndex).ToUpper().Equals(C_InputPrice.ToUpper())
                        && !Convert.IsDBNull(reader[C_InputPrice]))
                        decInputPrice = Convert.ToDecimal(reader[C_InputPrice]);
                    if (reader.GetName(iIndex).ToUpper().Equals(C_Discount.ToUpper())
                        && !Convert.IsDBNull(reader[C_Discount]))
                        decDiscount = Convert.ToDecimal(reader[C_Discount]);
                    if (reader.GetName(iIndex).ToUpper().Equals(C_VAT.ToUpper())
                        && !Convert.IsDBNull(reader[C_VAT]))
                        intVAT = Convert.ToInt32(reader[C_VAT]);
                    if (reader.GetName(iIndex).ToUpper().Equals(C_GST.ToUpper())
                        && !Convert.IsDBNull(reader[C_GST]))
                        intGST = Convert.ToInt32(reader[C_GST]);
                    if (reader.GetName(iIndex).ToUpper().Equals(C_PST.ToUpper())
                        && !Convert.IsDBNull(reader[C_PST]))
                        intPST = Convert.ToInt32(reader[C_PST]);
                    if (reader.GetName(iIndex).ToUpper().Equals(C_Quantity.ToUpper())
                        && !Convert.IsDBNull(reader[C_Quantity]))
                        decQuantity = Convert.ToDecimal(reader[C_Quantity]);
                    if (reader.GetName(iIndex).ToUpper().Equals(C_GoodMoney.ToUpper())
                        && !Convert.IsDBNull(reader[C_GoodMoney]))
                        decGoodMoney = Convert.ToDecimal(reader[C_GoodMoney]);
                    if (reader.GetName(iIndex).ToUpper().Equals(C_VATMoney.ToUpper())
                        && !Convert.IsDBNull(reader[C_VATMoney]))
                        decVATMoney = Convert.ToDecimal(reader[C_VATMoney]);
                    if (reader.GetName(iIndex).ToUpper().Equals(C_GSTMoney.ToUpper())
                        && !Convert.IsDBNull(reader[C_GSTMoney]))
                        decGSTMoney = Convert.ToDecimal(reader[C_GSTMoney]);
                    if (reader.GetName(iIndex).ToUpper().Equals(C_PSTMoney.ToUpper())
                        && !Convert.IsDBNull(reader[C_PSTMoney]))
                        decPSTMoney = Convert.ToDecimal(reader[C_PSTMoney]);
                    if (reader.GetName(iIndex).ToUpper().Equals(C_TaxMoney.ToUpper())
                        && !Convert.IsDBNull(reader[C_TaxMoney]))
                        decTaxMoney = Convert.ToDecimal(reader[C_TaxMoney]);
                    if (reader.GetName(iIndex).ToUpper().Equals(C_Money.ToUpper())
                        && !Convert.IsDBNull(reader[C_Money]))
                        decMoney = Convert.ToDecimal(reader[C_Money]);
                    if (reader.GetName(iIndex).ToUpper().Equals(C_Description.ToUpper())
                        && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(iIndex).ToUpper().Equals(C_CreatedDate.ToUpper())
                        && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(iIndex).ToUpper().Equals(C_CreatedUser.ToUpper())
                        && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(iIndex).ToUpper().Equals(C_UpdatedDate.ToUpper())
                        && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(iIndex).ToUpper().Equals(C_UpdatedUser.ToUpper())
                        && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                    if (reader.GetName(iIndex).ToUpper().Equals(C_PlanQuantity.ToUpper())
                        && !Convert.IsDBNull(reader[C_PlanQuantity]))
                        decPlanQuantity = Convert.ToDecimal(reader[C_PlanQuantity]);
                    if (reader.GetName(iIndex).ToUpper().Equals(C_PackedCount.ToUpper())
                        && !Convert.IsDBNull(reader[C_PackedCount]))
                        intPackedCount = Convert.ToInt32(reader[C_PackedCount]);
                }
                // Fields assigned before a conversion error stay set, so a false result can leave
                // the object partly filled.
                return true;
            }
            catch (Exception objEx)
            {
                // The error is logged through SystemError against the configured connection string
                // and kept in objErrorException; the caller only sees false.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_InputVoucherDetail", objEx);
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Unlike the reader overload, this one reads every column directly, so the row's table
        /// must contain all the listed columns. A missing column makes the DataRow indexer throw
        /// ArgumentException, which is caught here and returns false, with the earlier fields
        /// already filled.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[C_InputVoucherDetailID]))
                    lngInputVoucherDetailID = Convert.ToInt64(drw[C_InputVoucherDetailID]);
                if (!Convert.IsDBNull(drw[C_InputVoucherID]))
                    lngInputVoucherID = Convert.ToInt64(drw[C_InputVoucherID]);
                if (!Convert.IsDBNull(drw[C_ItemID]))
                    lngItemID = Convert.ToInt64(drw[C_ItemID]);
                if (!Convert.IsDBNull(drw[C_CostPrice]))
                    decCostPrice = Convert.ToDecimal(drw[C_CostPrice]);
                if (!Convert.IsDBNull(drw[C_InputPrice]))
                    decInputPrice = Convert.ToDecimal(drw[C_InputPrice]);
                if (!Convert.IsDBNull(drw[C_Discount]))
                    decDiscount = Convert.ToDecimal(drw[C_Discount]);
                if (!Convert.IsDBNull(drw[C_VAT]))
                    intVAT = Convert.ToInt32(drw[C_VAT]);
                if (!Convert.IsDBNull(drw[C_GST]))
                    intGST = Convert.ToInt32(drw[C_GST]);
                if (!Convert.IsDBNull(drw[C_PST]))
                    intPST = Convert.ToInt32(drw[C_PST]);
                if (!Convert.IsDBNull(drw[C_Quantity]))
                    decQuantity = Convert.ToDecimal(drw[C_Quantity]);
                if (!Convert.IsDBNull(drw[C_GoodMoney]))
                    decGoodMoney = Convert.ToDecimal(drw[C_GoodMoney]);
                if (!Convert.IsDBNull(drw[C_VATMoney]))
                    decVATMoney = Convert.ToDecimal(drw[C_VATMoney]);
                if (!Convert.IsDBNull(drw[C_GSTMoney]))
                    decGSTMoney = Convert.ToDecimal(drw[C_GSTMoney]);
                if (!Convert.IsDBNull(drw[C_PSTMoney]))
                    decPSTMoney = Convert.ToDecimal(drw[C_PSTMoney]);
                if (!Convert.IsDBNull(drw[C_TaxMoney]))
                    decTaxMoney = Convert.ToDecimal(drw[C_TaxMoney]);
                if (!Convert.IsDBNull(drw[C_Money]))
                    decMoney = Convert.ToDecimal(drw[C_Money]);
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
                if (!Convert.IsDBNull(drw[C_PlanQuantity]))
                    decPlanQuantity = Convert.ToDecimal(drw[C_PlanQuantity]);
                if (!Convert.IsDBNull(drw[C_PackedCount]))
                    intPackedCount = Convert.ToInt32(drw[C_PackedCount]);
                return true;
            }
            catch (Exception objErr)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_InputVoucherDetail", objErr);
                objErrorException = objErr;
                return false;
            }
        }
        #endregion
        #region "Data Access Methods"
        /// <summary>
        /// Loads the row whose key is the current InputVoucherDetailID and fills this instance from
        /// it. It returns false when the procedure yields no row, when Parse fails, or when the
        /// call throws. Only the first row is read, so any further rows are ignored.
        /// </summary>
        public bool Get()
        {
            // With no caller-owned connection, a fresh IData is created here and disconnected in
            // finally; with one, the shared connection is reused and stays open.
            if (!bolIsExistIData) objIData = Data.CreateData();
            IDataReader reader;
            try
            {
                objIData.CreateNewStoredProcedure("SMS_InputVoucherDetail_GET");
                objIData.AddParameter(P_InputVoucherDetailID, lngInputVoucherDetailID);
                reader = objIData.ExecStoreToDataReader();
                if (reader.Read())
                {
                    // Parse only overwrites fields for non-null columns, so properties set before
                    // Get keep their values wherever the row holds NULL.
                    if (Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;
            }
            catch (Exception objEx)
            {
                // On a shared connection, a failure rolls back the whole transaction. That also
                // clears bolIsExistIData, so finally then disconnects the shared objIData a second
                // time.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_InputVoucherDetail", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Returns a new, filled instance rather than filling this one, and returns null when the
        /// row is absent or loading fails. The new instance shares this object's connection when a
        /// transaction is open, so the read runs inside that transaction.
        /// </summary>
        public SMS_InputVoucherDetail Get(long? lngInputVoucherDetailID)
        {
            SMS_InputVoucherDetail objSMS_InputVoucherDetail = new SMS_InputVoucherDetail();
            if (bolIsExistIData)
                objSMS_InputVoucherDetail.IDB = objIData;
            objSMS_InputVoucherDetail.InputVoucherDetailID = lngInputVoucherDetailID;
            if (objSMS_InputVoucherDetail.Get())
                return objSMS_InputVoucherDetail;
            else
            {
                this.objErrorException = objSMS_InputVoucherDetail.ErrorException;
                // If the inner Get failed on the shared connection, it already rolled that
                // transaction back and cleared its own flag. This object then clears its flag too,
                // so it no longer treats the closed connection as live.
                if (!objSMS_InputVoucherDetail.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }
        /// <summary>
        /// Runs any stored procedure that returns no rows. The pars array is passed straight to
        /// AddParameter; GetList shows the expected layout of a parameter name followed by its
        /// value, for example P_InputVoucherID, 42.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_InputVoucherDetail", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Runs any stored procedure and returns its rows as a DataTable. It returns null, not an
        /// empty table, on failure, so callers must null-check before reading Rows.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_InputVoucherDetail", objEx);
                objErrorException = objEx;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        public DataTable GetAll()
        {
            // Calls GetDataTable with an empty pars array, so the procedure receives no
            // parameters.
            return GetDataTable("SMS_InputVoucherDetail_GETALL");
        }

        /// <summary>
        /// The search arguments go through unchanged, so they must follow the same name-then-value
        /// layout as the other GetDataTable callers.
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            return GetDataTable("SMS_InputVoucherDetail_SEARCH", pars);
        }

        /// <summary>
        /// Inserts a new row from the current field values and stores the generated key in
        /// InputVoucherDetailID. The key is not sent, and neither are UpdatedUser or either date;
        /// only CreatedUser identifies who made the row.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_InputVoucherDetail_ADD");
                objIData.AddParameter(P_InputVoucherID, lngInputVoucherID);
                objIData.AddParameter(P_ItemID, lngItemID);
                objIData.AddParameter(P_CostPrice, decCostPrice);
                objIData.AddParameter(P_InputPrice, decInputPrice);
                objIData.AddParameter(P_Discount, decDiscount);
                objIData.AddParameter(P_VAT, intVAT);
                objIData.AddParameter(P_GST, intGST);
                objIData.AddParameter(P_PST, intPST);
                objIData.AddParameter(P_Quantity, decQuantity);
                objIData.AddParameter(P_GoodMoney, decGoodMoney);
                objIData.AddParameter(P_VATMoney, decVATMoney);
                objIData.AddParameter(P_GSTMoney, decGSTMoney);
                objIData.AddParameter(P_PSTMoney, decPSTMoney);
                objIData.AddParameter(P_TaxMoney, decTaxMoney);
                objIData.AddParameter(P_Money, decMoney);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                objIData.AddParameter(P_PlanQuantity, decPlanQuantity);
                objIData.AddParameter(P_PackedCount, intPackedCount);
                // The procedure's single returned value is read as a string and converted to the
                // new key. A value that is not a whole number throws FormatException, which the
                // catch below turns into a false result even though the insert may already have
                // run.
                lngInputVoucherDetailID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_InputVoucherDetail", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Overwrites the row named by InputVoucherDetailID with every field of this instance,
        /// including fields still null. It sends UpdatedUser instead of CreatedUser, so the
        /// creating user is not changed. Returning true does not mean a row matched the key.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_InputVoucherDetail_EDIT");
                objIData.AddParameter(P_InputVoucherDetailID, lngInputVoucherDetailID);
                objIData.AddParameter(P_InputVoucherID, lngInputVoucherID);
                objIData.AddParameter(P_ItemID, lngItemID);
                objIData.AddParameter(P_CostPrice, decCostPrice);
                objIData.AddParameter(P_InputPrice, decInputPrice);
                objIData.AddParameter(P_Discount, decDiscount);
                objIData.AddParameter(P_VAT, intVAT);
                objIData.AddParameter(P_GST, intGST);
                objIData.AddParameter(P_PST, intPST);
                objIData.AddParameter(P_Quantity, decQuantity);
                objIData.AddParameter(P_GoodMoney, decGoodMoney);
                objIData.AddParameter(P_VATMoney, decVATMoney);
                objIData.AddParameter(P_GSTMoney, decGSTMoney);
                objIData.AddParameter(P_PSTMoney, decPSTMoney);
                objIData.AddParameter(P_TaxMoney, decTaxMoney);
                objIData.AddParameter(P_Money, decMoney);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.AddParameter(P_PlanQuantity, decPlanQuantity);
                objIData.AddParameter(P_PackedCount, intPackedCount);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_InputVoucherDetail", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Deletes the row whose key is the current InputVoucherDetailID, so the key must be set
        /// first, for example by Get or Add. True only means the procedure ran without error.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_InputVoucherDetail_DELETE");
                objIData.AddParameter(P_InputVoucherDetailID, lngInputVoucherDetailID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_InputVoucherDetail", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Overwrites this instance's key with the argument before deleting, so the object
        /// afterwards refers to the deleted id.
        /// </summary>
        public bool Delete(long? lngInputVoucherDetailID)
        {
            this.lngInputVoucherDetailID = lngInputVoucherDetailID;
            return this.Delete();
        }

        /// <summary>
        /// Always creates a new IData, replacing any connection held before, then connects and
        /// starts a transaction. It sets bolIsExistIData only after both steps succeed, so every
        /// later call on this instance joins the transaction until CommitTransaction or
        /// RollBackTransaction is called. Failure here is not logged, only kept in ErrorException.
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
            catch (Exception objEx) { objErrorException = objEx; return false; }
        }
        /// <summary>
        /// Must follow a successful BeginTransaction or an IDB assignment, because it calls
        /// objIData directly. Afterwards the connection is closed and the object opens its own
        /// connections again.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        /// <summary>
        /// Also called internally by each data access method that fails on a shared connection, so
        /// a caller's later rollback can hit a transaction that is already finished.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }


        #endregion
        #region "Constructor"
        public SMS_InputVoucherDetail()
        {
        }

        /// <summary>
        /// Loads the row straight away through Get. A failure does not throw: the instance is left
        /// with only the key set, and the cause is in ErrorException.
        /// </summary>
        public SMS_InputVoucherDetail(long? lngInputVoucherDetailID)
        {
            this.lngInputVoucherDetailID = lngInputVoucherDetailID;
            this.Get();
        }
        #endregion

        #region Custom
        /// <summary>
        /// Deletes by InputVoucherID rather than by the detail key, so it removes every detail row
        /// belonging to the voucher named by this instance's InputVoucherID.
        /// </summary>
        public bool DeleteOfInputVoucher()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_InputVoucherDetail_DeleteOfInputVoucher");
                objIData.AddParameter(P_InputVoucherID, this.lngInputVoucherID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_InputVoucherDetail", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Lists the detail rows of one voucher; the procedure name is bracket-quoted and the
        /// voucher id is passed as a name-value pair. The result is null on failure.
        /// </summary>
        public DataTable GetList(long? inputVoucherID)
        {
            return GetDataTable("[SMS_InputVoucherDetail_GetList]", SMS_InputVoucherDetail.P_InputVoucherID, inputVoucherID);
        }

        /// <summary>
        /// Same call pattern as GetList for the same voucher id, but it runs a different stored
        /// procedure, so its result columns depend on that procedure.
        /// </summary>
        public DataTable GetListReturnInput(long? inputVoucherID)
        {
            return GetDataTable("[SMS_InputVoucherDetail_ReturnInput]", SMS_InputVoucherDetail.P_InputVoucherID, inputVoucherID);
        }
        #endregion
    }
}
