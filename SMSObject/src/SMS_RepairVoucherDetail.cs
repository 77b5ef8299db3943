/*
 * Maps one repair-voucher detail row to an object and runs its stored procedures: load by ID, list
 * all, search, add, edit, delete one, delete by voucher, and list by voucher. Parse fills the
 * private fields from an IDataReader or a DataRow, and Add and Update send those fields back as
 * procedure parameters. Each data method either opens its own IData through Data.CreateData and
 * disconnects it in finally, or reuses a shared one and leaves it open. A connection is shared
 * once BeginTransaction succeeds or a non-null IData is assigned to IDB. Errors go to SystemError
 * and into ErrorException, and the method returns false or null.
 */
using System;
using System.Data;
using JalvoZo;

namespace SMSObject {
    /// <summary>
    /// Lớp đối tượng SMS_RepairVoucherDetail
    /// </summary>
    public class SMS_RepairVoucherDetail {

        #region Khai báo các hằng

        /// <summary>
        /// The P_ constants are the stored-procedure parameter names that the data methods pass to
        /// IData.AddParameter. Each one must match the procedure's declared parameter exactly,
        /// including the leading @.
        /// </summary>
        public const string P_RepairVoucherDetailID = "@RepairVoucherDetailID";
        public const string P_RepairVoucherID = "@RepairVoucherID";
        public const string P_ItemID = "@ItemID";
        public const string P_ItemOtherName = "@ItemOtherName";
        public const string P_CostPrice = "@CostPrice";
        public const string P_OutputPrice = "@OutputPrice";
        public const string P_Discount = "@Discount";
        public const string P_VAT = "@VAT";
        public const string P_GST = "@GST";
        public const string P_PST = "@PST";
        public const string P_Quantity = "@Quantity";
        public const string P_UsedQuantity = "@UsedQuantity";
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
        public const string P_Description = "@Description";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";

        /// <summary>
        /// The C_ constants are result column names. Parse(IDataReader) compares them
        /// case-insensitively with the reader's columns, while Parse(DataRow) indexes the row by
        /// them directly. A renamed column therefore leaves its field unset from a reader but makes
        /// Parse(DataRow) return false.
        /// </summary>
        public const string C_RepairVoucherDetailID = "RepairVoucherDetailID";
        public const string C_RepairVoucherID = "RepairVoucherID";
        public const string C_ItemID = "ItemID";
        public const string C_ItemOtherName = "ItemOtherName";
        public const string C_CostPrice = "CostPrice";
        public const string C_OutputPrice = "OutputPrice";
        public const string C_Discount = "Discount";
        public const string C_VAT = "VAT";
        public const string C_GST = "GST";
        public const string C_PST = "PST";
        public const string C_Quantity = "Quantity";
        public const string C_UsedQuantity = "UsedQuantity";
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
        public const string C_Description = "Description";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";

        #endregion Khai báo các hằng

        #region Khai báo các biến thành phần

        /// <summary>
        /// Every field starts as null or false. A null Nullable field means nothing was loaded or
        /// set, and Add and Update pass the fields as they stand, nulls included.
        /// </summary>
        private Nullable<long> lngRepairVoucherDetailID = null;
        private Nullable<long> lngRepairVoucherID = null;
        private Nullable<long> lngItemID = null;
        private string strItemOtherName = null;
        private Nullable<decimal> decCostPrice = null;
        private Nullable<decimal> decOutputPrice = null;
        private Nullable<decimal> decDiscount = null;
        private Nullable<int> intVAT = null;
        private Nullable<int> intGST = null;
        private Nullable<int> intPST = null;
        private Nullable<decimal> decQuantity = null;
        private Nullable<decimal> decUsedQuantity = null;
        private Nullable<decimal> decGoodMoney = null;
        private Nullable<decimal> decVATMoney = null;
        private Nullable<decimal> decGSTMoney = null;
        private Nullable<decimal> decPSTMoney = null;
        private Nullable<decimal> decTaxMoney = null;
        private Nullable<decimal> decMoney = null;
        private string strPackedNo = null;
        /// <summary>
        /// The four flags cannot hold null. When their column is DBNull or absent, Parse leaves
        /// them at their current value, which is false on a fresh object.
        /// </summary>
        private bool bolWithinGST = false;
        private bool bolWithinPST = false;
        private bool bolIsDiscountForSaler = false;
        private bool bolIsDiscountForPartner = false;
        private string strDescription = null;
        private Nullable<DateTime> dtmCreatedDate = null;
        private string strCreatedUser = null;
        private Nullable<DateTime> dtmUpdatedDate = null;
        private string strUpdatedUser = null;

