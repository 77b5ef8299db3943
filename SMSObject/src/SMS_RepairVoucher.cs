/*
 * Loads, saves and advances one repair voucher record through stored procedures. Reads hand the
 * current result row to one of two Parse overloads, which match columns to the C_ names; Add and
 * Update send the fields under the P_ names, and each Do... step sends the key and a few fields,
 * then copies one returned date back. All data methods share objIData and bolIsExistIData: with no
 * shared IData each call makes and disconnects its own, while after BeginTransaction or an IDB
 * value they reuse one until commit, rollback or a failed step. Caught failures are logged through
 * SystemError and kept in ErrorException.
 */
using System;
using System.Data;
using JalvoZo;

namespace SMSObject
{
    /// <summary>
    /// An instance holds one voucher at a time. Parse, Get, Add, CreateNewCode and the Do... steps
    /// overwrite its fields in place, while list results from GetAll and Search come back as a
    /// DataTable rather than as instances. Because objIData and bolIsExistIData are instance
    /// fields, separate instances take part in the same transaction only when one is given the
    /// other's IData through IDB, as Get(long?) does for the object it creates.
    /// </summary>
    public class SMS_RepairVoucher
    {
        /// <summary>
        /// Tạo đối tượng
        /// </summary>
        public SMS_RepairVoucher() { }

        /// <summary>
        /// Tạo đối tượng và nạp dữ liệu từ 
        /// </summary>
        public SMS_RepairVoucher(long? lngRepairVoucherID)
        {
            // The result of Get is not checked. After a failed load the fields keep their
            // defaults, and the cause, if any, is in ErrorException.
            this.lngRepairVoucherID = lngRepairVoucherID;
            // A new object has no IDB yet, so bolIsExistIData is still false here and this load
            // runs with its own IData, outside any caller's transaction. To load inside a
            // transaction, create the object with the empty constructor, set IDB or call
            // BeginTransaction, assign RepairVoucherID and then call Get.
            this.Get();
        }

        #region Khai báo tên tham số store trao đổi dữ liệu

        /// <summary>
        /// These names must match the stored procedures' parameter names exactly; a change here
        /// must be made in the procedure too.
        /// </summary>
        public const string P_RepairVoucherID = "@RepairVoucherID";
        /// <summary>
        /// Add sends the names from P_RepairVoucherCode through P_CancelReason in declaration
        /// order, then P_CreatedUser; Update sends P_RepairVoucherID, the same run and
        /// P_UpdatedUser. A new field therefore needs a P_ name here, a C_ name below, a private
        /// field, a property, a line in each Parse overload, a line in Add and in Update, and the
        /// matching parameter in SMS_RepairVoucher_ADD and SMS_RepairVoucher_EDIT.
        /// </summary>
        public const string P_RepairVoucherCode = "@RepairVoucherCode";
        public const string P_RepairVoucherDate = "@RepairVoucherDate";
        public const string P_RepairVoucherUser = "@RepairVoucherUser";
        public const string P_StoreID = "@StoreID";
        public const string P_StatusID = "@StatusID";
        public const string P_RepairTypeID = "@RepairTypeID";
        public const string P_PartnerID = "@PartnerID";
        public const string P_RequestDate = "@RequestDate";
        public const string P_RequestContent = "@RequestContent";
        public const string P_ItemID = "@ItemID";
        public const string P_Quantity = "@Quantity";
        public const string P_Seri = "@Seri";
        public const string P_DeviceWithin = "@DeviceWithin";
        public const string P_WarrantyDate = "@WarrantyDate";
        public const string P_RepairTime = "@RepairTime";
        public const string P_IsNewItem = "@IsNewItem";
        public const string P_ItemStatus = "@ItemStatus";
        public const string P_IsConfirmWithPartner = "@IsConfirmWithPartner";
        public const string P_TestAssignUser = "@TestAssignUser";
        public const string P_TestAssignDesc = "@TestAssignDesc";
        public const string P_TestAssignDate = "@TestAssignDate";
        public const string P_AssignUser = "@AssignUser";
        public const string P_AssignDate = "@AssignDate";
        public const string P_AssignDesc = "@AssignDesc";
        public const string P_TestUser = "@TestUser";
        public const string P_TestDesc = "@TestDesc";
        public const string P_TestStartDate = "@TestStartDate";
        public const string P_TestFinishDate = "@TestFinishDate";
        public const string P_TechicalUser = "@TechicalUser";
        public const string P_TechicalDesc = "@TechicalDesc";
        public const string P_StartDate = "@StartDate";
        public const string P_FinishDate = "@FinishDate";
        public const string P_TotalQuantity = "@TotalQuantity";
        public const string P_TotalGoodMoney = "@TotalGoodMoney";
        public const string P_TotalVATMoney = "@TotalVATMoney";
        public const string P_TotalGSTMoney = "@TotalGSTMoney";
        public const string P_TotalPSTMoney = "@TotalPSTMoney";
        public const string P_TotalTaxMoney = "@TotalTaxMoney";
        public const string P_TotalRepairMoney = "@TotalRepairMoney";
        public const string P_TotalDiscountMoney = "@TotalDiscountMoney";
        public const string P_TotalPaymentMoney = "@TotalPaymentMoney";
        public const string P_TotalCostMoney = "@TotalCostMoney";
        public const string P_IsBorrowDevice = "@IsBorrowDevice";
        public const string P_DeliveryVehicleID = "@DeliveryVehicleID";
        /// <summary>
        /// Each vehicle field with a 1 suffix is its own parameter and column, separate from the
        /// one without it. Add and Update send both, so setting only DeliveryVehicleID still sends
        /// DeliveryVehicleID1 with whatever value the object holds, null when it was never set or
        /// loaded.
        /// </summary>
        public const string P_DeliveryVehicleID1 = "@DeliveryVehicleID1";
        public const string P_ExpiredDate = "@ExpiredDate";
        public const string P_PlanDeliveryDate = "@PlanDeliveryDate";
        public const string P_DeliveryDate = "@DeliveryDate";
        public const string P_DeliveryUser = "@DeliveryUser";
        public const string P_DeliveryDesc = "@DeliveryDesc";
        /// <summary>
        /// The three delivery costs, like the three received costs, are sent as separate decimals.
        /// No method here adds them up or derives TotalCostMoney, TotalTaxMoney or any other total
        /// from them, so every total a caller wants stored must be set on its own property before
        /// Add or Update.
        /// </summary>
        public const string P_DeliveryCost1 = "@DeliveryCost1";
        public const string P_DeliveryCost2 = "@DeliveryCost2";
        public const string P_DeliveryCost3 = "@DeliveryCost3";
        public const string P_MoneyDeliveryUser = "@MoneyDeliveryUser";
        public const string P_VehicleOrderIndex = "@VehicleOrderIndex";
        public const string P_ReceivedVehicleID = "@ReceivedVehicleID";
        public const string P_ReceivedVehicleID1 = "@ReceivedVehicleID1";
        public const string P_ReceivedDate = "@ReceivedDate";
        public const string P_ReceivedUser = "@ReceivedUser";
        public const string P_ReceivedDesc = "@ReceivedDesc";
        public const string P_ReceivedCost1 = "@ReceivedCost1";
        public const string P_ReceivedCost2 = "@ReceivedCost2";
        public const string P_ReceivedCost3 = "@ReceivedCost3";
        public const string P_ReceivedVehicleOrderIndex = "@ReceivedVehicleOrderIndex";
        public const string P_DistanceID = "@DistanceID";
        public const string P_BulkyID = "@BulkyID";
        public const string P_IsFinish = "@IsFinish";
        public const string P_Description = "@Description";
        public const string P_IsReviewed = "@IsReviewed";
        public const string P_ReviewComment = "@ReviewComment";
        public const string P_ReviewUser = "@ReviewUser";
        public const string P_ReviewDate = "@ReviewDate";
        public const string P_IsCanceled = "@IsCanceled";
        public const string P_CancelReason = "@CancelReason";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        public const string P_IsDeleted = "@IsDeleted";
        public const string P_DeletedUser = "@DeletedUser";
        public const string P_DeletedDate = "@DeletedDate";

        #endregion

        #region Khai báo tên cột trả về

        /// <summary>
        /// These names must match the result column names. Parse(DataRow) needs all of them to be
        /// present.
        /// </summary>
        public const string C_RepairVoucherID = "RepairVoucherID";
        /// <summary>
        /// Parse(IDataReader) upper-cases both sides before comparing, so a result column named
        /// repairvouchercode or REPAIRVOUCHERCODE still fills strRepairVoucherCode. Each C_ value
        /// equals its P_ partner without the leading @, so renaming a column means changing both
        /// constants, the procedure's result and its parameter together.
        /// </summary>
        public const string C_RepairVoucherCode = "RepairVoucherCode";
        public const string C_RepairVoucherDate = "RepairVoucherDate";
        public const string C_RepairVoucherUser = "RepairVoucherUser";
        public const string C_StoreID = "StoreID";
        public const string C_StatusID = "StatusID";
        public const string C_RepairTypeID = "RepairTypeID";
        public const string C_PartnerID = "PartnerID";
        public const string C_RequestDate = "RequestDate";
        public const string C_RequestContent = "RequestContent";
        public const string C_ItemID = "ItemID";
        public const string C_Quantity = "Quantity";
        public const string C_Seri = "Seri";
        public const string C_DeviceWithin = "DeviceWithin";
        public const string C_WarrantyDate = "WarrantyDate";
        public const string C_RepairTime = "RepairTime";
        public const string C_IsNewItem = "IsNewItem";
        public const string C_ItemStatus = "ItemStatus";
        public const string C_IsConfirmWithPartner = "IsConfirmWithPartner";
        public const string C_TestAssignUser = "TestAssignUser";
        public const string C_TestAssignDesc = "TestAssignDesc";
        public const string C_TestAssignDate = "TestAssignDate";
        public const string C_AssignUser = "AssignUser";
        public const string C_AssignDate = "AssignDate";
        public const string C_AssignDesc = "AssignDesc";
        public const string C_TestUser = "TestUser";
        public const string C_TestDesc = "TestDesc";
        public const string C_TestStartDate = "TestStartDate";
        public const string C_TestFinishDate = "TestFinishDate";
        public const string C_TechicalUser = "TechicalUser";
        public const string C_TechicalDesc = "TechicalDesc";
        public const string C_StartDate = "StartDate";
        public const string C_FinishDate = "FinishDate";
        public const string C_TotalQuantity = "TotalQuantity";
        public const string C_TotalGoodMoney = "TotalGoodMoney";
        public const string C_TotalVATMoney = "TotalVATMoney";
        public const string C_TotalGSTMoney = "TotalGSTMoney";
        public const string C_TotalPSTMoney = "TotalPSTMoney";
        public const string C_TotalTaxMoney = "TotalTaxMoney";
        public const string C_TotalRepairMoney = "TotalRepairMoney";
        public const string C_TotalDiscountMoney = "TotalDiscountMoney";
        public const string C_TotalPaymentMoney = "TotalPaymentMoney";
        public const string C_TotalCostMoney = "TotalCostMoney";
        public const string C_IsBorrowDevice = "IsBorrowDevice";
        public const string C_DeliveryVehicleID = "DeliveryVehicleID";
        public const string C_DeliveryVehicleID1 = "DeliveryVehicleID1";
        public const string C_ExpiredDate = "ExpiredDate";
        public const string C_PlanDeliveryDate = "PlanDeliveryDate";
        public const string C_DeliveryDate = "DeliveryDate";
        public const string C_DeliveryUser = "DeliveryUser";
        public const string C_DeliveryDesc = "DeliveryDesc";
        public const string C_DeliveryCost1 = "DeliveryCost1";
        public const string C_DeliveryCost2 = "DeliveryCost2";
        public const string C_DeliveryCost3 = "DeliveryCost3";
        public const string C_MoneyDeliveryUser = "MoneyDeliveryUser";
        public const string C_VehicleOrderIndex = "VehicleOrderIndex";
        public const string C_ReceivedVehicleID = "ReceivedVehicleID";
        public const string C_ReceivedVehicleID1 = "ReceivedVehicleID1";
        public const string C_ReceivedDate = "ReceivedDate";
        public const string C_ReceivedUser = "ReceivedUser";
        public const string C_ReceivedDesc = "ReceivedDesc";
        public const string C_ReceivedCost1 = "ReceivedCost1";
        public const string C_ReceivedCost2 = "ReceivedCost2";
        public const string C_ReceivedCost3 = "ReceivedCost3";
        public const string C_ReceivedVehicleOrderIndex = "ReceivedVehicleOrderIndex";
        public const string C_DistanceID = "DistanceID";
        public const string C_BulkyID = "BulkyID";
        public const string C_IsFinish = "IsFinish";
        public const string C_Description = "Description";
        public const string C_IsReviewed = "IsReviewed";
        public const string C_ReviewComment = "ReviewComment";
        public const string C_ReviewUser = "ReviewUser";
        public const string C_ReviewDate = "ReviewDate";
        public const string C_IsCanceled = "IsCanceled";
        public const string C_CancelReason = "CancelReason";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        public const string C_IsDeleted = "IsDeleted";
        public const string C_DeletedUser = "DeletedUser";
        public const string C_DeletedDate = "DeletedDate";

