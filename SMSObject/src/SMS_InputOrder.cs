/*
 * Maps one input order row to an object with one nullable field per column, and moves it to and
 * from a set of SMS_InputOrder_* stored procedures. Rows come in through the two Parse overloads,
 * and Get uses the reader overload for a single record, while GetAll and Search return whole
 * DataTables through GetDataTable. Add, Update and Delete send the fields back as procedure
 * parameters. Each procedure call creates its own IData, runs the procedure and disconnects in
 * finally, unless bolIsExistIData is set. Setting IDB or calling BeginTransaction sets that flag,
 * so the calls share one connection until CommitTransaction or RollBackTransaction, and a failure
 * in that shared mode rolls back at once. Errors in these calls are caught, logged through
 * SystemError, kept in ErrorException and reported as false or null.
 */
#region


using System;
using System.Data;
using System.Data.SqlTypes;


using JalvoZo;

#endregion


namespace SMSObject
{
	/// <summary>
	/// Class: SMS_InputOrder
	/// Description: Lop co cac Property va Method truy xuat, thao tac du lieu tren bang _SMS_InputOrder
	/// </summary>
	public class SMS_InputOrder
	{
		#region Constants
		// Dinh nghia cac tham so cua bang
		public const string P_InputOrderID = "@InputOrderID";
		/// <summary>
		/// The P_ constants, starting with P_InputOrderID above, are stored procedure parameter
		/// names, each one the matching C_ column name with an @ prefix. Add, Update, Delete and
		/// Get pass them to IData.AddParameter together with the field values, so renaming one here
		/// must match the procedure's parameter.
		/// </summary>
		public const string P_InputOrderCode = "@InputOrderCode";
		public const string P_InputTypeID = "@InputTypeID";
		public const string P_InputOrderDate = "@InputOrderDate";
		public const string P_InputOrderUser = "@InputOrderUser";
		public const string P_InputOrderStoreID = "@InputOrderStoreID";
		public const string P_DeliverUser = "@DeliverUser";
		public const string P_PartnerID = "@PartnerID";
		public const string P_ClassSubjectID = "@ClassSubjectID";
		public const string P_TotalQuantity = "@TotalQuantity";
		public const string P_TotalGoodMoney = "@TotalGoodMoney";
		public const string P_TotalVATMoney = "@TotalVATMoney";
		public const string P_TotalGSTMoney = "@TotalGSTMoney";
		public const string P_TotalPSTMoney = "@TotalPSTMoney";
		public const string P_TotalTaxMoney = "@TotalTaxMoney";
		public const string P_TotalDiscountMoney = "@TotalDiscountMoney";
		public const string P_TotalPaymentMoney = "@TotalPaymentMoney";
		public const string P_Description = "@Description";
		public const string P_IsCanceled = "@IsCanceled";
		public const string P_CancelReason = "@CancelReason";
		public const string P_IsReviewed = "@IsReviewed";
		public const string P_ReviewComment = "@ReviewComment";
		public const string P_ReviewUser = "@ReviewUser";
		public const string P_ReviewDate = "@ReviewDate";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		public const string P_IsDeleted = "@IsDeleted";
		public const string P_DeletedUser = "@DeletedUser";
		public const string P_DeletedDate = "@DeletedDate";
		public const string P_VehicleID = "@VehicleID";
		public const string P_PlanInputDate = "@PlanInputDate";
		public const string P_Working = "@Working";
		public const string P_PayExpiredID = "@PayExpiredID";
		public const string P_PayExpiredDate = "@PayExpiredDate";
		public const string P_IsDone = "@IsDone";
		public const string P_IsFinished = "@IsFinished";
		/// <summary>
		/// The C_ constants are result column names. Parse(IDataReader) compares them to the
		/// reader's column names after ToUpper, so "inputorderid" also matches. Parse(DataRow)
		/// looks each one up directly and needs the exact column to exist.
		/// </summary>
		public const string C_InputOrderID = "InputOrderID";
		public const string C_InputOrderCode = "InputOrderCode";
		public const string C_InputTypeID = "InputTypeID";
		public const string C_InputOrderDate = "InputOrderDate";
		public const string C_InputOrderUser = "InputOrderUser";
		public const string C_InputOrderStoreID = "InputOrderStoreID";
		public const string C_DeliverUser = "DeliverUser";
		public const string C_PartnerID = "PartnerID";
		public const string C_ClassSubjectID = "ClassSubjectID";
		public const string C_TotalQuantity = "TotalQuantity";
		public const string C_TotalGoodMoney = "TotalGoodMoney";
		public const string C_TotalVATMoney = "TotalVATMoney";
		public const string C_TotalGSTMoney = "TotalGSTMoney";
		public const string C_TotalPSTMoney = "TotalPSTMoney";
		public const string C_TotalTaxMoney = "TotalTaxMoney";
		public const string C_TotalDiscountMoney = "TotalDiscountMoney";
		public const string C_TotalPaymentMoney = "TotalPaymentMoney";
		public const string C_Description = "Description";
		public const string C_IsCanceled = "IsCanceled";
		public const string C_CancelReason = "CancelReason";
		public const string C_IsReviewed = "IsReviewed";
		public const string C_ReviewComment = "ReviewComment";
		public const string C_ReviewUser = "ReviewUser";
		public const string C_ReviewDate = "ReviewDate";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		public const string C_IsDeleted = "IsDeleted";
		public const string C_DeletedUser = "DeletedUser";
		public const string C_DeletedDate = "DeletedDate";
		public const string C_VehicleID = "VehicleID";
		public const string C_PlanInputDate = "PlanInputDate";
		public const string C_Working = "Working";
		public const string C_PayExpiredID = "PayExpiredID";
		public const string C_PayExpiredDate = "PayExpiredDate";
		public const string C_IsDone = "IsDone";
		public const string C_IsFinished = "IsFinished";
		#endregion


