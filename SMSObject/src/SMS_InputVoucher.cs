/*
 * Maps one input voucher between memory and the SMS_InputVoucher stored procedures. It holds the
 * voucher's fields, fills them from a data reader or a data row, and sends them as parameters to
 * load, list, search, add, edit, delete, or clear the voucher's details. Every database method
 * follows one pattern. If no IData was supplied through IDB or BeginTransaction, it obtains one
 * from Data.CreateData for that call and disconnects it in finally; otherwise it reuses the shared
 * one, leaves it open, and rolls it back on error. Exceptions caught inside these try blocks are
 * not rethrown: they go to ErrorException and are reported as a false or null result. Most of them
 * also go to SystemError.
 */
using System;
using JalvoZo;
using System.Data;
namespace SMSObject{
	/// <summary>
	/// Each instance holds the values of one voucher. Bool fields start false and every other field
	/// starts null. The database methods read these fields as parameters and write results back
	/// into them, so the object must be filled before Add, Update or Delete is called.
	/// </summary>
	public class SMS_InputVoucher
	{
		#region Stored Procedure

		/// Select
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_GET
		/// </summary>
		public const string P_InputVoucherID = "@InputVoucherID";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_InputVoucherCode = "@InputVoucherCode";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_InputTypeID = "@InputTypeID";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_InputOrderID = "@InputOrderID";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_OutputVoucherID = "@OutputVoucherID";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_InputDate = "@InputDate";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_InputUser = "@InputUser";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_InputStoreID = "@InputStoreID";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_DeliverUser = "@DeliverUser";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_PartnerID = "@PartnerID";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_ClassSubjectID = "@ClassSubjectID";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_InvoiceNo = "@InvoiceNo";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_InvoiceDate = "@InvoiceDate";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_TotalQuantity = "@TotalQuantity";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_TotalGoodMoney = "@TotalGoodMoney";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_TotalVATMoney = "@TotalVATMoney";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_TotalGSTMoney = "@TotalGSTMoney";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_TotalPSTMoney = "@TotalPSTMoney";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_TotalTaxMoney = "@TotalTaxMoney";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_TotalDiscountMoney = "@TotalDiscountMoney";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_TotalPaymentMoney = "@TotalPaymentMoney";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_IsRealInput = "@IsRealInput";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_PayExpiredDate = "@PayExpiredDate";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_Description = "@Description";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_IsCanceled = "@IsCanceled";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_CancelReason = "@CancelReason";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_IsReviewed = "@IsReviewed";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_ReviewComment = "@ReviewComment";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_ReviewUser = "@ReviewUser";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_ReviewDate = "@ReviewDate";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_CreatedDate = "@CreatedDate";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_CreatedUser = "@CreatedUser";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_UpdatedDate = "@UpdatedDate";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_UpdatedUser = "@UpdatedUser";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_IsDeleted = "@IsDeleted";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_DeletedUser = "@DeletedUser";
		/// <summary>
		/// Khai báo input cho stored SMS_InputVoucher_SEARCH
		/// </summary>
		public const string P_DeletedDate = "@DeletedDate";
		/// <summary>
		/// These parameter names, like the documented ones above, are passed by name to
		/// AddParameter in both Add and Update, each paired with its matching field. The spellings,
		/// IsTestQuanlity included, are sent exactly as written here.
		/// </summary>
		public const string P_VehicleID = "@VehicleID";
		public const string P_PlanInputDate = "@PlanInputDate";
		public const string P_Working = "@Working";
		public const string P_MakeVoucherDate = "@MakeVoucherDate";
		public const string P_FromAccountID = "@FromAccountID";
		public const string P_ToAccountID = "@ToAccountID";
		public const string P_IsTestQuanlity = "@IsTestQuanlity";

		/// <summary>
		/// Sent by Add and Update alongside PayExpiredDate; both values go to the procedure and
		/// neither is derived from the other in this class.
		/// </summary>
		public const string P_PayExpiredID = "@PayExpiredID";

		/// <summary>
		/// Paired with the Int32 field intTotalPackedCount, unlike TotalQuantity, which is a
		/// decimal.
		/// </summary>
		public const string P_TotalPackedCount = "@TotalPackedCount";
		#endregion Stored Procedure


		#region Column name
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_InputVoucherID = "InputVoucherID"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_InputVoucherCode = "InputVoucherCode"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_InputTypeID = "InputTypeID"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_InputOrderID = "InputOrderID"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_OutputVoucherID = "OutputVoucherID"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_InputDate = "InputDate"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_InputUser = "InputUser"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_InputStoreID = "InputStoreID"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_DeliverUser = "DeliverUser"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_PartnerID = "PartnerID"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_ClassSubjectID = "ClassSubjectID"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_InvoiceNo = "InvoiceNo"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_InvoiceDate = "InvoiceDate"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_TotalQuantity = "TotalQuantity"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_TotalGoodMoney = "TotalGoodMoney"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_TotalVATMoney = "TotalVATMoney"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_TotalGSTMoney = "TotalGSTMoney"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_TotalPSTMoney = "TotalPSTMoney"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_TotalTaxMoney = "TotalTaxMoney"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_TotalDiscountMoney = "TotalDiscountMoney"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_TotalPaymentMoney = "TotalPaymentMoney"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_IsRealInput = "IsRealInput"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_PayExpiredDate = "PayExpiredDate"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_Description = "Description"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_IsCanceled = "IsCanceled"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_CancelReason = "CancelReason"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_IsReviewed = "IsReviewed"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_ReviewComment = "ReviewComment"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_ReviewUser = "ReviewUser"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_ReviewDate = "ReviewDate"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_CreatedDate = "CreatedDate"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_CreatedUser = "CreatedUser"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_UpdatedDate = "UpdatedDate"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_UpdatedUser = "UpdatedUser"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_IsDeleted = "IsDeleted"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_DeletedUser = "DeletedUser"; 
		/// <summary>
		/// Khai báo tên cột trong table
		/// </summary>
		public const string C_DeletedDate = "DeletedDate"; 
		/// <summary>
		/// Parse(IDataReader) compares these names case-insensitively with the result's column
		/// names and skips any that are absent. Parse(DataRow) looks each one up directly, so a
		/// DataRow must contain all of them.
		/// </summary>
		public const string C_VehicleID = "VehicleID";
		public const string C_PlanInputDate = "PlanInputDate";
		public const string C_Working = "Working";
		public const string C_MakeVoucherDate = "MakeVoucherDate";
		public const string C_FromAccountID = "FromAccountID";
		public const string C_ToAccountID = "ToAccountID";
		public const string C_IsTestQuanlity = "IsTestQuanlity";
		public const string C_PayExpiredID = "PayExpiredID";
		public const string C_TotalPackedCount = "TotalPackedCount";
		#endregion Column name