        #endregion
        

        #region Khai báo các biến cục bộ

        /// <summary>
        /// Every nullable field starts as null, meaning neither loaded nor set, and is handed to
        /// AddParameter as it stands. The bool fields cannot be null and start as false, so Add and
        /// Update send false for a flag nobody set, and the stored row cannot show whether false
        /// was chosen or simply left untouched.
        /// </summary>
        private long? lngRepairVoucherID = null;
        private string strRepairVoucherCode = null;
        private DateTime? dtmRepairVoucherDate = null;
        private long? lngRepairVoucherUser = null;
        private int? intStoreID = null;
        private int? intStatusID = null;
        private int? intRepairTypeID = null;
        private long? lngPartnerID = null;
        private DateTime? dtmRequestDate = null;
        private string strRequestContent = null;
        private long? lngItemID = null;
        private int? intQuantity = null;
        private string strSeri = null;
        private string strDeviceWithin = null;
        private DateTime? dtmWarrantyDate = null;
        private int? intRepairTime = null;
        private bool bolIsNewItem = false;
        private string strItemStatus = null;
        private bool bolIsConfirmWithPartner = false;
        private long? lngTestAssignUser = null;
        private string strTestAssignDesc = null;
        private DateTime? dtmTestAssignDate = null;
        private long? lngAssignUser = null;
        private DateTime? dtmAssignDate = null;
        private string strAssignDesc = null;
        private long? lngTestUser = null;
        private string strTestDesc = null;
        private DateTime? dtmTestStartDate = null;
        private DateTime? dtmTestFinishDate = null;
        private long? lngTechicalUser = null;
        private string strTechicalDesc = null;
        private DateTime? dtmStartDate = null;
        private DateTime? dtmFinishDate = null;
        /// <summary>
        /// TotalQuantity is a decimal while Quantity is an int, and Parse converts each by its own
        /// type. A value of 2.5 arrives in TotalQuantity as 2.5, but in the Quantity column it
        /// would become 2, because Convert.ToInt32 rounds a tie to the nearest even number; 3.5
        /// would become 4.
        /// </summary>
        private decimal? decTotalQuantity = null;
        private decimal? decTotalGoodMoney = null;
        private decimal? decTotalVATMoney = null;
        private decimal? decTotalGSTMoney = null;
        private decimal? decTotalPSTMoney = null;
        private decimal? decTotalTaxMoney = null;
        private decimal? decTotalRepairMoney = null;
        private decimal? decTotalDiscountMoney = null;
        private decimal? decTotalPaymentMoney = null;
        private decimal? decTotalCostMoney = null;
        private bool bolIsBorrowDevice = false;
        private int? intDeliveryVehicleID = null;
        private int? intDeliveryVehicleID1 = null;
        private DateTime? dtmExpiredDate = null;
        private DateTime? dtmPlanDeliveryDate = null;
        private DateTime? dtmDeliveryDate = null;
        private long? lngDeliveryUser = null;
        private string strDeliveryDesc = null;
        private decimal? decDeliveryCost1 = null;
        private decimal? decDeliveryCost2 = null;
        private decimal? decDeliveryCost3 = null;
        private decimal? decMoneyDeliveryUser = null;
        private int? intVehicleOrderIndex = null;
        private int? intReceivedVehicleID = null;
        private int? intReceivedVehicleID1 = null;
        private DateTime? dtmReceivedDate = null;
        private long? lngReceivedUser = null;
        private string strReceivedDesc = null;
        private decimal? decReceivedCost1 = null;
        private decimal? decReceivedCost2 = null;
        private decimal? decReceivedCost3 = null;
        private int? intReceivedVehicleOrderIndex = null;
        private int? intDistanceID = null;
        private int? intBulkyID = null;
        private bool bolIsFinish = false;
        private string strDescription = null;
        private bool bolIsReviewed = false;
        private string strReviewComment = null;
        /// <summary>
        /// CreatedUser, UpdatedUser and DeletedUser are strings, while RepairVoucherUser,
        /// TestAssignUser, AssignUser, TestUser, TechicalUser, DeliveryUser and ReceivedUser are
        /// long values. Parse converts each with Convert.ToString or Convert.ToInt64 to match, so a
        /// non-numeric value in one of the long columns stops Parse at that column with a
        /// FormatException and a false result.
        /// </summary>
        private string strReviewUser = null;
        private DateTime? dtmReviewDate = null;
        private bool bolIsCanceled = false;
        private string strCancelReason = null;
        private DateTime? dtmCreatedDate = null;
        private string strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        private bool bolIsDeleted = false;
        private string strDeletedUser = null;
        private DateTime? dtmDeletedDate = null;
        /// <summary>
        /// Null until a data method or BeginTransaction assigns it, or a caller sets it through
        /// IDB.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True only while the IData is owned by the caller or by an open transaction. It decides
        /// whether methods disconnect and whether a failure triggers a rollback.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// The methods here assign this field but never clear it, so after one failure it keeps the
        /// old exception through later calls that succeed. Read it right after a call that returned
        /// false, null, an empty string or 0, or set ErrorException to null before a call whose
        /// outcome must be checked.
        /// </summary>
        private Exception objErrorException = null;
        #endregion

        #region Khai báo các thuộc tính

        /// <summary>
        /// Phiếu ID
        /// </summary>
        public long? RepairVoucherID { get { return lngRepairVoucherID; } set { lngRepairVoucherID = value; } }

        /// <summary>
        /// Số phiếu
        /// </summary>
        public string RepairVoucherCode { get { return strRepairVoucherCode; } set { strRepairVoucherCode = value; } }

        /// <summary>
        /// Ngày lập phiếu
        /// </summary>
        public DateTime? RepairVoucherDate { get { return dtmRepairVoucherDate; } set { dtmRepairVoucherDate = value; } }

        /// <summary>
        /// Người lập phiếu
        /// </summary>
        public long? RepairVoucherUser { get { return lngRepairVoucherUser; } set { lngRepairVoucherUser = value; } }

        /// <summary>
        /// Cửa hàng
        /// </summary>
        public int? StoreID { get { return intStoreID; } set { intStoreID = value; } }

        /// <summary>
        /// Trạng thái
        /// </summary>
        public int? StatusID { get { return intStatusID; } set { intStatusID = value; } }

        /// <summary>
        /// Hình thức sửa chữa
        /// </summary>
        public int? RepairTypeID { get { return intRepairTypeID; } set { intRepairTypeID = value; } }

        /// <summary>
        /// Đối tác
        /// </summary>
        public long? PartnerID { get { return lngPartnerID; } set { lngPartnerID = value; } }

        /// <summary>
        /// Ngày yêu cầu
        /// </summary>
        public DateTime? RequestDate { get { return dtmRequestDate; } set { dtmRequestDate = value; } }

        /// <summary>
        /// Nội dung yêu cầu
        /// </summary>
        public string RequestContent { get { return strRequestContent; } set { strRequestContent = value; } }

        /// <summary>
        /// Sản phẩm sửa chữa
        /// </summary>
        public long? ItemID { get { return lngItemID; } set { lngItemID = value; } }

        /// <summary>
        /// Số lượng
        /// </summary>
        public int? Quantity { get { return intQuantity; } set { intQuantity = value; } }

        /// <summary>
        /// Số serial
        /// </summary>
        public string Seri { get { return strSeri; } set { strSeri = value; } }

        /// <summary>
        /// Kiểu tình trạng thiết bị khi nhập
        /// </summary>
        public string DeviceWithin { get { return strDeviceWithin; } set { strDeviceWithin = value; } }

        /// <summary>
        /// Ngày bắt đầu bảo hành
        /// </summary>
        public DateTime? WarrantyDate { get { return dtmWarrantyDate; } set { dtmWarrantyDate = value; } }

        /// <summary>
        /// Thời gian sửa chữa
        /// </summary>
        public int? RepairTime { get { return intRepairTime; } set { intRepairTime = value; } }

        /// <summary>
        /// Sản phẩm mới
        /// </summary>
        public bool IsNewItem { get { return bolIsNewItem; } set { bolIsNewItem = value; } }

        /// <summary>
        /// Tên trạng thái sản phẩm 
        /// </summary>
        public string ItemStatus { get { return strItemStatus; } set { strItemStatus = value; } }

        /// <summary>
        /// Xác nhận sẽ thanh toán cho đối tác
        /// </summary>
        public bool IsConfirmWithPartner { get { return bolIsConfirmWithPartner; } set { bolIsConfirmWithPartner = value; } }

        /// <summary>
        /// Người giao kiemtra
        /// </summary>
        public long? TestAssignUser { get { return lngTestAssignUser; } set { lngTestAssignUser = value; } }

        /// <summary>
        /// Ghi chú giao kiemtra
        /// </summary>
        public string TestAssignDesc { get { return strTestAssignDesc; } set { strTestAssignDesc = value; } }

        /// <summary>
        /// Ngày giao kiemtra
        /// </summary>
        public DateTime? TestAssignDate { get { return dtmTestAssignDate; } set { dtmTestAssignDate = value; } }

        /// <summary>
        /// Người giao kỹ thuật sửa
        /// </summary>
        public long? AssignUser { get { return lngAssignUser; } set { lngAssignUser = value; } }

        /// <summary>
        /// Ngày giao kỹ thuật sửa
        /// </summary>
        public DateTime? AssignDate { get { return dtmAssignDate; } set { dtmAssignDate = value; } }

        /// <summary>
        /// Ghi chú giao kỹ thuật sửa
        /// </summary>
        public string AssignDesc { get { return strAssignDesc; } set { strAssignDesc = value; } }

        /// <summary>
        /// Người đi kiemtra
        /// </summary>
        public long? TestUser { get { return lngTestUser; } set { lngTestUser = value; } }

        /// <summary>
        /// Ghi chú kiemtra
        /// </summary>
        public string TestDesc { get { return strTestDesc; } set { strTestDesc = value; } }

        /// <summary>
        /// Ngày nhận kiemtra
        /// </summary>
        public DateTime? TestStartDate { get { return dtmTestStartDate; } set { dtmTestStartDate = value; } }

        /// <summary>
        /// Ngày hoàn thành kiemtra
        /// </summary>
        public DateTime? TestFinishDate { get { return dtmTestFinishDate; } set { dtmTestFinishDate = value; } }

        /// <summary>
        /// Người sửa chữa
        /// </summary>
        public long? TechicalUser { get { return lngTechicalUser; } set { lngTechicalUser = value; } }

        /// <summary>
        /// Ghi chú sửa chữa
        /// </summary>
        public string TechicalDesc { get { return strTechicalDesc; } set { strTechicalDesc = value; } }

        /// <summary>
        /// Ngày nhận kỹ thuật sửa
        /// </summary>
        public DateTime? StartDate { get { return dtmStartDate; } set { dtmStartDate = value; } }

        /// <summary>
        /// Ngày hoàn thành kỹ thuật sửa
        /// </summary>
        public DateTime? FinishDate { get { return dtmFinishDate; } set { dtmFinishDate = value; } }

        /// <summary>
        /// Tổng số lượng 
        /// </summary>
        public decimal? TotalQuantity { get { return decTotalQuantity; } set { decTotalQuantity = value; } }

        /// <summary>
        /// Tổng tiền hàng chưa Thuế
        /// </summary>
        public decimal? TotalGoodMoney { get { return decTotalGoodMoney; } set { decTotalGoodMoney = value; } }

        /// <summary>
        /// Tổng tiền thuế VAT
        /// </summary>
        public decimal? TotalVATMoney { get { return decTotalVATMoney; } set { decTotalVATMoney = value; } }

        /// <summary>
        /// Tổng tiền thuế GST
        /// </summary>
        public decimal? TotalGSTMoney { get { return decTotalGSTMoney; } set { decTotalGSTMoney = value; } }

        /// <summary>
        /// Tổng tiền thuế PST
        /// </summary>
        public decimal? TotalPSTMoney { get { return decTotalPSTMoney; } set { decTotalPSTMoney = value; } }