        #endregion Khai báo các biến thành phần

        #region Khai báo các thuộc tính

        /// <summary>
        /// Tên thuộc tính:RepairVoucherDetailID - Precision = 0, Scale = 0
        /// Mô tả thuộc tính: Mã phiếu PXDD
        /// </summary>
        public Nullable<long> RepairVoucherDetailID {
            // Set by Add from the procedure's result, and used as the key by Get, Update and both
            // Delete overloads.
            get { return lngRepairVoucherDetailID; }
            set { lngRepairVoucherDetailID = value; }
        }

        /// <summary>
        /// Tên thuộc tính:RepairVoucherID - Precision = 0, Scale = 0
        /// Mô tả thuộc tính: Mã phiếu PXDD
        /// </summary>
        public Nullable<long> RepairVoucherID {
            // Also the only key DeleteOfRepairVoucher sends, so it must be set before that call.
            get { return lngRepairVoucherID; }
            set { lngRepairVoucherID = value; }
        }

        /// <summary>
        /// Tên thuộc tính:ItemID - Precision = 19, Scale = 0
        /// Mô tả thuộc tính: Mã mặt hàng
        /// </summary>
        public Nullable<long> ItemID {
            get { return lngItemID; }
            set { lngItemID = value; }
        }

        /// <summary>
        /// Tên thuộc tính:ItemOtherName - Precision = 200, Scale = 0
        /// Mô tả thuộc tính: Mã mặt hàng khác
        /// </summary>
        public string ItemOtherName {
            get { return strItemOtherName; }
            set { strItemOtherName = value; }
        }

        /// <summary>
        /// Tên thuộc tính:CostPrice - Precision = 19, Scale = 4
        /// Mô tả thuộc tính: Giá bán cho đối tác
        /// </summary>
        public Nullable<decimal> CostPrice {
            get { return decCostPrice; }
            set { decCostPrice = value; }
        }

        /// <summary>
        /// Tên thuộc tính:OutputPrice - Precision = 19, Scale = 0
        /// Mô tả thuộc tính: Giá ngoài trung tâm
        /// </summary>
        public Nullable<decimal> OutputPrice {
            get { return decOutputPrice; }
            set { decOutputPrice = value; }
        }

        /// <summary>
        /// Tên thuộc tính:Discount - Precision = 19, Scale = 0
        /// Mô tả thuộc tính: Chiết khấu
        /// </summary>
        public Nullable<decimal> Discount {
            get { return decDiscount; }
            set { decDiscount = value; }
        }

        /// <summary>
        /// Tên thuộc tính:VAT - Precision = 10, Scale = 0
        /// Mô tả thuộc tính: VAT
        /// </summary>
        public Nullable<int> VAT {
            get { return intVAT; }
            set { intVAT = value; }
        }

        /// <summary>
        /// Tên thuộc tính:GST - Precision = 10, Scale = 0
        /// Mô tả thuộc tính: GST
        /// </summary>
        public Nullable<int> GST {
            get { return intGST; }
            set { intGST = value; }
        }

        /// <summary>
        /// Tên thuộc tính:PST - Precision = 10, Scale = 0
        /// Mô tả thuộc tính: PST
        /// </summary>
        public Nullable<int> PST {
            get { return intPST; }
            set { intPST = value; }
        }

        /// <summary>
        /// Tên thuộc tính:Quantity - Precision = 19, Scale = 4
        /// Mô tả thuộc tính: Số lượng yêu cầu
        /// </summary>
        public Nullable<decimal> Quantity {
            get { return decQuantity; }
            set { decQuantity = value; }
        }

        /// <summary>
        /// Tên thuộc tính:UsedQuantity - Precision = 19, Scale = 4
        /// Mô tả thuộc tính: Số lượng sử dụng
        /// </summary>
        public Nullable<decimal> UsedQuantity {
            get { return decUsedQuantity; }
            set { decUsedQuantity = value; }
        }

        /// <summary>
        /// Tên thuộc tính:GoodMoney - Precision = 19, Scale = 4
        /// Mô tả thuộc tính: Thành tiền
        /// </summary>
        public Nullable<decimal> GoodMoney {
            get { return decGoodMoney; }
            set { decGoodMoney = value; }
        }

        /// <summary>
        /// Tên thuộc tính:VATMoney - Precision = 19, Scale = 4
        /// Mô tả thuộc tính: Thành tiền VAT
        /// </summary>
        public Nullable<decimal> VATMoney {
            get { return decVATMoney; }
            set { decVATMoney = value; }
        }

