/*
 * Maps one detail line of an output order between stored procedures and a plain object: the P_
 * constants name procedure parameters, the C_ constants name result columns, and each column has a
 * backing field and a property. Add, Update, Delete, DeleteOfOutputOrder and Get send fields to
 * stored procedures through an IData, Parse copies a reader row or DataRow back into the fields,
 * and GetList, GetAll and Search return whole DataTables. Every database method follows one rule:
 * with no shared IData it creates, uses and disconnects its own, and with one given through IDB or
 * BeginTransaction it leaves the connection open for the caller to end with CommitTransaction or
 * RollBackTransaction. Failures caught inside the try blocks come back as false or null, and the
 * exception is kept in ErrorException.
 */
using System;
using JalvoZo;
using System.Data;

namespace SMSObject
{
    /// <summary>
    /// Fields are filled either by the caller through the properties or by Parse from a query
    /// result; a new instance holds null in every nullable field and false in the four bool fields.
    /// </summary>
    public class SMS_OutputOrderDetail
    {
        #region Parameter
        /// <summary>
        /// Parameter names handed to AddParameter, each the column name with an @ prefix; the name
        /// is what binds a value to the stored procedure's parameter, so a rename here must match
        /// the procedure.
        /// </summary>
        public const string P_OutputOrderDetailID = "@OutputOrderDetailID";
        public const string P_OutputOrderID = "@OutputOrderID";
        public const string P_ItemID = "@ItemID";
        public const string P_ItemOtherName = "@ItemOtherName";
        public const string P_CostPrice = "@CostPrice";
        public const string P_OutputPrice = "@OutputPrice";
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
        public const string P_PackedNo = "@PackedNo";
        public const string P_WithinGST = "@WithinGST";
        public const string P_WithinPST = "@WithinPST";
        public const string P_IsDiscountForSaler = "@IsDiscountForSaler";
        public const string P_IsDiscountForPartner = "@IsDiscountForPartner";
        public const string P_ItemPromotionID = "@ItemPromotionID";
        public const string P_Description = "@Description";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        #endregion

        #region Column
        /// <summary>
        /// Result column names that both Parse overloads look up; the reader overload compares them
        /// without regard to letter case, while the DataRow overload indexes the row by them
        /// directly.
        /// </summary>
        public const string C_OutputOrderDetailID = "OutputOrderDetailID";
        public const string C_OutputOrderID = "OutputOrderID";
        public const string C_ItemID = "ItemID";
        public const string C_ItemOtherName = "ItemOtherName";
        public const string C_CostPrice = "CostPrice";
        public const string C_OutputPrice = "OutputPrice";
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
        public const string C_PackedNo = "PackedNo";
        public const string C_WithinGST = "WithinGST";
        public const string C_WithinPST = "WithinPST";
        public const string C_IsDiscountForSaler = "IsDiscountForSaler";
        public const string C_IsDiscountForPartner = "IsDiscountForPartner";
        public const string C_ItemPromotionID = "ItemPromotionID";
        public const string C_Description = "Description";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        #endregion

        #region Variable
        /// <summary>
        /// Nullable fields start as null, and Parse leaves them null when the column is absent or
        /// DBNull, so null here means not loaded or not set rather than zero.
        /// </summary>
        private Nullable<Int64> lngOutputOrderDetailID = null;
        private Nullable<Int64> lngOutputOrderID = null;
        private Nullable<Int64> lngItemID = null;
        private string strItemOtherName = null;
        private Nullable<decimal> decCostPrice = null;
        private Nullable<decimal> decOutputPrice = null;
        private Nullable<decimal> decDiscount = null;
        private Nullable<Int32> intVAT = null;
        private Nullable<Int32> intGST = null;
        private Nullable<Int32> intPST = null;
        private Nullable<decimal> decQuantity = null;
        private Nullable<decimal> decGoodMoney = null;
        private Nullable<decimal> decVATMoney = null;
        private Nullable<decimal> decGSTMoney = null;
        private Nullable<decimal> decPSTMoney = null;
        private Nullable<decimal> decTaxMoney = null;
        private Nullable<decimal> decMoney = null;
        private string strPackedNo = null;
        /// <summary>
        /// These four flags are plain bool, so they cannot record not loaded: they start false,
        /// Parse only overwrites them for non-DBNull values, and Add and Update always send their
        /// current value.
        /// </summary>
        private bool bolWithinGST = false;
        private bool bolWithinPST = false;
        private bool bolIsDiscountForSaler = false;
        private bool bolIsDiscountForPartner = false;
        private Nullable<Int64> lngItemPromotionID = null;
        private string strDescription = null;
        private Nullable<DateTime> dtmCreatedDate = null;
        private string strCreatedUser = null;
        private Nullable<DateTime> dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        #endregion