        /// <summary>
        /// Tổng tiền thuế
        /// </summary>
        public decimal? TotalTaxMoney { get { return decTotalTaxMoney; } set { decTotalTaxMoney = value; } }

        /// <summary>
        /// Tổng số tiền sửa chữa
        /// </summary>
        public decimal? TotalRepairMoney { get { return decTotalRepairMoney; } set { decTotalRepairMoney = value; } }

        /// <summary>
        /// Tổng tiền giảm giá
        /// </summary>
        public decimal? TotalDiscountMoney { get { return decTotalDiscountMoney; } set { decTotalDiscountMoney = value; } }

        /// <summary>
        /// Tổng tiền đã thanh toán
        /// </summary>
        public decimal? TotalPaymentMoney { get { return decTotalPaymentMoney; } set { decTotalPaymentMoney = value; } }

        /// <summary>
        /// Tổng số chi phí
        /// </summary>
        public decimal? TotalCostMoney { get { return decTotalCostMoney; } set { decTotalCostMoney = value; } }

        /// <summary>
        /// Mượn thiết bị
        /// </summary>
        public bool IsBorrowDevice { get { return bolIsBorrowDevice; } set { bolIsBorrowDevice = value; } }

        /// <summary>
        /// Phương tiện vận chuyển trả máy
        /// </summary>
        public int? DeliveryVehicleID { get { return intDeliveryVehicleID; } set { intDeliveryVehicleID = value; } }

        /// <summary>
        /// Phương tiện vận chuyển trả máy
        /// </summary>
        public int? DeliveryVehicleID1 { get { return intDeliveryVehicleID1; } set { intDeliveryVehicleID1 = value; } }

        /// <summary>
        /// Ngày hết hạn trả máy
        /// </summary>
        public DateTime? ExpiredDate { get { return dtmExpiredDate; } set { dtmExpiredDate = value; } }

        /// <summary>
        /// Kế hoạch trả máy
        /// </summary>
        public DateTime? PlanDeliveryDate { get { return dtmPlanDeliveryDate; } set { dtmPlanDeliveryDate = value; } }

        /// <summary>
        /// Ngày trả máy
        /// </summary>
        public DateTime? DeliveryDate { get { return dtmDeliveryDate; } set { dtmDeliveryDate = value; } }

        /// <summary>
        /// Người trả máy
        /// </summary>
        public long? DeliveryUser { get { return lngDeliveryUser; } set { lngDeliveryUser = value; } }

        /// <summary>
        /// Ghi chú trả máy
        /// </summary>
        public string DeliveryDesc { get { return strDeliveryDesc; } set { strDeliveryDesc = value; } }

        /// <summary>
        /// Chi phí trả máy 1
        /// </summary>
        public decimal? DeliveryCost1 { get { return decDeliveryCost1; } set { decDeliveryCost1 = value; } }

        /// <summary>
        /// Chi phí trả máy 2
        /// </summary>
        public decimal? DeliveryCost2 { get { return decDeliveryCost2; } set { decDeliveryCost2 = value; } }

        /// <summary>
        /// Chi phí trả máy 3
        /// </summary>
        public decimal? DeliveryCost3 { get { return decDeliveryCost3; } set { decDeliveryCost3 = value; } }

        /// <summary>
        /// Số tiền người gủi phải trả
        /// </summary>
        public decimal? MoneyDeliveryUser { get { return decMoneyDeliveryUser; } set { decMoneyDeliveryUser = value; } }

        /// <summary>
        /// Lần yêu cầu thứ mấy
        /// </summary>
        public int? VehicleOrderIndex { get { return intVehicleOrderIndex; } set { intVehicleOrderIndex = value; } }

        /// <summary>
        /// Phương tện vận chuyển nhận máy
        /// </summary>
        public int? ReceivedVehicleID { get { return intReceivedVehicleID; } set { intReceivedVehicleID = value; } }

        /// <summary>
        /// Phương tện vận chuyển nhận máy
        /// </summary>
        public int? ReceivedVehicleID1 { get { return intReceivedVehicleID1; } set { intReceivedVehicleID1 = value; } }

        /// <summary>
        /// Ngày nhận máy
        /// </summary>
        public DateTime? ReceivedDate { get { return dtmReceivedDate; } set { dtmReceivedDate = value; } }

        /// <summary>
        /// Người nhận máy
        /// </summary>
        public long? ReceivedUser { get { return lngReceivedUser; } set { lngReceivedUser = value; } }

        /// <summary>
        /// Ghi chú nhận máy
        /// </summary>
        public string ReceivedDesc { get { return strReceivedDesc; } set { strReceivedDesc = value; } }

        /// <summary>
        /// Chi phí nhận máy 1
        /// </summary>
        public decimal? ReceivedCost1 { get { return decReceivedCost1; } set { decReceivedCost1 = value; } }

        /// <summary>
        /// Chi phí nhận máy 2
        /// </summary>
        public decimal? ReceivedCost2 { get { return decReceivedCost2; } set { decReceivedCost2 = value; } }

        /// <summary>
        /// Chi phí nhận máy 3
        /// </summary>
        public decimal? ReceivedCost3 { get { return decReceivedCost3; } set { decReceivedCost3 = value; } }
        
        /// <summary>
        /// Lần nhận thứ mấy
        /// </summary>
        public int? ReceivedVehicleOrderIndex { get { return intReceivedVehicleOrderIndex; } set { intReceivedVehicleOrderIndex = value; } }

        /// <summary>
        /// Khách hàng ở gần
        /// </summary>
        public int? DistanceID { get { return intDistanceID; } set { intDistanceID = value; } }

        /// <summary>
        /// Máy cồng kềnh
        /// </summary>
        public int? BulkyID { get { return intBulkyID; } set { intBulkyID = value; } }

        /// <summary>
        /// Hoàn thành đàm phán
        /// </summary>
        public bool IsFinish { get { return bolIsFinish; } set { bolIsFinish = value; } }

        /// <summary>
        /// Ghi chú
        /// </summary>
        public string Description { get { return strDescription; } set { strDescription = value; } }

        /// <summary>
        /// Đã phê duyệt
        /// </summary>
        public bool IsReviewed { get { return bolIsReviewed; } set { bolIsReviewed = value; } }

        /// <summary>
        /// Lý do phê duyệt
        /// </summary>
        public string ReviewComment { get { return strReviewComment; } set { strReviewComment = value; } }

        /// <summary>
        /// Người phê duyệt
        /// </summary>
        public string ReviewUser { get { return strReviewUser; } set { strReviewUser = value; } }

        /// <summary>
        /// Ngày phê duyệt
        /// </summary>
        public DateTime? ReviewDate { get { return dtmReviewDate; } set { dtmReviewDate = value; } }

        /// <summary>
        /// Đã hủy
        /// </summary>
        public bool IsCanceled { get { return bolIsCanceled; } set { bolIsCanceled = value; } }

        /// <summary>
        /// Lý do hủy
        /// </summary>
        public string CancelReason { get { return strCancelReason; } set { strCancelReason = value; } }

        /// <summary>
        /// Ngày tạo
        /// </summary>
        public DateTime? CreatedDate { get { return dtmCreatedDate; } set { dtmCreatedDate = value; } }

        /// <summary>
        /// Người tạo
        /// </summary>
        public string CreatedUser { get { return strCreatedUser; } set { strCreatedUser = value; } }

        /// <summary>
        /// Ngày sửa cuối
        /// </summary>
        public DateTime? UpdatedDate { get { return dtmUpdatedDate; } set { dtmUpdatedDate = value; } }

        /// <summary>
        /// Người sửa cuối
        /// </summary>
        public string UpdatedUser { get { return strUpdatedUser; } set { strUpdatedUser = value; } }

        /// <summary>
        /// Đã xóa
        /// </summary>
        public bool IsDeleted { get { return bolIsDeleted; } set { bolIsDeleted = value; } }

        /// <summary>
        /// Set this before the parameterless Delete, which sends it alongside the key;
        /// Delete(long?, string) overwrites it from its second argument first.
        /// </summary>
        public string DeletedUser { get { return strDeletedUser; } set { strDeletedUser = value; } }

        /// <summary>
        /// Filled only by Parse from the DeletedDate column; Delete sends the key and DeletedUser
        /// alone, so this value on the object changes only on a later load.
        /// </summary>
        public DateTime? DeletedDate { get { return dtmDeletedDate; } set { dtmDeletedDate = value; } }

        /// <summary>
        /// Đối tượng IData trao đổi dữ liệu với cơ sở dữ liệu
        /// </summary>
        public IData IDB { get { return objIData; } set { objIData = value; bolIsExistIData = (value == null ? false : true); } }

        /// <summary>
        /// Lỗi Exception khi xử lý tại đối tượng này
        /// </summary>
        public Exception ErrorException { get { return objErrorException; } set { objErrorException = value; } }
        #endregion

        #region Các hàm nạp dữ liệu (Parse)
        