		#region Local variables

		/// <summary>
		/// Backing fields for the properties below. Null means no value has been set or read yet.
		/// Add and Update pass each field unchanged to AddParameter, null included.
		/// </summary>
		private System.Nullable<System.Int64> lngInputVoucherID=null;	
		private string strInputVoucherCode=null;	
		private System.Nullable<System.Int32> intInputTypeID=null;	
		private System.Nullable<System.Int64> lngInputOrderID=null;	
		private System.Nullable<System.Int64> lngOutputVoucherID=null;	
		private System.Nullable<System.DateTime> dtmInputDate=null;	
		private System.Nullable<System.Int64> lngInputUser=null;	
		private System.Nullable<System.Int32> intInputStoreID=null;	
		private System.Nullable<System.Int64> lngDeliverUser=null;	
		private System.Nullable<System.Int64> lngPartnerID=null;	
		private System.Nullable<System.Int64> lngClassSubjectID=null;	
		private string strInvoiceNo=null;	
		private System.Nullable<System.DateTime> dtmInvoiceDate=null;	
		private System.Nullable<System.Decimal> decTotalQuantity=null;	
		private System.Nullable<System.Decimal> decTotalGoodMoney=null;	
		private System.Nullable<System.Decimal> decTotalVATMoney=null;	
		private System.Nullable<System.Decimal> decTotalGSTMoney=null;	
		private System.Nullable<System.Decimal> decTotalPSTMoney=null;	
		private System.Nullable<System.Decimal> decTotalTaxMoney=null;	
		private System.Nullable<System.Decimal> decTotalDiscountMoney=null;	
		private System.Nullable<System.Decimal> decTotalPaymentMoney=null;	
		/// <summary>
		/// IsRealInput, IsCanceled, IsReviewed, IsDeleted and IsTestQuanlity are plain bools, so
		/// they can never be null. When their column holds DBNull, Parse leaves them at their
		/// current value, which is false on a fresh object.
		/// </summary>
		private bool bolIsRealInput=false;	
		private System.Nullable<System.DateTime> dtmPayExpiredDate=null;	
		private string strDescription=null;	
		private bool bolIsCanceled=false;	
		private string strCancelReason=null;	
		private bool bolIsReviewed=false;	
		private string strReviewComment=null;	
		private string strReviewUser=null;	
		private System.Nullable<System.DateTime> dtmReviewDate=null;	
		private System.Nullable<System.DateTime> dtmCreatedDate=null;	
		private string strCreatedUser=null;	
		private System.Nullable<System.DateTime> dtmUpdatedDate=null;	
		private string strUpdatedUser=null;	
		private bool bolIsDeleted=false;	
		private string strDeletedUser=null;	
		private System.Nullable<System.DateTime> dtmDeletedDate=null;	
		/// <summary>
		/// The fields from here down follow the same rules as those above. Add and Update send
		/// them, and both Parse overloads fill them.
		/// </summary>
		private System.Nullable<System.Int32> intVehicleID=null;
		private System.Nullable<System.DateTime> dtmPlanInputDate=null;
		private string strWorking=null;
		private System.Nullable<System.DateTime> dtmMakeVoucherDate=null;
		private System.Nullable<System.Int32> intFromAccountID=null;
		private System.Nullable<System.Int32> intToAccountID=null;
		private bool bolIsTestQuanlity=false;

		private System.Nullable<System.Int32> intPayExpiredID=null;

		/// <summary>
		/// Parse fills this field with Convert.ToInt32, so a stored value outside the Int32 range
		/// makes Parse throw and return false.
		/// </summary>
		private System.Nullable<System.Int32> intTotalPackedCount=null;

		//IData
		private IData objIData = null;
		/// <summary>
		/// True while objIData belongs to a caller or to an open transaction. In that state the
		/// database methods neither create nor disconnect it, and on error they roll it back. The
		/// IDB setter and BeginTransaction set it; CommitTransaction and RollBackTransaction clear
		/// it.
		/// </summary>
		private bool bolIsExistIData = false;
        //Save Exception
        private Exception objErrorException=null;
		#endregion Local variables

		#region Get & Set