        /// <summary>
        /// Tên thuộc tính:GSTMoney - Precision = 19, Scale = 4
        /// Mô tả thuộc tính: Thành tiền GST
        /// </summary>
        public Nullable<decimal> GSTMoney {
            get { return decGSTMoney; }
            set { decGSTMoney = value; }
        }

        /// <summary>
        /// Tên thuộc tính:PSTMoney - Precision = 19, Scale = 4
        /// Mô tả thuộc tính: Thành tiền PST
        /// </summary>
        public Nullable<decimal> PSTMoney {
            get { return decPSTMoney; }
            set { decPSTMoney = value; }
        }

        /// <summary>
        /// Tên thuộc tính:TaxMoney - Precision = 19, Scale = 4
        /// Mô tả thuộc tính: Thành tiền thuế
        /// </summary>
        public Nullable<decimal> TaxMoney {
            get { return decTaxMoney; }
            set { decTaxMoney = value; }
        }

        /// <summary>
        /// Tên thuộc tính:Money - Precision = 19, Scale = 4
        /// Mô tả thuộc tính: Số tiền
        /// </summary>
        public Nullable<decimal> Money {
            get { return decMoney; }
            set { decMoney = value; }
        }

        /// <summary>
        /// Tên thuộc tính:PackedNo - Precision = 255, Scale = 0
        /// Mô tả thuộc tính: Đóng gói số
        /// </summary>
        public string PackedNo {
            get { return strPackedNo; }
            set { strPackedNo = value; }
        }

        /// <summary>
        /// Tên thuộc tính:WithinGST - Precision = 5, Scale = 0
        /// Mô tả thuộc tính: Trong GST
        /// </summary>
        public bool WithinGST {
            // Unlike most properties here, this is not nullable, so false cannot be told apart
            // from a value that was never loaded.
            get { return bolWithinGST; }
            set { bolWithinGST = value; }
        }

        /// <summary>
        /// Tên thuộc tính:WithinPST - Precision = 5, Scale = 0
        /// Mô tả thuộc tính: Trong PST
        /// </summary>
        public bool WithinPST {
            get { return bolWithinPST; }
            set { bolWithinPST = value; }
        }

        /// <summary>
        /// Tên thuộc tính:IsDiscountForSaler - Precision = 5, Scale = 0
        /// Mô tả thuộc tính: Có phân chiết khấu cho sale hay không
        /// </summary>
        public bool IsDiscountForSaler {
            get { return bolIsDiscountForSaler; }
            set { bolIsDiscountForSaler = value; }
        }

        /// <summary>
        /// Tên thuộc tính:IsDiscountForPartner - Precision = 5, Scale = 0
        /// Mô tả thuộc tính: Có phân chiết khấu cho đối tác hay không
        /// </summary>
        public bool IsDiscountForPartner {
            get { return bolIsDiscountForPartner; }
            set { bolIsDiscountForPartner = value; }
        }

        /// <summary>
        /// Tên thuộc tính:Description - Precision = 200, Scale = 0
        /// Mô tả thuộc tính: Diễn giải
        /// </summary>
        public string Description {
            get { return strDescription; }
            set { strDescription = value; }
        }

        /// <summary>
        /// Tên thuộc tính:CreatedDate - Precision = 23, Scale = 3
        /// Mô tả thuộc tính: Ngày khởi tạo
        /// </summary>
        public Nullable<DateTime> CreatedDate {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }

        /// <summary>
        /// Tên thuộc tính:CreatedUser - Precision = 200, Scale = 0
        /// Mô tả thuộc tính: Người tạo
        /// </summary>
        public string CreatedUser {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }

        /// <summary>
        /// Tên thuộc tính:UpdatedDate - Precision = 23, Scale = 3
        /// Mô tả thuộc tính: Ngày cập nhật
        /// </summary>
        public Nullable<DateTime> UpdatedDate {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }

        /// <summary>
        /// Tên thuộc tính:UpdatedUser - Precision = 200, Scale = 0
        /// Mô tả thuộc tính: Người cập nhật
        /// </summary>
        public string UpdatedUser {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }

        #endregion Khai báo các thuộc tính

        #region Khai báo các biến dữ liệu

        /// <summary>
        /// objIData is the connection wrapper used by every data method, and bolIsExistIData says
        /// whether it is shared. When the flag is true, the methods reuse objIData and leave it
        /// open. When it is false, they create a fresh one with Data.CreateData and disconnect it
        /// in their finally block.
        /// </summary>
        private IData objIData = null;
        private bool bolIsExistIData = false;
        #endregion Khai báo các biến dữ liệu