        #region Contructor
        /// <summary>
        /// Leaves every field at its default and does not touch the database; set properties and
        /// call Add, or set OutputOrderDetailID and call Get.
        /// </summary>
        public SMS_OutputOrderDetail()
        { 
        }

        /// <summary>
        /// Loads the row at once through Get on a private connection, because a new object has no
        /// shared IData yet.
        /// </summary>
        public SMS_OutputOrderDetail(Nullable<Int64> lngOutputOrderDetailID)
        {
            this.lngOutputOrderDetailID = lngOutputOrderDetailID;
            // The bool result is dropped, so a caller checks ErrorException or a loaded field such
            // as OutputOrderID; a missing row leaves ErrorException null and all fields at their
            // defaults.
            Get();
        }

        #endregion

        #region Nghiệp vụ
        /// <summary>
        /// Xoá SMS_OutputOrderDetail
        /// </summary>
        /// <returns>true nếu xoá thành công , false nếu xoá thất bại</returns>
        public bool DeleteOfOutputOrder()
        {
            // Each database method begins this way, creating a private IData only when none was
            // shared through IDB or BeginTransaction; here the key is OutputOrderID, not
            // OutputOrderDetailID, so the parent order id must be set first.
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                // Each method keeps this order: name the procedure, add parameters, then execute.
                objIData.CreateNewStoredProcedure("SMS_OutputOrderDetail_DeleteOfOutputOrder");
                objIData.AddParameter(P_OutputOrderID, lngOutputOrderID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception e)
            {
                // Only a private IData is rolled back here; RollBackTransaction also disconnects
                // it and leaves bolIsExistIData false, so the finally block still runs its
                // Disconnect. With a shared IData the caller just sees false and decides about the
                // whole transaction.
                if (!bolIsExistIData)
                    RollBackTransaction();

                // A SystemError instance is built from the connection string, a message and the
                // exception and is not kept; the exception is also stored for the caller.
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_OutputOrderDetail", e);
                objErrorException = e;
                return false;
            }
            finally
            {
                // A shared IData stays connected, because its owner ends it with CommitTransaction
                // or RollBackTransaction.
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Lấy danh sách chi tiết của phiếu xuất
        /// </summary>
        /// <param name="outputOrderID">Id phiếu xuất</param>
        /// <returns>Return datatable nếu thành công, return null nếu thất bại</returns>
        public System.Data.DataTable GetList(Nullable<Int64> outputOrderID)
        {
            // Passes the parameter name followed by its value, the name/value form GetDataTable
            // forwards to AddParameter; the argument is used instead of the OutputOrderID field,
            // which stays unchanged. Null means failure, with the cause in ErrorException.
            return GetDataTable("[SMS_OutputOrderDetail_GetList]", P_OutputOrderID, outputOrderID);
        }
        #endregion

        #region Properties
        /// <summary>
        /// The properties read and write the backing fields with no checks or conversions;
        /// OutputOrderDetailID selects the row that Get, Update and Delete address, and
        /// OutputOrderID the one DeleteOfOutputOrder uses.
        /// </summary>
        public Nullable<Int64> OutputOrderDetailID
        {
            get { return lngOutputOrderDetailID; }
            set { lngOutputOrderDetailID = value; }
        }
        public Nullable<Int64> OutputOrderID
        {
            get { return lngOutputOrderID; }
            set { lngOutputOrderID = value; }
        }
        public Nullable<Int64> ItemID
        {
            get { return lngItemID; }
            set { lngItemID = value; }
        }
        public string ItemOtherName
        {
            get { return strItemOtherName; }
            set { strItemOtherName = value; }
        }
        public Nullable<decimal> CostPrice
        {
            get { return decCostPrice; }
            set { decCostPrice = value; }
        }
        public Nullable<decimal> OutputPrice
        {
            get { return decOutputPrice; }
            set { decOutputPrice = value; }
        }
        public Nullable<decimal> Discount
        {
            get { return decDiscount; }
            set { decDiscount = value; }
        }
        public Nullable<Int32> VAT
        {
            get { return intVAT; }
            set { intVAT = value; }
        }
        public Nullable<Int32> GST
        {
            get { return intGST; }
            set { intGST = value; }
        }
        public Nullable<Int32> PST
        {
            get { return intPST; }
            set { intPST = value; }
        }
        public Nullable<decimal> Quantity
        {
            get { return decQuantity; }
            set { decQuantity = value; }
        }
        public Nullable<decimal> GoodMoney
        {
            get { return decGoodMoney; }
            set { decGoodMoney = value; }
        }
        public Nullable<decimal> VATMoney
        {
            get { return decVATMoney; }
            set { decVATMoney = value; }
        }
        public Nullable<decimal> GSTMoney
        {
            get { return decGSTMoney; }
            set { decGSTMoney = value; }
        }
        public Nullable<decimal> PSTMoney
        {
            get { return decPSTMoney; }
            set { decPSTMoney = value; }
        }
        public Nullable<decimal> TaxMoney
        {
            get { return decTaxMoney; }
            set { decTaxMoney = value; }
        }
        public Nullable<decimal> Money
        {
            get { return decMoney; }
            set { decMoney = value; }
        }
        public string PackedNo
        {
            get { return strPackedNo; }
            set { strPackedNo = value; }
        }
        /// <summary>
        /// Setting these to false is indistinguishable from never setting them, since false is also
        /// their starting value.
        /// </summary>
        public bool WithinGST
        {
            get { return bolWithinGST; }
            set { bolWithinGST = value; }
        }
        public bool WithinPST
        {
            get { return bolWithinPST; }
            set { bolWithinPST = value; }
        }
        public bool IsDiscountForSaler
        {
            get { return bolIsDiscountForSaler; }
            set { bolIsDiscountForSaler = value; }
        }
        public bool IsDiscountForPartner
        {
            get { return bolIsDiscountForPartner; }
            set { bolIsDiscountForPartner = value; }
        }
        public Nullable<Int64> ItemPromotionID
        {
            get { return lngItemPromotionID; }
            set { lngItemPromotionID = value; }
        }
        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }
        public Nullable<DateTime> CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }
        public string CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }
        public Nullable<DateTime> UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }
        public string UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }
        #endregion

        #region Transaction (DataBase)
        /// <summary>
        /// The connection wrapper every database method uses; it is either created for one call or
        /// shared through IDB or BeginTransaction, in which case it lives across calls.
        /// </summary>
        private IData objIData = null;
        public IData IDB
        {
            set
            {
                objIData = value;
                // The flag follows the assigned value, so assigning null puts the object back to
                // opening its own connection per call. Get(Nullable<Int64>) uses this setter to
                // hand its IData to the object it creates, so the inner load runs on the same
                // IData.
                bolIsExistIData = (value != null);
            }
            get { return objIData; }
        }
        /// <summary>
        /// Có tồn tại bảng IData không
        /// </summary>
        private bool bolIsExistIData = false;
        #endregion

        #region Error Exception
        private Exception objErrorException = null;
        /// <summary>
        /// Holds the exception from the most recent failing call. Successful calls do not clear it,
        /// so an earlier error can remain; check the bool or null result first and read this only
        /// after a failure. A failure with no exception, such as Get finding no row, leaves it as
        /// it was.
        /// </summary>
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion

        #region Parse data
        /// <summary>
        /// Phương thức dùng Để lấy kết quả , giá trị ở dataReader lên đối tượng này
        /// </summary>
        /// <param name="reader">IDataReader chứa kết quả cần lấy lên</param>
        /// <returns> true nếu thao tác thành công , ngược lại là false </returns>
        public bool Parse(IDataReader reader)
        {
            // Walks every column the reader reports and compares its upper-cased name with each C_
            // constant, so a result may carry any subset of columns in any order and letter case.
            // For example a reader with columns itemid and QUANTITY sets only lngItemID and
            // decQuantity, and every other field keeps its earlier value. The value is then read
            // by the constant's name, not by index i, and a DBNull value also leaves the field
            // unchanged instead of clearing it.
            try
            {
                //Duyệt tất cả các cột hiện có trong reader
                for (int i = 0; i < reader.FieldCount; i++)
                {

                    if (reader.GetName(i).ToUpper().Equals(C_OutputOrderDetailID.ToUpper()) && (!Convert.IsDBNull(reader[C_OutputOrderDetailID])))
                        lngOutputOrderDetailID = System.Convert.ToInt64(reader[C_OutputOrderDetailID]);

                    if (reader.GetName(i).ToUpper().Equals(C_OutputOrderID.ToUpper()) && (!Convert.IsDBNull(reader[C_OutputOrderID])))
                        lngOutputOrderID = System.Convert.ToInt64(reader[C_OutputOrderID]);

                    if (reader.GetName(i).ToUpper().Equals(C_ItemID.ToUpper()) && (!Convert.IsDBNull(reader[C_ItemID])))
                        lngItemID = System.Convert.ToInt64(reader[C_ItemID]);

                    if (reader.GetName(i).ToUpper().Equals(C_ItemOtherName.ToUpper()) && (!Convert.IsDBNull(reader[C_ItemOtherName])))
                        strItemOtherName = System.Convert.ToString(reader[C_ItemOtherName]);

                    if (reader.GetName(i).ToUpper().Equals(C_CostPrice.ToUpper()) && (!Convert.IsDBNull(reader[C_CostPrice])))
                        decCostPrice = System.Convert.ToDecimal(reader[C_CostPrice]);

                    if (reader.GetName(i).ToUpper().Equals(C_OutputPrice.ToUpper()) && (!Convert.IsDBNull(reader[C_OutputPrice])))
                        decOutputPrice = System.Convert.ToDecimal(reader[C_OutputPrice]);

                    if (reader.GetName(i).ToUpper().Equals(C_Discount.ToUpper()) && (!Convert.IsDBNull(reader[C_Discount])))
                        decDiscount = System.Convert.ToDecimal(reader[C_Discount]);

                    // VAT, GST and PST become Int32, while the price, quantity and money columns
                    // become decimal.
                    if (reader.GetName(i).ToUpper().Equals(C_VAT.ToUpper()) && (!Convert.IsDBNull(reader[C_VAT])))
                        intVAT = System.Convert.ToInt32(reader[C_VAT]);

                    if (reader.GetName(i).ToUpper().Equals(C_GST.ToUpper()) && (!Convert.IsDBNull(reader[C_GST])))
                        intGST = System.Convert.ToInt32(reader[C_GST]);

                    if (reader.GetName(i).ToUpper().Equals(C_PST.ToUpper()) && (!Convert.IsDBNull(reader[C_PST])))
                        intPST = System.Convert.ToInt32(reader[C_PST]);

                    if (reader.GetName(i).ToUpper().Equals(C_Quantity.ToUpper()) && (!Convert.IsDBNull(reader[C_Quantity])))
                        decQuantity = System.Convert.ToDecimal(reader[C_Quantity]);

                    if (reader.GetName(i).ToUpper().Equals(C_GoodMoney.ToUpper()) && (!Convert.IsDBNull(reader[C_GoodMoney])))
                        decGoodMoney = System.Convert.ToDecimal(reader[C_GoodMoney]);

                    if (reader.GetName(i).ToUpper().Equals(C_VATMoney.ToUpper()) && (!Convert.IsDBNull(reader[C_VATMoney])))
                        decVATMoney = System.Convert.ToDecimal(reader[C_VATMoney]);

                    if (reader.GetName(i).ToUpper().Equals(C_GSTMoney.ToUpper()) && (!Convert.IsDBNull(reader[C_GSTMoney])))
                        decGSTMoney = System.Convert.ToDecimal(reader[C_GSTMoney]);

                    if (reader.GetName(i).ToUpper().Equals(C_PSTMoney.ToUpper()) && (!Convert.IsDBNull(reader[C_PSTMoney])))
                        decPSTMoney = System.Convert.ToDecimal(reader[C_PSTMoney]);

                    if (reader.GetName(i).ToUpper().Equals(C_TaxMoney.ToUpper()) && (!Convert.IsDBNull(reader[C_TaxMoney])))
                        decTaxMoney = System.Convert.ToDecimal(reader[C_TaxMoney]);

                    if (reader.GetName(i).ToUpper().Equals(C_Money.ToUpper()) && (!Convert.IsDBNull(reader[C_Money])))
                        decMoney = System.Convert.ToDecimal(reader[C_Money]);

                    if (reader.GetName(i).ToUpper().Equals(C_PackedNo.ToUpper()) && (!Convert.IsDBNull(reader[C_PackedNo])))
                        strPackedNo = System.Convert.ToString(reader[C_PackedNo]);

                    // Convert.ToBoolean accepts a bool or a number, where any non-zero number
                    // gives true.
                    if (reader.GetName(i).ToUpper().Equals(C_WithinGST.ToUpper()) && (!Convert.IsDBNull(reader[C_WithinGST])))
                        bolWithinGST = System.Convert.ToBoolean(reader[C_WithinGST]);

                    if (reader.GetName(i).ToUpper().Equals(C_WithinPST.ToUpper()) && (!Convert.IsDBNull(reader[C_WithinPST])))
                        bolWithinPST = System.Convert.ToBoolean(reader[C_WithinPST]);

                    if (reader.GetName(i).ToUpper().Equals(C_IsDiscountForSaler.ToUpper()) && (!Convert.IsDBNull(reader[C_IsDiscountForSaler])))
                        bolIsDiscountForSaler = System.Convert.ToBoolean(reader[C_IsDiscountForSaler]);

                    if (reader.GetName(i).ToUpper().Equals(C_IsDiscountForPartner.ToUpper()) && (!Convert.IsDBNull(reader[C_IsDiscountForPartner])))
                        bolIsDiscountForPartner = System.Convert.ToBoolean(reader[C_IsDiscountForPartner]);

                    if (reader.GetName(i).ToUpper().Equals(C_ItemPromotionID.ToUpper()) && (!Convert.IsDBNull(reader[C_ItemPromotionID])))
                        lngItemPromotionID = System.Convert.ToInt64(reader[C_ItemPromotionID]);

                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && (!Convert.IsDBNull(reader[C_Description])))
                        strDescription = System.Convert.ToString(reader[C_Description]);

                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && (!Convert.IsDBNull(reader[C_CreatedDate])))
                        dtmCreatedDate = System.Convert.ToDateTime(reader[C_CreatedDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && (!Convert.IsDBNull(reader[C_CreatedUser])))
                        strCreatedUser = System.Convert.ToString(reader[C_CreatedUser]);

                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && (!Convert.IsDBNull(reader[C_UpdatedDate])))
                        dtmUpdatedDate = System.Convert.ToDateTime(reader[C_UpdatedDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && (!Convert.IsDBNull(reader[C_UpdatedUser])))
                        strUpdatedUser = System.Convert.ToString(reader[C_UpdatedUser]);

                }

                // Reaching here means every matched column converted; columns the reader lacks are
                // not treated as an error.
                return true;
            }
            catch (Exception e)
            {
                // A conversion failure, such as a non-numeric string in a numeric column, stops
                // the loop; fields assigned before it keep their new values, so the object can be
                // partly loaded when false is returned.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_OutputOrderDetail", e);
                objErrorException = e;
                return false;
            }
        }
        /// <summary>
        /// Hàm dùng để lấy kết quả , giá trị ở DataRow lên đối tượng này
        /// </summary>
        /// <param name="drw">DataRow chứa kết quả cần lấy lên</param>
        /// <returns> true nếu thao tác thành công , ngược lại là false </returns>
        public bool Parse(DataRow drw)
        {
            // Unlike the reader overload, this one indexes the row by every C_ constant without
            // checking the column exists, so the row's table must contain all 28 columns; a
            // missing one makes the indexer throw, which is caught and returns false after the
            // earlier fields are already set.
            try
            {
                // As in the reader overload, DBNull keeps the field's current value, so parsing a
                // second row into the same object can mix values from both rows.
                if (!Convert.IsDBNull(drw[C_OutputOrderDetailID]))
                    lngOutputOrderDetailID = System.Convert.ToInt64(drw[C_OutputOrderDetailID]);

                if (!Convert.IsDBNull(drw[C_OutputOrderID]))
                    lngOutputOrderID = System.Convert.ToInt64(drw[C_OutputOrderID]);

                if (!Convert.IsDBNull(drw[C_ItemID]))
                    lngItemID = System.Convert.ToInt64(drw[C_ItemID]);

                if (!Convert.IsDBNull(drw[C_ItemOtherName]))
                    strItemOtherName = System.Convert.ToString(drw[C_ItemOtherName]);

                if (!Convert.IsDBNull(drw[C_CostPrice]))
                    decCostPrice = System.Convert.ToDecimal(drw[C_CostPrice]);

                if (!Convert.IsDBNull(drw[C_OutputPrice]))
                    decOutputPrice = System.Convert.ToDecimal(drw[C_OutputPrice]);

                if (!Convert.IsDBNull(drw[C_Discount]))
                    decDiscount = System.Convert.ToDecimal(drw[C_Discount]);

                if (!Convert.IsDBNull(drw[C_VAT]))
                    intVAT = System.Convert.ToInt32(drw[C_VAT]);

                if (!Convert.IsDBNull(drw[C_GST]))
                    intGST = System.Convert.ToInt32(drw[C_GST]);

                if (!Convert.IsDBNull(drw[C_PST]))
                    intPST = System.Convert.ToInt32(drw[C_PST]);

                if (!Convert.IsDBNull(drw[C_Quantity]))
                    decQuantity = System.Convert.ToDecimal(drw[C_Quantity]);

                if (!Convert.IsDBNull(drw[C_GoodMoney]))
                    decGoodMoney = System.Convert.ToDecimal(drw[C_GoodMoney]);

                if (!Convert.IsDBNull(drw[C_VATMoney]))
                    decVATMoney = System.Convert.ToDecimal(drw[C_VATMoney]);

                if (!Convert.IsDBNull(drw[C_GSTMoney]))
                    decGSTMoney = System.Convert.ToDecimal(drw[C_GSTMoney]);

                if (!Convert.IsDBNull(drw[C_PSTMoney]))
                    decPSTMoney = System.Convert.ToDecimal(drw[C_PSTMoney]);

                if (!Convert.IsDBNull(drw[C_TaxMoney]))
                    decTaxMoney = System.Convert.ToDecimal(drw[C_TaxMoney]);

                if (!Convert.IsDBNull(drw[C_Money]))
                    decMoney = System.Convert.ToDecimal(drw[C_Money]);

                if (!Convert.IsDBNull(drw[C_PackedNo]))
                    strPackedNo = System.Convert.ToString(drw[C_PackedNo]);

                if (!Convert.IsDBNull(drw[C_WithinGST]))
                    bolWithinGST = System.Convert.ToBoolean(drw[C_WithinGST]);

                if (!Convert.IsDBNull(drw[C_WithinPST]))
                    bolWithinPST = System.Convert.ToBoolean(drw[C_WithinPST]);

                if (!Convert.IsDBNull(drw[C_IsDiscountForSaler]))
                    bolIsDiscountForSaler = System.Convert.ToBoolean(drw[C_IsDiscountForSaler]);

                if (!Convert.IsDBNull(drw[C_IsDiscountForPartner]))
                    bolIsDiscountForPartner = System.Convert.ToBoolean(drw[C_IsDiscountForPartner]);

                if (!Convert.IsDBNull(drw[C_ItemPromotionID]))
                    lngItemPromotionID = System.Convert.ToInt64(drw[C_ItemPromotionID]);

                if (!Convert.IsDBNull(drw[C_Description]))
                    strDescription = System.Convert.ToString(drw[C_Description]);

                if (!Convert.IsDBNull(drw[C_CreatedDate]))
                    dtmCreatedDate = System.Convert.ToDateTime(drw[C_CreatedDate]);

                if (!Convert.IsDBNull(drw[C_CreatedUser]))
                    strCreatedUser = System.Convert.ToString(drw[C_CreatedUser]);

                if (!Convert.IsDBNull(drw[C_UpdatedDate]))
                    dtmUpdatedDate = System.Convert.ToDateTime(drw[C_UpdatedDate]);

                if (!Convert.IsDBNull(drw[C_UpdatedUser]))
                    strUpdatedUser = System.Convert.ToString(drw[C_UpdatedUser]);

                return true;
            }
            catch (Exception e)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_OutputOrderDetail", e);
                objErrorException = e;
                return false;
            }
        }
        #endregion

        #region Get
        /// <summary>
        /// Lấy thông tin của SMS_OutputOrderDetail
        /// </summary>
        /// <returns>true nếu lấy được , false nếu không lấy được</returns>
        public bool Get()
        {
            // Needs OutputOrderDetailID set beforehand, by the constructor, the property or
            // Get(Nullable<Int64>).
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_OutputOrderDetail_GET");
                objIData.AddParameter(P_OutputOrderDetailID, lngOutputOrderDetailID);
                // Only the first row is read; any further rows the procedure returns are ignored.
                IDataReader reader = objIData.ExecStoreToDataReader();
                // No row means no match: the reader is closed and false is returned without an
                // exception, so ErrorException is not changed.
                if (reader.Read())
                {
                    // When Parse fails the method also ends in false, and Parse has already stored
                    // its exception.
                    if (Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;
            }
            catch (Exception e)
            {
                // Same handling as the other database methods: only a private IData is rolled
                // back, and the cause goes to ErrorException.
                if (!bolIsExistIData)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_OutputOrderDetail", e);
                objErrorException = e;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Lấy thông tin của SMS_OutputOrderDetail
        /// </summary>
        /// <param name="lngOutputOrderDetailID">long : Thu the khoa chinh</param>
        /// <returns>SMS_OutputOrderDetail : trả về 1 đối tượng nếu nạp thành công, trả về null nếu nạp thất bại</returns>
        public SMS_OutputOrderDetail Get(Nullable<Int64> lngOutputOrderDetailID)
        {
            // Loads into a new instance rather than this one, so this object's fields stay
            // unchanged and only its ErrorException may change.
            SMS_OutputOrderDetail objObject = new SMS_OutputOrderDetail();
            // Shares this object's IData only when one was given, so the lookup runs on the same
            // connection as this object's other calls.
            if (bolIsExistIData)
                objObject.IDB = objIData;
            objObject.OutputOrderDetailID = lngOutputOrderDetailID;
            if (objObject.Get())
                return objObject;
            else
            {
                // The copied value is null when the row was simply not found, since the inner Get
                // stores nothing then; a null return with null ErrorException means not found, a
                // non-null one means an error, and the copy also replaces any earlier error held
                // here.
                objErrorException = objObject.ErrorException;
                return null;
            }
        }
        #endregion

        #region Lib
        /// <summary>
        /// Thực hiện thêm , xoá , sửa
        /// </summary>
        /// <param name="storeName">Tên store</param>
        /// <returns>true nếu insert thông tin thành công, false nếu insert thất bại</returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Runs any stored procedure whose result is not read; true only means no exception was
            // raised, not that any row was affected.
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure(storeName);     
                // The params array goes whole to AddParameter; GetList shows the form used with
                // it, a parameter name followed by its value.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception e)
            {
                // Same rollback and logging as the other methods, with the procedure name added to
                // the logged message.
                if (!bolIsExistIData)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName +" trong SMS_OutputOrderDetail", e);
                objErrorException = e;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Hàm thực hiện các store có sql theo yêu cầu trả về 1 datatable
        /// </summary>
        /// <param name="storeName">Tên store</param>
        /// <returns>Return datatable nếu thực hiện thành công, return null nếu thực hiện thất baị</returns>
        public System.Data.DataTable GetDataTable(string storeName, params object[] pars)
        {
            // Returns the procedure's result as a DataTable or null on failure, so callers check
            // for null before reading rows.
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // Returning from inside try still runs the finally block, so a private IData is
                // disconnected after the table is built.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception e)
            {
                if (!bolIsExistIData)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName +" trong SMS_OutputOrderDetail", e);
                objErrorException = e;
                return null;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Hàm get datatable
        /// </summary>
        /// <returns>Return datatable nếu thành công, return null nếu thất bại</returns>
        public System.Data.DataTable GetAll()
        {
            // Called with no extra arguments, so GetDataTable receives an empty params array.
            return GetDataTable("SMS_OutputOrderDetail_GETALL");
        }

        /// <summary>
        /// Lấy thông tin từ các tham số vào (Phương thức bổ sung)
        /// </summary>
        /// <param name="pars">List tham số</param>
        /// <returns></returns>
        public System.Data.DataTable Search(params object[] pars)
        {
            // The caller supplies every argument, and they reach the procedure unchanged through
            // GetDataTable, so they follow the same name/value form GetList uses.
            return GetDataTable("SMS_OutputOrderDetail_SEARCH", pars);
        }
       
       
        #endregion

        #region Nghiệp vụ
        /// <summary>
        /// Thêm mới SMS_OutputOrderDetail
        /// </summary>
        /// <returns>true nếu thêm mới thành công , false nếu thêm mới thất bại</returns>
        public bool Add()
        {
            // OutputOrderDetailID is not sent, because the new id comes back from the procedure;
            // CreatedUser is sent, while UpdatedUser and both dates are not.
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("SMS_OutputOrderDetail_ADD");
                objIData.AddParameter(P_OutputOrderID, lngOutputOrderID);
                objIData.AddParameter(P_ItemID, lngItemID);
                objIData.AddParameter(P_ItemOtherName, strItemOtherName);
                objIData.AddParameter(P_CostPrice, decCostPrice);
                objIData.AddParameter(P_OutputPrice, decOutputPrice);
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
                objIData.AddParameter(P_PackedNo, strPackedNo);
                // The bool flags are always sent, as false when never set.
                objIData.AddParameter(P_WithinGST, bolWithinGST);
                objIData.AddParameter(P_WithinPST, bolWithinPST);
                objIData.AddParameter(P_IsDiscountForSaler, bolIsDiscountForSaler);
                objIData.AddParameter(P_IsDiscountForPartner, bolIsDiscountForPartner);
                objIData.AddParameter(P_ItemPromotionID, lngItemPromotionID);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The procedure's result, read as a string, becomes the new id in
                // lngOutputOrderDetailID; if it is not a number, Convert.ToInt64 throws and the
                // method returns false even though the procedure has already run.
                lngOutputOrderDetailID = System.Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception e)
            {
                if (!bolIsExistIData)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_OutputOrderDetail", e);
                objErrorException = e;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Cập nhật SMS_OutputOrderDetail
        /// </summary>
        /// <returns>true nếu cập nhật thành công , false nếu cập nhật thất bại</returns>
        public bool Update()
        {
            // Sends the id plus every editable field and UpdatedUser; CreatedUser and the dates
            // are not sent. Each field goes with its current value, so load the row with Get or
            // set every property first, or defaults are written over stored values.
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("SMS_OutputOrderDetail_EDIT");
                objIData.AddParameter(P_OutputOrderDetailID, lngOutputOrderDetailID);
                objIData.AddParameter(P_OutputOrderID, lngOutputOrderID);
                objIData.AddParameter(P_ItemID, lngItemID);
                objIData.AddParameter(P_ItemOtherName, strItemOtherName);
                objIData.AddParameter(P_CostPrice, decCostPrice);
                objIData.AddParameter(P_OutputPrice, decOutputPrice);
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
                objIData.AddParameter(P_PackedNo, strPackedNo);
                objIData.AddParameter(P_WithinGST, bolWithinGST);
                objIData.AddParameter(P_WithinPST, bolWithinPST);
                objIData.AddParameter(P_IsDiscountForSaler, bolIsDiscountForSaler);
                objIData.AddParameter(P_IsDiscountForPartner, bolIsDiscountForPartner);
                objIData.AddParameter(P_ItemPromotionID, lngItemPromotionID);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                // True only means no exception was raised, even if no row had the given id.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception e)
            {
                if (!bolIsExistIData)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_OutputOrderDetail", e);
                objErrorException = e;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xoá SMS_OutputOrderDetail
        /// </summary>
        /// <returns>true nếu xoá thành công , false nếu xoá thất bại</returns>
        public bool Delete()
        {
            // Needs OutputOrderDetailID set; as with Update, true only means no exception was
            // raised.
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("SMS_OutputOrderDetail_DELETE");
                objIData.AddParameter(P_OutputOrderDetailID, lngOutputOrderDetailID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception e)
            {
                if (!bolIsExistIData)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_OutputOrderDetail", e);
                objErrorException = e;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xoá SMS_OutputOrderDetail
        /// </summary>
        /// <param name="lngOutputOrderDetailID">long : Thu the khoa chinh</param>
        /// <returns>true nếu xoá thành công , false nếu xoá thất bại.</returns>
        public bool Delete(Nullable<Int64> lngOutputOrderDetailID)
        {
            // The field is overwritten before the call and keeps the new id whether or not the
            // delete succeeds.
            this.lngOutputOrderDetailID = lngOutputOrderDetailID;
            return Delete();
        }
        #endregion
        #region Transaction
        /// <summary>
        /// Khởi tạo bảng IData và mở kết nối trước khi thực hiện giao dịch
        /// </summary>
        /// <returns></returns>
        public bool BeginTransaction()
        {
            // Replaces objIData with a new one without disconnecting any earlier one.
            objIData = Data.CreateData();
            try
            {
                // Connect and BeginTransaction both run before the flag is set, so if either
                // throws, later calls still open private connections.
                objIData.Connect();
                objIData.BeginTransaction();
                // From here on every database method on this object, and any object given this
                // IData through IDB, runs on the same connection until CommitTransaction or
                // RollBackTransaction.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception e)
            {
                // Unlike the other methods, no SystemError is created here; only ErrorException
                // records the cause.
                objErrorException = e;
                return false;
            }
        }
        /// <summary>
        /// Thực hiện Commit
        /// </summary>
        public void CommitTransaction()
        {
            // Requires a prior successful BeginTransaction or an IDB assignment; with objIData
            // null this throws, since nothing here catches. It also disconnects the IData,
            // including one supplied through IDB.
            objIData.CommitTransaction();
            objIData.Disconnect();
            // Clearing the flag sends later calls back to private connections.
            bolIsExistIData = false;
        }
        /// <summary>
        /// Thực hiện RollBack
        /// </summary>
        public void RollBackTransaction()
        {
            // Called both by the caller to abandon a transaction and by each database method's
            // catch block on its private IData; either way it disconnects and clears the flag, and
            // with objIData null it throws.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion
    }
}