        /// <summary>
        /// Nạp dữ liệu từ DataReader vào đối tượng
        /// </summary>
        /// <param name="reader">Đối tượng IDataReader chứa dữ liệu</param>
        /// <returns>true : Nạp thành công
        ///          false : Lỗi</returns>
        public bool Parse(IDataReader reader)
        {
            // Only the reader's current row is read: the caller must already have called Read and
            // got true, as Get does. Parse neither advances nor closes the reader, so both stay
            // with the caller. A reader with no columns skips the loop and returns true without
            // touching any field.
            try
            {

                // Fields are never reset before parsing. A DBNull value, or an absent column,
                // keeps whatever the object already held, including values from an earlier Parse
                // or Get.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Each column name is compared against every known name without regard to
                    // case. A column missing from the result leaves its field unchanged, so a
                    // narrow result set only fills part of the object.
                    if (reader.GetName(i).ToUpper().Equals(C_RepairVoucherID.ToUpper()) && !Convert.IsDBNull(reader[C_RepairVoucherID]))
                        lngRepairVoucherID = Convert.ToInt64(reader[C_RepairVoucherID]);

                    // The column is matched by the name at position i, but its value is then
                    // fetched through the name indexer rather than reader[i]. Adding a field means
                    // copying one of these blocks with its C_ name in all three places and a
                    // Convert call that fits the field's type.
                    if (reader.GetName(i).ToUpper().Equals(C_RepairVoucherCode.ToUpper()) && !Convert.IsDBNull(reader[C_RepairVoucherCode]))
                        strRepairVoucherCode = Convert.ToString(reader[C_RepairVoucherCode]);

                    // For a result carrying all 82 columns the loop runs 82 × 82 = 6,724 name
                    // comparisons, each upper-casing two strings, and makes at most one assignment
                    // per matched column; a narrower result of 10 columns costs 10 × 82 = 820
                    // comparisons.
                    if (reader.GetName(i).ToUpper().Equals(C_RepairVoucherDate.ToUpper()) && !Convert.IsDBNull(reader[C_RepairVoucherDate]))
                        dtmRepairVoucherDate = Convert.ToDateTime(reader[C_RepairVoucherDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_RepairVoucherUser.ToUpper()) && !Convert.IsDBNull(reader[C_RepairVoucherUser]))
                        lngRepairVoucherUser = Convert.ToInt64(reader[C_RepairVoucherUser]);

                    // The int fields use Convert.ToInt32, which throws OverflowException for a
                    // value above 2,147,483,647, such as a bigint column holding 3,000,000,000.
                    // The exception leaves the loop for the catch block and the method returns
                    // false.
                    if (reader.GetName(i).ToUpper().Equals(C_StoreID.ToUpper()) && !Convert.IsDBNull(reader[C_StoreID]))
                        intStoreID = Convert.ToInt32(reader[C_StoreID]);

                    if (reader.GetName(i).ToUpper().Equals(C_StatusID.ToUpper()) && !Convert.IsDBNull(reader[C_StatusID]))
                        intStatusID = Convert.ToInt32(reader[C_StatusID]);

                    if (reader.GetName(i).ToUpper().Equals(C_RepairTypeID.ToUpper()) && !Convert.IsDBNull(reader[C_RepairTypeID]))
                        intRepairTypeID = Convert.ToInt32(reader[C_RepairTypeID]);

                    if (reader.GetName(i).ToUpper().Equals(C_PartnerID.ToUpper()) && !Convert.IsDBNull(reader[C_PartnerID]))
                        lngPartnerID = Convert.ToInt64(reader[C_PartnerID]);

                    // A date column arrives as DateTime and is copied unchanged. If a procedure
                    // returns a date as text instead, Convert.ToDateTime parses it with the
                    // thread's current culture, so the same text can give different dates or fail
                    // on machines with different regional settings.
                    if (reader.GetName(i).ToUpper().Equals(C_RequestDate.ToUpper()) && !Convert.IsDBNull(reader[C_RequestDate]))
                        dtmRequestDate = Convert.ToDateTime(reader[C_RequestDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_RequestContent.ToUpper()) && !Convert.IsDBNull(reader[C_RequestContent]))
                        strRequestContent = Convert.ToString(reader[C_RequestContent]);

                    if (reader.GetName(i).ToUpper().Equals(C_ItemID.ToUpper()) && !Convert.IsDBNull(reader[C_ItemID]))
                        lngItemID = Convert.ToInt64(reader[C_ItemID]);

                    if (reader.GetName(i).ToUpper().Equals(C_Quantity.ToUpper()) && !Convert.IsDBNull(reader[C_Quantity]))
                        intQuantity = Convert.ToInt32(reader[C_Quantity]);

                    if (reader.GetName(i).ToUpper().Equals(C_Seri.ToUpper()) && !Convert.IsDBNull(reader[C_Seri]))
                        strSeri = Convert.ToString(reader[C_Seri]);

                    if (reader.GetName(i).ToUpper().Equals(C_DeviceWithin.ToUpper()) && !Convert.IsDBNull(reader[C_DeviceWithin]))
                        strDeviceWithin = Convert.ToString(reader[C_DeviceWithin]);

                    if (reader.GetName(i).ToUpper().Equals(C_WarrantyDate.ToUpper()) && !Convert.IsDBNull(reader[C_WarrantyDate]))
                        dtmWarrantyDate = Convert.ToDateTime(reader[C_WarrantyDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_RepairTime.ToUpper()) && !Convert.IsDBNull(reader[C_RepairTime]))
                        intRepairTime = Convert.ToInt32(reader[C_RepairTime]);

                    // Convert.ToBoolean takes a bit column as its bool value and any number as
                    // true unless it is 0, so 0 gives false while 1 or 2 give true. Text is
                    // accepted only as True or False in any letter case; other text throws
                    // FormatException and Parse returns false.
                    if (reader.GetName(i).ToUpper().Equals(C_IsNewItem.ToUpper()) && !Convert.IsDBNull(reader[C_IsNewItem]))
                        bolIsNewItem = Convert.ToBoolean(reader[C_IsNewItem]);

                    if (reader.GetName(i).ToUpper().Equals(C_ItemStatus.ToUpper()) && !Convert.IsDBNull(reader[C_ItemStatus]))
                        strItemStatus = Convert.ToString(reader[C_ItemStatus]);

                    if (reader.GetName(i).ToUpper().Equals(C_IsConfirmWithPartner.ToUpper()) && !Convert.IsDBNull(reader[C_IsConfirmWithPartner]))
                        bolIsConfirmWithPartner = Convert.ToBoolean(reader[C_IsConfirmWithPartner]);

                    if (reader.GetName(i).ToUpper().Equals(C_TestAssignUser.ToUpper()) && !Convert.IsDBNull(reader[C_TestAssignUser]))
                        lngTestAssignUser = Convert.ToInt64(reader[C_TestAssignUser]);

                    if (reader.GetName(i).ToUpper().Equals(C_TestAssignDesc.ToUpper()) && !Convert.IsDBNull(reader[C_TestAssignDesc]))
                        strTestAssignDesc = Convert.ToString(reader[C_TestAssignDesc]);

                    if (reader.GetName(i).ToUpper().Equals(C_TestAssignDate.ToUpper()) && !Convert.IsDBNull(reader[C_TestAssignDate]))
                        dtmTestAssignDate = Convert.ToDateTime(reader[C_TestAssignDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_AssignUser.ToUpper()) && !Convert.IsDBNull(reader[C_AssignUser]))
                        lngAssignUser = Convert.ToInt64(reader[C_AssignUser]);

                    if (reader.GetName(i).ToUpper().Equals(C_AssignDate.ToUpper()) && !Convert.IsDBNull(reader[C_AssignDate]))
                        dtmAssignDate = Convert.ToDateTime(reader[C_AssignDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_AssignDesc.ToUpper()) && !Convert.IsDBNull(reader[C_AssignDesc]))
                        strAssignDesc = Convert.ToString(reader[C_AssignDesc]);

                    if (reader.GetName(i).ToUpper().Equals(C_TestUser.ToUpper()) && !Convert.IsDBNull(reader[C_TestUser]))
                        lngTestUser = Convert.ToInt64(reader[C_TestUser]);

                    if (reader.GetName(i).ToUpper().Equals(C_TestDesc.ToUpper()) && !Convert.IsDBNull(reader[C_TestDesc]))
                        strTestDesc = Convert.ToString(reader[C_TestDesc]);

                    if (reader.GetName(i).ToUpper().Equals(C_TestStartDate.ToUpper()) && !Convert.IsDBNull(reader[C_TestStartDate]))
                        dtmTestStartDate = Convert.ToDateTime(reader[C_TestStartDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_TestFinishDate.ToUpper()) && !Convert.IsDBNull(reader[C_TestFinishDate]))
                        dtmTestFinishDate = Convert.ToDateTime(reader[C_TestFinishDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_TechicalUser.ToUpper()) && !Convert.IsDBNull(reader[C_TechicalUser]))
                        lngTechicalUser = Convert.ToInt64(reader[C_TechicalUser]);

                    if (reader.GetName(i).ToUpper().Equals(C_TechicalDesc.ToUpper()) && !Convert.IsDBNull(reader[C_TechicalDesc]))
                        strTechicalDesc = Convert.ToString(reader[C_TechicalDesc]);

                    if (reader.GetName(i).ToUpper().Equals(C_StartDate.ToUpper()) && !Convert.IsDBNull(reader[C_StartDate]))
                        dtmStartDate = Convert.ToDateTime(reader[C_StartDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_FinishDate.ToUpper()) && !Convert.IsDBNull(reader[C_FinishDate]))
                        dtmFinishDate = Convert.ToDateTime(reader[C_FinishDate]);

                    // The decimal fields take numeric columns through Convert.ToDecimal. A float
                    // column is converted from double, which keeps at most 15 significant digits,
                    // so a value carried with more digits is rounded on the way in.
                    if (reader.GetName(i).ToUpper().Equals(C_TotalQuantity.ToUpper()) && !Convert.IsDBNull(reader[C_TotalQuantity]))
                        decTotalQuantity = Convert.ToDecimal(reader[C_TotalQuantity]);

                    if (reader.GetName(i).ToUpper().Equals(C_TotalGoodMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalGoodMoney]))
                        decTotalGoodMoney = Convert.ToDecimal(reader[C_TotalGoodMoney]);

                    if (reader.GetName(i).ToUpper().Equals(C_TotalVATMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalVATMoney]))
                        decTotalVATMoney = Convert.ToDecimal(reader[C_TotalVATMoney]);

                    if (reader.GetName(i).ToUpper().Equals(C_TotalGSTMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalGSTMoney]))
                        decTotalGSTMoney = Convert.ToDecimal(reader[C_TotalGSTMoney]);

