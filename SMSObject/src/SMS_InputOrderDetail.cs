/*
 * Holds one SMS_InputOrderDetail record as nullable fields and moves it to and from the database
 * through named stored procedures called on an IData object. Parse fills the fields from a data
 * reader or a data row. Get loads one record by its detail ID, Add, Update and the Delete methods
 * write it back, and GetDataTable and ExecNonQuery run any procedure by name. Every data method
 * follows one connection rule keyed on bolIsExistIData: with no shared IData it creates its own
 * through Data.CreateData and disconnects it in finally, and with one set through IDB or
 * BeginTransaction it reuses that object without disconnecting it. A failure is logged through
 * SystemError, stored in ErrorException and reported as false or null rather than thrown; on a
 * shared IData it also triggers RollBackTransaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;

namespace SMSObject
{
  /// <summary>
  /// One instance carries both the record values and the connection state, so a transaction belongs
  /// to the instance that began it. Get(long?) hands that state to the new instance it creates.
  /// </summary>
  public class SMS_InputOrderDetail
  {
    #region Parameters
	/// <summary>
	/// Stored-procedure parameter names. Get and Delete send only P_InputOrderDetailID, and
	/// DeleteOfInputOrder sends only P_InputOrderID. Add sends the value fields plus CreatedUser,
	/// and Update sends the ID, the same value fields and UpdatedUser.
	/// </summary>
	public const string P_InputOrderDetailID = "@InputOrderDetailID";
	public const string P_InputOrderID = "@InputOrderID";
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
	public const string P_PackedNo = "@PackedNo";
	public const string P_Description = "@Description";
	public const string P_CreatedDate = "@CreatedDate";
	public const string P_CreatedUser = "@CreatedUser";
	public const string P_UpdatedDate = "@UpdatedDate";
	public const string P_UpdatedUser = "@UpdatedUser";

    #endregion

    #region Colums name
	/// <summary>
	/// Result column names read by both Parse overloads. The reader overload compares them with
	/// each returned column name after upper-casing both sides, so "itemid" still matches ItemID.
	/// The DataRow overload indexes the row by these names directly, so each of them must exist in
	/// the row's table.
	/// </summary>
	public const string C_InputOrderDetailID = "InputOrderDetailID";
	public const string C_InputOrderID = "InputOrderID";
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
	public const string C_PackedNo = "PackedNo";
	public const string C_Description = "Description";
	public const string C_CreatedDate = "CreatedDate";
	public const string C_CreatedUser = "CreatedUser";
	public const string C_UpdatedDate = "UpdatedDate";
	public const string C_UpdatedUser = "UpdatedUser";

    #endregion
    
    #region Properties declaration
    	/// <summary>
    	/// Every field starts null and stays null until it is set through its property or filled by
    	/// Parse. Parse skips DBNull and, in the reader overload, absent columns, so in those cases
    	/// a field keeps whatever value it already held.
    	/// </summary>
    	private long? lngInputOrderDetailID = null;
	private long? lngInputOrderID = null;
	private long? lngItemID = null;
	private decimal? decCostPrice = null;
	private decimal? decInputPrice = null;
	private decimal? decDiscount = null;
	/// <summary>
	/// The three rates are Int32, unlike the decimal amounts. If a source column holds a decimal
	/// such as 10.5, Convert.ToInt32 in Parse rounds half to even and stores 10.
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
	private string strPackedNo = null;
	private string strDescription = null;
	private DateTime? dtmCreatedDate = null;
	private string strCreatedUser = null;
	private DateTime? dtmUpdatedDate = null;
	private string strUpdatedUser = null;
    #endregion
    
    #region Properties
    	public long? InputOrderDetailID
	{
		set
		{
			lngInputOrderDetailID = value;
		}
		get
		{	
			return lngInputOrderDetailID;
		}
	}	
	public long? InputOrderID
	{
		set
		{
			lngInputOrderID = value;
		}
		get
		{	
			return lngInputOrderID;
		}
	}	
	public long? ItemID
	{
		set
		{
			lngItemID = value;
		}
		get
		{	
			return lngItemID;
		}
	}	
	public decimal? CostPrice
	{
		set
		{
			decCostPrice = value;
		}
		get
		{	
			return decCostPrice;
		}
	}	
	public decimal? InputPrice
	{
		set
		{
			decInputPrice = value;
		}
		get
		{	
			return decInputPrice;
		}
	}	
	public decimal? Discount
	{
		set
		{
			decDiscount = value;
		}
		get
		{	
			return decDiscount;
		}
	}	
	public int? VAT
	{
		set
		{
			intVAT = value;
		}
		get
		{	
			return intVAT;
		}
	}	
	public int? GST
	{
		set
		{
			intGST = value;
		}
		get
		{	
			return intGST;
		}
	}	
	public int? PST
	{
		set
		{
			intPST = value;
		}
		get
		{	
			return intPST;
		}
	}	
	public decimal? Quantity
	{
		set
		{
			decQuantity = value;
		}
		get
		{	
			return decQuantity;
		}
	}	
	public decimal? GoodMoney
	{
		set
		{
			decGoodMoney = value;
		}
		get
		{	
			return decGoodMoney;
		}
	}	
	public decimal? VATMoney
	{
		set
		{
			decVATMoney = value;
		}
		get
		{	
			return decVATMoney;
		}
	}	
	public decimal? GSTMoney
	{
		set
		{
			decGSTMoney = value;
		}
		get
		{	
			return decGSTMoney;
		}
	}	
	public decimal? PSTMoney
	{
		set
		{
			decPSTMoney = value;
		}
		get
		{	
			return decPSTMoney;
		}
	}	
	public decimal? TaxMoney
	{
		set
		{
			decTaxMoney = value;
		}
		get
		{	
			return decTaxMoney;
		}
	}	
	public decimal? Money
	{
		set
		{
			decMoney = value;
		}
		get
		{	
			return decMoney;
		}
	}	
	public string PackedNo
	{
		set
		{
			strPackedNo = value;
		}
		get
		{	
			return strPackedNo;
		}
	}	
	public string Description
	{
		set
		{
			strDescription = value;
		}
		get
		{	
			return strDescription;
		}
	}	
	public DateTime? CreatedDate
	{
		set
		{
			dtmCreatedDate = value;
		}
		get
		{	
			return dtmCreatedDate;
		}
	}	
	public string CreatedUser
	{
		set
		{
			strCreatedUser = value;
		}
		get
		{	
			return strCreatedUser;
		}
	}	
	public DateTime? UpdatedDate
	{
		set
		{
			dtmUpdatedDate = value;
		}
		get
		{	
			return dtmUpdatedDate;
		}
	}	
	public string UpdatedUser
	{
		set
		{
			strUpdatedUser = value;
		}
		get
		{	
			return strUpdatedUser;
		}
	}	
    
    #endregion
    
    #region Default constructor
    public SMS_InputOrderDetail()
	{
	}
	/// <summary>
	/// Loads the record at construction. The connection flag is still false here, so Get opens and
	/// disconnects its own IData. Its bool result is discarded, so callers must inspect the fields
	/// or ErrorException to learn whether the load worked.
	/// </summary>
	public SMS_InputOrderDetail(long? lngInputOrderDetailID)
	{
		this.lngInputOrderDetailID = lngInputOrderDetailID;
		Get();
	}
    #endregion
    
    #region Public properties
	/// <summary>
	/// The IData that the next data call runs on. It is reused only while bolIsExistIData is true;
	/// otherwise each data method replaces it with a fresh one.
	/// </summary>
	private IData objIData = null;
	/// <summary>
	/// Setting a non-null IData makes later calls share it and stop disconnecting it, and setting
	/// null returns to one connection per call. The setter itself neither connects nor begins a
	/// transaction.
	/// </summary>
	public IData IDB
	{
		set
		{
			objIData = value;
			bolIsExistIData = value != null;
		}
		get
		{
			return objIData;
		}
	}
	/// <summary>
	/// Ownership flag: true means the IData belongs to the caller or to an open transaction and
	/// must not be disconnected per call. RollBackTransaction and CommitTransaction clear it.
	/// </summary>
	private bool bolIsExistIData = false;
	private Exception objErrorException = null;
	/// <summary>
	/// Holds the last exception caught by any method of this instance. Success never clears it, so
	/// check it only after a method has returned false or null.
	/// </summary>
	public Exception ErrorException
	{
		set
		{
			objErrorException = value;
		}
		get
		{
			return objErrorException;
		}
	}
    #endregion

    #region Public method 
    
	/// <summary>
	/// Parse data from reader
	/// </summary>
	/// <param name="reader">Input data reader</param>
	/// <returns>return true if parse success</returns>
	public bool Parse(IDataReader reader)
	{
		try
		{
			// Walks the returned columns and tests each one against every known name, so a column
			// the reader does not return simply leaves its field untouched. When a name matches,
			// the value is fetched by that name rather than by index i.
			for (int i = 0; i < reader.FieldCount; i++)
			{
				if (reader.GetName(i).ToUpper() == C_InputOrderDetailID.ToUpper() && !Convert.IsDBNull(reader[C_InputOrderDetailID]))
					lngInputOrderDetailID = Convert.ToInt64(reader[C_InputOrderDetailID]);
				if (reader.GetName(i).ToUpper() == C_InputOrderID.ToUpper() && !Convert.IsDBNull(reader[C_InputOrderID]))
					lngInputOrderID = Convert.ToInt64(reader[C_InputOrderID]);
				if (reader.GetName(i).ToUpper() == C_ItemID.ToUpper() && !Convert.IsDBNull(reader[C_ItemID]))
					lngItemID = Convert.ToInt64(reader[C_ItemID]);
				if (reader.GetName(i).ToUpper() == C_CostPrice.ToUpper() && !Convert.IsDBNull(reader[C_CostPrice]))
					decCostPrice = Convert.ToDecimal(reader[C_CostPrice]);
				if (reader.GetName(i).ToUpper() == C_InputPrice.ToUpper() && !Convert.IsDBNull(reader[C_InputPrice]))
					decInputPrice = Convert.ToDecimal(reader[C_InputPrice]);
				if (reader.GetName(i).ToUpper() == C_Discount.ToUpper() && !Convert.IsDBNull(reader[C_Discount]))
					decDiscount = Convert.ToDecimal(reader[C_Discount]);
				if (reader.GetName(i).ToUpper() == C_VAT.ToUpper() && !Convert.IsDBNull(reader[C_VAT]))
					intVAT = Convert.ToInt32(reader[C_VAT]);
				if (reader.GetName(i).ToUpper() == C_GST.ToUpper() && !Convert.IsDBNull(reader[C_GST]))
					intGST = Convert.ToInt32(reader[C_GST]);
				if (reader.GetName(i).ToUpper() == C_PST.ToUpper() && !Convert.IsDBNull(reader[C_PST]))
					intPST = Convert.ToInt32(reader[C_PST]);
				if (reader.GetName(i).ToUpper() == C_Quantity.ToUpper() && !Convert.IsDBNull(reader[C_Quantity]))
					decQuantity = Convert.ToDecimal(reader[C_Quantity]);
				if (reader.GetName(i).ToUpper() == C_GoodMoney.ToUpper() && !Convert.IsDBNull(reader[C_GoodMoney]))
					decGoodMoney = Convert.ToDecimal(reader[C_GoodMoney]);
				if (reader.GetName(i).ToUpper() == C_VATMoney.ToUpper() && !Convert.IsDBNull(reader[C_VATMoney]))
					decVATMoney = Convert.ToDecimal(reader[C_VATMoney]);
				if (reader.GetName(i).ToUpper() == C_GSTMoney.ToUpper() && !Convert.IsDBNull(reader[C_GSTMoney]))
					decGSTMoney = Convert.ToDecimal(reader[C_GSTMoney]);
				if (reader.GetName(i).ToUpper() == C_PSTMoney.ToUpper() && !Convert.IsDBNull(reader[C_PSTMoney]))
					decPSTMoney = Convert.ToDecimal(reader[C_PSTMoney]);
				if (reader.GetName(i).ToUpper() == C_TaxMoney.ToUpper() && !Convert.IsDBNull(reader[C_TaxMoney]))
					decTaxMoney = Convert.ToDecimal(reader[C_TaxMoney]);
				if (reader.GetName(i).ToUpper() == C_Money.ToUpper() && !Convert.IsDBNull(reader[C_Money]))
					decMoney = Convert.ToDecimal(reader[C_Money]);
				if (reader.GetName(i).ToUpper() == C_PackedNo.ToUpper() && !Convert.IsDBNull(reader[C_PackedNo]))
					strPackedNo = Convert.ToString(reader[C_PackedNo]);
				if (reader.GetName(i).ToUpper() == C_Description.ToUpper() && !Convert.IsDBNull(reader[C_Description]))
					strDescription = Convert.ToString(reader[C_Description]);
				if (reader.GetName(i).ToUpper() == C_CreatedDate.ToUpper() && !Convert.IsDBNull(reader[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
				if (reader.GetName(i).ToUpper() == C_CreatedUser.ToUpper() && !Convert.IsDBNull(reader[C_CreatedUser]))
					strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
				if (reader.GetName(i).ToUpper() == C_UpdatedDate.ToUpper() && !Convert.IsDBNull(reader[C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
				if (reader.GetName(i).ToUpper() == C_UpdatedUser.ToUpper() && !Convert.IsDBNull(reader[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
			}
			// Reached even when no column matched, so true means only that no conversion threw.
			return true;
		}
		catch (Exception objError)
		{
			// Any conversion error lands here, but fields assigned before the failing column keep
			// their new values, so the object can be partly updated when this returns false.
			new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_InputOrderDetail", objError);
			objErrorException = objError;
			return false;
		}
	}
	
	/// <summary>
	/// Parse data from data row
	/// </summary>
	/// <param name="drw">Input data row</param>
	/// <returns>return true if parse success</returns>
	public bool Parse(DataRow drw)
	{	
		try
		{
			// Unlike the reader overload, this one does not check which columns exist. A table
			// missing any C_ column throws on the indexer, is caught below, and returns false with
			// the earlier fields already assigned.
			if (!Convert.IsDBNull(drw[C_InputOrderDetailID]))
				lngInputOrderDetailID = Convert.ToInt64(drw[C_InputOrderDetailID]);
			if (!Convert.IsDBNull(drw[C_InputOrderID]))
				lngInputOrderID = Convert.ToInt64(drw[C_InputOrderID]);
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
			if (!Convert.IsDBNull(drw[C_PackedNo]))
				strPackedNo = Convert.ToString(drw[C_PackedNo]);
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
		catch (Exception objError)
		{
			new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_InputOrderDetail", objError);
			objErrorException = objError;
			return false;
		}
	}
	
	/// <summary>
	/// Get data from Table SMS_InputOrderDetail
	/// </summary>
	/// <returns>Return true if get success</returns>
	public bool Get()
	{
		// Uses the current lngInputOrderDetailID as the key, so it must be set before this call;
		// the ID constructor and Get(long?) do that.
		if (!bolIsExistIData)
			objIData = Data.CreateData();
		try
		{
			objIData.CreateNewStoredProcedure("SMS_InputOrderDetail_GET");
			objIData.AddParameter(P_InputOrderDetailID, lngInputOrderDetailID);
			IDataReader reader = objIData.ExecStoreToDataReader();
			// Reads at most one row. With no row, or when Parse fails, the reader is closed and
			// the method returns false. For an ID that matches nothing, ErrorException is left
			// unchanged, so false alone does not tell "not found" from an error.
			if (reader.Read())
				if (Parse(reader))
				{
					reader.Close();
					return true;
				}
			reader.Close();
			return false;
		}
		catch (Exception objError)
		{
			// On a shared IData the failure rolls back the whole caller transaction and clears the
			// flag, so later calls on this instance open their own connections.
			if (bolIsExistIData)
				RollBackTransaction();
			new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_InputOrderDetail", objError);
			objErrorException = objError;
			return false;
		}
		finally
		{
			if (!bolIsExistIData)
				objIData.Disconnect();
		}			
	}
	
	/// <summary>
	/// Get data from Table SMS_InputOrderDetail
	/// </summary>
	/// <param name="lngInputOrderDetailID">Input SMS_InputOrderDetail ID</param>
	/// <returns>Return the loaded object, or null if get fails</returns>
	public SMS_InputOrderDetail Get(long? lngInputOrderDetailID)
	{
		// Builds a separate instance rather than loading into this one, so this object's own
		// fields are never changed by the lookup.
		SMS_InputOrderDetail objSMS_InputOrderDetail = new SMS_InputOrderDetail();
		if (bolIsExistIData)
			objSMS_InputOrderDetail.IDB = objIData;
		objSMS_InputOrderDetail.InputOrderDetailID = lngInputOrderDetailID;
		if (objSMS_InputOrderDetail.Get())
			return objSMS_InputOrderDetail;
		else
		{
			objErrorException = objSMS_InputOrderDetail.ErrorException;
			// If the child's failure rolled back the shared IData, the child's flag is now false.
			// Copying that here stops this instance from reusing a rolled-back object. If the
			// lookup failed only because no row matched, the child's flag stays true and this one
			// is left as it was.
			if (!objSMS_InputOrderDetail.bolIsExistIData) bolIsExistIData = false;
			return null;
		}
	}


		   		
	/// <summary>
	/// Return true if success
	/// </summary>
	public bool ExecNonQuery(string storeName, params object[] pars)
	{
		if (!bolIsExistIData)
			objIData = Data.CreateData();
		try
		{
			objIData.CreateNewStoredProcedure(storeName);
			// The whole params array goes to one AddParameter call. GetList shows the expected
			// layout: a parameter name followed by its value.
			objIData.AddParameter(pars);
			objIData.ExecNonQuery();
			return true;
		}
		catch (Exception objError)
		{
			if (bolIsExistIData)
				RollBackTransaction();
			new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_InputOrderDetail", objError);
			objErrorException = objError;
			return false;
		}
		finally
		{
			if (!bolIsExistIData)
				objIData.Disconnect();
		}
	}
	
	/// <summary>
	/// Return datatable
	/// </summary>
	public DataTable GetDataTable(string storeName, params object[] pars)
	{
		if (!bolIsExistIData)
			objIData = Data.CreateData();
		try
		{
			objIData.CreateNewStoredProcedure(storeName);
			objIData.AddParameter(pars);
			// Returns null only on an exception; a query with no matching rows yields a table
			// rather than null, so callers must treat the two cases differently.
			return objIData.ExecStoreToDataTable();
		}
		catch (Exception objError)
		{
			if (bolIsExistIData)
				RollBackTransaction();
			new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_InputOrderDetail", objError);				
			objErrorException = objError;
			return null;
		}
		finally
		{
			if (!bolIsExistIData)
				objIData.Disconnect();
		}
	}

	
	/// <summary>
	/// Return datatable
	/// </summary>
	public DataTable GetAll()
	{
		// Passes no arguments, so GetDataTable forwards an empty parameter array.
		return GetDataTable("SMS_InputOrderDetail_GETALL");
	}
	
	public DataTable Search(params object[] pars)
	{
		// Arguments are forwarded unchanged, in the same name-then-value layout GetDataTable
		// expects.
		return GetDataTable("SMS_InputOrderDetail_SEARCH", pars);
	}
	
	/// <summary>
	/// Add a record to Table SMS_InputOrderDetail
	/// </summary>
	/// <returns>Return true if Add success</returns>
	public bool Add()
	{
		if (!bolIsExistIData)
			objIData = Data.CreateData();
		try
		{
			// Sends neither the detail ID nor the two dates nor UpdatedUser; the procedure's
			// scalar result becomes the new ID.
			objIData.CreateNewStoredProcedure("SMS_InputOrderDetail_ADD");
			objIData.AddParameter(P_InputOrderID, lngInputOrderID);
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
			objIData.AddParameter(P_PackedNo, strPackedNo);
			objIData.AddParameter(P_Description, strDescription);
			objIData.AddParameter(P_CreatedUser, strCreatedUser);
			// The ID is assigned only after the procedure runs. A result that Convert.ToInt64
			// cannot parse throws, is caught, and leaves the previous ID in place while the method
			// returns false.
			lngInputOrderDetailID = Convert.ToInt64(objIData.ExecStoreToString());
			return true;
		}
		catch (Exception objError)
		{
			if (bolIsExistIData)
				RollBackTransaction();
			new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_InputOrderDetail", objError);
			objErrorException = objError;
			return false;
		}
		finally
		{
			if (!bolIsExistIData)
				objIData.Disconnect();
		}
	}
	
	/// <summary>
	/// Update a record to Table SMS_InputOrderDetail
	/// </summary>
	/// <returns>Return true if update success</returns>
	public bool Update()
	{
		if (!bolIsExistIData)
			objIData = Data.CreateData();
		try
		{
			objIData.CreateNewStoredProcedure("SMS_InputOrderDetail_EDIT");
			// Keyed on lngInputOrderDetailID. Every value field is sent as it stands, so a field
			// still null is passed as null rather than left unchanged.
			objIData.AddParameter(P_InputOrderDetailID, lngInputOrderDetailID);
			objIData.AddParameter(P_InputOrderID, lngInputOrderID);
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
			objIData.AddParameter(P_PackedNo, strPackedNo);
			objIData.AddParameter(P_Description, strDescription);
			objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
			objIData.ExecNonQuery();
			return true;
		}
		catch (Exception objError)
		{
			if (bolIsExistIData)
				RollBackTransaction();
			new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_InputOrderDetail", objError);
			objErrorException = objError;
			return false;
		}
		finally
		{
			if (!bolIsExistIData)
				objIData.Disconnect();
		}
	}
	
	/// <summary>
	/// Delete a record from Table SMS_InputOrderDetail
	/// </summary>
	/// <returns>Return true if delete success</returns>
	public bool Delete()
	{
		if (!bolIsExistIData)
			objIData = Data.CreateData();
		try
		{
			objIData.CreateNewStoredProcedure("SMS_InputOrderDetail_DELETE");
			objIData.AddParameter(P_InputOrderDetailID, lngInputOrderDetailID);
			objIData.ExecNonQuery();
			return true;
		}
		catch (Exception objError)
		{
			if (bolIsExistIData)
				RollBackTransaction();
			new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_InputOrderDetail", objError);
			objErrorException = objError;
			return false;
		}
		finally
		{
			if (!bolIsExistIData)
				objIData.Disconnect();
		}
	}
	
	/// <summary>
	/// Delete a record from Table SMS_InputOrderDetail
	/// </summary>
	/// <param name="lngInputOrderDetailID">Input SMS_InputOrderDetail ID</param>
	/// <returns>Return true if delete success</returns>
	public bool Delete(long? lngInputOrderDetailID)
	{
		// Overwrites this object's ID before deleting, so the ID stays changed even if the delete
		// then fails.
		this.lngInputOrderDetailID = lngInputOrderDetailID;
		return Delete();
	}
	
	#region Transaction method
	/// <summary>
	/// Begin trancsaction
	/// </summary>
	/// <returns>Return true if success</returns>	
	public bool BeginTransaction()
	{
		// Always replaces objIData with a new object, even one supplied through IDB, before
		// connecting. The flag becomes true only after both Connect and BeginTransaction succeed.
		// On failure the exception is stored but not logged through SystemError.
		objIData = Data.CreateData();
		try
		{
			objIData.Connect();
			objIData.BeginTransaction();
			bolIsExistIData = true;
			return true;
		}
		catch (Exception objError)
		{
			objErrorException = objError;
			return false;
		}
	}
	
	/// <summary>
	/// Commit Transaction
	/// </summary>
	public void CommitTransaction()
	{
		// Requires a prior successful BeginTransaction, because objIData must be non-null here.
		// Afterwards the flag is false, so later calls go back to one connection per call.
		objIData.CommitTransaction();
		objIData.Disconnect();
		bolIsExistIData = false;
	}
	
	/// <summary>
	/// RollBack Transaction
	/// </summary>
	public void RollBackTransaction()
	{
		// Also called from each data method's catch block while the flag is true. A data method
		// that returns false inside a transaction has therefore already rolled it back and
		// disconnected.
		objIData.RollBackTransaction();
		objIData.Disconnect();
		bolIsExistIData = false;
	}
	#endregion
    
    #endregion


		/// <summary>
		/// Deletes by lngInputOrderID alone, so InputOrderID must be set and the detail ID is
		/// ignored. Like the other writers, it shares or owns the connection according to
		/// bolIsExistIData.
		/// </summary>
		public bool DeleteOfInputOrder()
	{
		if (!bolIsExistIData)
			objIData = Data.CreateData();
		try
		{
			objIData.CreateNewStoredProcedure("SMS_InputOrderDetail_DeleteOfInputOrder");
			objIData.AddParameter(P_InputOrderID, lngInputOrderID);
			objIData.ExecNonQuery();
			return true;
		}
		catch (Exception objError)
		{
			if (bolIsExistIData)
				RollBackTransaction();
			new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_InputOrderDetail", objError);
			objErrorException = objError;
			return false;
		}
		finally
		{
			if (!bolIsExistIData)
				objIData.Disconnect();
		}
	}

	public DataTable GetList(long? inputOrderID)
	{
		// Passes the parameter name and then its value, which is the pair layout GetDataTable
		// forwards to AddParameter. Returns null on failure, as GetDataTable does.
		return this.GetDataTable(@"[SMS_InputOrderDetail_GetList]",
			P_InputOrderID, inputOrderID);
	}
}
}