		#region Properties 
		/// <summary>
		/// The key is null until Add or a load sets it.
		/// </summary>
		private Nullable<long> lngInputOrderID = null;
		/// <summary>
		/// The key used by Get, Update and Delete. Add does not send it and overwrites it with the
		/// number the ADD procedure returns.
		/// </summary>
		public Nullable<long> InputOrderID
		{
             get { return this.lngInputOrderID; }
             set { this.lngInputOrderID = value; }
		} 
		/// <summary>
		/// Sent as is by Add and Update. Nothing in this class builds or checks the code.
		/// </summary>
		private string strInputOrderCode = null;
		public string InputOrderCode
		{
             get { return this.strInputOrderCode; }
             set { this.strInputOrderCode = value; }
		} 
		/// <summary>
		/// Int32, while InputOrderUser, PartnerID and the other user and partner keys are Int64.
		/// Parse converts with Convert.ToInt32, so a source value above Int32.MaxValue throws
		/// OverflowException and Parse returns false.
		/// </summary>
		private Nullable<int> intInputTypeID = null;
		public Nullable<int> InputTypeID
		{
             get { return this.intInputTypeID; }
             set { this.intInputTypeID = value; }
		} 
		/// <summary>
		/// Stored as the DateTime it was given or parsed. No time zone or date-only trimming is
		/// applied before it is sent.
		/// </summary>
		private Nullable<DateTime> dtmInputOrderDate = null;
		public Nullable<DateTime> InputOrderDate
		{
             get { return this.dtmInputOrderDate; }
             set { this.dtmInputOrderDate = value; }
		} 
		/// <summary>
		/// A numeric user key, unlike CreatedUser, UpdatedUser, ReviewUser and DeletedUser, which
		/// are strings. Code that copies one kind of user field into the other must convert.
		/// </summary>
		private Nullable<long> lngInputOrderUser = null;
		public Nullable<long> InputOrderUser
		{
             get { return this.lngInputOrderUser; }
             set { this.lngInputOrderUser = value; }
		} 
		private Nullable<int> intInputOrderStoreID = null;
		public Nullable<int> InputOrderStoreID
		{
             get { return this.intInputOrderStoreID; }
             set { this.intInputOrderStoreID = value; }
		} 
		private Nullable<long> lngDeliverUser = null;
		public Nullable<long> DeliverUser
		{
             get { return this.lngDeliverUser; }
             set { this.lngDeliverUser = value; }
		} 
		private Nullable<long> lngPartnerID = null;
		public Nullable<long> PartnerID
		{
             get { return this.lngPartnerID; }
             set { this.lngPartnerID = value; }
		} 
		private Nullable<long> lngClassSubjectID = null;
		public Nullable<long> ClassSubjectID
		{
             get { return this.lngClassSubjectID; }
             set { this.lngClassSubjectID = value; }
		} 
		/// <summary>
		/// The totals are independent fields. No method here derives one total from another, so a
		/// caller that changes TotalGoodMoney must also set the tax, discount and payment totals it
		/// wants stored.
		/// </summary>
		private Nullable<decimal> decTotalQuantity = null;
		public Nullable<decimal> TotalQuantity
		{
             get { return this.decTotalQuantity; }
             set { this.decTotalQuantity = value; }
		} 
		private Nullable<decimal> decTotalGoodMoney = null;
		public Nullable<decimal> TotalGoodMoney
		{
             get { return this.decTotalGoodMoney; }
             set { this.decTotalGoodMoney = value; }
		} 
		private Nullable<decimal> decTotalVATMoney = null;
		public Nullable<decimal> TotalVATMoney
		{
             get { return this.decTotalVATMoney; }
             set { this.decTotalVATMoney = value; }
		} 
		private Nullable<decimal> decTotalGSTMoney = null;
		public Nullable<decimal> TotalGSTMoney
		{
             get { return this.decTotalGSTMoney; }
             set { this.decTotalGSTMoney = value; }
		} 
		private Nullable<decimal> decTotalPSTMoney = null;
		public Nullable<decimal> TotalPSTMoney
		{
             get { return this.decTotalPSTMoney; }
             set { this.decTotalPSTMoney = value; }
		} 
		private Nullable<decimal> decTotalTaxMoney = null;
		public Nullable<decimal> TotalTaxMoney
		{
             get { return this.decTotalTaxMoney; }
             set { this.decTotalTaxMoney = value; }
		} 
		private Nullable<decimal> decTotalDiscountMoney = null;
		public Nullable<decimal> TotalDiscountMoney
		{
             get { return this.decTotalDiscountMoney; }
             set { this.decTotalDiscountMoney = value; }
		} 
		/// <summary>
		/// Add and Update send this as it stands. A null here is passed to AddParameter as null,
		/// and what the procedure does with it is up to the procedure.
		/// </summary>
		private Nullable<decimal> decTotalPaymentMoney = null;
		public Nullable<decimal> TotalPaymentMoney
		{
             get { return this.decTotalPaymentMoney; }
             set { this.decTotalPaymentMoney = value; }
		} 
		private string strDescription = null;
		public string Description
		{
             get { return this.strDescription; }
             set { this.strDescription = value; }
		} 
		/// <summary>
		/// Flags default to false, and DB NULL values keep that default when parsing.
		/// </summary>
		private bool bolIsCanceled = false;
		/// <summary>
		/// Because the flags are plain bool and not nullable, Add and Update always send a value
		/// for them. A flag that was never set goes out as false, not as a database NULL.
		/// </summary>
		public bool IsCanceled
		{
             get { return this.bolIsCanceled; }
             set { this.bolIsCanceled = value; }
		} 
		/// <summary>
		/// Paired with IsCanceled only by name. Nothing here requires a reason when IsCanceled is
		/// true or clears it when it is false.
		/// </summary>
		private string strCancelReason = null;
		public string CancelReason
		{
             get { return this.strCancelReason; }
             set { this.strCancelReason = value; }
		} 
		private bool bolIsReviewed = false;
		public bool IsReviewed
		{
             get { return this.bolIsReviewed; }
             set { this.bolIsReviewed = value; }
		} 
		private string strReviewComment = null;
		public string ReviewComment
		{
             get { return this.strReviewComment; }
             set { this.strReviewComment = value; }
		} 
		/// <summary>
		/// A string user, sent by Add and Update together with ReviewComment and ReviewDate.
		/// Setting IsReviewed does not fill this or ReviewDate automatically.
		/// </summary>
		private string strReviewUser = null;
		public string ReviewUser
		{
             get { return this.strReviewUser; }
             set { this.strReviewUser = value; }
		} 
		/// <summary>
		/// Sent by Add and Update from this field. No method here stamps the current time into it.
		/// </summary>
		private Nullable<DateTime> dtmReviewDate = null;
		public Nullable<DateTime> ReviewDate
		{
             get { return this.dtmReviewDate; }
             set { this.dtmReviewDate = value; }
		} 
		/// <summary>
		/// Not sent by Add or Update, so it changes only through Parse. After Add, it stays null
		/// until the row is reloaded with Get.
		/// </summary>
		private Nullable<DateTime> dtmCreatedDate = null;
		public Nullable<DateTime> CreatedDate
		{
             get { return this.dtmCreatedDate; }
             set { this.dtmCreatedDate = value; }
		} 
		private string strCreatedUser = null;
		public string CreatedUser
		{
             get { return this.strCreatedUser; }
             set { this.strCreatedUser = value; }
		} 
		/// <summary>
		/// Like CreatedDate, this is only read from the database. Update sends UpdatedUser but not
		/// this date.
		/// </summary>
		private Nullable<DateTime> dtmUpdatedDate = null;
		public Nullable<DateTime> UpdatedDate
		{
             get { return this.dtmUpdatedDate; }
             set { this.dtmUpdatedDate = value; }
		} 
		private string strUpdatedUser = null;
		public string UpdatedUser
		{
             get { return this.strUpdatedUser; }
             set { this.strUpdatedUser = value; }
		} 
		/// <summary>
		/// Only Parse writes this flag. Delete sends the key and DeletedUser but leaves this field,
		/// and Add and Update never send it.
		/// </summary>
		private bool bolIsDeleted = false;
		public bool IsDeleted
		{
             get { return this.bolIsDeleted; }
             set { this.bolIsDeleted = value; }
		} 
		private string strDeletedUser = null;
		public string DeletedUser
		{
             get { return this.strDeletedUser; }
             set { this.strDeletedUser = value; }
		} 
		private Nullable<DateTime> dtmDeletedDate = null;
		public Nullable<DateTime> DeletedDate
		{
             get { return this.dtmDeletedDate; }
             set { this.dtmDeletedDate = value; }
		} 
		/// <summary>
		/// Int32 like InputTypeID, so the same overflow rule applies when it is parsed from a wider
		/// column.
		/// </summary>
		private Nullable<int> intVehicleID = null;
		public Nullable<int> VehicleID
		{
             get { return this.intVehicleID; }
             set { this.intVehicleID = value; }
		} 
		private Nullable<DateTime> dtmPlanInputDate = null;
		public Nullable<DateTime> PlanInputDate
		{
             get { return this.dtmPlanInputDate; }
             set { this.dtmPlanInputDate = value; }
		} 
		/// <summary>
		/// A free string sent by Add and Update. This class gives it no format.
		/// </summary>
		private string strWorking = null;
		public string Working
		{
             get { return this.strWorking; }
             set { this.strWorking = value; }
		} 
		/// <summary>
		/// Sent alongside PayExpiredDate, but the two are not kept consistent here. Each is stored
		/// and sent exactly as set.
		/// </summary>
		private Nullable<int> intPayExpiredID = null;
		public Nullable<int> PayExpiredID
		{
             get { return this.intPayExpiredID; }
             set { this.intPayExpiredID = value; }
		} 
		private Nullable<DateTime> dtmPayExpiredDate = null;
		public Nullable<DateTime> PayExpiredDate
		{
             get { return this.dtmPayExpiredDate; }
             set { this.dtmPayExpiredDate = value; }
		} 
		/// <summary>
		/// IsDone and IsFinished are separate flags, and both follow the same false default and DB
		/// NULL rule as the other flags.
		/// </summary>
		private bool bolIsDone = false;
		public bool IsDone
		{
             get { return this.bolIsDone; }
             set { this.bolIsDone = value; }
		} 
		private bool bolIsFinished = false;
		public bool IsFinished
		{
             get { return this.bolIsFinished; }
             set { this.bolIsFinished = value; }
		} 
		/// <summary>
		/// Setting a non-null IData makes this object join that connection or transaction and never
		/// disconnect it. Null returns it to opening one connection per call. This setter does not
		/// begin or end a transaction.
		/// </summary>
		public IData IDB
		{
             // The getter returns objIData even when the flag is false. After an ordinary call,
             // that is the IData the call created and already disconnected.
             get { return this.objIData; }
             set 
             { 
                         // The object is kept as given. This class never creates, connects or
                         // disposes it while the flag is true, apart from rolling it back on
                         // failure.
                         this.objIData = value;
                         // The flag follows the value, so IDB = null goes back to per-call
                         // connections without touching the old IData.
                         this.bolIsExistIData = (value != null);
             }
		} 
		/// <summary>
		/// Holds the last exception from any method here. It is never cleared on success, so read
		/// it only right after a call returns false or null.
		/// </summary>
		private Exception objErrorException = null;
		/// <summary>
		/// A caller can set this to null before a call, so that a non-null value afterwards belongs
		/// to that call.
		/// </summary>
		public Exception ErrorException
		{
             get { return this.objErrorException; }
             set { this.objErrorException = value; }
		} 
		#endregion


