/*
 * Maps rows of an output-voucher detail table to an object and back, using stored procedures whose
 * names start with SMS_OutputVoucherDetail_. The two Parse methods copy columns from an
 * IDataReader row or a DataRow into the private fields. Get, Add, Update, Delete and the list
 * methods build a stored-procedure call on an IData object, send those fields as parameters and
 * read the result. Every database method either opens its own IData and disconnects it in finally,
 * or reuses one set through IDB or BeginTransaction. For grouped writes, call BeginTransaction,
 * then the operations, then CommitTransaction or RollBackTransaction.
 */
using System;
using System.Data;
using JalvoZo;

namespace SMSObject
{
	/// <summary>
	/// One instance holds one detail row plus the database state for its calls: the IData in use,
	/// whether it is shared, and the last exception. Methods report failure by returning false or
	/// null and storing the exception in ErrorException rather than throwing, so callers must check
	/// both.
	/// </summary>
	public class SMS_OutputVoucherDetail
	{
		/// <summary>
		/// Khai báo tham số tên table
		/// </summary>
		public const string P_OutputVoucherDetailID = "@OutputVoucherDetailID";
		/// <summary>
		/// The P_ constants are the parameter names sent to the stored procedures by Add, Update,
		/// Get, Delete and the list methods; they must match the procedure signatures exactly.
		/// </summary>
		public const string P_OutputVoucherID = "@OutputVoucherID";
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
		public const string P_WithinGST = "@WithinGST";
		public const string P_WithinPST = "@WithinPST";
		public const string P_PlanQuantity = "@PlanQuantity";
		public const string P_PackedCount = "@PackedCount";
		public const string P_IsDiscountForSaler = "@IsDiscountForSaler";
		public const string P_IsDiscountForPartner = "@IsDiscountForPartner";
		public const string P_ItemPromotionID = "@ItemPromotionID";
		public const string P_Description = "@Description";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";

		/// <summary>
		/// The C_ constants are result column names; Parse(IDataReader) matches them without regard
		/// to case, while Parse(DataRow) uses them as indexer keys, so there each one must exist in
		/// the row's table.
		/// </summary>
		public const string C_OutputVoucherDetailID = "OutputVoucherDetailID";
		public const string C_OutputVoucherID = "OutputVoucherID";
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
		public const string C_WithinGST = "WithinGST";
		public const string C_WithinPST = "WithinPST";
		public const string C_PlanQuantity = "PlanQuantity";
		public const string C_PackedCount = "PackedCount";
		public const string C_IsDiscountForSaler = "IsDiscountForSaler";
		public const string C_IsDiscountForPartner = "IsDiscountForPartner";
		public const string C_ItemPromotionID = "ItemPromotionID";
		public const string C_Description = "Description";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		
		/// <summary>
		/// Nullable fields start as null and keep that value when a parsed column is DBNull or
		/// absent, so null means "not loaded or null in the database".
		/// </summary>
		private Nullable<long> lngOutputVoucherDetailID = null;
		private Nullable<long> lngOutputVoucherID = null;
		private Nullable<long> lngItemID = null;
		private string strItemOtherName = null;
		private Nullable<decimal> decCostPrice = null;
		private Nullable<decimal> decOutputPrice = null;
		private Nullable<decimal> decDiscount = null;
		private Nullable<int> intVAT = null;
		private Nullable<int> intGST = null;
		private Nullable<int> intPST = null;
		private Nullable<decimal> decQuantity = null;
		private Nullable<decimal> decGoodMoney = null;
		private Nullable<decimal> decVATMoney = null;
		private Nullable<decimal> decGSTMoney = null;
		private Nullable<decimal> decPSTMoney = null;
		private Nullable<decimal> decTaxMoney = null;
		private Nullable<decimal> decMoney = null;
		/// <summary>
		/// The four bool fields are not nullable, so a DBNull or absent column leaves them false,
		/// the same as a stored false.
		/// </summary>
		private bool bolWithinGST = false;
		private bool bolWithinPST = false;
		private Nullable<decimal> decPlanQuantity = null;
		private Nullable<int> intPackedCount = null;
		private bool bolIsDiscountForSaler = false;
		private bool bolIsDiscountForPartner = false;
		private Nullable<long> lngItemPromotionID = null;
		private string strDescription = null;
		private Nullable<DateTime> dtmCreatedDate = null;
		private string strCreatedUser = null;
		private Nullable<DateTime> dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		
		/// <summary>
		/// Khái báo lớp đối tượng giao tác cơ sở dữ liệu
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// True while objIData is shared, set through IDB or by a successful BeginTransaction.
		/// While true, the database methods neither create nor disconnect objIData, and any failure
		/// calls RollBackTransaction, which clears the flag again.
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Holds the exception from the most recent failed call; a later success does not reset it.
		/// </summary>
		private Exception objErrorException = null;