		/// <summary>
		/// The properties only read and write their backing fields, with no checks or conversion.
		/// Setting one changes nothing in the database until Add or Update runs.
		/// </summary>
		public System.Nullable<System.Int64> InputVoucherID{
			get{return lngInputVoucherID;}
			set{lngInputVoucherID=value;}
		}
		public string InputVoucherCode{
			get{return strInputVoucherCode;}
			set{strInputVoucherCode=value;}
		}
		public System.Nullable<System.Int32> InputTypeID{
			get{return intInputTypeID;}
			set{intInputTypeID=value;}
		}
		public System.Nullable<System.Int64> InputOrderID{
			get{return lngInputOrderID;}
			set{lngInputOrderID=value;}
		}
		public System.Nullable<System.Int64> OutputVoucherID{
			get{return lngOutputVoucherID;}
			set{lngOutputVoucherID=value;}
		}
		public System.Nullable<System.DateTime> InputDate{
			get{return dtmInputDate;}
			set{dtmInputDate=value;}
		}
		public System.Nullable<System.Int64> InputUser{
			get{return lngInputUser;}
			set{lngInputUser=value;}
		}
		public System.Nullable<System.Int32> InputStoreID{
			get{return intInputStoreID;}
			set{intInputStoreID=value;}
		}
		public System.Nullable<System.Int64> DeliverUser{
			get{return lngDeliverUser;}
			set{lngDeliverUser=value;}
		}
		public System.Nullable<System.Int64> PartnerID{
			get{return lngPartnerID;}
			set{lngPartnerID=value;}
		}
		public System.Nullable<System.Int64> ClassSubjectID{
			get{return lngClassSubjectID;}
			set{lngClassSubjectID=value;}
		}
		public string InvoiceNo{
			get{return strInvoiceNo;}
			set{strInvoiceNo=value;}
		}
		public System.Nullable<System.DateTime> InvoiceDate{
			get{return dtmInvoiceDate;}
			set{dtmInvoiceDate=value;}
		}
		public System.Nullable<System.Decimal> TotalQuantity{
			get{return decTotalQuantity;}
			set{decTotalQuantity=value;}
		}
		public System.Nullable<System.Decimal> TotalGoodMoney{
			get{return decTotalGoodMoney;}
			set{decTotalGoodMoney=value;}
		}
		public System.Nullable<System.Decimal> TotalVATMoney{
			get{return decTotalVATMoney;}
			set{decTotalVATMoney=value;}
		}
		public System.Nullable<System.Decimal> TotalGSTMoney{
			get{return decTotalGSTMoney;}
			set{decTotalGSTMoney=value;}
		}
		public System.Nullable<System.Decimal> TotalPSTMoney{
			get{return decTotalPSTMoney;}
			set{decTotalPSTMoney=value;}
		}
		public System.Nullable<System.Decimal> TotalTaxMoney{
			get{return decTotalTaxMoney;}
			set{decTotalTaxMoney=value;}
		}
		public System.Nullable<System.Decimal> TotalDiscountMoney{
			get{return decTotalDiscountMoney;}
			set{decTotalDiscountMoney=value;}
		}
		public System.Nullable<System.Decimal> TotalPaymentMoney{
			get{return decTotalPaymentMoney;}
			set{decTotalPaymentMoney=value;}
		}
		/// <summary>
		/// Defaults to false, and since it cannot be null, Add and Update always send a definite
		/// value for it.
		/// </summary>
		public bool IsRealInput{
			get{return bolIsRealInput;}
			set{bolIsRealInput=value;}
		}
		public System.Nullable<System.DateTime> PayExpiredDate{
			get{return dtmPayExpiredDate;}
			set{dtmPayExpiredDate=value;}
		}
		public string Description{
			get{return strDescription;}
			set{strDescription=value;}
		}
		public bool IsCanceled{
			get{return bolIsCanceled;}
			set{bolIsCanceled=value;}
		}
		public string CancelReason{
			get{return strCancelReason;}
			set{strCancelReason=value;}
		}
		public bool IsReviewed{
			get{return bolIsReviewed;}
			set{bolIsReviewed=value;}
		}
		public string ReviewComment{
			get{return strReviewComment;}
			set{strReviewComment=value;}
		}
		public string ReviewUser{
			get{return strReviewUser;}
			set{strReviewUser=value;}
		}
		public System.Nullable<System.DateTime> ReviewDate{
			get{return dtmReviewDate;}
			set{dtmReviewDate=value;}
		}
		public System.Nullable<System.DateTime> CreatedDate{
			get{return dtmCreatedDate;}
			set{dtmCreatedDate=value;}
		}
		public string CreatedUser{
			get{return strCreatedUser;}
			set{strCreatedUser=value;}
		}
		public System.Nullable<System.DateTime> UpdatedDate{
			get{return dtmUpdatedDate;}
			set{dtmUpdatedDate=value;}
		}
		public string UpdatedUser{
			get{return strUpdatedUser;}
			set{strUpdatedUser=value;}
		}
		public bool IsDeleted{
			get{return bolIsDeleted;}
			set{bolIsDeleted=value;}
		}
		public string DeletedUser{
			get{return strDeletedUser;}
			set{strDeletedUser=value;}
		}
		public System.Nullable<System.DateTime> DeletedDate{
			get{return dtmDeletedDate;}
			set{dtmDeletedDate=value;}
		}
		public System.Nullable<System.Int32> VehicleID{
			get{return intVehicleID;}
			set{intVehicleID=value;}
		}
		public System.Nullable<System.DateTime> PlanInputDate{
			get{return dtmPlanInputDate;}
			set{dtmPlanInputDate=value;}
		}
		public string Working{
			get{return strWorking;}
			set{strWorking=value;}
		}
		public System.Nullable<System.DateTime> MakeVoucherDate{
			get{return dtmMakeVoucherDate;}
			set{dtmMakeVoucherDate=value;}
		}
		public System.Nullable<System.Int32> FromAccountID{
			get{return intFromAccountID;}
			set{intFromAccountID=value;}
		}
		public System.Nullable<System.Int32> ToAccountID{
			get{return intToAccountID;}
			set{intToAccountID=value;}
		}
		public bool IsTestQuanlity{
			get{return bolIsTestQuanlity;}
			set{bolIsTestQuanlity=value;}
		}

		public System.Nullable<System.Int32> PayExpiredID{
			get{return intPayExpiredID;}
			set{intPayExpiredID=value;}
		}

		public System.Nullable<System.Int32> TotalPackedCount{
			get{return intTotalPackedCount;}
			set{intTotalPackedCount=value;}
		}

		/// <summary>
		/// Lets a caller hand in an IData, for example one already inside a transaction, so that
		/// operations on several objects run on the same connection.
		/// </summary>
		public IData IDB
		{
			get{ return objIData; }
			set{ 
				objIData=value;
				// Assigning null clears the flag, so the next database call goes back to creating
				// and disconnecting its own IData. Any non-null value switches that behaviour off.
				bolIsExistIData=(value!=null);
			}
        }