		#region Other methods 
		/// <summary>
		/// Fills the fields from the current row of the reader, comparing column names without
		/// regard to case. A column missing from the result set is skipped, so a procedure may
		/// return any subset of columns. A DB NULL leaves the field at its existing value rather
		/// than resetting it. On a conversion failure the error is logged, kept in ErrorException,
		/// and false is returned, with fields before the failing column already set.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
             // All conversion errors from any column end up in the single catch below, so one bad
             // column stops the loop at that point.
             try
             {
                         // Each column index is tested against every known name. A result set that
                         // repeats a column name assigns the field once per match, and the last
                         // value wins.
                         for (int i = 0; i < reader.FieldCount; i++)
                         {
                                     		// The value is read by name through reader[C_...]
                                     		// rather than by index i. The GetName test only
                                     		// decides whether that column is present at this
                                     		// index.
                                     		if(reader.GetName(i).ToUpper().Equals(C_InputOrderID.ToUpper()) && !Convert.IsDBNull(reader[C_InputOrderID]))
                          		lngInputOrderID = Convert.ToInt64(reader[C_InputOrderID]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_InputOrderCode.ToUpper()) && !Convert.IsDBNull(reader[C_InputOrderCode]))
                          		strInputOrderCode = Convert.ToString(reader[C_InputOrderCode]);

                                    		// Convert.ToInt32 rounds a decimal or double source to
                                    		// the nearest integer, with halves going to the even
                                    		// value, so 2.5 gives 2 and 3.5 gives 4, and it throws
                                    		// OverflowException outside the Int32 range.
                                    		if(reader.GetName(i).ToUpper().Equals(C_InputTypeID.ToUpper()) && !Convert.IsDBNull(reader[C_InputTypeID]))
                          		intInputTypeID = Convert.ToInt32(reader[C_InputTypeID]);

                                    		// A DateTime column is copied as is. If the column
                                    		// holds a string, Convert.ToDateTime parses it with
                                    		// the current culture, so the same text can read
                                    		// differently on other machines.
                                    		if(reader.GetName(i).ToUpper().Equals(C_InputOrderDate.ToUpper()) && !Convert.IsDBNull(reader[C_InputOrderDate]))
                          		dtmInputOrderDate = Convert.ToDateTime(reader[C_InputOrderDate]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_InputOrderUser.ToUpper()) && !Convert.IsDBNull(reader[C_InputOrderUser]))
                          		lngInputOrderUser = Convert.ToInt64(reader[C_InputOrderUser]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_InputOrderStoreID.ToUpper()) && !Convert.IsDBNull(reader[C_InputOrderStoreID]))
                          		intInputOrderStoreID = Convert.ToInt32(reader[C_InputOrderStoreID]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_DeliverUser.ToUpper()) && !Convert.IsDBNull(reader[C_DeliverUser]))
                          		lngDeliverUser = Convert.ToInt64(reader[C_DeliverUser]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_PartnerID.ToUpper()) && !Convert.IsDBNull(reader[C_PartnerID]))
                          		lngPartnerID = Convert.ToInt64(reader[C_PartnerID]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_ClassSubjectID.ToUpper()) && !Convert.IsDBNull(reader[C_ClassSubjectID]))
                          		lngClassSubjectID = Convert.ToInt64(reader[C_ClassSubjectID]);

                                    		// Decimal columns convert without loss. Float or
                                    		// double columns go through Convert.ToDecimal and can
                                    		// gain or lose trailing digits.
                                    		if(reader.GetName(i).ToUpper().Equals(C_TotalQuantity.ToUpper()) && !Convert.IsDBNull(reader[C_TotalQuantity]))
                          		decTotalQuantity = Convert.ToDecimal(reader[C_TotalQuantity]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_TotalGoodMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalGoodMoney]))
                          		decTotalGoodMoney = Convert.ToDecimal(reader[C_TotalGoodMoney]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_TotalVATMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalVATMoney]))
                          		decTotalVATMoney = Convert.ToDecimal(reader[C_TotalVATMoney]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_TotalGSTMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalGSTMoney]))
                          		decTotalGSTMoney = Convert.ToDecimal(reader[C_TotalGSTMoney]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_TotalPSTMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalPSTMoney]))
                          		decTotalPSTMoney = Convert.ToDecimal(reader[C_TotalPSTMoney]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_TotalTaxMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalTaxMoney]))
                          		decTotalTaxMoney = Convert.ToDecimal(reader[C_TotalTaxMoney]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_TotalDiscountMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalDiscountMoney]))
                          		decTotalDiscountMoney = Convert.ToDecimal(reader[C_TotalDiscountMoney]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_TotalPaymentMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalPaymentMoney]))
                          		decTotalPaymentMoney = Convert.ToDecimal(reader[C_TotalPaymentMoney]);

                                    		// Convert.ToString turns any non-null value into text,
                                    		// so a numeric or date column under this name still
                                    		// parses, formatted with the current culture.
                                    		if(reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                          		strDescription = Convert.ToString(reader[C_Description]);

                                    		// Convert.ToBoolean accepts a bit or bool column and
                                    		// treats any nonzero number as true. A string column
                                    		// must read "True" or "False", ignoring case, and
                                    		// other text such as "1" throws FormatException.
                                    		if(reader.GetName(i).ToUpper().Equals(C_IsCanceled.ToUpper()) && !Convert.IsDBNull(reader[C_IsCanceled]))
                          		bolIsCanceled = Convert.ToBoolean(reader[C_IsCanceled]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_CancelReason.ToUpper()) && !Convert.IsDBNull(reader[C_CancelReason]))
                          		strCancelReason = Convert.ToString(reader[C_CancelReason]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_IsReviewed.ToUpper()) && !Convert.IsDBNull(reader[C_IsReviewed]))
                          		bolIsReviewed = Convert.ToBoolean(reader[C_IsReviewed]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_ReviewComment.ToUpper()) && !Convert.IsDBNull(reader[C_ReviewComment]))
                          		strReviewComment = Convert.ToString(reader[C_ReviewComment]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_ReviewUser.ToUpper()) && !Convert.IsDBNull(reader[C_ReviewUser]))
                          		strReviewUser = Convert.ToString(reader[C_ReviewUser]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_ReviewDate.ToUpper()) && !Convert.IsDBNull(reader[C_ReviewDate]))
                          		dtmReviewDate = Convert.ToDateTime(reader[C_ReviewDate]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                          		dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                          		strCreatedUser = Convert.ToString(reader[C_CreatedUser]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                          		dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                          		strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_IsDeleted.ToUpper()) && !Convert.IsDBNull(reader[C_IsDeleted]))
                          		bolIsDeleted = Convert.ToBoolean(reader[C_IsDeleted]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_DeletedUser.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedUser]))
                          		strDeletedUser = Convert.ToString(reader[C_DeletedUser]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedDate]))
                          		dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_VehicleID.ToUpper()) && !Convert.IsDBNull(reader[C_VehicleID]))
                          		intVehicleID = Convert.ToInt32(reader[C_VehicleID]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_PlanInputDate.ToUpper()) && !Convert.IsDBNull(reader[C_PlanInputDate]))
                          		dtmPlanInputDate = Convert.ToDateTime(reader[C_PlanInputDate]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_Working.ToUpper()) && !Convert.IsDBNull(reader[C_Working]))
                          		strWorking = Convert.ToString(reader[C_Working]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_PayExpiredID.ToUpper()) && !Convert.IsDBNull(reader[C_PayExpiredID]))
                          		intPayExpiredID = Convert.ToInt32(reader[C_PayExpiredID]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_PayExpiredDate.ToUpper()) && !Convert.IsDBNull(reader[C_PayExpiredDate]))
                          		dtmPayExpiredDate = Convert.ToDateTime(reader[C_PayExpiredDate]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_IsDone.ToUpper()) && !Convert.IsDBNull(reader[C_IsDone]))
                          		bolIsDone = Convert.ToBoolean(reader[C_IsDone]);

                                    		if(reader.GetName(i).ToUpper().Equals(C_IsFinished.ToUpper()) && !Convert.IsDBNull(reader[C_IsFinished]))
                          		bolIsFinished = Convert.ToBoolean(reader[C_IsFinished]);

                         }
                         // A reader with no columns, or none whose names match, also reaches here
                         // and returns true with every field unchanged.
                         return true;
             }
             catch(Exception objException)
             {
                         new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_InputOrder", objException);
                         this.objErrorException = objException;
                         return false;
             }
		}

		/// <summary>
		/// Fills the fields from a DataRow. Unlike the reader overload, every column named here
		/// must exist in the row's table. One missing column throws, is logged, and returns false,
		/// leaving the earlier fields assigned. A DB NULL leaves the field unchanged.
		/// </summary>
		public bool Parse(DataRow drw)
		{
             try
             {
                             		// Indexing a DataRow that has been marked deleted throws here,
                             		// because its current version cannot be read. The catch then
                             		// returns false before any field is set.
                             		if(!Convert.IsDBNull(drw[C_InputOrderID]))
                          		lngInputOrderID = Convert.ToInt64(drw[C_InputOrderID]);

                                    		if(!Convert.IsDBNull(drw[C_InputOrderCode]))
                          		strInputOrderCode = Convert.ToString(drw[C_InputOrderCode]);

                                    		// The same Convert rules as in the reader overload
                                    		// apply to each column, so rounding, overflow and
                                    		// format failures behave the same way.
                                    		if(!Convert.IsDBNull(drw[C_InputTypeID]))
                          		intInputTypeID = Convert.ToInt32(drw[C_InputTypeID]);

                                    		if(!Convert.IsDBNull(drw[C_InputOrderDate]))
                          		dtmInputOrderDate = Convert.ToDateTime(drw[C_InputOrderDate]);

                                    		if(!Convert.IsDBNull(drw[C_InputOrderUser]))
                          		lngInputOrderUser = Convert.ToInt64(drw[C_InputOrderUser]);

                                    		if(!Convert.IsDBNull(drw[C_InputOrderStoreID]))
                          		intInputOrderStoreID = Convert.ToInt32(drw[C_InputOrderStoreID]);

                                    		if(!Convert.IsDBNull(drw[C_DeliverUser]))
                          		lngDeliverUser = Convert.ToInt64(drw[C_DeliverUser]);

                                    		if(!Convert.IsDBNull(drw[C_PartnerID]))
                          		lngPartnerID = Convert.ToInt64(drw[C_PartnerID]);

                                    		if(!Convert.IsDBNull(drw[C_ClassSubjectID]))
                          		lngClassSubjectID = Convert.ToInt64(drw[C_ClassSubjectID]);

                                    		if(!Convert.IsDBNull(drw[C_TotalQuantity]))
                          		decTotalQuantity = Convert.ToDecimal(drw[C_TotalQuantity]);

                                    		if(!Convert.IsDBNull(drw[C_TotalGoodMoney]))
                          		decTotalGoodMoney = Convert.ToDecimal(drw[C_TotalGoodMoney]);

                                    		if(!Convert.IsDBNull(drw[C_TotalVATMoney]))
                          		decTotalVATMoney = Convert.ToDecimal(drw[C_TotalVATMoney]);

                                    		if(!Convert.IsDBNull(drw[C_TotalGSTMoney]))
                          		decTotalGSTMoney = Convert.ToDecimal(drw[C_TotalGSTMoney]);

                                    		if(!Convert.IsDBNull(drw[C_TotalPSTMoney]))
                          		decTotalPSTMoney = Convert.ToDecimal(drw[C_TotalPSTMoney]);

                                    		if(!Convert.IsDBNull(drw[C_TotalTaxMoney]))
                          		decTotalTaxMoney = Convert.ToDecimal(drw[C_TotalTaxMoney]);

                                    		if(!Convert.IsDBNull(drw[C_TotalDiscountMoney]))
                          		decTotalDiscountMoney = Convert.ToDecimal(drw[C_TotalDiscountMoney]);

                                    		if(!Convert.IsDBNull(drw[C_TotalPaymentMoney]))
                          		decTotalPaymentMoney = Convert.ToDecimal(drw[C_TotalPaymentMoney]);

                                    		if(!Convert.IsDBNull(drw[C_Description]))
                          		strDescription = Convert.ToString(drw[C_Description]);

                                    		// Bool columns in a DataTable are usually already
                                    		// bool, and strings follow the same "True" or "False"
                                    		// rule as in the reader overload.
                                    		if(!Convert.IsDBNull(drw[C_IsCanceled]))
                          		bolIsCanceled = Convert.ToBoolean(drw[C_IsCanceled]);

                                    		if(!Convert.IsDBNull(drw[C_CancelReason]))
                          		strCancelReason = Convert.ToString(drw[C_CancelReason]);

                                    		if(!Convert.IsDBNull(drw[C_IsReviewed]))
                          		bolIsReviewed = Convert.ToBoolean(drw[C_IsReviewed]);

                                    		if(!Convert.IsDBNull(drw[C_ReviewComment]))
                          		strReviewComment = Convert.ToString(drw[C_ReviewComment]);

                                    		if(!Convert.IsDBNull(drw[C_ReviewUser]))
                          		strReviewUser = Convert.ToString(drw[C_ReviewUser]);

                                    		if(!Convert.IsDBNull(drw[C_ReviewDate]))
                          		dtmReviewDate = Convert.ToDateTime(drw[C_ReviewDate]);

                                    		if(!Convert.IsDBNull(drw[C_CreatedDate]))
                          		dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);

                                    		if(!Convert.IsDBNull(drw[C_CreatedUser]))
                          		strCreatedUser = Convert.ToString(drw[C_CreatedUser]);

                                    		if(!Convert.IsDBNull(drw[C_UpdatedDate]))
                          		dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);

                                    		if(!Convert.IsDBNull(drw[C_UpdatedUser]))
                          		strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);

                                    		if(!Convert.IsDBNull(drw[C_IsDeleted]))
                          		bolIsDeleted = Convert.ToBoolean(drw[C_IsDeleted]);

                                    		if(!Convert.IsDBNull(drw[C_DeletedUser]))
                          		strDeletedUser = Convert.ToString(drw[C_DeletedUser]);

                                    		if(!Convert.IsDBNull(drw[C_DeletedDate]))
                          		dtmDeletedDate = Convert.ToDateTime(drw[C_DeletedDate]);

                                    		if(!Convert.IsDBNull(drw[C_VehicleID]))
                          		intVehicleID = Convert.ToInt32(drw[C_VehicleID]);

                                    		if(!Convert.IsDBNull(drw[C_PlanInputDate]))
                          		dtmPlanInputDate = Convert.ToDateTime(drw[C_PlanInputDate]);

                                    		if(!Convert.IsDBNull(drw[C_Working]))
                          		strWorking = Convert.ToString(drw[C_Working]);

                                    		if(!Convert.IsDBNull(drw[C_PayExpiredID]))
                          		intPayExpiredID = Convert.ToInt32(drw[C_PayExpiredID]);

                                    		if(!Convert.IsDBNull(drw[C_PayExpiredDate]))
                          		dtmPayExpiredDate = Convert.ToDateTime(drw[C_PayExpiredDate]);

                                    		if(!Convert.IsDBNull(drw[C_IsDone]))
                          		bolIsDone = Convert.ToBoolean(drw[C_IsDone]);

                                    		if(!Convert.IsDBNull(drw[C_IsFinished]))
                          		bolIsFinished = Convert.ToBoolean(drw[C_IsFinished]);

                         // Reached only when every one of the named columns exists in the row's
                         // table, whatever their values.
                         return true;
             }
             catch(Exception objException)
             {
                         new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_InputOrder", objException);
                         this.objErrorException = objException;
                         return false;
             }
		}

		/// <summary>
		/// Loads the row whose key is InputOrderID through SMS_InputOrder_GET. It returns false
		/// when no row comes back or Parse fails. With no shared IData a new connection is made and
		/// closed in finally. With a shared one, the connection stays open for the caller.
		/// </summary>
		public bool Get()
		{
             // Without a shared IData, each call replaces objIData with a new instance. The
             // previous one is not closed here, because the earlier call's finally already
             // disconnected it.
             IDataReader reader;
             if(!this.bolIsExistIData)
                          this.objIData = Data.CreateData();
             try
             {
                         // The key goes out even when it is null. With no key set, what comes back
                         // depends only on how SMS_InputOrder_GET treats a null parameter.
                         this.objIData.CreateNewStoredProcedure("SMS_InputOrder_GET");
                         this.objIData.AddParameter(P_InputOrderID, this.lngInputOrderID);
                         // The reader is closed by hand on each exit path that reaches the code
                         // below. If Exec throws, reader is never assigned and the catch runs
                         // instead.
                         reader = this.objIData.ExecStoreToDataReader();
                         // Only the first row is read. Any further rows from the procedure are
                         // ignored.
                         if(reader.Read()){
                          // Parse catches its own errors and returns false. In that case the
                          // fields may be partly filled from this row, and control drops to the
                          // shared Close and return false.
                          if (Parse(reader))
                          {
                          	reader.Close();
                                     return true;
                          }}reader.Close();
                         // This false covers both an empty result and a Parse failure. When no row
                         // came back, ErrorException is not touched, so an old exception may still
                         // be there.
                         return false;
             }
             catch(Exception objException)
             {
                         // When this object runs inside a shared transaction, any failure rolls
                         // that whole transaction back and disconnects. The flag is then cleared,
                         // so later calls on this object open their own connections, and the
                         // caller must not commit afterwards.
                         if(this.bolIsExistIData)
                          this.RollBackTransaction();
                         new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_InputOrder", objException);
                         this.objErrorException = objException;
                         return false;
             }
             finally
             {
                         // This tests the flag after the catch may have cleared it. After a
                         // rollback, Disconnect is called a second time on the same object.
                         if(!this.bolIsExistIData)
                          this.objIData.Disconnect();
             }
		}

		/// <summary>
		/// Builds a separate instance for the given key and shares this object's IData, so the
		/// lookup joins any open transaction. It returns null on failure and copies the error to
		/// this object.
		/// </summary>
		public SMS_InputOrder Get(Nullable<long> lngInputOrderID)
		{
             // A new instance is loaded, so this object's own fields and key are not changed by
             // the lookup.
             SMS_InputOrder objSMS_InputOrder = new SMS_InputOrder();
             // The check is on the flag, not objIData. An IData left over after Commit or Rollback
             // is not handed on; only a shared connection is.
             if (this.bolIsExistIData)
                          objSMS_InputOrder.IDB = this.objIData;
             // The key is set through the property before Get, which is the order Get needs,
             // because it reads lngInputOrderID when it builds the parameter.
             objSMS_InputOrder.InputOrderID = lngInputOrderID;
             if (objSMS_InputOrder.Get())
                          return objSMS_InputOrder;
             else
             {
                         // When the row simply was not found, the child's ErrorException is null,
                         // and that null overwrites this object's error.
                         this.objErrorException = objSMS_InputOrder.ErrorException;
                         // The child clears its flag only when its Get rolled back the shared
                         // IData. This object mirrors that, so it does not keep using a connection
                         // that has already been rolled back and disconnected.
                         if (!objSMS_InputOrder.bolIsExistIData) bolIsExistIData = false;
                         return null;
             }

		}

		/// <summary>
		/// Runs any stored procedure with positional parameters, using the same connection and
		/// transaction rules as Get(). It returns false and logs on failure.
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
             // Same connection rule as Get: create a private IData unless a shared one is flagged.
             if(!this.bolIsExistIData)
                          this.objIData = Data.CreateData();
             try
             {
                         // storeName is used as given and also goes into the log message below.
                         this.objIData.CreateNewStoredProcedure(storeName);
                         // pars goes straight to IData.AddParameter. Its expected layout, for
                         // example alternating names and values, is set by that method.
                         this.objIData.AddParameter(pars);
                         // The affected row count is discarded, so true means only that no
                         // exception was thrown, even if the procedure changed no rows.
                         this.objIData.ExecNonQuery();
                         return true;
             }
             catch(Exception objException)
             {
                         if(this.bolIsExistIData)
                          this.RollBackTransaction();
                         new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_InputOrder", objException);
                         this.objErrorException = objException;
                         return false;
             }
             finally
             {
                         if(!this.bolIsExistIData)
                          this.objIData.Disconnect();
             }
		}

		/// <summary>
		/// Same as ExecNonQuery but it returns the result as a DataTable. It returns null on
		/// failure, so callers must tell null apart from an empty table.
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
             // A private IData here is disconnected in finally after the return value is produced,
             // so the DataTable that comes back is used after its connection has closed.
             if(!this.bolIsExistIData)
                          this.objIData = Data.CreateData();
             try
             {
                         this.objIData.CreateNewStoredProcedure(storeName);
                         this.objIData.AddParameter(pars);
                         // An empty result gives a table with zero rows, while null comes only
                         // from the catch below.
                         return this.objIData.ExecStoreToDataTable();
             }
             catch(Exception objException)
             {
                         if(this.bolIsExistIData)
                          this.RollBackTransaction();
                         new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_InputOrder", objException);
                         this.objErrorException = objException;
                         return null;
             }
             finally
             {
                         if(!this.bolIsExistIData)
                          this.objIData.Disconnect();
             }
		}

		/// <summary>
		/// Returns every row that SMS_InputOrder_GETALL yields, or null on failure.
		/// </summary>
		public DataTable GetAll()
		{
             // With no arguments, the params array arrives as an empty array, so no parameters are
             // added.
             return GetDataTable("SMS_InputOrder_GETALL");
		}

		/// <summary>
		/// Parameters are passed through unchanged to SMS_InputOrder_SEARCH. Their order and
		/// meaning are set by that procedure.
		/// </summary>
		public DataTable Search(params object[] pars)
		{
             // Search() with no arguments forwards an empty array. A single null argument arrives
             // as a null array and is passed on that way.
             return GetDataTable("SMS_InputOrder_SEARCH", pars);
		}

		/// <summary>
		/// Inserts a new row through SMS_InputOrder_ADD. InputOrderID is not sent. The string that
		/// the procedure returns is converted to a number and stored as the new InputOrderID. Only
		/// CreatedUser is sent of the audit fields, and UpdatedUser and the deleted fields are not.
		/// </summary>
		public bool Add()
		{
             // Same connection rule as Get. The new key is stored only if the whole call succeeds.
             if(!this.bolIsExistIData)
                          this.objIData = Data.CreateData();
             try
             {
                         this.objIData.CreateNewStoredProcedure("SMS_InputOrder_ADD");
                         // The parameters are added by name from the P_ constants, each with the
                         // field value as it stands, nulls included.
                         this.objIData.AddParameter(P_InputOrderCode, this.strInputOrderCode);
                         this.objIData.AddParameter(P_InputTypeID, this.intInputTypeID);
                         this.objIData.AddParameter(P_InputOrderDate, this.dtmInputOrderDate);
                         this.objIData.AddParameter(P_InputOrderUser, this.lngInputOrderUser);
                         this.objIData.AddParameter(P_InputOrderStoreID, this.intInputOrderStoreID);
                         this.objIData.AddParameter(P_DeliverUser, this.lngDeliverUser);
                         this.objIData.AddParameter(P_PartnerID, this.lngPartnerID);
                         this.objIData.AddParameter(P_ClassSubjectID, this.lngClassSubjectID);
                         this.objIData.AddParameter(P_TotalQuantity, this.decTotalQuantity);
                         this.objIData.AddParameter(P_TotalGoodMoney, this.decTotalGoodMoney);
                         this.objIData.AddParameter(P_TotalVATMoney, this.decTotalVATMoney);
                         this.objIData.AddParameter(P_TotalGSTMoney, this.decTotalGSTMoney);
                         this.objIData.AddParameter(P_TotalPSTMoney, this.decTotalPSTMoney);
                         this.objIData.AddParameter(P_TotalTaxMoney, this.decTotalTaxMoney);
                         this.objIData.AddParameter(P_TotalDiscountMoney, this.decTotalDiscountMoney);
                         this.objIData.AddParameter(P_TotalPaymentMoney, this.decTotalPaymentMoney);
                         this.objIData.AddParameter(P_Description, this.strDescription);
                         // The bool fields are always sent as true or false, so a new row never
                         // gets a database NULL in these columns from this method.
                         this.objIData.AddParameter(P_IsCanceled, this.bolIsCanceled);
                         this.objIData.AddParameter(P_CancelReason, this.strCancelReason);
                         this.objIData.AddParameter(P_IsReviewed, this.bolIsReviewed);
                         this.objIData.AddParameter(P_ReviewComment, this.strReviewComment);
                         this.objIData.AddParameter(P_ReviewUser, this.strReviewUser);
                         this.objIData.AddParameter(P_ReviewDate, this.dtmReviewDate);
                         // Only CreatedUser is sent. Any CreatedDate value on this object is
                         // ignored here, and the procedure decides what the stored date is.
                         this.objIData.AddParameter(P_CreatedUser, this.strCreatedUser);
                         this.objIData.AddParameter(P_VehicleID, this.intVehicleID);
                         this.objIData.AddParameter(P_PlanInputDate, this.dtmPlanInputDate);
                         this.objIData.AddParameter(P_Working, this.strWorking);
                         this.objIData.AddParameter(P_PayExpiredID, this.intPayExpiredID);
                         this.objIData.AddParameter(P_PayExpiredDate, this.dtmPayExpiredDate);
                         this.objIData.AddParameter(P_IsDone, this.bolIsDone);
                         this.objIData.AddParameter(P_IsFinished, this.bolIsFinished);
                         // The procedure's scalar result becomes the key. If it is not numeric,
                         // Convert throws and the catch returns false. The row may already be
                         // inserted at that point unless a shared transaction is rolled back.
                         this.lngInputOrderID = Convert.ToInt64(this.objIData.ExecStoreToString());
                         // Only the key is refreshed. Columns that the procedure fills in itself,
                         // such as the created date, stay unchanged on this object until Get
                         // reloads it.
                         return true;
             }
             catch(Exception objException)
             {
                         if(this.bolIsExistIData)
                          this.RollBackTransaction();
                         new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_InputOrder", objException);
                         this.objErrorException = objException;
                         return false;
             }
             finally
             {
                         if(!this.bolIsExistIData)
                          this.objIData.Disconnect();
             }
		}

		/// <summary>
		/// Sends every editable column under the key InputOrderID. The EDIT procedure gets exactly
		/// what is in the fields, so load with Get() or Parse() first if only a few values should
		/// change. CreatedUser is not sent here, and UpdatedUser is sent instead.
		/// </summary>
		public bool Update()
		{
             if(!this.bolIsExistIData)
                          this.objIData = Data.CreateData();
             try
             {
                         this.objIData.CreateNewStoredProcedure("SMS_InputOrder_EDIT");
                         // The key is sent first, as the row to change. With a null key, which row
                         // the EDIT procedure touches is up to that procedure.
                         this.objIData.AddParameter(P_InputOrderID, this.lngInputOrderID);
                         this.objIData.AddParameter(P_InputOrderCode, this.strInputOrderCode);
                         this.objIData.AddParameter(P_InputTypeID, this.intInputTypeID);
                         this.objIData.AddParameter(P_InputOrderDate, this.dtmInputOrderDate);
                         this.objIData.AddParameter(P_InputOrderUser, this.lngInputOrderUser);
                         this.objIData.AddParameter(P_InputOrderStoreID, this.intInputOrderStoreID);
                         this.objIData.AddParameter(P_DeliverUser, this.lngDeliverUser);
                         this.objIData.AddParameter(P_PartnerID, this.lngPartnerID);
                         this.objIData.AddParameter(P_ClassSubjectID, this.lngClassSubjectID);
                         this.objIData.AddParameter(P_TotalQuantity, this.decTotalQuantity);
                         this.objIData.AddParameter(P_TotalGoodMoney, this.decTotalGoodMoney);
                         this.objIData.AddParameter(P_TotalVATMoney, this.decTotalVATMoney);
                         this.objIData.AddParameter(P_TotalGSTMoney, this.decTotalGSTMoney);
                         this.objIData.AddParameter(P_TotalPSTMoney, this.decTotalPSTMoney);
                         this.objIData.AddParameter(P_TotalTaxMoney, this.decTotalTaxMoney);
                         this.objIData.AddParameter(P_TotalDiscountMoney, this.decTotalDiscountMoney);
                         this.objIData.AddParameter(P_TotalPaymentMoney, this.decTotalPaymentMoney);
                         this.objIData.AddParameter(P_Description, this.strDescription);
                         this.objIData.AddParameter(P_IsCanceled, this.bolIsCanceled);
                         this.objIData.AddParameter(P_CancelReason, this.strCancelReason);
                         this.objIData.AddParameter(P_IsReviewed, this.bolIsReviewed);
                         this.objIData.AddParameter(P_ReviewComment, this.strReviewComment);
                         this.objIData.AddParameter(P_ReviewUser, this.strReviewUser);
                         this.objIData.AddParameter(P_ReviewDate, this.dtmReviewDate);
                         // UpdatedUser is the only audit value that Update sends. It is not filled
                         // automatically, so callers set it before each Update.
                         this.objIData.AddParameter(P_UpdatedUser, this.strUpdatedUser);
                         this.objIData.AddParameter(P_VehicleID, this.intVehicleID);
                         this.objIData.AddParameter(P_PlanInputDate, this.dtmPlanInputDate);
                         this.objIData.AddParameter(P_Working, this.strWorking);
                         this.objIData.AddParameter(P_PayExpiredID, this.intPayExpiredID);
                         this.objIData.AddParameter(P_PayExpiredDate, this.dtmPayExpiredDate);
                         this.objIData.AddParameter(P_IsDone, this.bolIsDone);
                         this.objIData.AddParameter(P_IsFinished, this.bolIsFinished);
                         // As with ExecNonQuery, the row count is not checked, so updating a key
                         // that does not exist still returns true.
                         this.objIData.ExecNonQuery();
                         return true;
             }
             catch(Exception objException)
             {
                         if(this.bolIsExistIData)
                          this.RollBackTransaction();
                         new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_InputOrder", objException);
                         this.objErrorException = objException;
                         return false;
             }
             finally
             {
                         if(!this.bolIsExistIData)
                          this.objIData.Disconnect();
             }
		}

		/// <summary>
		/// Calls SMS_InputOrder_DELETE with the key and DeletedUser only. Whether the row is
		/// removed or only flagged is up to the procedure. IsDeleted and DeletedDate on this object
		/// are not changed.
		/// </summary>
		public bool Delete()
		{
             if(!this.bolIsExistIData)
                          this.objIData = Data.CreateData();
             try
             {
                         // Only the key and DeletedUser are sent. All other fields, including
                         // DeletedDate, are ignored by this call.
                         this.objIData.CreateNewStoredProcedure("SMS_InputOrder_DELETE");
                         this.objIData.AddParameter(P_InputOrderID, this.lngInputOrderID);
                         // DeletedUser is sent as it stands, null included, when it was never set.
                         this.objIData.AddParameter(P_DeletedUser, this.strDeletedUser);
                         this.objIData.ExecNonQuery();
                         return true;
             }
             catch(Exception objException)
             {
                         if(this.bolIsExistIData)
                          this.RollBackTransaction();
                         new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_InputOrder", objException);
                         this.objErrorException = objException;
                         return false;
             }
             finally
             {
                         if(!this.bolIsExistIData)
                          this.objIData.Disconnect();
             }
		}

		/// <summary>
		/// Sets the key and the deleting user on this instance before deleting, so those fields
		/// keep the new values afterwards.
		/// </summary>
		public bool Delete(Nullable<long> lngInputOrderID, string strDeletedUser)
		{
             // The key and user are written before Delete runs. They stay on this object even when
             // Delete fails.
             this.lngInputOrderID = lngInputOrderID;
             this.strDeletedUser = strDeletedUser;
             return Delete();
		}

		/// <summary>
		/// Opens a connection with a transaction, and sets the flag so that every later call on
		/// this object reuses it instead of opening its own. It always replaces any existing IData
		/// without closing it. On failure the error is kept but not logged, and the flag stays
		/// false.
		/// </summary>
		public bool BeginTransaction()
		{
             // A new IData is created every time, even when a shared one is already flagged. The
             // old one is dropped without Disconnect.
             this.objIData = Data.CreateData();
             try
             {
                         // Connect must come before BeginTransaction, because the transaction is
                         // opened on that connection.
                         this.objIData.Connect();
                         this.objIData.BeginTransaction();
                         // The flag is set only after both steps succeed. From here on, each data
                         // call on this object runs in this transaction until commit or rollback.
                         this.bolIsExistIData = true;
                         return true;
             }
             catch(Exception objException)
             {
                         this.objErrorException = objException;
                         return false;
             }
		}

		/// <summary>
		/// Commits, disconnects and clears the flag. It may be called only after BeginTransaction
		/// succeeded and no call has failed since. A failed call has already rolled back and
		/// disconnected.
		/// </summary>
		public void CommitTransaction()
		{
             // There is no catch here, unlike the data methods. An exception from
             // CommitTransaction goes to the caller before Disconnect and before the flag is
             // cleared.
             this.objIData.CommitTransaction();
             this.objIData.Disconnect();
             this.bolIsExistIData = false;
		} 

		/// <summary>
		/// Also invoked by the data methods' catch blocks. It clears the flag, so this object stops
		/// using the shared connection.
		/// </summary>
		public void RollBackTransaction()
		{
             // This needs an IData. On a new object that has made no calls, objIData is null and
             // this line throws NullReferenceException.
             this.objIData.RollBackTransaction();
             this.objIData.Disconnect();
             this.bolIsExistIData = false;
		} 
		#endregion


		#region Constructor, Destructor 
		/// <summary>
		/// Leaves every field null or false and the flag false, so the first data call opens its
		/// own connection.
		/// </summary>
		public SMS_InputOrder()
		{
		}

		/// <summary>
		/// Loads the row straight away. The constructor cannot report failure, so check
		/// ErrorException or the fields afterwards.
		/// </summary>
		public SMS_InputOrder(Nullable<long> lngInputOrderID)
		{
             // The key is set before Get because Get reads it. At this point no IDB can have been
             // assigned, so this load always uses a private connection.
             this.lngInputOrderID = lngInputOrderID;
             this.Get();
		}

		/// <summary>
		/// Null until the first data call, an IDB assignment or BeginTransaction. After a call made
		/// without a shared IData, it keeps the disconnected instance that call created.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// True while objIData belongs to a caller or an open transaction. When it is true, methods
		/// here never disconnect except on rollback.
		/// </summary>
		private bool bolIsExistIData = false;
		#endregion
	}
}