                    if (reader.GetName(i).ToUpper().Equals(C_TotalPSTMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalPSTMoney]))
                        decTotalPSTMoney = Convert.ToDecimal(reader[C_TotalPSTMoney]);

                    if (reader.GetName(i).ToUpper().Equals(C_TotalTaxMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalTaxMoney]))
                        decTotalTaxMoney = Convert.ToDecimal(reader[C_TotalTaxMoney]);

                    if (reader.GetName(i).ToUpper().Equals(C_TotalRepairMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalRepairMoney]))
                        decTotalRepairMoney = Convert.ToDecimal(reader[C_TotalRepairMoney]);

                    if (reader.GetName(i).ToUpper().Equals(C_TotalDiscountMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalDiscountMoney]))
                        decTotalDiscountMoney = Convert.ToDecimal(reader[C_TotalDiscountMoney]);

                    if (reader.GetName(i).ToUpper().Equals(C_TotalPaymentMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalPaymentMoney]))
                        decTotalPaymentMoney = Convert.ToDecimal(reader[C_TotalPaymentMoney]);

                    if (reader.GetName(i).ToUpper().Equals(C_TotalCostMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalCostMoney]))
                        decTotalCostMoney = Convert.ToDecimal(reader[C_TotalCostMoney]);

                    if (reader.GetName(i).ToUpper().Equals(C_IsBorrowDevice.ToUpper()) && !Convert.IsDBNull(reader[C_IsBorrowDevice]))
                        bolIsBorrowDevice = Convert.ToBoolean(reader[C_IsBorrowDevice]);

                    if (reader.GetName(i).ToUpper().Equals(C_DeliveryVehicleID.ToUpper()) && !Convert.IsDBNull(reader[C_DeliveryVehicleID]))
                        intDeliveryVehicleID = Convert.ToInt32(reader[C_DeliveryVehicleID]);

                    if (reader.GetName(i).ToUpper().Equals(C_DeliveryVehicleID1.ToUpper()) && !Convert.IsDBNull(reader[C_DeliveryVehicleID1]))
                        intDeliveryVehicleID1 = Convert.ToInt32(reader[C_DeliveryVehicleID1]);

                    if (reader.GetName(i).ToUpper().Equals(C_ExpiredDate.ToUpper()) && !Convert.IsDBNull(reader[C_ExpiredDate]))
                        dtmExpiredDate = Convert.ToDateTime(reader[C_ExpiredDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_PlanDeliveryDate.ToUpper()) && !Convert.IsDBNull(reader[C_PlanDeliveryDate]))
                        dtmPlanDeliveryDate = Convert.ToDateTime(reader[C_PlanDeliveryDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_DeliveryDate.ToUpper()) && !Convert.IsDBNull(reader[C_DeliveryDate]))
                        dtmDeliveryDate = Convert.ToDateTime(reader[C_DeliveryDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_DeliveryUser.ToUpper()) && !Convert.IsDBNull(reader[C_DeliveryUser]))
                        lngDeliveryUser = Convert.ToInt64(reader[C_DeliveryUser]);

                    if (reader.GetName(i).ToUpper().Equals(C_DeliveryDesc.ToUpper()) && !Convert.IsDBNull(reader[C_DeliveryDesc]))
                        strDeliveryDesc = Convert.ToString(reader[C_DeliveryDesc]);

                    if (reader.GetName(i).ToUpper().Equals(C_DeliveryCost1.ToUpper()) && !Convert.IsDBNull(reader[C_DeliveryCost1]))
                        decDeliveryCost1 = Convert.ToDecimal(reader[C_DeliveryCost1]);

                    if (reader.GetName(i).ToUpper().Equals(C_DeliveryCost2.ToUpper()) && !Convert.IsDBNull(reader[C_DeliveryCost2]))
                        decDeliveryCost2 = Convert.ToDecimal(reader[C_DeliveryCost2]);

                    if (reader.GetName(i).ToUpper().Equals(C_DeliveryCost3.ToUpper()) && !Convert.IsDBNull(reader[C_DeliveryCost3]))
                        decDeliveryCost3 = Convert.ToDecimal(reader[C_DeliveryCost3]);

                    if (reader.GetName(i).ToUpper().Equals(C_MoneyDeliveryUser.ToUpper()) && !Convert.IsDBNull(reader[C_MoneyDeliveryUser]))
                        decMoneyDeliveryUser = Convert.ToDecimal(reader[C_MoneyDeliveryUser]);

                    if (reader.GetName(i).ToUpper().Equals(C_VehicleOrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_VehicleOrderIndex]))
                        intVehicleOrderIndex = Convert.ToInt32(reader[C_VehicleOrderIndex]);

                    if (reader.GetName(i).ToUpper().Equals(C_ReceivedVehicleID.ToUpper()) && !Convert.IsDBNull(reader[C_ReceivedVehicleID]))
                        intReceivedVehicleID = Convert.ToInt32(reader[C_ReceivedVehicleID]);

                    if (reader.GetName(i).ToUpper().Equals(C_ReceivedVehicleID1.ToUpper()) && !Convert.IsDBNull(reader[C_ReceivedVehicleID1]))
                        intReceivedVehicleID1 = Convert.ToInt32(reader[C_ReceivedVehicleID1]);

                    if (reader.GetName(i).ToUpper().Equals(C_ReceivedDate.ToUpper()) && !Convert.IsDBNull(reader[C_ReceivedDate]))
                        dtmReceivedDate = Convert.ToDateTime(reader[C_ReceivedDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_ReceivedUser.ToUpper()) && !Convert.IsDBNull(reader[C_ReceivedUser]))
                        lngReceivedUser = Convert.ToInt64(reader[C_ReceivedUser]);

                    if (reader.GetName(i).ToUpper().Equals(C_ReceivedDesc.ToUpper()) && !Convert.IsDBNull(reader[C_ReceivedDesc]))
                        strReceivedDesc = Convert.ToString(reader[C_ReceivedDesc]);

                    if (reader.GetName(i).ToUpper().Equals(C_ReceivedCost1.ToUpper()) && !Convert.IsDBNull(reader[C_ReceivedCost1]))
                        decReceivedCost1 = Convert.ToDecimal(reader[C_ReceivedCost1]);

                    if (reader.GetName(i).ToUpper().Equals(C_ReceivedCost2.ToUpper()) && !Convert.IsDBNull(reader[C_ReceivedCost2]))
                        decReceivedCost2 = Convert.ToDecimal(reader[C_ReceivedCost2]);

                    if (reader.GetName(i).ToUpper().Equals(C_ReceivedCost3.ToUpper()) && !Convert.IsDBNull(reader[C_ReceivedCost3]))
                        decReceivedCost3 = Convert.ToDecimal(reader[C_ReceivedCost3]);

                    if (reader.GetName(i).ToUpper().Equals(C_ReceivedVehicleOrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_ReceivedVehicleOrderIndex]))
                        intReceivedVehicleOrderIndex = Convert.ToInt32(reader[C_ReceivedVehicleOrderIndex]);

                    if (reader.GetName(i).ToUpper().Equals(C_DistanceID.ToUpper()) && !Convert.IsDBNull(reader[C_DistanceID]))
                        intDistanceID = Convert.ToInt32(reader[C_DistanceID]);

                    if (reader.GetName(i).ToUpper().Equals(C_BulkyID.ToUpper()) && !Convert.IsDBNull(reader[C_BulkyID]))
                        intBulkyID = Convert.ToInt32(reader[C_BulkyID]);

                    if (reader.GetName(i).ToUpper().Equals(C_IsFinish.ToUpper()) && !Convert.IsDBNull(reader[C_IsFinish]))
                        bolIsFinish = Convert.ToBoolean(reader[C_IsFinish]);

                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);

                    if (reader.GetName(i).ToUpper().Equals(C_IsReviewed.ToUpper()) && !Convert.IsDBNull(reader[C_IsReviewed]))
                        bolIsReviewed = Convert.ToBoolean(reader[C_IsReviewed]);

                    if (reader.GetName(i).ToUpper().Equals(C_ReviewComment.ToUpper()) && !Convert.IsDBNull(reader[C_ReviewComment]))
                        strReviewComment = Convert.ToString(reader[C_ReviewComment]);

                    // Convert.ToString turns a numeric value into its text, so a user column
                    // holding 15 is stored as the string 15. An empty text value is kept as empty
                    // rather than null, because only DBNull is skipped.
                    if (reader.GetName(i).ToUpper().Equals(C_ReviewUser.ToUpper()) && !Convert.IsDBNull(reader[C_ReviewUser]))
                        strReviewUser = Convert.ToString(reader[C_ReviewUser]);

                    if (reader.GetName(i).ToUpper().Equals(C_ReviewDate.ToUpper()) && !Convert.IsDBNull(reader[C_ReviewDate]))
                        dtmReviewDate = Convert.ToDateTime(reader[C_ReviewDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_IsCanceled.ToUpper()) && !Convert.IsDBNull(reader[C_IsCanceled]))
                        bolIsCanceled = Convert.ToBoolean(reader[C_IsCanceled]);

                    if (reader.GetName(i).ToUpper().Equals(C_CancelReason.ToUpper()) && !Convert.IsDBNull(reader[C_CancelReason]))
                        strCancelReason = Convert.ToString(reader[C_CancelReason]);

                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);

                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);

                    if (reader.GetName(i).ToUpper().Equals(C_IsDeleted.ToUpper()) && !Convert.IsDBNull(reader[C_IsDeleted]))
                        bolIsDeleted = Convert.ToBoolean(reader[C_IsDeleted]);

                    if (reader.GetName(i).ToUpper().Equals(C_DeletedUser.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedUser]))
                        strDeletedUser = Convert.ToString(reader[C_DeletedUser]);

                    // This is the last of the 82 checks. A column added to the procedure's result
                    // is ignored until a block like these is added inside the loop, before its
                    // closing brace.
                    if (reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedDate]))
                        dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);

                }

                // true only says no conversion threw. It is also returned when no column name
                // matched, for example a reader whose columns all carry other names, which leaves
                // every field as it was.
                return true;
            }
            catch (Exception objException)
            {
                // The error is logged and stored rather than thrown. Fields assigned before the
                // failing column keep their new values, so the object may be left partly filled.
                new SystemError(SystemConfig.ConnectionString
                    , "Lỗi khi Parse(IDataReader) trong SMS_RepairVoucher"
                    , objException);
                objErrorException = objException;
                // false makes Get skip its success branch; Get then closes the reader and returns
                // false as well, with this exception still in ErrorException.
                return false;
            }
        }

        /// <summary>
        /// Nạp dữ liệu từ DataRow vào đối tượng
        /// </summary>
        /// <param name="drw">DataRow chứa dữ liệu</param>
        /// <returns>true : Nạp thành công
        ///          false : Lỗi</returns>
        public bool Parse(DataRow drw)
        {
            // Unlike the reader overload, no name matching happens here: each column is fetched
            // directly by its C_ name, in declaration order. A null row throws
            // NullReferenceException on the first read, and a row deleted from its table throws on
            // access, so either gives false before any field changes.
            try
            {
                // The DataRow indexer needs every C_ column to exist in the table. One missing
                // column makes this overload return false, unlike the reader overload, which skips
                // absent columns.
                if (!Convert.IsDBNull(drw[C_RepairVoucherID]))
                    lngRepairVoucherID = Convert.ToInt64(drw[C_RepairVoucherID]);

                // As in the reader overload, a DBNull cell keeps the field's current value, so
                // parsing row B into an object that already holds row A leaves A's value wherever
                // B is null.
                if (!Convert.IsDBNull(drw[C_RepairVoucherCode]))
                    strRepairVoucherCode = Convert.ToString(drw[C_RepairVoucherCode]);

                if (!Convert.IsDBNull(drw[C_RepairVoucherDate]))
                    dtmRepairVoucherDate = Convert.ToDateTime(drw[C_RepairVoucherDate]);

                if (!Convert.IsDBNull(drw[C_RepairVoucherUser]))
                    lngRepairVoucherUser = Convert.ToInt64(drw[C_RepairVoucherUser]);

                if (!Convert.IsDBNull(drw[C_StoreID]))
                    intStoreID = Convert.ToInt32(drw[C_StoreID]);

                if (!Convert.IsDBNull(drw[C_StatusID]))
                    intStatusID = Convert.ToInt32(drw[C_StatusID]);

                if (!Convert.IsDBNull(drw[C_RepairTypeID]))
                    intRepairTypeID = Convert.ToInt32(drw[C_RepairTypeID]);

                if (!Convert.IsDBNull(drw[C_PartnerID]))
                    lngPartnerID = Convert.ToInt64(drw[C_PartnerID]);

                if (!Convert.IsDBNull(drw[C_RequestDate]))
                    dtmRequestDate = Convert.ToDateTime(drw[C_RequestDate]);

                if (!Convert.IsDBNull(drw[C_RequestContent]))
                    strRequestContent = Convert.ToString(drw[C_RequestContent]);

                if (!Convert.IsDBNull(drw[C_ItemID]))
                    lngItemID = Convert.ToInt64(drw[C_ItemID]);

                if (!Convert.IsDBNull(drw[C_Quantity]))
                    intQuantity = Convert.ToInt32(drw[C_Quantity]);

                if (!Convert.IsDBNull(drw[C_Seri]))
                    strSeri = Convert.ToString(drw[C_Seri]);

                if (!Convert.IsDBNull(drw[C_DeviceWithin]))
                    strDeviceWithin = Convert.ToString(drw[C_DeviceWithin]);

                if (!Convert.IsDBNull(drw[C_WarrantyDate]))
                    dtmWarrantyDate = Convert.ToDateTime(drw[C_WarrantyDate]);

                if (!Convert.IsDBNull(drw[C_RepairTime]))
                    intRepairTime = Convert.ToInt32(drw[C_RepairTime]);

                if (!Convert.IsDBNull(drw[C_IsNewItem]))
                    bolIsNewItem = Convert.ToBoolean(drw[C_IsNewItem]);

                if (!Convert.IsDBNull(drw[C_ItemStatus]))
                    strItemStatus = Convert.ToString(drw[C_ItemStatus]);

                if (!Convert.IsDBNull(drw[C_IsConfirmWithPartner]))
                    bolIsConfirmWithPartner = Convert.ToBoolean(drw[C_IsConfirmWithPartner]);

                if (!Convert.IsDBNull(drw[C_TestAssignUser]))
                    lngTestAssignUser = Convert.ToInt64(drw[C_TestAssignUser]);

                if (!Convert.IsDBNull(drw[C_TestAssignDesc]))
                    strTestAssignDesc = Convert.ToString(drw[C_TestAssignDesc]);

                if (!Convert.IsDBNull(drw[C_TestAssignDate]))
                    dtmTestAssignDate = Convert.ToDateTime(drw[C_TestAssignDate]);

                if (!Convert.IsDBNull(drw[C_AssignUser]))
                    lngAssignUser = Convert.ToInt64(drw[C_AssignUser]);

                if (!Convert.IsDBNull(drw[C_AssignDate]))
                    dtmAssignDate = Convert.ToDateTime(drw[C_AssignDate]);

                if (!Convert.IsDBNull(drw[C_AssignDesc]))
                    strAssignDesc = Convert.ToString(drw[C_AssignDesc]);

                if (!Convert.IsDBNull(drw[C_TestUser]))
                    lngTestUser = Convert.ToInt64(drw[C_TestUser]);

                if (!Convert.IsDBNull(drw[C_TestDesc]))
                    strTestDesc = Convert.ToString(drw[C_TestDesc]);

                if (!Convert.IsDBNull(drw[C_TestStartDate]))
                    dtmTestStartDate = Convert.ToDateTime(drw[C_TestStartDate]);

                if (!Convert.IsDBNull(drw[C_TestFinishDate]))
                    dtmTestFinishDate = Convert.ToDateTime(drw[C_TestFinishDate]);

                if (!Convert.IsDBNull(drw[C_TechicalUser]))
                    lngTechicalUser = Convert.ToInt64(drw[C_TechicalUser]);

                if (!Convert.IsDBNull(drw[C_TechicalDesc]))
                    strTechicalDesc = Convert.ToString(drw[C_TechicalDesc]);

                if (!Convert.IsDBNull(drw[C_StartDate]))
                    dtmStartDate = Convert.ToDateTime(drw[C_StartDate]);

                if (!Convert.IsDBNull(drw[C_FinishDate]))
                    dtmFinishDate = Convert.ToDateTime(drw[C_FinishDate]);

                if (!Convert.IsDBNull(drw[C_TotalQuantity]))
                    decTotalQuantity = Convert.ToDecimal(drw[C_TotalQuantity]);

                if (!Convert.IsDBNull(drw[C_TotalGoodMoney]))
                    decTotalGoodMoney = Convert.ToDecimal(drw[C_TotalGoodMoney]);

                if (!Convert.IsDBNull(drw[C_TotalVATMoney]))
                    decTotalVATMoney = Convert.ToDecimal(drw[C_TotalVATMoney]);

                if (!Convert.IsDBNull(drw[C_TotalGSTMoney]))
                    decTotalGSTMoney = Convert.ToDecimal(drw[C_TotalGSTMoney]);

                if (!Convert.IsDBNull(drw[C_TotalPSTMoney]))
                    decTotalPSTMoney = Convert.ToDecimal(drw[C_TotalPSTMoney]);

                if (!Convert.IsDBNull(drw[C_TotalTaxMoney]))
                    decTotalTaxMoney = Convert.ToDecimal(drw[C_TotalTaxMoney]);

                if (!Convert.IsDBNull(drw[C_TotalRepairMoney]))
                    decTotalRepairMoney = Convert.ToDecimal(drw[C_TotalRepairMoney]);

                if (!Convert.IsDBNull(drw[C_TotalDiscountMoney]))
                    decTotalDiscountMoney = Convert.ToDecimal(drw[C_TotalDiscountMoney]);

                if (!Convert.IsDBNull(drw[C_TotalPaymentMoney]))
                    decTotalPaymentMoney = Convert.ToDecimal(drw[C_TotalPaymentMoney]);

                if (!Convert.IsDBNull(drw[C_TotalCostMoney]))
                    decTotalCostMoney = Convert.ToDecimal(drw[C_TotalCostMoney]);

                if (!Convert.IsDBNull(drw[C_IsBorrowDevice]))
                    bolIsBorrowDevice = Convert.ToBoolean(drw[C_IsBorrowDevice]);

                if (!Convert.IsDBNull(drw[C_DeliveryVehicleID]))
                    intDeliveryVehicleID = Convert.ToInt32(drw[C_DeliveryVehicleID]);

                if (!Convert.IsDBNull(drw[C_DeliveryVehicleID1]))
                    intDeliveryVehicleID1 = Convert.ToInt32(drw[C_DeliveryVehicleID1]);

                if (!Convert.IsDBNull(drw[C_ExpiredDate]))
                    dtmExpiredDate = Convert.ToDateTime(drw[C_ExpiredDate]);

                if (!Convert.IsDBNull(drw[C_PlanDeliveryDate]))
                    dtmPlanDeliveryDate = Convert.ToDateTime(drw[C_PlanDeliveryDate]);

                if (!Convert.IsDBNull(drw[C_DeliveryDate]))
                    dtmDeliveryDate = Convert.ToDateTime(drw[C_DeliveryDate]);

                if (!Convert.IsDBNull(drw[C_DeliveryUser]))
                    lngDeliveryUser = Convert.ToInt64(drw[C_DeliveryUser]);

                if (!Convert.IsDBNull(drw[C_DeliveryDesc]))
                    strDeliveryDesc = Convert.ToString(drw[C_DeliveryDesc]);

                if (!Convert.IsDBNull(drw[C_DeliveryCost1]))
                    decDeliveryCost1 = Convert.ToDecimal(drw[C_DeliveryCost1]);

                if (!Convert.IsDBNull(drw[C_DeliveryCost2]))
                    decDeliveryCost2 = Convert.ToDecimal(drw[C_DeliveryCost2]);

                if (!Convert.IsDBNull(drw[C_DeliveryCost3]))
                    decDeliveryCost3 = Convert.ToDecimal(drw[C_DeliveryCost3]);

                if (!Convert.IsDBNull(drw[C_MoneyDeliveryUser]))
                    decMoneyDeliveryUser = Convert.ToDecimal(drw[C_MoneyDeliveryUser]);

                if (!Convert.IsDBNull(drw[C_VehicleOrderIndex]))
                    intVehicleOrderIndex = Convert.ToInt32(drw[C_VehicleOrderIndex]);

                if (!Convert.IsDBNull(drw[C_ReceivedVehicleID]))
                    intReceivedVehicleID = Convert.ToInt32(drw[C_ReceivedVehicleID]);

                if (!Convert.IsDBNull(drw[C_ReceivedVehicleID1]))
                    intReceivedVehicleID1 = Convert.ToInt32(drw[C_ReceivedVehicleID1]);

                if (!Convert.IsDBNull(drw[C_ReceivedDate]))
                    dtmReceivedDate = Convert.ToDateTime(drw[C_ReceivedDate]);

                if (!Convert.IsDBNull(drw[C_ReceivedUser]))
                    lngReceivedUser = Convert.ToInt64(drw[C_ReceivedUser]);

                if (!Convert.IsDBNull(drw[C_ReceivedDesc]))
                    strReceivedDesc = Convert.ToString(drw[C_ReceivedDesc]);

                if (!Convert.IsDBNull(drw[C_ReceivedCost1]))
                    decReceivedCost1 = Convert.ToDecimal(drw[C_ReceivedCost1]);

                if (!Convert.IsDBNull(drw[C_ReceivedCost2]))
                    decReceivedCost2 = Convert.ToDecimal(drw[C_ReceivedCost2]);

                if (!Convert.IsDBNull(drw[C_ReceivedCost3]))
                    decReceivedCost3 = Convert.ToDecimal(drw[C_ReceivedCost3]);

                if (!Convert.IsDBNull(drw[C_ReceivedVehicleOrderIndex]))
                    intReceivedVehicleOrderIndex = Convert.ToInt32(drw[C_ReceivedVehicleOrderIndex]);

                if (!Convert.IsDBNull(drw[C_DistanceID]))
                    intDistanceID = Convert.ToInt32(drw[C_DistanceID]);

                if (!Convert.IsDBNull(drw[C_BulkyID]))
                    intBulkyID = Convert.ToInt32(drw[C_BulkyID]);

                if (!Convert.IsDBNull(drw[C_IsFinish]))
                    bolIsFinish = Convert.ToBoolean(drw[C_IsFinish]);

                if (!Convert.IsDBNull(drw[C_Description]))
                    strDescription = Convert.ToString(drw[C_Description]);

                if (!Convert.IsDBNull(drw[C_IsReviewed]))
                    bolIsReviewed = Convert.ToBoolean(drw[C_IsReviewed]);

                if (!Convert.IsDBNull(drw[C_ReviewComment]))
                    strReviewComment = Convert.ToString(drw[C_ReviewComment]);

                if (!Convert.IsDBNull(drw[C_ReviewUser]))
                    strReviewUser = Convert.ToString(drw[C_ReviewUser]);

                if (!Convert.IsDBNull(drw[C_ReviewDate]))
                    dtmReviewDate = Convert.ToDateTime(drw[C_ReviewDate]);

                if (!Convert.IsDBNull(drw[C_IsCanceled]))
                    bolIsCanceled = Convert.ToBoolean(drw[C_IsCanceled]);

                if (!Convert.IsDBNull(drw[C_CancelReason]))
                    strCancelReason = Convert.ToString(drw[C_CancelReason]);

                if (!Convert.IsDBNull(drw[C_CreatedDate]))
                    dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);

                if (!Convert.IsDBNull(drw[C_CreatedUser]))
                    strCreatedUser = Convert.ToString(drw[C_CreatedUser]);

                if (!Convert.IsDBNull(drw[C_UpdatedDate]))
                    dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);

                if (!Convert.IsDBNull(drw[C_UpdatedUser]))
                    strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);

                if (!Convert.IsDBNull(drw[C_IsDeleted]))
                    bolIsDeleted = Convert.ToBoolean(drw[C_IsDeleted]);

                if (!Convert.IsDBNull(drw[C_DeletedUser]))
                    strDeletedUser = Convert.ToString(drw[C_DeletedUser]);

                if (!Convert.IsDBNull(drw[C_DeletedDate]))
                    dtmDeletedDate = Convert.ToDateTime(drw[C_DeletedDate]);

                // Reaching this line means all 82 columns were present and every non-null value
                // converted.
                return true;
            }
            catch (Exception objException)
            {
                // Any failure, such as a missing column or a value that will not convert, ends
                // parsing at that column. Earlier fields stay updated.
                new SystemError(SystemConfig.ConnectionString
                    , "Lỗi khi Parse(DataRow) trong SMS_RepairVoucher"
                    , objException);
                objErrorException = objException;
                // The exception is stored for the caller; no transaction is touched here, because
                // Parse uses no IData.
                return false;
            }
        }
        #endregion

        #region Các hàm thao tác dữ liệu

        /// <summary>
        /// Nạp thông tin từ database dựa vào các khóa
        /// </summary>
        public bool Get()
        {
            // When no shared IData is set, every call creates its own connection and the finally
            // block disconnects it. When IDB or BeginTransaction has supplied one, the connection
            // belongs to the caller and is left open.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // RepairVoucherID must be set before calling; it is the only value sent, so the
                // other fields play no part in choosing the row.
                objIData.CreateNewStoredProcedure("SMS_RepairVoucher_GET");
                objIData.AddParameter(P_RepairVoucherID, lngRepairVoucherID);
                // Only the first row is read. Any further rows the procedure returns are ignored.
                IDataReader reader = objIData.ExecStoreToDataReader();
                if (reader.Read())
                {
                    // A row that fails to parse still closes the reader and returns false, with
                    // the cause kept in ErrorException. If no row is found, the method also
                    // returns false but sets no ErrorException, so callers cannot tell "not found"
                    // from "failed" through that property alone.
                    if (Parse(reader))
                    {
                        // Closing here comes before the finally block runs, so a per-call IData is
                        // disconnected only after the reader is done with it.
                        reader.Close();
                        return true;
                    }
                }

                // Reached when Read found no row or Parse returned false.
                reader.Close();
                return false;

            }
            catch (Exception objException)
            {
                // With a shared IData, an exception here rolls back the caller's whole
                // transaction, not just this read. The rollback clears bolIsExistIData, so later
                // calls on this object open their own connections again.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString
                    , "Lỗi nạp thông tin SMS_RepairVoucher"
                    , objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                // This test runs after any rollback in the catch block. By then the flag may have
                // been cleared by RollBackTransaction.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }


        public SMS_RepairVoucher Get(
            long? lngRepairVoucherID
            )
        {
            // A fresh object is used so this instance's fields are not overwritten. It shares this
            // instance's IData, so it runs inside the same transaction when one is open.
            SMS_RepairVoucher objSMS_RepairVoucher = new SMS_RepairVoucher();
            // Only a shared IData is passed on. Setting IDB on the new object also sets its own
            // flag, so its Get neither disconnects that IData nor creates another.
            if (bolIsExistIData) objSMS_RepairVoucher.IDB = objIData;
            objSMS_RepairVoucher.RepairVoucherID = lngRepairVoucherID;
            // The inner Get reuses the shared IData when one was handed over; otherwise it creates
            // and disconnects its own, and this instance's objIData is left untouched either way.
            // On success the inner object is returned as loaded and this instance's own fields
            // stay unchanged.
            if (objSMS_RepairVoucher.Get())
                return objSMS_RepairVoucher;
            else
            {
                // On failure the error is copied back to this instance and null is returned. A
                // ticket that does not exist gives null with whatever error the inner object held,
                // possibly none.
                objErrorException = objSMS_RepairVoucher.ErrorException;
                // When the inner Get failed with an exception inside a shared transaction, its
                // catch rolled that transaction back and cleared the inner flag, so this instance
                // clears its flag too and stops treating the now disconnected IData as shared.
                // When the inner Get returned false without an exception, for example because no
                // row was found, the inner flag is still true and this instance stays in the
                // transaction.
                if (!objSMS_RepairVoucher.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }

        /// <summary>
        /// Thực hiện câu lệnh store dựa vào đối tượng hiện tại
        /// </summary>
        /// <param name="storeName">Tên câu lệnh store</param>
        public bool ExecNonQuery(string storeName
            , params object[] pars)
        {
            // Unlike Add and Update, this builds no parameters from the fields; the caller
            // supplies every value in pars, so the object's current state plays no part unless
            // passed in. The same connection rules apply, so inside a transaction it joins the
            // open one and a failure rolls that transaction back.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The values in pars are passed through as given. They must match the parameter
                // list the named procedure expects.
                objIData.AddParameter(pars);
                // Rows the procedure affects or returns are ignored; true only means that no
                // exception was raised.
                objIData.ExecNonQuery();
                return true;

            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString
                , "Lỗi thực hiện store " + storeName + " trong SMS_RepairVoucher"
                , objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Lấy dữ liệu từ câu lệnh store
        /// </summary>
        public DataTable GetDataTable(string storeName
            , params object[] pars)
        {
            // GetAll, Search and CreateNewCode all run through here, so a failure in any of them
            // rolls back an open transaction through the catch below, even though they only read.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // With no arguments, as GetAll and CreateNewCode call it, pars is a zero-length
                // array rather than null.
                objIData.AddParameter(pars);
                // Returns null on failure, not an empty table. Callers must check for null before
                // reading Rows.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString
                                              , "Lỗi thực hiện store " + storeName + " trong SMS_RepairVoucher"
                                              , objException);
                objErrorException = objException;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Phương thức lấy tất cả dữ liệu
        /// </summary>
        public DataTable GetAll()
        {
            // Calls the procedure with no parameters.
            return GetDataTable("SMS_RepairVoucher_GETALL");
        }

        /// <summary>
        /// Tìm danh sách thông tin theo điều kiện
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            // The search parameters are passed through unchanged to SMS_RepairVoucher_SEARCH, so
            // their names and order are set by that procedure.
            return GetDataTable("SMS_RepairVoucher_SEARCH", pars);
        }

        /// <summary>
        /// Thêm thông tin vào database
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // RepairVoucherID is not sent; the procedure returns the new key. CreatedUser is
                // sent, while UpdatedUser and the Deleted fields are not.
                objIData.CreateNewStoredProcedure("SMS_RepairVoucher_ADD");
                objIData.AddParameter(P_RepairVoucherCode, strRepairVoucherCode);
                objIData.AddParameter(P_RepairVoucherDate, dtmRepairVoucherDate);
                objIData.AddParameter(P_RepairVoucherUser, lngRepairVoucherUser);
                objIData.AddParameter(P_StoreID, intStoreID);
                objIData.AddParameter(P_StatusID, intStatusID);
                objIData.AddParameter(P_RepairTypeID, intRepairTypeID);
                objIData.AddParameter(P_PartnerID, lngPartnerID);
                objIData.AddParameter(P_RequestDate, dtmRequestDate);
                objIData.AddParameter(P_RequestContent, strRequestContent);
                objIData.AddParameter(P_ItemID, lngItemID);
                objIData.AddParameter(P_Quantity, intQuantity);
                objIData.AddParameter(P_Seri, strSeri);
                objIData.AddParameter(P_DeviceWithin, strDeviceWithin);
                objIData.AddParameter(P_WarrantyDate, dtmWarrantyDate);
                objIData.AddParameter(P_RepairTime, intRepairTime);
                objIData.AddParameter(P_IsNewItem, bolIsNewItem);
                objIData.AddParameter(P_ItemStatus, strItemStatus);
                objIData.AddParameter(P_IsConfirmWithPartner, bolIsConfirmWithPartner);
                objIData.AddParameter(P_TestAssignUser, lngTestAssignUser);
                objIData.AddParameter(P_TestAssignDesc, strTestAssignDesc);
                objIData.AddParameter(P_TestAssignDate, dtmTestAssignDate);
                objIData.AddParameter(P_AssignUser, lngAssignUser);
                objIData.AddParameter(P_AssignDate, dtmAssignDate);
                objIData.AddParameter(P_AssignDesc, strAssignDesc);
                objIData.AddParameter(P_TestUser, lngTestUser);
                objIData.AddParameter(P_TestDesc, strTestDesc);
                objIData.AddParameter(P_TestStartDate, dtmTestStartDate);
                objIData.AddParameter(P_TestFinishDate, dtmTestFinishDate);
                objIData.AddParameter(P_TechicalUser, lngTechicalUser);
                objIData.AddParameter(P_TechicalDesc, strTechicalDesc);
                objIData.AddParameter(P_StartDate, dtmStartDate);
                objIData.AddParameter(P_FinishDate, dtmFinishDate);
                objIData.AddParameter(P_TotalQuantity, decTotalQuantity);
                objIData.AddParameter(P_TotalGoodMoney, decTotalGoodMoney);
                objIData.AddParameter(P_TotalVATMoney, decTotalVATMoney);
                objIData.AddParameter(P_TotalGSTMoney, decTotalGSTMoney);
                objIData.AddParameter(P_TotalPSTMoney, decTotalPSTMoney);
                objIData.AddParameter(P_TotalTaxMoney, decTotalTaxMoney);
                objIData.AddParameter(P_TotalRepairMoney, decTotalRepairMoney);
                objIData.AddParameter(P_TotalDiscountMoney, decTotalDiscountMoney);
                objIData.AddParameter(P_TotalPaymentMoney, decTotalPaymentMoney);
                objIData.AddParameter(P_TotalCostMoney, decTotalCostMoney);
                objIData.AddParameter(P_IsBorrowDevice, bolIsBorrowDevice);
                objIData.AddParameter(P_DeliveryVehicleID, intDeliveryVehicleID);
                objIData.AddParameter(P_DeliveryVehicleID1, intDeliveryVehicleID1);
                objIData.AddParameter(P_ExpiredDate, dtmExpiredDate);
                objIData.AddParameter(P_PlanDeliveryDate, dtmPlanDeliveryDate);
                objIData.AddParameter(P_DeliveryDate, dtmDeliveryDate);
                objIData.AddParameter(P_DeliveryUser, lngDeliveryUser);
                objIData.AddParameter(P_DeliveryDesc, strDeliveryDesc);
                objIData.AddParameter(P_DeliveryCost1, decDeliveryCost1);
                objIData.AddParameter(P_DeliveryCost2, decDeliveryCost2);
                objIData.AddParameter(P_DeliveryCost3, decDeliveryCost3);
                objIData.AddParameter(P_MoneyDeliveryUser, decMoneyDeliveryUser);
                objIData.AddParameter(P_VehicleOrderIndex, intVehicleOrderIndex);
                objIData.AddParameter(P_ReceivedVehicleID, intReceivedVehicleID);
                objIData.AddParameter(P_ReceivedVehicleID1, intReceivedVehicleID1);
                objIData.AddParameter(P_ReceivedDate, dtmReceivedDate);
                objIData.AddParameter(P_ReceivedUser, lngReceivedUser);
                objIData.AddParameter(P_ReceivedDesc, strReceivedDesc);
                objIData.AddParameter(P_ReceivedCost1, decReceivedCost1);
                objIData.AddParameter(P_ReceivedCost2, decReceivedCost2);
                objIData.AddParameter(P_ReceivedCost3, decReceivedCost3);
                objIData.AddParameter(P_ReceivedVehicleOrderIndex, intReceivedVehicleOrderIndex);
                objIData.AddParameter(P_DistanceID, intDistanceID);
                objIData.AddParameter(P_BulkyID, intBulkyID);
                objIData.AddParameter(P_IsFinish, bolIsFinish);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsReviewed, bolIsReviewed);
                objIData.AddParameter(P_ReviewComment, strReviewComment);
                objIData.AddParameter(P_ReviewUser, strReviewUser);
                objIData.AddParameter(P_ReviewDate, dtmReviewDate);
                objIData.AddParameter(P_IsCanceled, bolIsCanceled);
                objIData.AddParameter(P_CancelReason, strCancelReason);
                // CreatedUser must be set by the caller beforehand; nothing here fills it in, and
                // CreatedDate is not sent.
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The procedure's scalar result, returned as a string, becomes this object's
                // RepairVoucherID. Later calls such as Update or the Do... steps then act on the
                // new row.
                lngRepairVoucherID = Convert.ToInt64(objIData.ExecStoreToString());
                
                // If the procedure returns 1025, RepairVoucherID becomes 1025 and later steps on
                // this object, such as DoReceive, act on that row. A result such as 12.5 throws
                // FormatException in Convert.ToInt64 after the procedure has run, and Add returns
                // false. Inside a transaction, a later failed step rolls the insert back while
                // RepairVoucherID keeps the discarded key, so reset it or reload before reusing
                // the object.
                return true;

            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString
                    , "Lỗi thêm thông tin SMS_RepairVoucher"
                    , objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Cập nhật thông tin vào database
        /// </summary>
        public bool Update()
        {
            // Update sends 76 parameters: the key, the 74 values from RepairVoucherCode to
            // CancelReason that Add also sends, and UpdatedUser. Add sends 75, those same 74 plus
            // CreatedUser.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // Every field is written back, so any property left at its default (null or false)
                // overwrites the stored value. Load with Get first when only some fields are meant
                // to change. Only UpdatedUser is sent as the audit user.
                objIData.CreateNewStoredProcedure("SMS_RepairVoucher_EDIT");
                // RepairVoucherID selects the row to edit, so it must hold a key from Add or Get.
                // The call still returns true when no row matches, because ExecNonQuery's result
                // is not checked.
                objIData.AddParameter(P_RepairVoucherID, lngRepairVoucherID);
                objIData.AddParameter(P_RepairVoucherCode, strRepairVoucherCode);
                objIData.AddParameter(P_RepairVoucherDate, dtmRepairVoucherDate);
                objIData.AddParameter(P_RepairVoucherUser, lngRepairVoucherUser);
                objIData.AddParameter(P_StoreID, intStoreID);
                objIData.AddParameter(P_StatusID, intStatusID);
                objIData.AddParameter(P_RepairTypeID, intRepairTypeID);
                objIData.AddParameter(P_PartnerID, lngPartnerID);
                objIData.AddParameter(P_RequestDate, dtmRequestDate);
                objIData.AddParameter(P_RequestContent, strRequestContent);
                objIData.AddParameter(P_ItemID, lngItemID);
                objIData.AddParameter(P_Quantity, intQuantity);
                objIData.AddParameter(P_Seri, strSeri);
                objIData.AddParameter(P_DeviceWithin, strDeviceWithin);
                objIData.AddParameter(P_WarrantyDate, dtmWarrantyDate);
                objIData.AddParameter(P_RepairTime, intRepairTime);
                objIData.AddParameter(P_IsNewItem, bolIsNewItem);
                objIData.AddParameter(P_ItemStatus, strItemStatus);
                objIData.AddParameter(P_IsConfirmWithPartner, bolIsConfirmWithPartner);
                objIData.AddParameter(P_TestAssignUser, lngTestAssignUser);
                objIData.AddParameter(P_TestAssignDesc, strTestAssignDesc);
                objIData.AddParameter(P_TestAssignDate, dtmTestAssignDate);
                objIData.AddParameter(P_AssignUser, lngAssignUser);
                objIData.AddParameter(P_AssignDate, dtmAssignDate);
                objIData.AddParameter(P_AssignDesc, strAssignDesc);
                objIData.AddParameter(P_TestUser, lngTestUser);
                objIData.AddParameter(P_TestDesc, strTestDesc);
                objIData.AddParameter(P_TestStartDate, dtmTestStartDate);
                objIData.AddParameter(P_TestFinishDate, dtmTestFinishDate);
                objIData.AddParameter(P_TechicalUser, lngTechicalUser);
                objIData.AddParameter(P_TechicalDesc, strTechicalDesc);
                objIData.AddParameter(P_StartDate, dtmStartDate);
                objIData.AddParameter(P_FinishDate, dtmFinishDate);
                objIData.AddParameter(P_TotalQuantity, decTotalQuantity);
                objIData.AddParameter(P_TotalGoodMoney, decTotalGoodMoney);
                objIData.AddParameter(P_TotalVATMoney, decTotalVATMoney);
                objIData.AddParameter(P_TotalGSTMoney, decTotalGSTMoney);
                objIData.AddParameter(P_TotalPSTMoney, decTotalPSTMoney);
                objIData.AddParameter(P_TotalTaxMoney, decTotalTaxMoney);
                objIData.AddParameter(P_TotalRepairMoney, decTotalRepairMoney);
                objIData.AddParameter(P_TotalDiscountMoney, decTotalDiscountMoney);
                objIData.AddParameter(P_TotalPaymentMoney, decTotalPaymentMoney);
                objIData.AddParameter(P_TotalCostMoney, decTotalCostMoney);
                objIData.AddParameter(P_IsBorrowDevice, bolIsBorrowDevice);
                objIData.AddParameter(P_DeliveryVehicleID, intDeliveryVehicleID);
                objIData.AddParameter(P_DeliveryVehicleID1, intDeliveryVehicleID1);
                objIData.AddParameter(P_ExpiredDate, dtmExpiredDate);
                objIData.AddParameter(P_PlanDeliveryDate, dtmPlanDeliveryDate);
                objIData.AddParameter(P_DeliveryDate, dtmDeliveryDate);
                objIData.AddParameter(P_DeliveryUser, lngDeliveryUser);
                objIData.AddParameter(P_DeliveryDesc, strDeliveryDesc);
                objIData.AddParameter(P_DeliveryCost1, decDeliveryCost1);
                objIData.AddParameter(P_DeliveryCost2, decDeliveryCost2);
                objIData.AddParameter(P_DeliveryCost3, decDeliveryCost3);
                objIData.AddParameter(P_MoneyDeliveryUser, decMoneyDeliveryUser);
                objIData.AddParameter(P_VehicleOrderIndex, intVehicleOrderIndex);
                objIData.AddParameter(P_ReceivedVehicleID, intReceivedVehicleID);
                objIData.AddParameter(P_ReceivedVehicleID1, intReceivedVehicleID1);
                objIData.AddParameter(P_ReceivedDate, dtmReceivedDate);
                objIData.AddParameter(P_ReceivedUser, lngReceivedUser);
                objIData.AddParameter(P_ReceivedDesc, strReceivedDesc);
                objIData.AddParameter(P_ReceivedCost1, decReceivedCost1);
                objIData.AddParameter(P_ReceivedCost2, decReceivedCost2);
                objIData.AddParameter(P_ReceivedCost3, decReceivedCost3);
                objIData.AddParameter(P_ReceivedVehicleOrderIndex, intReceivedVehicleOrderIndex);
                objIData.AddParameter(P_DistanceID, intDistanceID);
                objIData.AddParameter(P_BulkyID, intBulkyID);
                objIData.AddParameter(P_IsFinish, bolIsFinish);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsReviewed, bolIsReviewed);
                objIData.AddParameter(P_ReviewComment, strReviewComment);
                objIData.AddParameter(P_ReviewUser, strReviewUser);
                objIData.AddParameter(P_ReviewDate, dtmReviewDate);
                objIData.AddParameter(P_IsCanceled, bolIsCanceled);
                objIData.AddParameter(P_CancelReason, strCancelReason);
                // UpdatedDate is not sent, and this object's UpdatedDate keeps its old value after
                // the call until the next Get.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;

            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString
                    , "Lỗi cập nhật thông tin SMS_RepairVoucher"
                    , objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xóa thông tin trong database
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // Only the key and DeletedUser are sent. What the deletion does to the row is
                // decided inside the procedure.
                objIData.CreateNewStoredProcedure("SMS_RepairVoucher_DELETE");
                // The key is sent as it stands, null included. True comes back whenever the
                // procedure raises no error, whether or not a row matched.
                objIData.AddParameter(P_RepairVoucherID, lngRepairVoucherID);
                objIData.AddParameter(P_DeletedUser, strDeletedUser);
                objIData.ExecNonQuery();
                // No field on the object changes here, IsDeleted included; reload with Get to see
                // the stored state.
                return true;

            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString
                    , "Lỗi xóa thông tin SMS_RepairVoucher"
                    , objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xóa thông tin trong database
        /// </summary>
        public bool Delete(long? lngRepairVoucherID, string strDeletedUser)
        {
            // Sets the key and user on this instance before deleting, so they remain on the object
            // afterwards.
            this.lngRepairVoucherID = lngRepairVoucherID;
            this.strDeletedUser = strDeletedUser;
            // Delete keeps this instance's connection mode, so inside a transaction the deletion
            // commits or rolls back together with the other steps.
            return Delete();
        }

        /// <summary>
        /// Asks SMS_RetailRepairVoucher_GetForAdd for the next voucher code and stores it on the
        /// object, so calling it before Add makes Add send that code as RepairVoucherCode.
        /// </summary>
        public string CreateNewCode()
        {
            // Runs through GetDataTable, so it shares any open transaction. A failure there
            // returns null here.
            DataTable tbl = this.GetDataTable("SMS_RetailRepairVoucher_GetForAdd");
            // Both checks are needed: tbl is null after a failed query and has no rows when the
            // procedure returns none. With several rows only the first is read, so a procedure
            // returning 3 rows still yields one code.
            if ((tbl != null) && (tbl.Rows.Count > 0))
            {
                DataRow rw = tbl.Rows[0];
                // The new code is read from the "NewID" column of the first row and stored in
                // RepairVoucherCode, ready for Add.
                this.strRepairVoucherCode = rw["NewID"].ToString();
                // A DBNull in NewID turns into an empty string through ToString, so the returned
                // code and RepairVoucherCode can be empty even on success. A result with no NewID
                // column throws ArgumentException from the row indexer, and that exception is not
                // caught in this method.
                return this.strRepairVoucherCode;
            }
            // An empty string means either no row or an error. Check ErrorException to tell them
            // apart.
            return string.Empty;
        }

        /// <summary>
        /// Hàm lấy tổng số tiền đã thu
        /// </summary>
        public decimal GetTotalPaymentMoney()
        {
            // Uses the same per-call or shared connection pattern as the other data methods, so a
            // failure here rolls back an open transaction even though this call only reads.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // The total is read for the current RepairVoucherID and returned, not stored, so
                // TotalPaymentMoney on the object keeps its value; assign the result to it before
                // Update if the two should match.
                objIData.CreateNewStoredProcedure("ACC_ReceiptDetail_GetTotalMoney_RepairVoucher");
                objIData.AddParameter(P_RepairVoucherID, lngRepairVoucherID);
                // The total comes back as a string and is converted to decimal. A result that will
                // not convert, for example no value, goes to the catch block.
                return Convert.ToDecimal(objIData.ExecStoreToString());
            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString
                    , "Lỗi thêm thông tin ACC_ReceiptMethodDetail"
                    , objException);
                objErrorException = objException;
                // 0 is also the result on error, which looks the same as a ticket with nothing
                // paid. Check ErrorException when the difference matters.
                return 0;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }

        }

        /// <summary>
        /// Cap nhat gia trung bình trong bảng sản phẩn
        /// </summary>
        public bool AutoUpdateMediumPrice()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // Takes no parameters, so it does not depend on which ticket this object holds.
                objIData.CreateNewStoredProcedure("SMS_Item_AutoUpdateMediumPrice");
                // Inside a transaction its effect commits or rolls back with the voucher steps;
                // outside one it runs on its own IData like any other call here.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString
                    , "Cập nhật giá xuất trung bình bị lỗi"
                    , objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xóa chi tiết phiếu sửa chữa
        /// </summary>
        public bool DeleteDetail()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Removes detail rows for the current RepairVoucherID only, so the key must be set
                // first.
                objIData.CreateNewStoredProcedure("SMS_RepairVoucher_DeleteDetail");
                // Returns true whenever the procedure raises no error, including when the voucher
                // had no detail rows. Running it and Delete inside one BeginTransaction makes both
                // succeed or fail together.
                objIData.AddParameter(P_RepairVoucherID, lngRepairVoucherID);
                objIData.ExecNonQuery();
                return true;

            }
            catch (Exception objException)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString
                    , "Lỗi xóa thông tin SMS_RepairVoucher_DeleteDetail"
                    , objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        #region Cac hàm xử Lý nhận sửa chữa 


        #region Bấm nút đã nhận điện thoại (DoReceive()) và Hàm phụ

        //Hàm chính
        public bool DoReceive()
        {
            // Each Do... method follows one shape: send the key plus the fields that step needs,
            // read one date from the procedure's scalar result, and store it in one field. The
            // connection and rollback rules match the other data methods.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // Needs RepairVoucherID set. A result that does not convert to a date counts as a
                // failure and, inside a transaction, rolls it back.
                objIData.CreateNewStoredProcedure("SMS_RepairVoucher_DoReceive");
                // Only the key is sent; the recorded start time is decided by the procedure, not
                // by this machine's clock.
                objIData.AddParameter(P_RepairVoucherID, lngRepairVoucherID);
                // The procedure returns the start time it recorded, and only that is copied into
                // StartDate. Other columns the procedure changes stay stale on this object until
                // Get is called again.
                dtmStartDate = Convert.ToDateTime(objIData.ExecStoreToString());
                // StartDate changes only after both the procedure and the conversion succeed; on
                // failure it keeps its previous value.
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString
                    , "Lỗi store SMS_RetailRepairVoucher_DoReceive "
                    , objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion
        #region Bấm nút đã sửa xong (DoFinish()) và Hàm phụ
        //Hàm chính
        public bool DoFinish()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_RepairVoucher_DoFinish");
                // None of the Do... methods checks StatusID or any earlier date, so the order
                // between DoTestAssign, DoTestReceive, DoTestFinish, DoAssign, DoReceive and
                // DoFinish is left to their procedures; stale fields on the object do not block a
                // call.
                objIData.AddParameter(P_RepairVoucherID, lngRepairVoucherID);
                // TechicalDesc must be set on the object before the call; it is the note saved
                // with the finish step.
                objIData.AddParameter(P_TechicalDesc, strTechicalDesc);
                // FinishDate is taken from the procedure's result, not from the local clock.
                dtmFinishDate = Convert.ToDateTime(objIData.ExecStoreToString());
                // FinishDate and StartDate are filled by different calls, so one object shows both
                // only after running both steps or reloading with Get.
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString
                    , "Lỗi store SMS_RetailRepairVoucher_DoFinish "
                    , objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion
        #region Bấm nút giao sua chữa (DoAssign()) và Hàm phụ

        //Hàm chính

        public bool DoAssign()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_RepairVoucher_DoAssign");
                objIData.AddParameter(P_RepairVoucherID, lngRepairVoucherID);
                // TechicalUser and AssignUser must be set before calling; they are sent as they
                // stand, null included.
                objIData.AddParameter(P_TechicalUser, lngTechicalUser);
                objIData.AddParameter(P_AssignUser, lngAssignUser);
                // AssignDate comes from the procedure's result.
                dtmAssignDate = Convert.ToDateTime(objIData.ExecStoreToString());
                // Only AssignDate is copied back; TechicalUser and AssignUser already hold the
                // values that were sent.
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString
                    , "Lỗi store SMS_RetailRepairVoucher_DoAssign "
                    , objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion
        #region Bấm nút đã đi kiểm tra lỗi (DoTestReceive()) và Hàm phụ

        //Hàm chính
        public bool DoTestReceive()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_RepairVoucher_DoTestReceive");
                // Key in, TestStartDate out: the same shape as DoReceive, but for the test stage
                // and its own procedure.
                objIData.AddParameter(P_RepairVoucherID, lngRepairVoucherID);
                // TestStartDate is filled from the procedure's returned date.
                dtmTestStartDate = Convert.ToDateTime(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString
                    , "Lỗi store SMS_RepairVoucher_DoTestReceive "
                    , objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion
        #region Bấm nút đã kiểm tra xong (DoTestFinish()) và Hàm phụ
        //Hàm chính
        public bool DoTestFinish()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_RepairVoucher_DoTestFinish");
                objIData.AddParameter(P_RepairVoucherID, lngRepairVoucherID);
                // TestDesc must be set beforehand; it is the note sent with the test-finish step.
                objIData.AddParameter(P_TestDesc, strTestDesc);
                // TestFinishDate comes from the procedure's result.
                dtmTestFinishDate = Convert.ToDateTime(objIData.ExecStoreToString());
                // After success TestDesc still holds the sent note and TestFinishDate the returned
                // date; any other column the procedure changed needs Get to show.
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString
                    , "Lỗi store SMS_RepairVoucher_DoTestFinish "
                    , objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion
        #region Bấm nút giao kiểm tra (DoTestAssign()) và Hàm phụ
        //Hàm chính
        public bool DoTestAssign()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_RepairVoucher_DoTestAssign");
                objIData.AddParameter(P_RepairVoucherID, lngRepairVoucherID);
                // TestUser and TestAssignUser are read from the object, so both must be set before
                // the call.
                objIData.AddParameter(P_TestUser, lngTestUser);
                objIData.AddParameter(P_TestAssignUser, lngTestAssignUser);
                // TestAssignDate comes from the procedure's result.
                dtmTestAssignDate = Convert.ToDateTime(objIData.ExecStoreToString());
                // TestUser and TestAssignUser keep the values sent; TestAssignDate is the only
                // field this call changes.
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString
                    , "Lỗi store SMS_RepairVoucher_DoTestAssign "
                    , objException);
                objErrorException = objException;
                return false;
            }

            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Bắt đầu transaction
        /// </summary>
        public bool BeginTransaction()
        {
            // Always replaces objIData, including one set through IDB. The flag is set only after
            // the connection and transaction both start, so a failure leaves the object working in
            // per-call mode.
            objIData = Data.CreateData();
            try
            {
                // A typical use is BeginTransaction, then Add, DoReceive or other data methods on
                // this same object, checking each result, then CommitTransaction. A false from
                // Add, Update, Delete, DeleteDetail, ExecNonQuery or a Do... step means the
                // rollback has already happened and the flag is cleared.
                objIData.Connect();
                objIData.BeginTransaction();
                bolIsExistIData = true;
                return true;
            }
            catch (Exception objException)
            {
                // The error is not logged here, only stored.
                this.objErrorException = objException;
                // On false the object stays in per-call mode, so later data methods still run,
                // each on its own IData with no transaction begun here; check this result before
                // relying on later steps to be undone together.
                return false;
            }
        }

        /// <summary>
        /// Kết thúc transaction
        /// </summary>
        public void CommitTransaction()
        {
            // Needs a prior successful BeginTransaction or an IDB value. Afterwards the flag is
            // cleared, so later calls open their own connections.
            objIData.CommitTransaction();
            // Disconnect follows the commit and the flag is cleared last. A throw from either call
            // leaves bolIsExistIData true, so the next data method would still treat objIData as
            // shared.
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Phục hồi lại trường hợp lỗi
        /// </summary>
        public void RollBackTransaction()
        {
            // Also called from the catch blocks of every data method while a shared IData is in
            // use. One failed step therefore undoes all earlier steps in the same transaction.
            objIData.RollBackTransaction();
            // A data method that failed with an exception inside a transaction has already called
            // this, so the caller need not call it again for that failure.
            objIData.Disconnect();
            // After this, the object no longer takes part in any transaction until
            // BeginTransaction is called or IDB is set again.
            bolIsExistIData = false;
        }

        #endregion
    }
}