        /// <summary>
        /// Holds the last exception caught by any method. It is never cleared on success, so read
        /// it only right after a call has returned false or null.
        /// </summary>
        public Exception ErrorException
        {
            get
            {
                return objErrorException;
            }
            set
            {
                objErrorException=value;
            }
        }
		#endregion Get & Set
        #region Public Methods
        /// <summary>
        /// Copies the current row of a reader that is already positioned on a row, such as one
        /// after Read, into the fields, and returns true. On any conversion error it returns false
        /// after recording the exception. Fields whose column is missing or holds DBNull keep their
        /// previous values, so parsing into a reused object can leave values from an earlier row.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try 
            {
                // Walks the result's columns by position. For each position every known column
                // name is tested, and on a match the value is read by name, not by the index i.
                for (int i = 0; i < reader.FieldCount; i++) 
                {
                    // For example, a column named inputvoucherid holding 15 upper-cases to
                    // INPUTVOUCHERID, which matches C_InputVoucherID, so lngInputVoucherID becomes
                    // 15. Convert.ToInt64 accepts int, long or numeric string values alike.
                    if (reader.GetName(i).ToUpper().Equals(C_InputVoucherID.ToUpper()) && !Convert.IsDBNull(reader[C_InputVoucherID])) 
                        lngInputVoucherID = Convert.ToInt64(reader[C_InputVoucherID]);
                    if (reader.GetName(i).ToUpper().Equals(C_InputVoucherCode.ToUpper()) && !Convert.IsDBNull(reader[C_InputVoucherCode])) 
                        strInputVoucherCode = Convert.ToString(reader[C_InputVoucherCode]);
                    // Int32 fields go through Convert.ToInt32, which throws OverflowException for
                    // a value outside the Int32 range. The catch then returns false, with the
                    // fields assigned before that column already set.
                    if (reader.GetName(i).ToUpper().Equals(C_InputTypeID.ToUpper()) && !Convert.IsDBNull(reader[C_InputTypeID])) 
                        intInputTypeID = Convert.ToInt32(reader[C_InputTypeID]);
                    if (reader.GetName(i).ToUpper().Equals(C_InputOrderID.ToUpper()) && !Convert.IsDBNull(reader[C_InputOrderID])) 
                        lngInputOrderID = Convert.ToInt64(reader[C_InputOrderID]);
                    if (reader.GetName(i).ToUpper().Equals(C_OutputVoucherID.ToUpper()) && !Convert.IsDBNull(reader[C_OutputVoucherID])) 
                        lngOutputVoucherID = Convert.ToInt64(reader[C_OutputVoucherID]);
                    if (reader.GetName(i).ToUpper().Equals(C_InputDate.ToUpper()) && !Convert.IsDBNull(reader[C_InputDate])) 
                        dtmInputDate = Convert.ToDateTime(reader[C_InputDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_InputUser.ToUpper()) && !Convert.IsDBNull(reader[C_InputUser])) 
                        lngInputUser = Convert.ToInt64(reader[C_InputUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_InputStoreID.ToUpper()) && !Convert.IsDBNull(reader[C_InputStoreID])) 
                        intInputStoreID = Convert.ToInt32(reader[C_InputStoreID]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeliverUser.ToUpper()) && !Convert.IsDBNull(reader[C_DeliverUser])) 
                        lngDeliverUser = Convert.ToInt64(reader[C_DeliverUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_PartnerID.ToUpper()) && !Convert.IsDBNull(reader[C_PartnerID])) 
                        lngPartnerID = Convert.ToInt64(reader[C_PartnerID]);
                    if (reader.GetName(i).ToUpper().Equals(C_ClassSubjectID.ToUpper()) && !Convert.IsDBNull(reader[C_ClassSubjectID])) 
                        lngClassSubjectID = Convert.ToInt64(reader[C_ClassSubjectID]);
                    if (reader.GetName(i).ToUpper().Equals(C_InvoiceNo.ToUpper()) && !Convert.IsDBNull(reader[C_InvoiceNo])) 
                        strInvoiceNo = Convert.ToString(reader[C_InvoiceNo]);
                    if (reader.GetName(i).ToUpper().Equals(C_InvoiceDate.ToUpper()) && !Convert.IsDBNull(reader[C_InvoiceDate])) 
                        dtmInvoiceDate = Convert.ToDateTime(reader[C_InvoiceDate]);
                    // The money and quantity columns become decimals through Convert.ToDecimal,
                    // which also accepts double or string values that can be parsed as numbers.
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
                    if (reader.GetName(i).ToUpper().Equals(C_TotalDiscountMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalDiscountMoney])) 
                        decTotalDiscountMoney = Convert.ToDecimal(reader[C_TotalDiscountMoney]);
                    if (reader.GetName(i).ToUpper().Equals(C_TotalPaymentMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalPaymentMoney])) 
                        decTotalPaymentMoney = Convert.ToDecimal(reader[C_TotalPaymentMoney]);
                    // Convert.ToBoolean accepts a bool value or a number, where any nonzero number
                    // gives true.
                    if (reader.GetName(i).ToUpper().Equals(C_IsRealInput.ToUpper()) && !Convert.IsDBNull(reader[C_IsRealInput])) 
                        bolIsRealInput = Convert.ToBoolean(reader[C_IsRealInput]);
                    if (reader.GetName(i).ToUpper().Equals(C_PayExpiredDate.ToUpper()) && !Convert.IsDBNull(reader[C_PayExpiredDate])) 
                        dtmPayExpiredDate = Convert.ToDateTime(reader[C_PayExpiredDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) 
                        strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsCanceled.ToUpper()) && !Convert.IsDBNull(reader[C_IsCanceled])) 
                        bolIsCanceled = Convert.ToBoolean(reader[C_IsCanceled]);
                    if (reader.GetName(i).ToUpper().Equals(C_CancelReason.ToUpper()) && !Convert.IsDBNull(reader[C_CancelReason])) 
                        strCancelReason = Convert.ToString(reader[C_CancelReason]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsReviewed.ToUpper()) && !Convert.IsDBNull(reader[C_IsReviewed])) 
                        bolIsReviewed = Convert.ToBoolean(reader[C_IsReviewed]);
                    if (reader.GetName(i).ToUpper().Equals(C_ReviewComment.ToUpper()) && !Convert.IsDBNull(reader[C_ReviewComment])) 
                        strReviewComment = Convert.ToString(reader[C_ReviewComment]);
                    if (reader.GetName(i).ToUpper().Equals(C_ReviewUser.ToUpper()) && !Convert.IsDBNull(reader[C_ReviewUser])) 
                        strReviewUser = Convert.ToString(reader[C_ReviewUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_ReviewDate.ToUpper()) && !Convert.IsDBNull(reader[C_ReviewDate])) 
                        dtmReviewDate = Convert.ToDateTime(reader[C_ReviewDate]);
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
                    if (reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedDate])) 
                        dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);
			        // The later columns follow the same pattern. Because a missing column is
			        // simply never matched, a result set without them still parses and leaves
			        // these fields untouched.
			        if (reader.GetName(i).ToUpper().Equals(C_VehicleID.ToUpper()) && !Convert.IsDBNull(reader[C_VehicleID]))
				        intVehicleID = Convert.ToInt32(reader[C_VehicleID]);
			        if (reader.GetName(i).ToUpper().Equals(C_PlanInputDate.ToUpper()) && !Convert.IsDBNull(reader[C_PlanInputDate]))
				        dtmPlanInputDate = Convert.ToDateTime(reader[C_PlanInputDate]);
			        if (reader.GetName(i).ToUpper().Equals(C_Working.ToUpper()) && !Convert.IsDBNull(reader[C_Working]))
				        strWorking = Convert.ToString(reader[C_Working]);
			        if (reader.GetName(i).ToUpper().Equals(C_MakeVoucherDate.ToUpper()) && !Convert.IsDBNull(reader[C_MakeVoucherDate]))
				        dtmMakeVoucherDate = Convert.ToDateTime(reader[C_MakeVoucherDate]);
			        if (reader.GetName(i).ToUpper().Equals(C_FromAccountID.ToUpper()) && !Convert.IsDBNull(reader[C_FromAccountID]))
				        intFromAccountID = Convert.ToInt32(reader[C_FromAccountID]);
			        if (reader.GetName(i).ToUpper().Equals(C_ToAccountID.ToUpper()) && !Convert.IsDBNull(reader[C_ToAccountID]))
				        intToAccountID = Convert.ToInt32(reader[C_ToAccountID]);
			        if (reader.GetName(i).ToUpper().Equals(C_IsTestQuanlity.ToUpper()) && !Convert.IsDBNull(reader[C_IsTestQuanlity]))
				        bolIsTestQuanlity = Convert.ToBoolean(reader[C_IsTestQuanlity]);
			        if (reader.GetName(i).ToUpper().Equals(C_PayExpiredID.ToUpper()) && !Convert.IsDBNull(reader[C_PayExpiredID]))
				        intPayExpiredID = Convert.ToInt32(reader[C_PayExpiredID]);


			        if (reader.GetName(i).ToUpper().Equals(C_TotalPackedCount.ToUpper()) && !Convert.IsDBNull(reader[C_TotalPackedCount]))
				        intTotalPackedCount = Convert.ToInt32(reader[C_TotalPackedCount]);
                }
                // Reached once every column present has converted. A result containing none of the
                // known columns also returns true while changing nothing.
                return true;
            }
            catch(Exception ex)
            {
                // The SystemError instance is not kept. It receives SystemConfig.ConnectionString,
                // a message naming this overload and the exception, and the exception is also
                // stored for the caller.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_InputVoucher", ex);
                this.objErrorException=ex;
                return false;
            }
        }
        /// <summary>
        /// Uses the same mapping as the reader overload, but indexes every column by name directly.
        /// A row from a table lacking any of these columns therefore throws and the method returns
        /// false. DBNull values again leave fields unchanged.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try 
            {
                // A row from any DataTable that carries all of these columns can be loaded this
                // way without another database call.
                if (!Convert.IsDBNull(drw[C_InputVoucherID])) 
                    lngInputVoucherID = Convert.ToInt64(drw[C_InputVoucherID]);
                if (!Convert.IsDBNull(drw[C_InputVoucherCode])) 
                    strInputVoucherCode = Convert.ToString(drw[C_InputVoucherCode]);
                if (!Convert.IsDBNull(drw[C_InputTypeID])) 
                    intInputTypeID = Convert.ToInt32(drw[C_InputTypeID]);
                if (!Convert.IsDBNull(drw[C_InputOrderID])) 
                    lngInputOrderID = Convert.ToInt64(drw[C_InputOrderID]);
                if (!Convert.IsDBNull(drw[C_OutputVoucherID])) 
                    lngOutputVoucherID = Convert.ToInt64(drw[C_OutputVoucherID]);
                if (!Convert.IsDBNull(drw[C_InputDate])) 
                    dtmInputDate = Convert.ToDateTime(drw[C_InputDate]);
                if (!Convert.IsDBNull(drw[C_InputUser])) 
                    lngInputUser = Convert.ToInt64(drw[C_InputUser]);
                if (!Convert.IsDBNull(drw[C_InputStoreID])) 
                    intInputStoreID = Convert.ToInt32(drw[C_InputStoreID]);
                if (!Convert.IsDBNull(drw[C_DeliverUser])) 
                    lngDeliverUser = Convert.ToInt64(drw[C_DeliverUser]);
                if (!Convert.IsDBNull(drw[C_PartnerID])) 
                    lngPartnerID = Convert.ToInt64(drw[C_PartnerID]);
                if (!Convert.IsDBNull(drw[C_ClassSubjectID])) 
                    lngClassSubjectID = Convert.ToInt64(drw[C_ClassSubjectID]);
                if (!Convert.IsDBNull(drw[C_InvoiceNo])) 
                    strInvoiceNo = Convert.ToString(drw[C_InvoiceNo]);
                if (!Convert.IsDBNull(drw[C_InvoiceDate])) 
                    dtmInvoiceDate = Convert.ToDateTime(drw[C_InvoiceDate]);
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
                if (!Convert.IsDBNull(drw[C_TotalDiscountMoney])) 
                    decTotalDiscountMoney = Convert.ToDecimal(drw[C_TotalDiscountMoney]);
                if (!Convert.IsDBNull(drw[C_TotalPaymentMoney])) 
                    decTotalPaymentMoney = Convert.ToDecimal(drw[C_TotalPaymentMoney]);
                // As in the reader overload, a numeric bit value of 1 gives true and 0 gives
                // false.
                if (!Convert.IsDBNull(drw[C_IsRealInput])) 
                    bolIsRealInput = Convert.ToBoolean(drw[C_IsRealInput]);
                if (!Convert.IsDBNull(drw[C_PayExpiredDate])) 
                    dtmPayExpiredDate = Convert.ToDateTime(drw[C_PayExpiredDate]);
                if (!Convert.IsDBNull(drw[C_Description])) 
                    strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_IsCanceled])) 
                    bolIsCanceled = Convert.ToBoolean(drw[C_IsCanceled]);
                if (!Convert.IsDBNull(drw[C_CancelReason])) 
                    strCancelReason = Convert.ToString(drw[C_CancelReason]);
                if (!Convert.IsDBNull(drw[C_IsReviewed])) 
                    bolIsReviewed = Convert.ToBoolean(drw[C_IsReviewed]);
                if (!Convert.IsDBNull(drw[C_ReviewComment])) 
                    strReviewComment = Convert.ToString(drw[C_ReviewComment]);
                if (!Convert.IsDBNull(drw[C_ReviewUser])) 
                    strReviewUser = Convert.ToString(drw[C_ReviewUser]);
                if (!Convert.IsDBNull(drw[C_ReviewDate])) 
                    dtmReviewDate = Convert.ToDateTime(drw[C_ReviewDate]);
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
				// These later lookups are not optional here as they are in the reader overload. A
				// table without VehicleID fails at this point, after all the fields above have
				// already been assigned.
				if (!Convert.IsDBNull(drw[C_VehicleID]))
					intVehicleID = Convert.ToInt32(drw[C_VehicleID]);
				if (!Convert.IsDBNull(drw[C_PlanInputDate]))
					dtmPlanInputDate = Convert.ToDateTime(drw[C_PlanInputDate]);
				if (!Convert.IsDBNull(drw[C_Working]))
					strWorking = Convert.ToString(drw[C_Working]);
				if (!Convert.IsDBNull(drw[C_MakeVoucherDate]))
					dtmMakeVoucherDate = Convert.ToDateTime(drw[C_MakeVoucherDate]);
				if (!Convert.IsDBNull(drw[C_FromAccountID]))
					intFromAccountID = Convert.ToInt32(drw[C_FromAccountID]);
				if (!Convert.IsDBNull(drw[C_ToAccountID]))
					intToAccountID = Convert.ToInt32(drw[C_ToAccountID]);
				if (!Convert.IsDBNull(drw[C_IsTestQuanlity]))
					bolIsTestQuanlity = Convert.ToBoolean(drw[C_IsTestQuanlity]);
				if (!Convert.IsDBNull(drw[C_PayExpiredID]))
					intPayExpiredID = Convert.ToInt32(drw[C_PayExpiredID]);


				// This is the last lookup, so a table that has every other column but not
				// TotalPackedCount still fails here, after every earlier field was set.
				if (!Convert.IsDBNull(drw[C_TotalPackedCount]))
					intTotalPackedCount = Convert.ToInt32(drw[C_TotalPackedCount]);

                return true;
            }
            catch(Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_InputVoucher", ex);
                this.objErrorException=ex;
                return false;
            }
        }
        /// <summary>
        /// Loads the voucher whose id is in InputVoucherID by running SMS_InputVoucher_GET and
        /// parsing the first returned row. It returns true only when a row came back and parsed.
        /// Set the id first; a null id is passed to the procedure as is.
        /// </summary>
        public bool Get()
        {
            // Without a caller-supplied IData, a new one is created for this call alone and
            // released in finally.
            if(!bolIsExistIData)
                this.objIData = Data.CreateData();
            try
            {
                IDataReader reader;
                objIData.CreateNewStoredProcedure("SMS_InputVoucher_GET");
                // The id is the only parameter. All other fields are overwritten only for the
                // columns that come back non-null.
                objIData.AddParameter(P_InputVoucherID, lngInputVoucherID);
                reader = objIData.ExecStoreToDataReader();
                // Only the first row is read. Any further rows are discarded when the reader is
                // closed.
                if(reader.Read())
                {
                    // If Parse fails, control falls through to close the reader and return false,
                    // with ErrorException already set by Parse.
                    if(Parse(reader))
                    {
                        reader.Close();
                        return true; //Successfull
                    }
                }
                // Reached when no row came back or parsing failed. A missing row sets no
                // exception, so ErrorException may still hold an older error or null.
                reader.Close();
                return false; //Failed
            }
            catch(Exception ex)
            {
                // With a shared IData, any error rolls back the whole transaction, not just this
                // read. RollBackTransaction also clears bolIsExistIData, so the finally block then
                // calls Disconnect as well.
                if(bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_InputVoucher", ex);
                this.objErrorException=ex;
                return false;
            }
            finally
            {
                // Tested after the catch may have changed the flag, so the decision to disconnect
                // reflects any rollback that just happened.
                if(!bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }
        /// <summary>
        /// Builds a new object for the given id instead of filling this one, and returns it on
        /// success or null otherwise. This instance only takes over the error and the transaction
        /// state; its own fields are untouched.
        /// </summary>
        public SMS_InputVoucher Get(System.Nullable<System.Int64> lngInputVoucherID)
        {
            SMS_InputVoucher obj =new SMS_InputVoucher();
            // Sharing objIData makes the lookup run inside this object's open transaction, if
            // there is one.
            if(bolIsExistIData)
                obj.IDB = objIData;
            obj.InputVoucherID=lngInputVoucherID;
            if(obj.Get())
                return obj;
            else
            {
                // The inner object's exception is copied, so callers can read the cause from this
                // instance. On a plain not-found it copies whatever the inner object held,
                // normally null.
                objErrorException=obj.ErrorException;
                // If the inner Get rolled back the shared transaction, its flag is now false.
                // Copying that here stops this object from treating the rolled-back IData as still
                // open. A plain not-found leaves the flag as it was.
                if(!obj.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }
        /// <summary>
        /// Runs any named procedure whose rows are not needed, passing pars unchanged to
        /// IData.AddParameter. It returns true once the call completes without an exception,
        /// whatever the number of rows affected.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if(!bolIsExistIData)
                this.objIData = Data.CreateData();
            try 
            {
                // The store name also appears in the error message, so a failing call can be
                // traced back to its procedure.
                this.objIData.CreateNewStoredProcedure(storeName);
                this.objIData.AddParameter(pars);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch(Exception ex)
            {
                if(bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_InputVoucher", ex);
                this.objErrorException=ex;
                return false;
            }
            finally
            {
                if(!bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }
        /// <summary>
        /// Works like ExecNonQuery but returns the procedure's result as a DataTable, or null on
        /// failure. Callers must check for null before reading rows.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if(!bolIsExistIData)
                this.objIData = Data.CreateData();
            try 
            {
                this.objIData.CreateNewStoredProcedure(storeName);
                this.objIData.AddParameter(pars);
                // The return inside try still runs the finally block, so a private IData is
                // disconnected only after the table has been built.
                return this.objIData.ExecStoreToDataTable();
            }
            catch(Exception ex)
            {
                if(bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_InputVoucher", ex);
                this.objErrorException=ex;
                return null;
            }
            finally
            {
                if(!bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }
        /// <summary>
        /// No extra arguments are given, so pars is an empty array and SMS_InputVoucher_GETALL runs
        /// with no parameters added by this class.
        /// </summary>
        public DataTable GetAll()
        {
            return GetDataTable("SMS_InputVoucher_GETALL");
        }
        /// <summary>
        /// Forwards its arguments untouched to SMS_InputVoucher_SEARCH, so their form and order are
        /// whatever IData.AddParameter(object[]) accepts.
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            return GetDataTable("SMS_InputVoucher_SEARCH", pars);
        }
        /// <summary>
        /// Inserts the voucher through SMS_InputVoucher_ADD and stores the id returned by the
        /// procedure in InputVoucherID. The id itself, CreatedDate, the Updated fields and the
        /// Deleted fields are not sent; CreatedUser is the only audit value passed.
        /// </summary>
        public bool Add()
        {
            if(!bolIsExistIData)
                this.objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_InputVoucher_ADD");
                objIData.AddParameter(P_InputVoucherCode, strInputVoucherCode);
                objIData.AddParameter(P_InputTypeID, intInputTypeID);
                objIData.AddParameter(P_InputOrderID, lngInputOrderID);
                objIData.AddParameter(P_OutputVoucherID, lngOutputVoucherID);
                objIData.AddParameter(P_InputDate, dtmInputDate);
                objIData.AddParameter(P_InputUser, lngInputUser);
                objIData.AddParameter(P_InputStoreID, intInputStoreID);
                objIData.AddParameter(P_DeliverUser, lngDeliverUser);
                objIData.AddParameter(P_PartnerID, lngPartnerID);
                objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
                objIData.AddParameter(P_InvoiceNo, strInvoiceNo);
                objIData.AddParameter(P_InvoiceDate, dtmInvoiceDate);
                objIData.AddParameter(P_TotalQuantity, decTotalQuantity);
                objIData.AddParameter(P_TotalGoodMoney, decTotalGoodMoney);
                objIData.AddParameter(P_TotalVATMoney, decTotalVATMoney);
                objIData.AddParameter(P_TotalGSTMoney, decTotalGSTMoney);
                objIData.AddParameter(P_TotalPSTMoney, decTotalPSTMoney);
                objIData.AddParameter(P_TotalTaxMoney, decTotalTaxMoney);
                objIData.AddParameter(P_TotalDiscountMoney, decTotalDiscountMoney);
                objIData.AddParameter(P_TotalPaymentMoney, decTotalPaymentMoney);
                // Bool flags are sent as their current values, so a new voucher that never set
                // them goes in with false for each.
                objIData.AddParameter(P_IsRealInput, bolIsRealInput);
                objIData.AddParameter(P_PayExpiredDate, dtmPayExpiredDate);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsCanceled, bolIsCanceled);
                objIData.AddParameter(P_CancelReason, strCancelReason);
                objIData.AddParameter(P_IsReviewed, bolIsReviewed);
                objIData.AddParameter(P_ReviewComment, strReviewComment);
                objIData.AddParameter(P_ReviewUser, strReviewUser);
                objIData.AddParameter(P_ReviewDate, dtmReviewDate);
                // Here the parameter list switches from the voucher's data to its creator, then
                // carries on with the later fields in the same order that Update uses.
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.AddParameter(P_VehicleID,intVehicleID);
				objIData.AddParameter(P_PlanInputDate,dtmPlanInputDate);
				objIData.AddParameter(P_Working,strWorking);
				objIData.AddParameter(P_MakeVoucherDate,dtmMakeVoucherDate);
				objIData.AddParameter(P_FromAccountID,intFromAccountID);
				objIData.AddParameter(P_ToAccountID,intToAccountID);
				objIData.AddParameter(P_IsTestQuanlity,bolIsTestQuanlity);
				objIData.AddParameter(P_PayExpiredID,intPayExpiredID);

				objIData.AddParameter(P_TotalPackedCount,intTotalPackedCount);

                // The procedure's result is converted to the new id. For example, "1024" gives
                // 1024. A non-numeric result throws and the method returns false, while a null
                // result converts to 0 and still returns true.
                lngInputVoucherID = Convert.ToInt64(objIData.ExecStoreToString());
                return true; //Successfull
            }
            catch(Exception ex)
            {
                // Inside a shared transaction, a failed insert rolls back everything done on that
                // IData so far, not only this insert.
                if(bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_InputVoucher", ex);
                this.objErrorException=ex;
                return false; //Failed
            }
            finally
            {
                if(!bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }

		/// <summary>
		/// Runs SMS_InputVoucher_DeleteDetail for the current InputVoucherID only, sending no user.
		/// The object's fields are left as they are.
		/// </summary>
		public bool DeleteDetail()
		{
			if(!bolIsExistIData)
				this.objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_InputVoucher_DeleteDetail");
				// With a null id the procedure still runs and receives null, so set InputVoucherID
				// through Get, Add or the property before calling.
				objIData.AddParameter(P_InputVoucherID, lngInputVoucherID);
				objIData.ExecNonQuery();
				return true; //Successfull
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_InputVoucher_DeleteDetail", ex);
				this.objErrorException=ex;
				return false; //Failed
			}
			finally
			{
				if(!bolIsExistIData)
					this.objIData.Disconnect();
			}
		}

        /// <summary>
        /// Sends the current field values, keyed by InputVoucherID, to SMS_InputVoucher_EDIT. Every
        /// editable field is sent, so unless the voucher was loaded with Get or Parse first, unset
        /// fields go out as null or false.
        /// </summary>
        public bool Update()
        {
            if(!bolIsExistIData)
                this.objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_InputVoucher_EDIT");
                objIData.AddParameter(P_InputVoucherID, lngInputVoucherID);
                objIData.AddParameter(P_InputVoucherCode, strInputVoucherCode);
                objIData.AddParameter(P_InputTypeID, intInputTypeID);
                objIData.AddParameter(P_InputOrderID, lngInputOrderID);
                objIData.AddParameter(P_OutputVoucherID, lngOutputVoucherID);
                objIData.AddParameter(P_InputDate, dtmInputDate);
                objIData.AddParameter(P_InputUser, lngInputUser);
                objIData.AddParameter(P_InputStoreID, intInputStoreID);
                objIData.AddParameter(P_DeliverUser, lngDeliverUser);
                objIData.AddParameter(P_PartnerID, lngPartnerID);
                objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
                objIData.AddParameter(P_InvoiceNo, strInvoiceNo);
                objIData.AddParameter(P_InvoiceDate, dtmInvoiceDate);
                objIData.AddParameter(P_TotalQuantity, decTotalQuantity);
                objIData.AddParameter(P_TotalGoodMoney, decTotalGoodMoney);
                objIData.AddParameter(P_TotalVATMoney, decTotalVATMoney);
                objIData.AddParameter(P_TotalGSTMoney, decTotalGSTMoney);
                objIData.AddParameter(P_TotalPSTMoney, decTotalPSTMoney);
                objIData.AddParameter(P_TotalTaxMoney, decTotalTaxMoney);
                objIData.AddParameter(P_TotalDiscountMoney, decTotalDiscountMoney);
                objIData.AddParameter(P_TotalPaymentMoney, decTotalPaymentMoney);
                objIData.AddParameter(P_IsRealInput, bolIsRealInput);
                objIData.AddParameter(P_PayExpiredDate, dtmPayExpiredDate);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsCanceled, bolIsCanceled);
                objIData.AddParameter(P_CancelReason, strCancelReason);
                objIData.AddParameter(P_IsReviewed, bolIsReviewed);
                objIData.AddParameter(P_ReviewComment, strReviewComment);
                objIData.AddParameter(P_ReviewUser, strReviewUser);
                objIData.AddParameter(P_ReviewDate, dtmReviewDate);
                // UpdatedUser takes the place that CreatedUser has in Add. No date columns are
                // sent from here.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.AddParameter(P_VehicleID,intVehicleID);
				objIData.AddParameter(P_PlanInputDate,dtmPlanInputDate);
				objIData.AddParameter(P_Working,strWorking);
				objIData.AddParameter(P_MakeVoucherDate,dtmMakeVoucherDate);
				objIData.AddParameter(P_FromAccountID,intFromAccountID);
				objIData.AddParameter(P_ToAccountID,intToAccountID);
				objIData.AddParameter(P_IsTestQuanlity,bolIsTestQuanlity);
				objIData.AddParameter(P_PayExpiredID,intPayExpiredID);

				objIData.AddParameter(P_TotalPackedCount,intTotalPackedCount);

                // Success only means the call raised no exception; an id that matches no voucher
                // still returns true.
                objIData.ExecNonQuery();
                return true; //Successfull
            }
            catch(Exception ex)
            {
                if(bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_InputVoucher", ex);
                this.objErrorException=ex;
                return false; //Failed
            }
            finally
            {
                if(!bolIsExistIData)
                    this.objIData.Disconnect();
                
            }
        }
        /// <summary>
        /// Calls SMS_InputVoucher_DELETE with only the id and DeletedUser. The in-memory IsDeleted
        /// and DeletedDate fields are not changed.
        /// </summary>
        public bool Delete()
        {
            if(!bolIsExistIData)
                this.objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_InputVoucher_DELETE");
                objIData.AddParameter(P_InputVoucherID, lngInputVoucherID);
                objIData.AddParameter(P_DeletedUser, strDeletedUser);
                objIData.ExecNonQuery();
                return true; //Successfull
            }
            catch(Exception ex)
            {
                if(bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_InputVoucher", ex);
                this.objErrorException=ex;
                return false; //Failed
            }
            finally
            {
                if(!bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }
        /// <summary>
        /// Overwrites this object's id and DeletedUser with the arguments before deleting, so
        /// afterwards the object refers to the given id even if the delete failed.
        /// </summary>
        public bool Delete(System.Nullable<System.Int64> lngInputVoucherID, string strDeletedUser)
        {
            this.lngInputVoucherID=lngInputVoucherID;
            this.strDeletedUser=strDeletedUser;
            return Delete();
        }
        /// <summary>
        /// Opens a new connection with a transaction and marks it as shared. Later calls on this
        /// object, and on objects given it through IDB, join that transaction until
        /// CommitTransaction or RollBackTransaction.
        /// </summary>
        public bool BeginTransaction()
        {
            // A new IData replaces any existing one, including one assigned through IDB, without
            // that one being committed or disconnected here.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // The flag is set only after Connect and BeginTransaction both succeed. On failure
                // the object keeps its previous mode.
                bolIsExistIData = true;
                return true;
            }
            catch(Exception ex)
            {
                // Unlike the other methods, this path stores the exception without passing it to
                // SystemError.
                objErrorException=ex;
				return false;
            }            
        }
        /// <summary>
        /// Commits, disconnects, then clears the flag so that later calls use their own short-lived
        /// IData. There is no try block, so a commit error reaches the caller and leaves the flag
        /// set.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        /// <summary>
        /// Also called from each catch block when a shared IData is in use. Like CommitTransaction,
        /// it lets its own errors reach the caller.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion Public Methods
        #region Constructor, Destructor

        /// <summary>
        /// Creates an empty voucher with every field at its default, ready to be filled through the
        /// properties or Parse.
        /// </summary>
        public SMS_InputVoucher()
        {
        }
        /// <summary>
        /// Loads the voucher at once through Get. The constructor cannot report the outcome, so
        /// check ErrorException or the loaded fields afterwards. InputVoucherID keeps the given id
        /// even when nothing was found.
        /// </summary>
        public SMS_InputVoucher(System.Nullable<System.Int64> lngInputVoucherID)
        {
            this.lngInputVoucherID = lngInputVoucherID;
            Get();
        }


		#endregion Constructor, Destructor
	}
}