		#region Properties

		public Nullable<long> OutputVoucherDetailID
		{
			get {return this.lngOutputVoucherDetailID;}
			set {this.lngOutputVoucherDetailID = value;}
		}

		public Nullable<long> OutputVoucherID
		{
			get {return this.lngOutputVoucherID;}
			set {this.lngOutputVoucherID = value;}
		}

		public Nullable<long> ItemID
		{
			get {return this.lngItemID;}
			set {this.lngItemID = value;}
		}

		public string ItemOtherName
		{
			get {return this.strItemOtherName;}
			set {this.strItemOtherName = value;}
		}

		public Nullable<decimal> CostPrice
		{
			get {return this.decCostPrice;}
			set {this.decCostPrice = value;}
		}

		public Nullable<decimal> OutputPrice
		{
			get {return this.decOutputPrice;}
			set {this.decOutputPrice = value;}
		}

		public Nullable<decimal> Discount
		{
			get {return this.decDiscount;}
			set {this.decDiscount = value;}
		}

		public Nullable<int> VAT
		{
			get {return this.intVAT;}
			set {this.intVAT = value;}
		}

		public Nullable<int> GST
		{
			get {return this.intGST;}
			set {this.intGST = value;}
		}

		public Nullable<int> PST
		{
			get {return this.intPST;}
			set {this.intPST = value;}
		}

		public Nullable<decimal> Quantity
		{
			get {return this.decQuantity;}
			set {this.decQuantity = value;}
		}

		public Nullable<decimal> GoodMoney
		{
			get {return this.decGoodMoney;}
			set {this.decGoodMoney = value;}
		}

		public Nullable<decimal> VATMoney
		{
			get {return this.decVATMoney;}
			set {this.decVATMoney = value;}
		}

		public Nullable<decimal> GSTMoney
		{
			get {return this.decGSTMoney;}
			set {this.decGSTMoney = value;}
		}

		public Nullable<decimal> PSTMoney
		{
			get {return this.decPSTMoney;}
			set {this.decPSTMoney = value;}
		}

		public Nullable<decimal> TaxMoney
		{
			get {return this.decTaxMoney;}
			set {this.decTaxMoney = value;}
		}

		public Nullable<decimal> Money
		{
			get {return this.decMoney;}
			set {this.decMoney = value;}
		}

		public bool WithinGST
		{
			get {return this.bolWithinGST;}
			set {this.bolWithinGST = value;}
		}

		public bool WithinPST
		{
			get {return this.bolWithinPST;}
			set {this.bolWithinPST = value;}
		}

		public Nullable<decimal> PlanQuantity
		{
			get {return this.decPlanQuantity;}
			set {this.decPlanQuantity = value;}
		}

		public Nullable<int> PackedCount
		{
			get {return this.intPackedCount;}
			set {this.intPackedCount = value;}
		}

		public bool IsDiscountForSaler
		{
			get {return this.bolIsDiscountForSaler;}
			set {this.bolIsDiscountForSaler = value;}
		}

		public bool IsDiscountForPartner
		{
			get {return this.bolIsDiscountForPartner;}
			set {this.bolIsDiscountForPartner = value;}
		}

		public Nullable<long> ItemPromotionID
		{
			get {return this.lngItemPromotionID;}
			set {this.lngItemPromotionID = value;}
		}

		public string Description
		{
			get {return this.strDescription;}
			set {this.strDescription = value;}
		}

		public Nullable<DateTime> CreatedDate
		{
			get {return this.dtmCreatedDate;}
			set {this.dtmCreatedDate = value;}
		}

		public string CreatedUser
		{
			get {return this.strCreatedUser;}
			set {this.strCreatedUser = value;}
		}

		public Nullable<DateTime> UpdatedDate
		{
			get {return this.dtmUpdatedDate;}
			set {this.dtmUpdatedDate = value;}
		}

		public string UpdatedUser
		{
			get {return this.strUpdatedUser;}
			set {this.strUpdatedUser = value;}
		}