        #region Khai báo các thuộc tính dữ liệu

        /// <summary>
        /// Assigning a non-null IData makes this object join that connection, and any transaction
        /// on it, instead of opening its own. Assigning null clears the flag, so the next call
        /// opens its own connection again.
        /// </summary>
        public IData IDB {
            get { return objIData; }
            set { objIData = value; bolIsExistIData = (value != null); }
        }

        #endregion Khai báo các thuộc tính Dữ liệu

        #region Khai báo các thuộc tính hệ thống

        /// <summary>
        /// Holds the exception from the most recent failing call. It is never cleared on success,
        /// so read it only right after a method returns false or null.
        /// </summary>
        private Exception objErrorException = null;

        public Exception ErrorException {
            get { return objErrorException; }
            set { objErrorException = value; }
        }

        #endregion Khai báo các thuộc tính hệ thống

        #region Khai báo các phương thức
        /// <summary>
        /// Phương thức parse dữ liệu
        /// </summary>
        /// <param name="reader">Dữ liệu Input IDataReader</param>
        /// <returns>Kiểm tra quá trình parse dữ liệu</returns>
        public bool Parse(IDataReader reader) {
            try {
                // Walks each column of the current row once and tests its name against every known
                // column. A matching column that is not DBNull is read by name and converted.
                // Unknown columns are ignored, and known columns missing from the result leave
                // their fields untouched, so a narrower result set fills only what it carries.
                for (int intCol = 0; intCol < reader.FieldCount; intCol++) {
                    // Both names are upper-cased before comparing, so a column returned as
                    // "itemid" still fills ItemID. A DBNull value does not reset the field:
                    // parsing a second row into the same object keeps the first row's value for
                    // any column that is null in the second.
                    if (reader.GetName(intCol).ToUpper().Equals(C_RepairVoucherDetailID.ToUpper()) && !Convert.IsDBNull(reader[C_RepairVoucherDetailID]))
                        lngRepairVoucherDetailID = Convert.ToInt64(reader[C_RepairVoucherDetailID]);
                    if (reader.GetName(intCol).ToUpper().Equals(C_RepairVoucherID.ToUpper()) && !Convert.IsDBNull(reader[C_RepairVoucherID]))
                        lngRepairVoucherID = Convert.ToInt64(reader[C_RepairVoucherID]);
                    if (reader.GetName(intCol).ToUpper().Equals(C_ItemID.ToUpper()) && !Convert.IsDBNull(reader[C_ItemID]))
                        lngItemID = Convert.ToInt64(reader[C_ItemID]);
                    if (reader.GetName(intCol).ToUpper().Equals(C_ItemOtherName.ToUpper()) && !Convert.IsDBNull(reader[C_ItemOtherName]))
                        strItemOtherName = Convert.ToString(reader[C_ItemOtherName]);
                    if (reader.GetName(intCol).ToUpper().Equals(C_CostPrice.ToUpper()) && !Convert.IsDBNull(reader[C_CostPrice]))
                        decCostPrice = Convert.ToDecimal(reader[C_CostPrice]);
                    if (reader.GetName(intCol).ToUpper().Equals(C_OutputPrice.ToUpper()) && !Convert.IsDBNull(reader[C_OutputPrice]))
                        decOutputPrice = Convert.ToDecimal(reader[C_OutputPrice]);
                    if (reader.GetName(intCol).ToUpper().Equals(C_Discount.ToUpper()) && !Convert.IsDBNull(reader[C_Discount]))
                        decDiscount = Convert.ToDecimal(reader[C_Discount]);
                    // VAT, GST and PST go through Convert.ToInt32. If the column holds a decimal,
                    // it is rounded to the nearest even integer, so 5.5 becomes 6 and 4.5 becomes
                    // 4. A value outside the int range throws OverflowException, and Parse returns
                    // false.
                    if (reader.GetName(intCol).ToUpper().Equals(C_VAT.ToUpper()) && !Convert.IsDBNull(reader[C_VAT]))
                        intVAT = Convert.ToInt32(reader[C_VAT]);
                    if (reader.GetName(intCol).ToUpper().Equals(C_GST.ToUpper()) && !Convert.IsDBNull(reader[C_GST]))
                        intGST = Convert.ToInt32(reader[C_GST]);
                    if (reader.GetName(intCol).ToUpper().Equals(C_PST.ToUpper()) && !Convert.IsDBNull(reader[C_PST]))
                        intPST = Convert.ToInt32(reader[C_PST]);
                    if (reader.GetName(intCol).ToUpper().Equals(C_Quantity.ToUpper()) && !Convert.IsDBNull(reader[C_Quantity]))
                        decQuantity = Convert.ToDecimal(reader[C_Quantity]);
                    if (reader.GetName(intCol).ToUpper().Equals(C_UsedQuantity.ToUpper()) && !Convert.IsDBNull(reader[C_UsedQuantity]))
                        decUsedQuantity = Convert.ToDecimal(reader[C_UsedQuantity]);
                    if (reader.GetName(intCol).ToUpper().Equals(C_GoodMoney.ToUpper()) && !Convert.IsDBNull(reader[C_GoodMoney]))
                        decGoodMoney = Convert.ToDecimal(reader[C_GoodMoney]);
                    if (reader.GetName(intCol).ToUpper().Equals(C_VATMoney.ToUpper()) && !Convert.IsDBNull(reader[C_VATMoney]))
                        decVATMoney = Convert.ToDecimal(reader[C_VATMoney]);
                    if (reader.GetName(intCol).ToUpper().Equals(C_GSTMoney.ToUpper()) && !Convert.IsDBNull(reader[C_GSTMoney]))
                        decGSTMoney = Convert.ToDecimal(reader[C_GSTMoney]);
                    if (reader.GetName(intCol).ToUpper().Equals(C_PSTMoney.ToUpper()) && !Convert.IsDBNull(reader[C_PSTMoney]))
                        decPSTMoney = Convert.ToDecimal(reader[C_PSTMoney]);
                    if (reader.GetName(intCol).ToUpper().Equals(C_TaxMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TaxMoney]))
                        decTaxMoney = Convert.ToDecimal(reader[C_TaxMoney]);
                    if (reader.GetName(intCol).ToUpper().Equals(C_Money.ToUpper()) && !Convert.IsDBNull(reader[C_Money]))
                        decMoney = Convert.ToDecimal(reader[C_Money]);
                    if (reader.GetName(intCol).ToUpper().Equals(C_PackedNo.ToUpper()) && !Convert.IsDBNull(reader[C_PackedNo]))
                        strPackedNo = Convert.ToString(reader[C_PackedNo]);
                    // Convert.ToBoolean takes a bit value directly. A numeric value maps 0 to
                    // false and anything else to true. A string must read "True" or "False" in any
                    // case, or it throws FormatException.
                    if (reader.GetName(intCol).ToUpper().Equals(C_WithinGST.ToUpper()) && !Convert.IsDBNull(reader[C_WithinGST]))
                        bolWithinGST = Convert.ToBoolean(reader[C_WithinGST]);
                    if (reader.GetName(intCol).ToUpper().Equals(C_WithinPST.ToUpper()) && !Convert.IsDBNull(reader[C_WithinPST]))
                        bolWithinPST = Convert.ToBoolean(reader[C_WithinPST]);
                    if (reader.GetName(intCol).ToUpper().Equals(C_IsDiscountForSaler.ToUpper()) && !Convert.IsDBNull(reader[C_IsDiscountForSaler]))
                        bolIsDiscountForSaler = Convert.ToBoolean(reader[C_IsDiscountForSaler]);
                    if (reader.GetName(intCol).ToUpper().Equals(C_IsDiscountForPartner.ToUpper()) && !Convert.IsDBNull(reader[C_IsDiscountForPartner]))
                        bolIsDiscountForPartner = Convert.ToBoolean(reader[C_IsDiscountForPartner]);
                    if (reader.GetName(intCol).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
                    // A datetime column converts directly. A string column is parsed with the
                    // current culture's date format.
                    if (reader.GetName(intCol).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(intCol).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(intCol).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(intCol).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                // Reaching here means every column was processed. A conversion error jumps to the
                // catch with the earlier fields already overwritten, so a false result can leave
                // the object partly filled.
                return true;
            } catch (Exception ex) {
                // Failure handling shared by the methods of this class. The exception is passed to
                // SystemError with the connection string and a message naming the method, stored
                // in ErrorException, and reported as false instead of being thrown.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_RepairVoucherDetail", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Phương thức parse dữ liệu
        /// </summary>
        /// <param name="drw">Hàng dữ liệu</param>
        /// <returns>Kiểm tra quá trình parse dữ liệu</returns>
        public bool Parse(DataRow drw) {
            // Unlike the reader overload, this indexes the row by every column name without
            // checking that the column exists. DataRow throws ArgumentException for a column its
            // table lacks, which lands in the catch, so the table must contain all of the listed
            // columns.
            try {
                if (!Convert.IsDBNull(drw[C_RepairVoucherDetailID]))
                    lngRepairVoucherDetailID = Convert.ToInt64(drw[C_RepairVoucherDetailID]);
                if (!Convert.IsDBNull(drw[C_RepairVoucherID]))
                    lngRepairVoucherID = Convert.ToInt64(drw[C_RepairVoucherID]);
                if (!Convert.IsDBNull(drw[C_ItemID]))
                    lngItemID = Convert.ToInt64(drw[C_ItemID]);
                if (!Convert.IsDBNull(drw[C_ItemOtherName]))
                    strItemOtherName = Convert.ToString(drw[C_ItemOtherName]);
                if (!Convert.IsDBNull(drw[C_CostPrice]))
                    decCostPrice = Convert.ToDecimal(drw[C_CostPrice]);
                if (!Convert.IsDBNull(drw[C_OutputPrice]))
                    decOutputPrice = Convert.ToDecimal(drw[C_OutputPrice]);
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
                if (!Convert.IsDBNull(drw[C_UsedQuantity]))
                    decUsedQuantity = Convert.ToDecimal(drw[C_UsedQuantity]);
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
                if (!Convert.IsDBNull(drw[C_PackedNo]))
                    strPackedNo = Convert.ToString(drw[C_PackedNo]);
                if (!Convert.IsDBNull(drw[C_WithinGST]))
                    bolWithinGST = Convert.ToBoolean(drw[C_WithinGST]);
                if (!Convert.IsDBNull(drw[C_WithinPST]))
                    bolWithinPST = Convert.ToBoolean(drw[C_WithinPST]);
                if (!Convert.IsDBNull(drw[C_IsDiscountForSaler]))
                    bolIsDiscountForSaler = Convert.ToBoolean(drw[C_IsDiscountForSaler]);
                if (!Convert.IsDBNull(drw[C_IsDiscountForPartner]))
                    bolIsDiscountForPartner = Convert.ToBoolean(drw[C_IsDiscountForPartner]);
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
                // The same partial-fill rule holds: fields assigned before a failing conversion
                // keep their new values.
                return true;
            } catch (Exception ex) {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_RepairVoucherDetail", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Phương thức lấy thông tin
        /// </summary>
        /// <returns>Kiểm tra việc lấy dữ liệu. Thông tin lấy lên sẽ đặt trong lớp đối tượng</returns>
        public bool Get() {
            // RepairVoucherDetailID must be set beforehand, since it is the only parameter sent.
            // With no shared connection, a fresh IData is created here and disconnected in
            // finally.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try {
                // Khởi tạo các tham biến cho thủ tục
                objIData.CreateNewStoredProcedure("SMS_RepairVoucherDetail_GET");
                objIData.AddParameter(P_RepairVoucherDetailID, lngRepairVoucherDetailID);
                // Thực hiện gọi thủ tục
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Lấy thông tin
                if (reader.Read()) {
                    if (Parse(reader)) {
                        // The reader is closed before returning on both the success path and the
                        // no-row path. The connection is then free for the finally block's
                        // Disconnect, or for the caller's next command on a shared connection.
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;
            } catch (Exception ex) {
                // On a shared connection, any failure rolls back the caller's whole transaction
                // and disconnects it. RollBackTransaction also clears bolIsExistIData, so later
                // calls on this object open their own connections.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_RepairVoucherDetail", ex);
                objErrorException = ex;
                return false;
            } finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }

        /// <summary>
        /// Phương thức lấy thông tin
        /// </summary>
        /// <param name="lngRepairVoucherDetailID">RepairVoucherDetailID - long</param>
        /// <returns>Đối tượng SMS_RepairVoucherDetail</returns>
        public SMS_RepairVoucherDetail Get(Nullable<long> lngRepairVoucherDetailID) {
            // Loads into a new object rather than this one, so this instance's fields stay
            // untouched. The new object joins this object's shared connection when there is one.
            SMS_RepairVoucherDetail objSMS_RepairVoucherDetail = new SMS_RepairVoucherDetail();
            if (bolIsExistIData) objSMS_RepairVoucherDetail.IDB = objIData;
            objSMS_RepairVoucherDetail.RepairVoucherDetailID = lngRepairVoucherDetailID;
            if (objSMS_RepairVoucherDetail.Get()) return objSMS_RepairVoucherDetail;
            else {
                // On failure, the inner object's exception is copied up and null is returned. If
                // the inner Get rolled back a shared transaction, it cleared its own flag, and
                // this object's flag is cleared to match. If the connection was never shared, both
                // flags are already false and nothing changes.
                objErrorException = objSMS_RepairVoucherDetail.ErrorException;
                if (!objSMS_RepairVoucherDetail.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }

        /// <summary>
        /// Thực hiện Store ko trả về tham số
        /// </summary>
        /// <param name="storeName">Tên của store cần thực hiện</param>
        /// <param name="pars">Danh sách tham số</param>
        /// <returns>Có thực hiện thành công hay không</returns>
        public bool ExecNonQuery(string storeName, params object[] pars) {
            // Runs any procedure that returns no result. pars goes to IData.AddParameter
            // unchanged, so its layout must be what that method expects. True means only that
            // nothing threw; it says nothing about how many rows were affected.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex) {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_RepairVoucherDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Thực hiện Store trả về DataTable
        /// </summary>
        /// <param name="storeName">Tên của store cần thực hiện</param>
        /// <param name="pars">Danh sách tham số</param>
        /// <returns>Một DataTable kết quả</returns>
        public DataTable GetDataTable(string storeName, params object[] pars) {
            // Like ExecNonQuery, but returns the procedure's result set. Failure returns null, so
            // callers must tell null (an error, see ErrorException) apart from an empty table (no
            // matches).
            if (!bolIsExistIData) objIData = Data.CreateData();
            try {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex) {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_RepairVoucherDetail", ex);
                objErrorException = ex;
                return null;
            }
            finally {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Phương thức lấy dữ liệu
        /// </summary>
        /// <returns>Một DataTable kết quả</returns>
        public DataTable GetAll() {
            // Runs the list-all procedure with an empty parameter array.
            return GetDataTable("SMS_RepairVoucherDetail_GETALL");
        }

        /// <summary>
        /// Phương thức tìm kiếm đối tượng
        /// </summary>
        /// <param name="pars">Danh sách tham số</param>
        /// <returns>Một DataTable kết quả</returns>
        public DataTable Search(params object[] pars) {
            // Hands the caller's arguments straight to the search procedure, so their order and
            // form must match what that procedure and IData.AddParameter expect.
            return GetDataTable("SMS_RepairVoucherDetail_SEARCH", pars);
        }

        /// <summary>
        /// Phương thức thêm mới bản ghi
        /// </summary>
        /// <returns>Kết quả trả về</returns>
        public bool Add() {
            // Sends every field except RepairVoucherDetailID, CreatedDate, UpdatedDate and
            // UpdatedUser. The new ID is taken from the procedure's result below, and neither date
            // is sent.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try {
                objIData.CreateNewStoredProcedure("SMS_RepairVoucherDetail_ADD");
                objIData.AddParameter(P_RepairVoucherID, lngRepairVoucherID);
                objIData.AddParameter(P_ItemID, lngItemID);
                objIData.AddParameter(P_ItemOtherName, strItemOtherName);
                objIData.AddParameter(P_CostPrice, decCostPrice);
                objIData.AddParameter(P_OutputPrice, decOutputPrice);
                objIData.AddParameter(P_Discount, decDiscount);
                objIData.AddParameter(P_VAT, intVAT);
                objIData.AddParameter(P_GST, intGST);
                objIData.AddParameter(P_PST, intPST);
                objIData.AddParameter(P_Quantity, decQuantity);
                objIData.AddParameter(P_UsedQuantity, decUsedQuantity);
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
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The procedure's scalar result is read as a string and converted into the new ID;
                // for example, a result of "57" sets RepairVoucherDetailID to 57. A non-numeric
                // result throws FormatException after the procedure has executed. Add then returns
                // false, and on a shared connection the rollback in the catch undoes the insert.
                lngRepairVoucherDetailID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            } catch (Exception ex) {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_RepairVoucherDetail", ex);
                objErrorException = ex;
                return false;
            } finally { if (!bolIsExistIData) objIData.Disconnect(); }

        }

        /// <summary>
        /// Phương thức cập nhật bản ghi
        /// </summary>
        /// <returns>Kiểm tra việc cập nhật dữ liệu</returns>
        public bool Update() {
            // The row is identified by RepairVoucherDetailID, which must already be set by Get,
            // Parse or Add. Update sends UpdatedUser but not CreatedUser, and neither date. True
            // means only that the procedure ran without an exception.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try {
                objIData.CreateNewStoredProcedure("SMS_RepairVoucherDetail_EDIT");
                objIData.AddParameter(P_RepairVoucherDetailID, lngRepairVoucherDetailID);
                objIData.AddParameter(P_RepairVoucherID, lngRepairVoucherID);
                objIData.AddParameter(P_ItemID, lngItemID);
                objIData.AddParameter(P_ItemOtherName, strItemOtherName);
                objIData.AddParameter(P_CostPrice, decCostPrice);
                objIData.AddParameter(P_OutputPrice, decOutputPrice);
                objIData.AddParameter(P_Discount, decDiscount);
                objIData.AddParameter(P_VAT, intVAT);
                objIData.AddParameter(P_GST, intGST);
                objIData.AddParameter(P_PST, intPST);
                objIData.AddParameter(P_Quantity, decQuantity);
                objIData.AddParameter(P_UsedQuantity, decUsedQuantity);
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
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            } catch (Exception ex) {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_RepairVoucherDetail", ex);
                objErrorException = ex;
                return false;
            } finally { if (!bolIsExistIData) objIData.Disconnect(); }

        }

        /// <summary>
        /// Phương thức xóa bản ghi
        /// </summary>
        /// <returns>Kiểm tra việc xóa dữ liệu</returns>
        public bool Delete() {
            // Removes only the row whose RepairVoucherDetailID is currently held. The fields are
            // not cleared afterwards, so the object keeps the values it had loaded.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try {
                objIData.CreateNewStoredProcedure("SMS_RepairVoucherDetail_DELETE");
                objIData.AddParameter(P_RepairVoucherDetailID, lngRepairVoucherDetailID);
                objIData.ExecNonQuery();
                return true;
            } catch (Exception ex) {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_RepairVoucherDetail", ex);
                objErrorException = ex;
                return false;
            } finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }

        /// <summary>
        /// Phương thức xóa bản ghi
        /// </summary>
        /// <param name="lngRepairVoucherDetailID">RepairVoucherDetailID - long</param>
        /// <returns>Kiểm tra việc xóa dữ liệu</returns>
        public bool Delete(Nullable<long> lngRepairVoucherDetailID) {
            // Overwrites this instance's ID with the given one before deleting, so afterwards the
            // object refers to that ID.
            this.lngRepairVoucherDetailID = lngRepairVoucherDetailID;
            return Delete();
        }

        /// <summary>
        /// Khởi tạo BeginTransaction
        /// </summary>
        /// <returns>Có thực hiện thành công hay không</returns>
        public bool BeginTransaction() {
            // Always replaces objIData with a new, connected wrapper and, on success, marks it
            // shared. Every later data call then reuses it until CommitTransaction or
            // RollBackTransaction. If Connect or BeginTransaction throws, the flag keeps its
            // previous value and only ErrorException reports the failure.
            objIData = Data.CreateData();
            try {
                objIData.Connect();
                objIData.BeginTransaction();
                bolIsExistIData = true;
                return true;
            } catch (Exception ex) {
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Kết thúc việc thực hiện BeginTransaction và lưu thay đổi dữ liệu
        /// </summary>
        public void CommitTransaction() {
            // Expects an open transaction, started by BeginTransaction or on the IData assigned to
            // IDB; on a fresh object with neither, objIData is null. After committing, it
            // disconnects and clears the flag, so the next data call opens its own connection
            // again.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Kết thúc việc thực hiện BeginTransaction và hủy thay đổi dữ liệu
        /// </summary>
        public void RollBackTransaction() {
            // The data methods also call this from their catch blocks whenever the connection is
            // shared. One failed step therefore undoes all work in the transaction, including work
            // done through other objects holding the same IData. Afterwards this object no longer
            // treats objIData as shared.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        #endregion Khai báo các phương thức

        #region Khai báo các hàm khởi tạo

        /// <summary>
        /// Phương thức khởi tạo mặc định
        /// </summary>
        public SMS_RepairVoucherDetail() {
        }

        /// <summary>
        /// Phương thức khởi tạo
        /// </summary>
        public SMS_RepairVoucherDetail(Nullable<long> lngRepairVoucherDetailID) {
            // Loads the row immediately, and the constructor cannot report the outcome except
            // through ErrorException. If the ID matches no row, every field except the ID stays at
            // its default.
            this.lngRepairVoucherDetailID = lngRepairVoucherDetailID;
            Get();
        }

        #endregion Khai báo các hàm khởi tạo
        /// <summary>
        /// Deletes by RepairVoucherID rather than by the detail ID, so RepairVoucherID must be set
        /// first. This object's own fields are left unchanged.
        /// </summary>
        public bool DeleteOfRepairVoucher()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_RepairVoucherDetail_DeleteOfRepairVoucher");
                objIData.AddParameter(P_RepairVoucherID, lngRepairVoucherID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_RepairVoucherDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }

        public DataTable GetList(long? outputOrderID)
        {
            return GetDataTable("[SMS_RepairVoucherDetail_GetList]", P_RepairVoucherID, outputOrderID);
        }
    }
}