		/// <summary>
		/// Assigning a non-null IData makes later calls on this object run on it and leave it
		/// connected; assigning null sends later calls back to opening their own connection.
		/// </summary>
		public IData IDB
		{
			get {return this.objIData;}
			set
			{
				this.objIData = value;
				this.bolIsExistIData = (value != null);
			}
		}

		public Exception ErrorException
		{
			get {return this.objErrorException;}
			set {this.objErrorException = value;}
		}
		
		#endregion
		
		#region Contructors
		
		public SMS_OutputVoucherDetail() {}

		/// <summary>
		/// Loads the row at once through Get, which opens its own connection because no IData is
		/// shared yet. The constructor cannot report failure, so check ErrorException or the loaded
		/// fields afterwards.
		/// </summary>
		public SMS_OutputVoucherDetail(Nullable<long> lngOutputVoucherDetailID)
		{
			this.lngOutputVoucherDetailID = lngOutputVoucherDetailID;
			this.Get();
		}

		#endregion
		
		#region Methods

		/// <summary>
		/// Reads the reader's current row, so the caller must already have called Read. For each
		/// column position the name is compared with every C_ constant in upper case; a match reads
		/// the value through the constant name. Columns with no matching constant are skipped, and
		/// fields for missing columns keep their values.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for(int i = 0; i < reader.FieldCount; i++)
				{
					// For example, a column named "outputvoucherdetailid" matches here, its value
					// is converted to Int64 and stored; a DBNull value leaves the field as it was.
					if(reader.GetName(i).ToUpper().Equals(C_OutputVoucherDetailID.ToUpper()) && !Convert.IsDBNull(reader[C_OutputVoucherDetailID])) this.lngOutputVoucherDetailID = Convert.ToInt64(reader[C_OutputVoucherDetailID]);
					if(reader.GetName(i).ToUpper().Equals(C_OutputVoucherID.ToUpper()) && !Convert.IsDBNull(reader[C_OutputVoucherID])) this.lngOutputVoucherID = Convert.ToInt64(reader[C_OutputVoucherID]);
					if(reader.GetName(i).ToUpper().Equals(C_ItemID.ToUpper()) && !Convert.IsDBNull(reader[C_ItemID])) this.lngItemID = Convert.ToInt64(reader[C_ItemID]);
					if(reader.GetName(i).ToUpper().Equals(C_ItemOtherName.ToUpper()) && !Convert.IsDBNull(reader[C_ItemOtherName])) this.strItemOtherName = Convert.ToString(reader[C_ItemOtherName]);
					if(reader.GetName(i).ToUpper().Equals(C_CostPrice.ToUpper()) && !Convert.IsDBNull(reader[C_CostPrice])) this.decCostPrice = Convert.ToDecimal(reader[C_CostPrice]);
					if(reader.GetName(i).ToUpper().Equals(C_OutputPrice.ToUpper()) && !Convert.IsDBNull(reader[C_OutputPrice])) this.decOutputPrice = Convert.ToDecimal(reader[C_OutputPrice]);
					if(reader.GetName(i).ToUpper().Equals(C_Discount.ToUpper()) && !Convert.IsDBNull(reader[C_Discount])) this.decDiscount = Convert.ToDecimal(reader[C_Discount]);
					if(reader.GetName(i).ToUpper().Equals(C_VAT.ToUpper()) && !Convert.IsDBNull(reader[C_VAT])) this.intVAT = Convert.ToInt32(reader[C_VAT]);
					if(reader.GetName(i).ToUpper().Equals(C_GST.ToUpper()) && !Convert.IsDBNull(reader[C_GST])) this.intGST = Convert.ToInt32(reader[C_GST]);
					if(reader.GetName(i).ToUpper().Equals(C_PST.ToUpper()) && !Convert.IsDBNull(reader[C_PST])) this.intPST = Convert.ToInt32(reader[C_PST]);
					if(reader.GetName(i).ToUpper().Equals(C_Quantity.ToUpper()) && !Convert.IsDBNull(reader[C_Quantity])) this.decQuantity = Convert.ToDecimal(reader[C_Quantity]);
					if(reader.GetName(i).ToUpper().Equals(C_GoodMoney.ToUpper()) && !Convert.IsDBNull(reader[C_GoodMoney])) this.decGoodMoney = Convert.ToDecimal(reader[C_GoodMoney]);
					if(reader.GetName(i).ToUpper().Equals(C_VATMoney.ToUpper()) && !Convert.IsDBNull(reader[C_VATMoney])) this.decVATMoney = Convert.ToDecimal(reader[C_VATMoney]);
					if(reader.GetName(i).ToUpper().Equals(C_GSTMoney.ToUpper()) && !Convert.IsDBNull(reader[C_GSTMoney])) this.decGSTMoney = Convert.ToDecimal(reader[C_GSTMoney]);
					if(reader.GetName(i).ToUpper().Equals(C_PSTMoney.ToUpper()) && !Convert.IsDBNull(reader[C_PSTMoney])) this.decPSTMoney = Convert.ToDecimal(reader[C_PSTMoney]);
					if(reader.GetName(i).ToUpper().Equals(C_TaxMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TaxMoney])) this.decTaxMoney = Convert.ToDecimal(reader[C_TaxMoney]);
					if(reader.GetName(i).ToUpper().Equals(C_Money.ToUpper()) && !Convert.IsDBNull(reader[C_Money])) this.decMoney = Convert.ToDecimal(reader[C_Money]);
					if(reader.GetName(i).ToUpper().Equals(C_WithinGST.ToUpper()) && !Convert.IsDBNull(reader[C_WithinGST])) this.bolWithinGST = Convert.ToBoolean(reader[C_WithinGST]);
					if(reader.GetName(i).ToUpper().Equals(C_WithinPST.ToUpper()) && !Convert.IsDBNull(reader[C_WithinPST])) this.bolWithinPST = Convert.ToBoolean(reader[C_WithinPST]);
					if(reader.GetName(i).ToUpper().Equals(C_PlanQuantity.ToUpper()) && !Convert.IsDBNull(reader[C_PlanQuantity])) this.decPlanQuantity = Convert.ToDecimal(reader[C_PlanQuantity]);
					if(reader.GetName(i).ToUpper().Equals(C_PackedCount.ToUpper()) && !Convert.IsDBNull(reader[C_PackedCount])) this.intPackedCount = Convert.ToInt32(reader[C_PackedCount]);
					if(reader.GetName(i).ToUpper().Equals(C_IsDiscountForSaler.ToUpper()) && !Convert.IsDBNull(reader[C_IsDiscountForSaler])) this.bolIsDiscountForSaler = Convert.ToBoolean(reader[C_IsDiscountForSaler]);
					if(reader.GetName(i).ToUpper().Equals(C_IsDiscountForPartner.ToUpper()) && !Convert.IsDBNull(reader[C_IsDiscountForPartner])) this.bolIsDiscountForPartner = Convert.ToBoolean(reader[C_IsDiscountForPartner]);
					if(reader.GetName(i).ToUpper().Equals(C_ItemPromotionID.ToUpper()) && !Convert.IsDBNull(reader[C_ItemPromotionID])) this.lngItemPromotionID = Convert.ToInt64(reader[C_ItemPromotionID]);
					if(reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) this.strDescription = Convert.ToString(reader[C_Description]);
					if(reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) this.dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) this.strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) this.dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) this.strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				return true;
			}
			catch(Exception objException)
			{
				// A failed conversion ends the loop, so fields parsed before it keep their new
				// values while later ones are not set. A SystemError is built with the connection
				// string, a message and the exception.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_OutputVoucherDetail", objException);
				this.objErrorException = objException;
				return false;
			}
		}

		/// <summary>
		/// Unlike the reader version, every C_ column must be present in the row's table, because
		/// the DataRow indexer throws for an unknown name. That exception is caught here and gives
		/// false, with the fields read so far left set.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				if(!Convert.IsDBNull(drw[C_OutputVoucherDetailID])) this.lngOutputVoucherDetailID = Convert.ToInt64(drw[C_OutputVoucherDetailID]);
				if(!Convert.IsDBNull(drw[C_OutputVoucherID])) this.lngOutputVoucherID = Convert.ToInt64(drw[C_OutputVoucherID]);
				if(!Convert.IsDBNull(drw[C_ItemID])) this.lngItemID = Convert.ToInt64(drw[C_ItemID]);
				if(!Convert.IsDBNull(drw[C_ItemOtherName])) this.strItemOtherName = Convert.ToString(drw[C_ItemOtherName]);
				if(!Convert.IsDBNull(drw[C_CostPrice])) this.decCostPrice = Convert.ToDecimal(drw[C_CostPrice]);
				if(!Convert.IsDBNull(drw[C_OutputPrice])) this.decOutputPrice = Convert.ToDecimal(drw[C_OutputPrice]);
				if(!Convert.IsDBNull(drw[C_Discount])) this.decDiscount = Convert.ToDecimal(drw[C_Discount]);
				if(!Convert.IsDBNull(drw[C_VAT])) this.intVAT = Convert.ToInt32(drw[C_VAT]);
				if(!Convert.IsDBNull(drw[C_GST])) this.intGST = Convert.ToInt32(drw[C_GST]);
				if(!Convert.IsDBNull(drw[C_PST])) this.intPST = Convert.ToInt32(drw[C_PST]);
				if(!Convert.IsDBNull(drw[C_Quantity])) this.decQuantity = Convert.ToDecimal(drw[C_Quantity]);
				if(!Convert.IsDBNull(drw[C_GoodMoney])) this.decGoodMoney = Convert.ToDecimal(drw[C_GoodMoney]);
				if(!Convert.IsDBNull(drw[C_VATMoney])) this.decVATMoney = Convert.ToDecimal(drw[C_VATMoney]);
				if(!Convert.IsDBNull(drw[C_GSTMoney])) this.decGSTMoney = Convert.ToDecimal(drw[C_GSTMoney]);
				if(!Convert.IsDBNull(drw[C_PSTMoney])) this.decPSTMoney = Convert.ToDecimal(drw[C_PSTMoney]);
				if(!Convert.IsDBNull(drw[C_TaxMoney])) this.decTaxMoney = Convert.ToDecimal(drw[C_TaxMoney]);
				if(!Convert.IsDBNull(drw[C_Money])) this.decMoney = Convert.ToDecimal(drw[C_Money]);
				if(!Convert.IsDBNull(drw[C_WithinGST])) this.bolWithinGST = Convert.ToBoolean(drw[C_WithinGST]);
				if(!Convert.IsDBNull(drw[C_WithinPST])) this.bolWithinPST = Convert.ToBoolean(drw[C_WithinPST]);
				if(!Convert.IsDBNull(drw[C_PlanQuantity])) this.decPlanQuantity = Convert.ToDecimal(drw[C_PlanQuantity]);
				if(!Convert.IsDBNull(drw[C_PackedCount])) this.intPackedCount = Convert.ToInt32(drw[C_PackedCount]);
				if(!Convert.IsDBNull(drw[C_IsDiscountForSaler])) this.bolIsDiscountForSaler = Convert.ToBoolean(drw[C_IsDiscountForSaler]);
				if(!Convert.IsDBNull(drw[C_IsDiscountForPartner])) this.bolIsDiscountForPartner = Convert.ToBoolean(drw[C_IsDiscountForPartner]);
				if(!Convert.IsDBNull(drw[C_ItemPromotionID])) this.lngItemPromotionID = Convert.ToInt64(drw[C_ItemPromotionID]);
				if(!Convert.IsDBNull(drw[C_Description])) this.strDescription = Convert.ToString(drw[C_Description]);
				if(!Convert.IsDBNull(drw[C_CreatedDate])) this.dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if(!Convert.IsDBNull(drw[C_CreatedUser])) this.strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if(!Convert.IsDBNull(drw[C_UpdatedDate])) this.dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if(!Convert.IsDBNull(drw[C_UpdatedUser])) this.strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				return true;
			}
			catch(Exception objException)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_OutputVoucherDetail", objException);
				this.objErrorException = objException;
				return false;
			}
		}

		/// <summary>
		/// Looks up the row whose ID is in lngOutputVoucherDetailID and parses only the first
		/// result row. It returns false both when no row comes back and when Parse fails; in the
		/// no-row case ErrorException is left unchanged.
		/// </summary>
		public bool Get()
		{
			// Same pattern in every database method: with no shared IData, a new one is created
			// for this call alone and disconnected in finally.
			if(!this.bolIsExistIData) this.objIData = Data.CreateData();
			try
			{
				this.objIData.CreateNewStoredProcedure("SMS_OutputVoucherDetail_GET");
				this.objIData.AddParameter(P_OutputVoucherDetailID, this.lngOutputVoucherDetailID);
				IDataReader reader = this.objIData.ExecStoreToDataReader();
				if(reader.Read())
				{
					if(this.Parse(reader))
					{
						reader.Close();
						return true;
					}
				}
				reader.Close();
				return false;
			}
			catch(Exception objException)
			{
				// On a shared connection the whole transaction is rolled back, which also
				// disconnects it and clears the shared flag, so later calls on this object open
				// their own connections.
				if(this.bolIsExistIData) this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_OutputVoucherDetail", objException);
				this.objErrorException = objException;
				return false;
			}
			finally
			{
				// Only a connection created for this call is closed; a shared one stays open for
				// the caller's next operation or commit.
				if(!this.bolIsExistIData) this.objIData.Disconnect();
			}
		}

		/// <summary>
		/// Loads the given ID into a fresh instance and leaves this object's fields untouched. The
		/// new instance runs on this object's shared IData if there is one. It returns null on
		/// failure and copies the error here.
		/// </summary>
		public SMS_OutputVoucherDetail Get(Nullable<long> lngOutputVoucherDetailID)
		{
			SMS_OutputVoucherDetail objSMS_OutputVoucherDetail = new SMS_OutputVoucherDetail();
			if(this.bolIsExistIData) objSMS_OutputVoucherDetail.IDB = this.objIData;
			objSMS_OutputVoucherDetail.OutputVoucherDetailID = lngOutputVoucherDetailID;
			if(objSMS_OutputVoucherDetail.Get()) return objSMS_OutputVoucherDetail;
			this.objErrorException = objSMS_OutputVoucherDetail.ErrorException;
			// If the inner Get rolled the shared transaction back, the inner flag is now false;
			// this object's flag is cleared too so it does not keep using the rolled-back
			// connection.
			if(!objSMS_OutputVoucherDetail.bolIsExistIData) bolIsExistIData = false;
			return null;
		}

		/// <summary>
		/// Runs any stored procedure with no result set. pars goes to AddParameter as one array;
		/// the list methods below pass name and value pairs, e.g. (P_OutputVoucherID, 5). It
		/// returns true once the call completes, whatever the number of affected rows.
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if(!this.bolIsExistIData) this.objIData = Data.CreateData();
			try
			{
				this.objIData.CreateNewStoredProcedure(storeName);
				this.objIData.AddParameter(pars);
				this.objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objException)
			{
				if(this.bolIsExistIData) this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_OutputVoucherDetail", objException);
				this.objErrorException = objException;
				return false;
			}
			finally
			{
				if(!this.bolIsExistIData) this.objIData.Disconnect();
			}
		}

		/// <summary>
		/// Runs any stored procedure and returns its first result as a DataTable. On failure it
		/// returns null rather than an empty table, so callers must tell the two apart.
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if(!this.bolIsExistIData) this.objIData = Data.CreateData();
			try
			{
				this.objIData.CreateNewStoredProcedure(storeName);
				this.objIData.AddParameter(pars);
				return this.objIData.ExecStoreToDataTable();
			}
			catch(Exception objException)
			{
				if(this.bolIsExistIData) this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_OutputVoucherDetail", objException);
				this.objErrorException = objException;
				return null;
			}
			finally
			{
				if(!this.bolIsExistIData) this.objIData.Disconnect();
			}
		}

		public DataTable GetAll()
		{
			// Called with no extra arguments, so pars is an empty array and the procedure gets no
			// parameters.
			return GetDataTable("SMS_OutputVoucherDetail_GETALL");
		}

		public DataTable Search(params object[] pars)
		{
			// The search arguments are passed straight through, in the same name and value layout
			// as GetDataTable.
			return GetDataTable("SMS_OutputVoucherDetail_SEARCH", pars);
		}

		/// <summary>
		/// Inserts a new row from the current fields. The ID is not sent, and CreatedDate,
		/// UpdatedDate and UpdatedUser are not sent either, so the procedure must fill or default
		/// them.
		/// </summary>
		public bool Add()
		{
			if(!this.bolIsExistIData) this.objIData = Data.CreateData();
			try
			{
				this.objIData.CreateNewStoredProcedure("SMS_OutputVoucherDetail_ADD");
				this.objIData.AddParameter(P_OutputVoucherID, this.lngOutputVoucherID);
				this.objIData.AddParameter(P_ItemID, this.lngItemID);
				this.objIData.AddParameter(P_ItemOtherName, this.strItemOtherName);
				this.objIData.AddParameter(P_CostPrice, this.decCostPrice);
				this.objIData.AddParameter(P_OutputPrice, this.decOutputPrice);
				this.objIData.AddParameter(P_Discount, this.decDiscount);
				this.objIData.AddParameter(P_VAT, this.intVAT);
				this.objIData.AddParameter(P_GST, this.intGST);
				this.objIData.AddParameter(P_PST, this.intPST);
				this.objIData.AddParameter(P_Quantity, this.decQuantity);
				this.objIData.AddParameter(P_GoodMoney, this.decGoodMoney);
				this.objIData.AddParameter(P_VATMoney, this.decVATMoney);
				this.objIData.AddParameter(P_GSTMoney, this.decGSTMoney);
				this.objIData.AddParameter(P_PSTMoney, this.decPSTMoney);
				this.objIData.AddParameter(P_TaxMoney, this.decTaxMoney);
				this.objIData.AddParameter(P_Money, this.decMoney);
				this.objIData.AddParameter(P_WithinGST, this.bolWithinGST);
				this.objIData.AddParameter(P_WithinPST, this.bolWithinPST);
				this.objIData.AddParameter(P_PlanQuantity, this.decPlanQuantity);
				this.objIData.AddParameter(P_PackedCount, this.intPackedCount);
				this.objIData.AddParameter(P_IsDiscountForSaler, this.bolIsDiscountForSaler);
				this.objIData.AddParameter(P_IsDiscountForPartner, this.bolIsDiscountForPartner);
				this.objIData.AddParameter(P_ItemPromotionID, this.lngItemPromotionID);
				this.objIData.AddParameter(P_Description, this.strDescription);
				this.objIData.AddParameter(P_CreatedUser, this.strCreatedUser);
				// The procedure's single result is read as a string and converted to the new key,
				// e.g. "42" becomes 42. A non-numeric or empty result throws, and that is handled
				// as a failed Add.
				this.lngOutputVoucherDetailID = Convert.ToInt64(this.objIData.ExecStoreToString());
				return true;
			}
			catch(Exception objException)
			{
				if(this.bolIsExistIData) this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_OutputVoucherDetail", objException);
				this.objErrorException = objException;
				return false;
			}
			finally
			{
				if(!this.bolIsExistIData) this.objIData.Disconnect();
			}
		}

		/// <summary>
		/// Sends the ID plus the same columns as Add, but with UpdatedUser in place of CreatedUser;
		/// neither date field is sent.
		/// </summary>
		public bool Update()
		{
			if(!this.bolIsExistIData) this.objIData = Data.CreateData();
			try
			{
				this.objIData.CreateNewStoredProcedure("SMS_OutputVoucherDetail_EDIT");
				this.objIData.AddParameter(P_OutputVoucherDetailID, this.lngOutputVoucherDetailID);
				this.objIData.AddParameter(P_OutputVoucherID, this.lngOutputVoucherID);
				this.objIData.AddParameter(P_ItemID, this.lngItemID);
				this.objIData.AddParameter(P_ItemOtherName, this.strItemOtherName);
				this.objIData.AddParameter(P_CostPrice, this.decCostPrice);
				this.objIData.AddParameter(P_OutputPrice, this.decOutputPrice);
				this.objIData.AddParameter(P_Discount, this.decDiscount);
				this.objIData.AddParameter(P_VAT, this.intVAT);
				this.objIData.AddParameter(P_GST, this.intGST);
				this.objIData.AddParameter(P_PST, this.intPST);
				this.objIData.AddParameter(P_Quantity, this.decQuantity);
				this.objIData.AddParameter(P_GoodMoney, this.decGoodMoney);
				this.objIData.AddParameter(P_VATMoney, this.decVATMoney);
				this.objIData.AddParameter(P_GSTMoney, this.decGSTMoney);
				this.objIData.AddParameter(P_PSTMoney, this.decPSTMoney);
				this.objIData.AddParameter(P_TaxMoney, this.decTaxMoney);
				this.objIData.AddParameter(P_Money, this.decMoney);
				this.objIData.AddParameter(P_WithinGST, this.bolWithinGST);
				this.objIData.AddParameter(P_WithinPST, this.bolWithinPST);
				this.objIData.AddParameter(P_PlanQuantity, this.decPlanQuantity);
				this.objIData.AddParameter(P_PackedCount, this.intPackedCount);
				this.objIData.AddParameter(P_IsDiscountForSaler, this.bolIsDiscountForSaler);
				this.objIData.AddParameter(P_IsDiscountForPartner, this.bolIsDiscountForPartner);
				this.objIData.AddParameter(P_ItemPromotionID, this.lngItemPromotionID);
				this.objIData.AddParameter(P_Description, this.strDescription);
				this.objIData.AddParameter(P_UpdatedUser, this.strUpdatedUser);
				this.objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objException)
			{
				if(this.bolIsExistIData) this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_OutputVoucherDetail", objException);
				this.objErrorException = objException;
				return false;
			}
			finally
			{
				if(!this.bolIsExistIData) this.objIData.Disconnect();
			}
		}

		/// <summary>
		/// Deletes the row whose key is in lngOutputVoucherDetailID, so that field must be set, by
		/// Get, Add or Delete(id), before calling this.
		/// </summary>
		public bool Delete()
		{
			if(!this.bolIsExistIData) this.objIData = Data.CreateData();
			try
			{
				this.objIData.CreateNewStoredProcedure("SMS_OutputVoucherDetail_DELETE");
				this.objIData.AddParameter(P_OutputVoucherDetailID, this.lngOutputVoucherDetailID);
				this.objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objException)
			{
				if(this.bolIsExistIData) this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_OutputVoucherDetail", objException);
				this.objErrorException = objException;
				return false;
			}
			finally
			{
				if(!this.bolIsExistIData) this.objIData.Disconnect();
			}
		}

		/// <summary>
		/// Xóa thông tin SMS_OutputVoucherDetail
		/// </summary>
		/// <param name="lngOutputVoucherDetailID">Key của SMS_OutputVoucherDetail</param>
		public bool Delete(Nullable<long> lngOutputVoucherDetailID)
		{
			// The ID is stored in the object before deleting, so the object refers to that key
			// from then on, even if the delete fails.
			this.lngOutputVoucherDetailID = lngOutputVoucherDetailID;
			return this.Delete();
		}
		
		/// <summary>
		/// Hàm khởi tạo giao tác.
		/// </summary>
		/// <returns>True neu thanh cong. False neu xuat hien exception, ErrorException se luu tru exception.</returns>
		public bool BeginTransaction()
		{
			// Replaces objIData with a new instance without closing the previous one. The shared
			// flag is set only after Connect and BeginTransaction both succeed; on failure the new
			// IData stays in objIData, the flag keeps its old value, and no SystemError is
			// created.
			this.objIData = Data.CreateData();
			try
			{
				this.objIData.Connect();
				this.objIData.BeginTransaction();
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
		/// Hàm xác nhận giao tác thành công hoàn tất, dữ liệu được cập nhật vào cơ sở dữ liệu.
		/// </summary>
		public void CommitTransaction()
		{
			// Needs a prior successful BeginTransaction on this object. After committing it
			// disconnects and clears the shared flag, so later calls open their own connections
			// again.
			this.objIData.CommitTransaction();
			this.objIData.Disconnect();
			this.bolIsExistIData = false;
		}

		/// <summary>
		/// Hàm hủy bỏ các thao tác Add, Edit, Delete.
		/// </summary>
		public void RollBackTransaction()
		{
			// Also called from each catch block while the connection is shared, so one failed
			// operation rolls back every earlier operation in the same transaction.
			this.objIData.RollBackTransaction();
			this.objIData.Disconnect();
			this.bolIsExistIData = false;
		}
		#endregion
	
		#region Add your methods here
		
		/// <summary>
		/// Xóa các chi tiết phiếu đi theo Phiếu
		/// </summary>
		/// <returns>true nếu thành công, Ngược lại false</returns>
		public bool DeleteOfOutputVoucher()
		{
			// Deletes by lngOutputVoucherID, not by the detail key, so every detail row of the
			// voucher set in OutputVoucherID goes at once. Set that field first.
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_OutputVoucherDetail_DeleteOfOutputVoucher");
				objIData.AddParameter(P_OutputVoucherID, lngOutputVoucherID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objException)
			{
				if(this.bolIsExistIData) this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_OutputVoucherDetail", objException);
				this.objErrorException = objException;
				return false;
			}
			finally
			{
				if(!this.bolIsExistIData) this.objIData.Disconnect();
			}
		}

		
		/// <summary>
		/// Lay danh sach chi tiet phieu xuat
		/// </summary>
		/// <param name="outputVoucherID">Key cua phieu xuat</param>
		public DataTable GetList(Nullable<long> outputVoucherID)
		{
			// Passes one name and value pair, so the procedure gets @OutputVoucherID set to the
			// argument, which may be null. A failure returns null as in GetDataTable.
			return GetDataTable("[SMS_OutputVoucherDetail_GetList]"
				, P_OutputVoucherID, outputVoucherID);
		}

		/// <summary>
		/// Lay danh sach chi tiet phieu xuat tra tien
		/// </summary>
		/// <param name="outputVoucherID">Key cua phieu xuat</param>
		public DataTable GetListReturnOutput(Nullable<long> outputVoucherID)
		{
			// Same call shape as GetList, with a different procedure taking the same single
			// parameter.
			return GetDataTable("[SMS_OutputVoucherDetail_ReturnOutput]"
				, P_OutputVoucherID, outputVoucherID);
		}
		#endregion
	}
}
