/*
 * Maps one item row to an object and moves it to and from the database through stored procedures
 * run over an IData connection. Parse fills the private fields from an IDataReader or a DataRow.
 * Get, GetByCode, GetAll, Search and the generic GetDataTable and ExecNonQuery read data, while
 * Add, Update, UpdateBarcode and Delete send fields back as @-prefixed parameters. Each database
 * method either opens its own connection and disconnects in finally, or reuses one shared through
 * BeginTransaction or IDB and leaves closing it to CommitTransaction or RollBackTransaction. The
 * barcode helpers build zero-padded digit strings from an item group code, an item code or a
 * random number, some ending with a check digit.
 */
using System;
using System.Data;
using JalvoZo;

namespace SMSObject
{
	/// <summary>
	/// An instance is both the record and its data-access object: the fields Parse fills are the
	/// ones Add and Update send, and ItemID is the key for Get, Update, UpdateBarcode and Delete.
	/// Nothing resets the fields between calls, so an instance reused for another row keeps any
	/// value the new row leaves null.
	/// </summary>
	public class SMS_Item
	{
		#region Declaration variables

		private Int64? lngItemID = null;
		/// <summary>
		/// Lookup key for GetByCode; the barcode builders take their item code as an argument and
		/// do not read this field.
		/// </summary>
		private String strItemCode = null;
		/// <summary>
		/// UpdateBarcode sends this value, but the barcode helpers only return strings and never
		/// store them here, so a caller assigns Barcode before calling UpdateBarcode.
		/// </summary>
		private String strBarcode = null;
		private String strItemName = null;
		private String strItemNameEn = null;
		/// <summary>
		/// Used by the barcode builders whenever their group argument is null.
		/// </summary>
		private Int32? intItemGroupID = null;
		private Int32? intUnitID = null;
		private Int32? intUnitID2 = null;
		private Decimal? decUnitRatio2 = null;
		private Decimal? decCostPrice = null;
		private Decimal? decInputPrice = null;
		private Decimal? decWholePrice = null;
		private Decimal? decRetailPrice = null;
		/// <summary>
		/// Parse reads this column as Int64, unlike the Decimal prices, so a fractional value such
		/// as 2.5 is rounded by Convert.ToInt64 to the nearest whole number, ties to even, giving
		/// 2.
		/// </summary>
		private Int64? lngMaterialPrice = null;
		private Int32? intStyleID = null;
		private String strDescription = null;
		private DateTime? dtmExpiredDate = null;
		/// <summary>
		/// The non-nullable flags start as false, and Parse leaves them false when their column is
		/// DBNull.
		/// </summary>
		private Boolean bolIsDefault = false;
		private Boolean bolIsActived = false;
		private Int64? lngOrderIndex = null;
		/// <summary>
		/// CreatedDate, UpdatedDate, IsDeleted and DeletedDate are only filled by Parse; no method
		/// here sends them to a procedure.
		/// </summary>
		private DateTime? dtmCreatedDate = null;
		/// <summary>
		/// Sent only by Add; Update sends UpdatedUser in its place.
		/// </summary>
		private String strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private String strUpdatedUser = null;
		private Boolean bolIsDeleted = false;
		/// <summary>
		/// Sent only by Delete, together with ItemID.
		/// </summary>
		private String strDeletedUser = null;
		private DateTime? dtmDeletedDate = null;
		private Int32? intItemVAT = null;
		private Int32? intItemGST = null;
		private Int32? intItemPST = null;
		private Int32? intMinInStock = null;
		private Int32? intMaxInStock = null;
		private Int64? lngVendorID = null;
		private Int32? intQty = null;
		private String strItemShortName = null;
		private Boolean bolIsReName = false;
		private String strAttachFile = null;
		private Boolean bolIsForPartnerOffice = false;
		private Boolean bolIsDiscountForSaler = false;
		private Boolean bolAllowEditPrice = false;
		private Boolean bolIsServiceItem = false;
		private Boolean bolIsAccessoryItem = false;
		private Boolean bolIsWarning = false;
		private Decimal? decLong = null;
		private Decimal? decWidth = null;
		private Decimal? decHeight = null;
		private Int32? intWeight = null;
		private Decimal? decCapacity = null;
		private Int32? intQuantityPerPacked = null;
		private String strMadeIn = null;
		private Int32? intMadeYear = null;
		private String strMadeName = null;

		/// <summary>
		/// Connection every database method uses: either created for one call and closed in its
		/// finally block, or shared through IDB or BeginTransaction.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// True while objIData is shared. Methods then skip Disconnect and roll back on failure.
		/// IDB sets it from whether the assigned value is null, BeginTransaction sets it true, and
		/// CommitTransaction and RollBackTransaction clear it.
		/// </summary>
		private Boolean bolIsExistIData = false;
		/// <summary>
		/// Last caught exception. No method here clears it after a later success, so check a
		/// method's return value before reading it.
		/// </summary>
		private Exception objErrorException = null;

		//Public part parameter
		public const string P_ItemID = "@ItemID";
		/// <summary>
		/// Parameter names for the stored procedures. Each is paired in AddParameter with the field
		/// of the same name, so a renamed one has to match the procedure's declared parameter.
		/// </summary>
		public const string P_ItemCode = "@ItemCode";
		public const string P_Barcode = "@Barcode";
		public const string P_ItemName = "@ItemName";
		public const string P_ItemNameEn = "@ItemNameEn";
		public const string P_ItemGroupID = "@ItemGroupID";
		public const string P_UnitID = "@UnitID";
		public const string P_UnitID2 = "@UnitID2";
		public const string P_UnitRatio2 = "@UnitRatio2";
		public const string P_CostPrice = "@CostPrice";
		public const string P_InputPrice = "@InputPrice";
		public const string P_WholePrice = "@WholePrice";
		public const string P_RetailPrice = "@RetailPrice";
		public const string P_MaterialPrice = "@MaterialPrice";
		public const string P_StyleID = "@StyleID";
		public const string P_Description = "@Description";
		public const string P_ExpiredDate = "@ExpiredDate";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		public const string P_IsDeleted = "@IsDeleted";
		public const string P_DeletedUser = "@DeletedUser";
		public const string P_DeletedDate = "@DeletedDate";
		public const string P_ItemVAT = "@ItemVAT";
		public const string P_ItemGST = "@ItemGST";
		public const string P_ItemPST = "@ItemPST";
		public const string P_MinInStock = "@MinInStock";
		public const string P_MaxInStock = "@MaxInStock";
		public const string P_VendorID = "@VendorID";
		public const string P_Qty = "@Qty";
		public const string P_ItemShortName = "@ItemShortName";
		public const string P_IsReName = "@IsReName";
		public const string P_AttachFile = "@AttachFile";
		public const string P_IsForPartnerOffice = "@IsForPartnerOffice";
		public const string P_IsDiscountForSaler = "@IsDiscountForSaler";
		public const string P_AllowEditPrice = "@AllowEditPrice";
		public const string P_IsServiceItem = "@IsServiceItem";
		public const string P_IsAccessoryItem = "@IsAccessoryItem";
		public const string P_IsWarning = "@IsWarning";
		public const string P_Long = "@Long";
		public const string P_Width = "@Width";
		public const string P_Height = "@Height";
		public const string P_Weight = "@Weight";
		public const string P_Capacity = "@Capacity";
		public const string P_QuantityPerPacked = "@QuantityPerPacked";
		public const string P_MadeIn = "@MadeIn";
		public const string P_MadeYear = "@MadeYear";
		public const string P_MadeName = "@MadeName";
		//colum of table
		public const string C_ItemID = "ItemID";
		/// <summary>
		/// Result column names Parse looks for. The reader overload compares them upper-cased
		/// against the reader's column names; the DataRow overload indexes the row by them
		/// directly.
		/// </summary>
		public const string C_ItemCode = "ItemCode";
		public const string C_Barcode = "Barcode";
		public const string C_ItemName = "ItemName";
		public const string C_ItemNameEn = "ItemNameEn";
		public const string C_ItemGroupID = "ItemGroupID";
		public const string C_UnitID = "UnitID";
		public const string C_UnitID2 = "UnitID2";
		public const string C_UnitRatio2 = "UnitRatio2";
		public const string C_CostPrice = "CostPrice";
		public const string C_InputPrice = "InputPrice";
		public const string C_WholePrice = "WholePrice";
		public const string C_RetailPrice = "RetailPrice";
		public const string C_MaterialPrice = "MaterialPrice";
		public const string C_StyleID = "StyleID";
		public const string C_Description = "Description";
		public const string C_ExpiredDate = "ExpiredDate";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		public const string C_IsDeleted = "IsDeleted";
		public const string C_DeletedUser = "DeletedUser";
		public const string C_DeletedDate = "DeletedDate";
		public const string C_ItemVAT = "ItemVAT";
		public const string C_ItemGST = "ItemGST";
		public const string C_ItemPST = "ItemPST";
		public const string C_MinInStock = "MinInStock";
		public const string C_MaxInStock = "MaxInStock";
		public const string C_VendorID = "VendorID";
		public const string C_Qty = "Qty";
		public const string C_ItemShortName = "ItemShortName";
		public const string C_IsReName = "IsReName";
		public const string C_AttachFile = "AttachFile";
		public const string C_IsForPartnerOffice = "IsForPartnerOffice";
		public const string C_IsDiscountForSaler = "IsDiscountForSaler";
		public const string C_AllowEditPrice = "AllowEditPrice";
		public const string C_IsServiceItem = "IsServiceItem";
		public const string C_IsAccessoryItem = "IsAccessoryItem";
		public const string C_IsWarning = "IsWarning";
		public const string C_Long = "Long";
		public const string C_Width = "Width";
		public const string C_Height = "Height";
		public const string C_Weight = "Weight";
		public const string C_Capacity = "Capacity";
		public const string C_QuantityPerPacked = "QuantityPerPacked";
		public const string C_MadeIn = "MadeIn";
		public const string C_MadeYear = "MadeYear";				
		public const string C_MadeName = "MadeName";				
		#endregion
		/// <summary>
		/// Loads the first row that SMS_Item_GetByCode returns for the current ItemCode into this
		/// object. It returns false when no row comes back, when Parse fails or when the call
		/// throws; any further rows are ignored.
		/// </summary>
		public bool GetByCode()
		{
			// With no shared connection, a fresh one is created for this call only.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_Item_GetByCode");
				objIData.AddParameter(P_ItemCode, strItemCode);
				IDataReader reader = objIData.ExecStoreToDataReader();
				// Read moves to the first row, and Parse has to run while the reader is still
				// positioned there, before Close.
				if (reader.Read())
					if (Parse(reader))
					{
						reader.Close();
						return true;
					}
				// Reached when there is no row or Parse returned false; both end in false.
				reader.Close();
				return false;
			}
			catch (Exception objex)
			{
				// Under a shared connection a failure rolls back all work done on it, not just
				// this call. RollBackTransaction then clears the flag, so the finally block below
				// also calls Disconnect, and later calls open their own connections.
				if (bolIsExistIData) RollBackTransaction();
				// The exception goes to SystemError with the connection string and a message;
				// nothing is rethrown.
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_Item", objex);
				objErrorException = objex;
				return false;
			}
			finally
			{
				// Only per-call connections are closed here; a shared one stays open for the next
				// call in the transaction.
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Builds a 13-character code: the group code padded to its last 6 characters, the item
		/// code padded to its last 6, then a check digit. Example: group code "12" and item code
		/// "345" give "000012000345", whose odd-position digits sum to 10 and the others to 5, so
		/// 10*3 + 5 = 35, the next multiple of 10 is 40, the digit is 5, and the result is
		/// "0000120003455".
		/// </summary>
		public string CreateBarcode(string itemCode, int? groupItemID = null)
		{
			string barCode = "";
			SMS_ItemGroup objSMS_ItemGroup = new SMS_ItemGroup();
			// A null argument falls back to this item's ItemGroupID, so a caller can build a code
			// for another group without changing the item.
			if (groupItemID == null)
				objSMS_ItemGroup.ItemGroupID = this.ItemGroupID;
			else
				objSMS_ItemGroup.ItemGroupID = groupItemID;
			// When the group cannot be loaded the result is an empty string, not a partial code.
			if (objSMS_ItemGroup.Get())
			{
				// Padding and then taking the last six characters always keeps exactly six: "12"
				// becomes "000012", and a longer code keeps only its tail, so "1234567" becomes
				// "234567".
				string temp = "000000" + objSMS_ItemGroup.ItemGroupCode;
				barCode = temp.Substring(temp.Length - 6);
				temp = "000000" + itemCode;
				barCode += temp.Substring(temp.Length - 6);
				// With one string argument C# picks CreateBarcode(string), because it needs no
				// omitted optional parameter, so this appends the check digit rather than calling
				// itself.
				return CreateBarcode(barCode);
			}
			else
				return "";

		}

		/// <summary>
		/// Returns the text left-padded with zeros and cut to its last 12 characters, followed by a
		/// check digit computed by the EAN-13 rule. All 12 characters must be digits, or
		/// Convert.ToInt32 throws, and this method does not catch that.
		/// </summary>
		public string CreateBarcode(string text)
		{
			//Tạo tạm chuỗi có 12 ký tự
			string temp = "0000000000000" + text;
			// A text longer than 12 keeps only its rightmost 12 characters; a null text yields
			// twelve zeros.
			temp = temp.Substring(temp.Length - 12);
			int origin = 0;
			int duplicate = 0;
			// Index runs over 1, 3, ..., 11: origin sums the 2nd, 4th, ... 12th characters, which
			// get weight 3, and duplicate sums the character before each of them, with weight 1.
			for (int index = 1; index < 12; index += 2)
			{
				origin += Convert.ToInt32(temp[index].ToString());
				duplicate += Convert.ToInt32(temp[index - 1].ToString());
			}
			// For "123456789012" the weighted digits are 2+4+6+8+0+2 = 22 and the others
			// 1+3+5+7+9+1 = 26, so origin = 22*3 + 26 = 92.
			origin = (origin * 3) + duplicate;
			int rest = 10;
			// rest becomes the smallest multiple of 10 not below origin. For 92 that is 100, so
			// the digit is 8 and the result "1234567890128"; a sum already on a multiple, such as
			// 60, gives 0.
			while (rest < origin) { rest += 10; }
			int digit = rest - origin;
			temp += digit.ToString();
			return temp;
		}
		/// <summary>
		/// Builds a 13-character code from the group code, left-padded and cut to 7 characters,
		/// followed by a random number padded to 6 digits. No check digit is computed, unlike
		/// CreateBarcode. Example: group code "12" and random value 4821 give "0000012004821". The
		/// result is an empty string when the group cannot be loaded.
		/// </summary>
		public string AutoCreateBarcode(int? groupItemID = null)
		{
			// A new Random is created on each call.
			Random ran = new Random();
			// Next(999999) returns 0 to 999998, so the random part never reaches 999999.
			string sRan = ran.Next(999999).ToString();
			string barCode = "";
			SMS_ItemGroup objSMS_ItemGroup = new SMS_ItemGroup();
			if (groupItemID == null)
				objSMS_ItemGroup.ItemGroupID = this.ItemGroupID;
			else
				objSMS_ItemGroup.ItemGroupID = groupItemID;
			if (objSMS_ItemGroup.Get())
			{
				// Seven characters here, not six as in CreateBarcode, so the result reaches 13
				// characters without a check digit.
				string temp = "0000000" + objSMS_ItemGroup.ItemGroupCode; 
				barCode = temp.Substring(temp.Length - 7);
				temp = "000000" + sRan;
				barCode += temp.Substring(temp.Length - 6);
				return barCode;
			}
			else
				return "";
		}
		/// <summary>
		/// Eight-character form: the group code's last 4 characters and the item code's last 3,
		/// then the check digit from the one-argument overload. Example: group code "12" and item
		/// code "5" give "0012005"; its weighted digits 0+1+0+5 = 6, times 3 = 18, plus 0+2+0 = 2
		/// gives 20, so the digit is 0 and the result is "00120050".
		/// </summary>
		public string CreateBarcode8(string itemCode, int? groupItemID)
		{
			string barCode = "";
			SMS_ItemGroup objSMS_ItemGroup = new SMS_ItemGroup();
			// groupItemID has no default here, so callers must always pass it; null still falls
			// back to this item's ItemGroupID.
			if (groupItemID == null)
				objSMS_ItemGroup.ItemGroupID = this.ItemGroupID;
			else
				objSMS_ItemGroup.ItemGroupID = groupItemID;
			if (objSMS_ItemGroup.Get())
			{
				string temp = "0000" + objSMS_ItemGroup.ItemGroupCode;
				barCode = temp.Substring(temp.Length - 4);
				temp = "000" + itemCode;
				barCode += temp.Substring(temp.Length - 3);
				// A single string argument resolves to CreateBarcode8(string), which appends the
				// check digit.
				return CreateBarcode8(barCode);
			}
			else
				return "";
		}

		/// <summary>
		/// Keeps the rightmost 7 characters after zero-padding and returns 8. All of them must be
		/// digits, because the check digit is taken from CreateBarcode.
		/// </summary>
		public string CreateBarcode8(string text)
		{
			//Tạo tạm chuỗi có 7 ký tự
			string temp = "0000000" + text;
			temp = temp.Substring(temp.Length - 7);
			// The check digit is CreateBarcode's: zero-padded to 12, the 1st, 3rd, 5th and 7th
			// digits land on its places weighted by 3. Example for "1234567": 1+3+5+7 = 16, times
			// 3 = 48, plus 2+4+6 = 12 gives 60, already a multiple of 10, so the digit is 0 and
			// the result is "12345670".
			return temp + CreateBarcode(temp).Substring(12);
		}
		/// <summary>
		/// Writes only the Barcode for the row with the current ItemID through
		/// SMS_Item_UpdateBarcode, so both must be set first. True means the procedure ran without
		/// an exception; it does not report whether any row matched.
		/// </summary>
		public bool UpdateBarcode()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_Item_UpdateBarcode");
				objIData.AddParameter(P_ItemID ,lngItemID);
				objIData.AddParameter(P_Barcode ,strBarcode);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objex)
			{
				// Under a shared transaction this rolls back everything done on that connection,
				// not only the barcode change.
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_Item", objex);
				objErrorException = objex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		#region Properties

		public Int64? ItemID
		{
			get { return lngItemID; }
			set { lngItemID = value; }
		}
		public string ItemCode
		{
			get { return strItemCode; }
			set { strItemCode = value; }
		}
		public string Barcode
		{
			get { return strBarcode; }
			set { strBarcode = value; }
		}
		public string ItemName
		{
			get { return strItemName; }
			set { strItemName = value; }
		}
		public string ItemNameEn
		{
			get { return strItemNameEn; }
			set { strItemNameEn = value; }
		}
		public Int32? ItemGroupID
		{
			get { return intItemGroupID; }
			set { intItemGroupID = value; }
		}
		public Int32? UnitID
		{
			get { return intUnitID; }
			set { intUnitID = value; }
		}
		public Int32? UnitID2
		{
			get { return intUnitID2; }
			set { intUnitID2 = value; }
		}
		public Decimal? UnitRatio2
		{
			get { return decUnitRatio2; }
			set { decUnitRatio2 = value; }
		}
		public Decimal? CostPrice
		{
			get { return decCostPrice; }
			set { decCostPrice = value; }
		}
		public Decimal? InputPrice
		{
			get { return decInputPrice; }
			set { decInputPrice = value; }
		}
		public Decimal? WholePrice
		{
			get { return decWholePrice; }
			set { decWholePrice = value; }
		}
		public Decimal? RetailPrice
		{
			get { return decRetailPrice; }
			set { decRetailPrice = value; }
		}
		public Int64? MaterialPrice
		{
			get { return lngMaterialPrice; }
			set { lngMaterialPrice = value; }
		}
		public Int32? StyleID
		{
			get { return intStyleID; }
			set { intStyleID = value; }
		}
		public string Description
		{
			get { return strDescription; }
			set { strDescription = value; }
		}
		public DateTime? ExpiredDate
		{
			get { return dtmExpiredDate; }
			set { dtmExpiredDate = value; }
		}
		public Boolean IsDefault
		{
			get { return bolIsDefault; }
			set { bolIsDefault = value; }
		}
		public Boolean IsActived
		{
			get { return bolIsActived; }
			set { bolIsActived = value; }
		}
		public Int64? OrderIndex
		{
			get { return lngOrderIndex; }
			set { lngOrderIndex = value; }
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
		public Boolean IsDeleted
		{
			get { return bolIsDeleted; }
			set { bolIsDeleted = value; }
		}
		public string DeletedUser
		{
			get { return strDeletedUser; }
			set { strDeletedUser = value; }
		}
		public DateTime? DeletedDate
		{
			get { return dtmDeletedDate; }
			set { dtmDeletedDate = value; }
		}
		public Int32? ItemVAT
		{
			get { return intItemVAT; }
			set { intItemVAT = value; }
		}
		public Int32? ItemGST
		{
			get { return intItemGST; }
			set { intItemGST = value; }
		}
		public Int32? ItemPST
		{
			get { return intItemPST; }
			set { intItemPST = value; }
		}
		public Int32? MinInStock
		{
			get { return intMinInStock; }
			set { intMinInStock = value; }
		}
		public Int32? MaxInStock
		{
			get { return intMaxInStock; }
			set { intMaxInStock = value; }
		}
		public Int64? VendorID
		{
			get { return lngVendorID; }
			set { lngVendorID = value; }
		}
		public Int32? Qty
		{
			get { return intQty; }
			set { intQty = value; }
		}
		public string ItemShortName
		{
			get { return strItemShortName; }
			set { strItemShortName = value; }
		}
		public Boolean IsReName
		{
			get { return bolIsReName; }
			set { bolIsReName = value; }
		}
		public string AttachFile
		{
			get { return strAttachFile; }
			set { strAttachFile = value; }
		}
		public Boolean IsForPartnerOffice
		{
			get { return bolIsForPartnerOffice; }
			set { bolIsForPartnerOffice = value; }
		}
		public Boolean IsDiscountForSaler
		{
			get { return bolIsDiscountForSaler; }
			set { bolIsDiscountForSaler = value; }
		}
		public Boolean AllowEditPrice
		{
			get { return bolAllowEditPrice; }
			set { bolAllowEditPrice = value; }
		}
		public Boolean IsServiceItem
		{
			get { return bolIsServiceItem; }
			set { bolIsServiceItem = value; }
		}
		public Boolean IsAccessoryItem
		{
			get { return bolIsAccessoryItem; }
			set { bolIsAccessoryItem = value; }
		}
		public Boolean IsWarning
		{
			get { return bolIsWarning; }
			set { bolIsWarning = value; }
		}
		public Decimal? Long
		{
			get { return decLong; }
			set { decLong = value; }
		}
		public Decimal? Width
		{
			get { return decWidth; }
			set { decWidth = value; }
		}
		public Decimal? Height
		{
			get { return decHeight; }
			set { decHeight = value; }
		}
		public Int32? Weight
		{
			get { return intWeight; }
			set { intWeight = value; }
		}
		public Decimal? Capacity
		{
			get { return decCapacity; }
			set { decCapacity = value; }
		}
		public Int32? QuantityPerPacked
		{
			get { return intQuantityPerPacked; }
			set { intQuantityPerPacked = value; }
		}
		public string MadeIn
		{
			get { return strMadeIn; }
			set { strMadeIn = value; }
		}
		public Int32? MadeYear
		{
			get { return intMadeYear; }
			set { intMadeYear = value; }
		}
		public string MadeName
		{
			get { return strMadeName; }
			set { strMadeName = value; }
		}
		/// <summary>
		/// Assigning a connection makes every database method share it and leave it open; assigning
		/// null returns to per-call connections. Assigning it does not begin a transaction.
		/// </summary>
		public IData IDB
		{
			get { return objIData; }
			set { objIData = value; bolIsExistIData = (value == null) ? false : true; }
		}
		/// <summary>
		/// Read after a false or null result; it can still hold an older failure.
		/// </summary>
		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}

		#endregion

		#region Public functions

		/// <summary>
		/// Copies the current row of a reader that the caller has already advanced. For each column
		/// it tests every known name, so only columns present in the result are read and the others
		/// keep their values. DBNull leaves a field unchanged. A conversion error is caught, passed
		/// to SystemError and stored, and the method returns false with any fields set before the
		/// error kept.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for (int index = 0; index < reader.FieldCount; index++)
				{
					// Names are compared upper-cased, so a column named "itemid" matches. The
					// value is then fetched by name through reader[C_ItemID], not by index.
					if (reader.GetName(index).ToUpper().Equals(C_ItemID.ToUpper()) && !Convert.IsDBNull(reader[C_ItemID])) lngItemID = Convert.ToInt64(reader[C_ItemID]);
					if (reader.GetName(index).ToUpper().Equals(C_ItemCode.ToUpper()) && !Convert.IsDBNull(reader[C_ItemCode])) strItemCode = Convert.ToString(reader[C_ItemCode]);
					if (reader.GetName(index).ToUpper().Equals(C_Barcode.ToUpper()) && !Convert.IsDBNull(reader[C_Barcode])) strBarcode = Convert.ToString(reader[C_Barcode]);
					if (reader.GetName(index).ToUpper().Equals(C_ItemName.ToUpper()) && !Convert.IsDBNull(reader[C_ItemName])) strItemName = Convert.ToString(reader[C_ItemName]);
					if (reader.GetName(index).ToUpper().Equals(C_ItemNameEn.ToUpper()) && !Convert.IsDBNull(reader[C_ItemNameEn])) strItemNameEn = Convert.ToString(reader[C_ItemNameEn]);
					if (reader.GetName(index).ToUpper().Equals(C_ItemGroupID.ToUpper()) && !Convert.IsDBNull(reader[C_ItemGroupID])) intItemGroupID = Convert.ToInt32(reader[C_ItemGroupID]);
					if (reader.GetName(index).ToUpper().Equals(C_UnitID.ToUpper()) && !Convert.IsDBNull(reader[C_UnitID])) intUnitID = Convert.ToInt32(reader[C_UnitID]);
					if (reader.GetName(index).ToUpper().Equals(C_UnitID2.ToUpper()) && !Convert.IsDBNull(reader[C_UnitID2])) intUnitID2 = Convert.ToInt32(reader[C_UnitID2]);
					if (reader.GetName(index).ToUpper().Equals(C_UnitRatio2.ToUpper()) && !Convert.IsDBNull(reader[C_UnitRatio2])) decUnitRatio2 = Convert.ToDecimal(reader[C_UnitRatio2]);
					if (reader.GetName(index).ToUpper().Equals(C_CostPrice.ToUpper()) && !Convert.IsDBNull(reader[C_CostPrice])) decCostPrice = Convert.ToDecimal(reader[C_CostPrice]);
					if (reader.GetName(index).ToUpper().Equals(C_InputPrice.ToUpper()) && !Convert.IsDBNull(reader[C_InputPrice])) decInputPrice = Convert.ToDecimal(reader[C_InputPrice]);
					if (reader.GetName(index).ToUpper().Equals(C_WholePrice.ToUpper()) && !Convert.IsDBNull(reader[C_WholePrice])) decWholePrice = Convert.ToDecimal(reader[C_WholePrice]);
					if (reader.GetName(index).ToUpper().Equals(C_RetailPrice.ToUpper()) && !Convert.IsDBNull(reader[C_RetailPrice])) decRetailPrice = Convert.ToDecimal(reader[C_RetailPrice]);
					if (reader.GetName(index).ToUpper().Equals(C_MaterialPrice.ToUpper()) && !Convert.IsDBNull(reader[C_MaterialPrice])) lngMaterialPrice = Convert.ToInt64(reader[C_MaterialPrice]);
					if (reader.GetName(index).ToUpper().Equals(C_StyleID.ToUpper()) && !Convert.IsDBNull(reader[C_StyleID])) intStyleID = Convert.ToInt32(reader[C_StyleID]);
					if (reader.GetName(index).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(index).ToUpper().Equals(C_ExpiredDate.ToUpper()) && !Convert.IsDBNull(reader[C_ExpiredDate])) dtmExpiredDate = Convert.ToDateTime(reader[C_ExpiredDate]);
					if (reader.GetName(index).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault])) bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if (reader.GetName(index).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if (reader.GetName(index).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex])) lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
					if (reader.GetName(index).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(index).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(index).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(index).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
					if (reader.GetName(index).ToUpper().Equals(C_IsDeleted.ToUpper()) && !Convert.IsDBNull(reader[C_IsDeleted])) bolIsDeleted = Convert.ToBoolean(reader[C_IsDeleted]);
					if (reader.GetName(index).ToUpper().Equals(C_DeletedUser.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedUser])) strDeletedUser = Convert.ToString(reader[C_DeletedUser]);
					if (reader.GetName(index).ToUpper().Equals(C_DeletedDate.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedDate])) dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);
					if (reader.GetName(index).ToUpper().Equals(C_ItemVAT.ToUpper()) && !Convert.IsDBNull(reader[C_ItemVAT])) intItemVAT = Convert.ToInt32(reader[C_ItemVAT]);
					if (reader.GetName(index).ToUpper().Equals(C_ItemGST.ToUpper()) && !Convert.IsDBNull(reader[C_ItemGST])) intItemGST = Convert.ToInt32(reader[C_ItemGST]);
					if (reader.GetName(index).ToUpper().Equals(C_ItemPST.ToUpper()) && !Convert.IsDBNull(reader[C_ItemPST])) intItemPST = Convert.ToInt32(reader[C_ItemPST]);
					if (reader.GetName(index).ToUpper().Equals(C_MinInStock.ToUpper()) && !Convert.IsDBNull(reader[C_MinInStock])) intMinInStock = Convert.ToInt32(reader[C_MinInStock]);
					if (reader.GetName(index).ToUpper().Equals(C_MaxInStock.ToUpper()) && !Convert.IsDBNull(reader[C_MaxInStock])) intMaxInStock = Convert.ToInt32(reader[C_MaxInStock]);
					if (reader.GetName(index).ToUpper().Equals(C_VendorID.ToUpper()) && !Convert.IsDBNull(reader[C_VendorID])) lngVendorID = Convert.ToInt64(reader[C_VendorID]);
					if (reader.GetName(index).ToUpper().Equals(C_Qty.ToUpper()) && !Convert.IsDBNull(reader[C_Qty])) intQty = Convert.ToInt32(reader[C_Qty]);
					if (reader.GetName(index).ToUpper().Equals(C_ItemShortName.ToUpper()) && !Convert.IsDBNull(reader[C_ItemShortName])) strItemShortName = Convert.ToString(reader[C_ItemShortName]);
					if (reader.GetName(index).ToUpper().Equals(C_IsReName.ToUpper()) && !Convert.IsDBNull(reader[C_IsReName])) bolIsReName = Convert.ToBoolean(reader[C_IsReName]);
					if (reader.GetName(index).ToUpper().Equals(C_AttachFile.ToUpper()) && !Convert.IsDBNull(reader[C_AttachFile])) strAttachFile = Convert.ToString(reader[C_AttachFile]);
					if (reader.GetName(index).ToUpper().Equals(C_IsForPartnerOffice.ToUpper()) && !Convert.IsDBNull(reader[C_IsForPartnerOffice])) bolIsForPartnerOffice = Convert.ToBoolean(reader[C_IsForPartnerOffice]);
					if (reader.GetName(index).ToUpper().Equals(C_IsDiscountForSaler.ToUpper()) && !Convert.IsDBNull(reader[C_IsDiscountForSaler])) bolIsDiscountForSaler = Convert.ToBoolean(reader[C_IsDiscountForSaler]);
					if (reader.GetName(index).ToUpper().Equals(C_AllowEditPrice.ToUpper()) && !Convert.IsDBNull(reader[C_AllowEditPrice])) bolAllowEditPrice = Convert.ToBoolean(reader[C_AllowEditPrice]);
					if (reader.GetName(index).ToUpper().Equals(C_IsServiceItem.ToUpper()) && !Convert.IsDBNull(reader[C_IsServiceItem])) bolIsServiceItem = Convert.ToBoolean(reader[C_IsServiceItem]);
					if (reader.GetName(index).ToUpper().Equals(C_IsAccessoryItem.ToUpper()) && !Convert.IsDBNull(reader[C_IsAccessoryItem])) bolIsAccessoryItem = Convert.ToBoolean(reader[C_IsAccessoryItem]);
					if (reader.GetName(index).ToUpper().Equals(C_IsWarning.ToUpper()) && !Convert.IsDBNull(reader[C_IsWarning])) bolIsWarning = Convert.ToBoolean(reader[C_IsWarning]);
					if (reader.GetName(index).ToUpper().Equals(C_Long.ToUpper()) && !Convert.IsDBNull(reader[C_Long])) decLong = Convert.ToDecimal(reader[C_Long]);
					if (reader.GetName(index).ToUpper().Equals(C_Width.ToUpper()) && !Convert.IsDBNull(reader[C_Width])) decWidth = Convert.ToDecimal(reader[C_Width]);
					if (reader.GetName(index).ToUpper().Equals(C_Height.ToUpper()) && !Convert.IsDBNull(reader[C_Height])) decHeight = Convert.ToDecimal(reader[C_Height]);
					if (reader.GetName(index).ToUpper().Equals(C_Weight.ToUpper()) && !Convert.IsDBNull(reader[C_Weight])) intWeight = Convert.ToInt32(reader[C_Weight]);
					if (reader.GetName(index).ToUpper().Equals(C_Capacity.ToUpper()) && !Convert.IsDBNull(reader[C_Capacity])) decCapacity = Convert.ToDecimal(reader[C_Capacity]);
					if (reader.GetName(index).ToUpper().Equals(C_QuantityPerPacked.ToUpper()) && !Convert.IsDBNull(reader[C_QuantityPerPacked])) intQuantityPerPacked = Convert.ToInt32(reader[C_QuantityPerPacked]);
					if (reader.GetName(index).ToUpper().Equals(C_MadeIn.ToUpper()) && !Convert.IsDBNull(reader[C_MadeIn])) strMadeIn = Convert.ToString(reader[C_MadeIn]);
					if (reader.GetName(index).ToUpper().Equals(C_MadeYear.ToUpper()) && !Convert.IsDBNull(reader[C_MadeYear])) intMadeYear = Convert.ToInt32(reader[C_MadeYear]);
					if (reader.GetName(index).ToUpper().Equals(C_MadeName.ToUpper()) && !Convert.IsDBNull(reader[C_MadeName])) strMadeName = Convert.ToString(reader[C_MadeName]);					
				}
				// True only means no conversion threw; a reader with none of the known columns
				// also returns true and changes nothing.
				return true;
			}
			catch (Exception objex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_Item", objex);
				objErrorException = objex;
				return false;
			}
		}

		/// <summary>
		/// Same mapping as the reader overload, but every column is read without a presence check.
		/// A table missing any of these columns makes the DataRow indexer throw ArgumentException,
		/// which is caught here, so Parse returns false with the fields before that column already
		/// set.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				if (!Convert.IsDBNull(drw[C_ItemID])) lngItemID = Convert.ToInt64(drw[C_ItemID]);
				if (!Convert.IsDBNull(drw[C_ItemCode])) strItemCode = Convert.ToString(drw[C_ItemCode]);
				if (!Convert.IsDBNull(drw[C_Barcode])) strBarcode = Convert.ToString(drw[C_Barcode]);
				if (!Convert.IsDBNull(drw[C_ItemName])) strItemName = Convert.ToString(drw[C_ItemName]);
				if (!Convert.IsDBNull(drw[C_ItemNameEn])) strItemNameEn = Convert.ToString(drw[C_ItemNameEn]);
				if (!Convert.IsDBNull(drw[C_ItemGroupID])) intItemGroupID = Convert.ToInt32(drw[C_ItemGroupID]);
				if (!Convert.IsDBNull(drw[C_UnitID])) intUnitID = Convert.ToInt32(drw[C_UnitID]);
				if (!Convert.IsDBNull(drw[C_UnitID2])) intUnitID2 = Convert.ToInt32(drw[C_UnitID2]);
				if (!Convert.IsDBNull(drw[C_UnitRatio2])) decUnitRatio2 = Convert.ToDecimal(drw[C_UnitRatio2]);
				if (!Convert.IsDBNull(drw[C_CostPrice])) decCostPrice = Convert.ToDecimal(drw[C_CostPrice]);
				if (!Convert.IsDBNull(drw[C_InputPrice])) decInputPrice = Convert.ToDecimal(drw[C_InputPrice]);
				if (!Convert.IsDBNull(drw[C_WholePrice])) decWholePrice = Convert.ToDecimal(drw[C_WholePrice]);
				if (!Convert.IsDBNull(drw[C_RetailPrice])) decRetailPrice = Convert.ToDecimal(drw[C_RetailPrice]);
				if (!Convert.IsDBNull(drw[C_MaterialPrice])) lngMaterialPrice = Convert.ToInt64(drw[C_MaterialPrice]);
				if (!Convert.IsDBNull(drw[C_StyleID])) intStyleID = Convert.ToInt32(drw[C_StyleID]);
				if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
				if (!Convert.IsDBNull(drw[C_ExpiredDate])) dtmExpiredDate = Convert.ToDateTime(drw[C_ExpiredDate]);
				if (!Convert.IsDBNull(drw[C_IsDefault])) bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
				if (!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if (!Convert.IsDBNull(drw[C_OrderIndex])) lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
				if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				if (!Convert.IsDBNull(drw[C_IsDeleted])) bolIsDeleted = Convert.ToBoolean(drw[C_IsDeleted]);
				if (!Convert.IsDBNull(drw[C_DeletedUser])) strDeletedUser = Convert.ToString(drw[C_DeletedUser]);
				if (!Convert.IsDBNull(drw[C_DeletedDate])) dtmDeletedDate = Convert.ToDateTime(drw[C_DeletedDate]);
				if (!Convert.IsDBNull(drw[C_ItemVAT])) intItemVAT = Convert.ToInt32(drw[C_ItemVAT]);
				if (!Convert.IsDBNull(drw[C_ItemGST])) intItemGST = Convert.ToInt32(drw[C_ItemGST]);
				if (!Convert.IsDBNull(drw[C_ItemPST])) intItemPST = Convert.ToInt32(drw[C_ItemPST]);
				if (!Convert.IsDBNull(drw[C_MinInStock])) intMinInStock = Convert.ToInt32(drw[C_MinInStock]);
				if (!Convert.IsDBNull(drw[C_MaxInStock])) intMaxInStock = Convert.ToInt32(drw[C_MaxInStock]);
				if (!Convert.IsDBNull(drw[C_VendorID])) lngVendorID = Convert.ToInt64(drw[C_VendorID]);
				if (!Convert.IsDBNull(drw[C_Qty])) intQty = Convert.ToInt32(drw[C_Qty]);
				if (!Convert.IsDBNull(drw[C_ItemShortName])) strItemShortName = Convert.ToString(drw[C_ItemShortName]);
				if (!Convert.IsDBNull(drw[C_IsReName])) bolIsReName = Convert.ToBoolean(drw[C_IsReName]);
				if (!Convert.IsDBNull(drw[C_AttachFile])) strAttachFile = Convert.ToString(drw[C_AttachFile]);
				if (!Convert.IsDBNull(drw[C_IsForPartnerOffice])) bolIsForPartnerOffice = Convert.ToBoolean(drw[C_IsForPartnerOffice]);
				if (!Convert.IsDBNull(drw[C_IsDiscountForSaler])) bolIsDiscountForSaler = Convert.ToBoolean(drw[C_IsDiscountForSaler]);
				if (!Convert.IsDBNull(drw[C_AllowEditPrice])) bolAllowEditPrice = Convert.ToBoolean(drw[C_AllowEditPrice]);
				if (!Convert.IsDBNull(drw[C_IsServiceItem])) bolIsServiceItem = Convert.ToBoolean(drw[C_IsServiceItem]);
				if (!Convert.IsDBNull(drw[C_IsAccessoryItem])) bolIsAccessoryItem = Convert.ToBoolean(drw[C_IsAccessoryItem]);
				if (!Convert.IsDBNull(drw[C_IsWarning])) bolIsWarning = Convert.ToBoolean(drw[C_IsWarning]);
				if (!Convert.IsDBNull(drw[C_Long])) decLong = Convert.ToDecimal(drw[C_Long]);
				if (!Convert.IsDBNull(drw[C_Width])) decWidth = Convert.ToDecimal(drw[C_Width]);
				if (!Convert.IsDBNull(drw[C_Height])) decHeight = Convert.ToDecimal(drw[C_Height]);
				if (!Convert.IsDBNull(drw[C_Weight])) intWeight = Convert.ToInt32(drw[C_Weight]);
				if (!Convert.IsDBNull(drw[C_Capacity])) decCapacity = Convert.ToDecimal(drw[C_Capacity]);
				if (!Convert.IsDBNull(drw[C_QuantityPerPacked])) intQuantityPerPacked = Convert.ToInt32(drw[C_QuantityPerPacked]);
				if (!Convert.IsDBNull(drw[C_MadeIn])) strMadeIn = Convert.ToString(drw[C_MadeIn]);
				if (!Convert.IsDBNull(drw[C_MadeYear])) intMadeYear = Convert.ToInt32(drw[C_MadeYear]);
				if (!Convert.IsDBNull(drw[C_MadeName])) strMadeName = Convert.ToString(drw[C_MadeName]);				
				return true;
			}
			catch (Exception objex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_Item", objex);
				objErrorException = objex;
				return false;
			}
		}

		/// <summary>
		/// Loads the row for the current ItemID through SMS_Item_GET, with the same reader, error
		/// and connection handling as GetByCode; false when no row comes back, Parse fails or the
		/// call throws.
		/// </summary>
		public bool Get()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_Item_GET");
				objIData.AddParameter(P_ItemID , lngItemID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				if (reader.Read())
					if (Parse(reader))
					{
						reader.Close();
						return true;
					}
				reader.Close();
				return false;
			}
			catch (Exception objex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_Item", objex);
				objErrorException = objex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Returns a separate, freshly loaded instance and leaves this one's fields unchanged. It
		/// returns null when the row is missing or loading failed, copying any error into this
		/// object's ErrorException.
		/// </summary>
		public SMS_Item Get(Int64? lngItemID)
		{
			SMS_Item obj = new SMS_Item();
			// A shared connection is passed on, so the read takes part in the caller's
			// transaction.
			if (bolIsExistIData) obj.IDB = objIData;
			obj.ItemID = lngItemID;
			// On success the returned object still refers to the shared connection through its
			// IDB, if one was passed.
			if (obj.Get()) return obj;
			objErrorException = obj.ErrorException;
			// If the inner Get failed on the shared connection, it rolled the transaction back and
			// cleared its own flag; clearing this one too stops this object from reusing that
			// connection. With no shared connection the flag is already false, and after a plain
			// miss the inner flag stays true, so nothing changes.
			if (!obj.bolIsExistIData) bolIsExistIData = false;
			return null;
		}

		/// <summary>
		/// Runs any stored procedure that returns no rows, passing pars unchanged to
		/// IData.AddParameter(object[]) in whatever layout that method expects. True means no
		/// exception occurred.
		/// </summary>
		public bool ExecNonQuery(String storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objex)
			{
				if (bolIsExistIData) RollBackTransaction();
				// The procedure name is put into the message so that failures of different
				// procedures can be told apart.
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_Item", objex);
				objErrorException = objex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Same connection handling as ExecNonQuery, but returns the procedure's result as a
		/// DataTable, or null on failure, so callers must check for null.
		/// </summary>
		public DataTable GetDataTable(String storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// Returning from inside try still runs finally, so a per-call connection is closed
				// after the table has been filled.
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_Item", objex);
				objErrorException = objex;
				return null;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		public DataTable GetAll()
		{
			// With no extra arguments, pars arrives in GetDataTable as an empty array.
			return GetDataTable("SMS_Item_GETALL");
		}

		public DataTable Search( params object[] pars)
		{
			// The search arguments are forwarded unchanged; their meaning is set by
			// SMS_Item_SEARCH.
			return GetDataTable("SMS_Item_SEARCH", pars);
		}

		/// <summary>
		/// Inserts a row from the current fields through SMS_Item_ADD. ItemID is not sent; of the
		/// audit fields only CreatedUser is, and none of the date or deletion fields. The
		/// procedure's returned value becomes the new ItemID.
		/// </summary>
		public bool Add()
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_Item_ADD");
				objIData.AddParameter(P_ItemCode , strItemCode);
				objIData.AddParameter(P_Barcode , strBarcode);
				objIData.AddParameter(P_ItemName , strItemName);
				objIData.AddParameter(P_ItemNameEn , strItemNameEn);
				objIData.AddParameter(P_ItemGroupID , intItemGroupID);
				objIData.AddParameter(P_UnitID , intUnitID);
				objIData.AddParameter(P_UnitID2 , intUnitID2);
				objIData.AddParameter(P_UnitRatio2 , decUnitRatio2);
				objIData.AddParameter(P_CostPrice , decCostPrice);
				objIData.AddParameter(P_InputPrice , decInputPrice);
				objIData.AddParameter(P_WholePrice , decWholePrice);
				objIData.AddParameter(P_RetailPrice , decRetailPrice);
				objIData.AddParameter(P_MaterialPrice , lngMaterialPrice);
				objIData.AddParameter(P_StyleID , intStyleID);
				objIData.AddParameter(P_Description , strDescription);
				objIData.AddParameter(P_ExpiredDate , dtmExpiredDate);
				objIData.AddParameter(P_IsDefault , bolIsDefault);
				objIData.AddParameter(P_IsActived , bolIsActived);
				objIData.AddParameter(P_OrderIndex , lngOrderIndex);
				objIData.AddParameter(P_CreatedUser , strCreatedUser);
				objIData.AddParameter(P_ItemVAT , intItemVAT);
				objIData.AddParameter(P_ItemGST , intItemGST);
				objIData.AddParameter(P_ItemPST , intItemPST);
				objIData.AddParameter(P_MinInStock , intMinInStock);
				objIData.AddParameter(P_MaxInStock , intMaxInStock);
				objIData.AddParameter(P_VendorID , lngVendorID);
				objIData.AddParameter(P_Qty , intQty);
				objIData.AddParameter(P_ItemShortName , strItemShortName);
				objIData.AddParameter(P_IsReName , bolIsReName);
				objIData.AddParameter(P_AttachFile , strAttachFile);
				objIData.AddParameter(P_IsForPartnerOffice , bolIsForPartnerOffice);
				objIData.AddParameter(P_IsDiscountForSaler , bolIsDiscountForSaler);
				objIData.AddParameter(P_AllowEditPrice , bolAllowEditPrice);
				objIData.AddParameter(P_IsServiceItem , bolIsServiceItem);
				objIData.AddParameter(P_IsAccessoryItem , bolIsAccessoryItem);
				objIData.AddParameter(P_IsWarning , bolIsWarning);
				objIData.AddParameter(P_Long , decLong);
				objIData.AddParameter(P_Width , decWidth);
				objIData.AddParameter(P_Height , decHeight);
				objIData.AddParameter(P_Weight , intWeight);
				objIData.AddParameter(P_Capacity , decCapacity);
				objIData.AddParameter(P_QuantityPerPacked , intQuantityPerPacked);
				objIData.AddParameter(P_MadeIn , strMadeIn);
				objIData.AddParameter(P_MadeYear , intMadeYear);
				objIData.AddParameter(P_MadeName , strMadeName);
				// Convert.ToInt64 runs after the procedure has executed; if the returned value is
				// not numeric it throws and Add returns false.
				lngItemID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch(Exception objex)
			{
				// Under a shared transaction, this rolls back earlier work on that connection
				// along with the failed insert.
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString , "Lỗi thêm thông tin SMS_Item" , objex);
				objErrorException = objex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Sends the editable fields for the row keyed by ItemID through SMS_Item_EDIT, with
		/// UpdatedUser in place of CreatedUser. Nullable fields are passed as they stand, including
		/// null, so an object filled only in part sends its empty fields too; loading it with Get
		/// first keeps the stored values.
		/// </summary>
		public bool Update()
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_Item_EDIT");
				objIData.AddParameter(P_ItemID , lngItemID);
				objIData.AddParameter(P_ItemCode , strItemCode);
				objIData.AddParameter(P_Barcode , strBarcode);
				objIData.AddParameter(P_ItemName , strItemName);
				objIData.AddParameter(P_ItemNameEn , strItemNameEn);
				objIData.AddParameter(P_ItemGroupID , intItemGroupID);
				objIData.AddParameter(P_UnitID , intUnitID);
				objIData.AddParameter(P_UnitID2 , intUnitID2);
				objIData.AddParameter(P_UnitRatio2 , decUnitRatio2);
				objIData.AddParameter(P_CostPrice , decCostPrice);
				objIData.AddParameter(P_InputPrice , decInputPrice);
				objIData.AddParameter(P_WholePrice , decWholePrice);
				objIData.AddParameter(P_RetailPrice , decRetailPrice);
				objIData.AddParameter(P_MaterialPrice , lngMaterialPrice);
				objIData.AddParameter(P_StyleID , intStyleID);
				objIData.AddParameter(P_Description , strDescription);
				objIData.AddParameter(P_ExpiredDate , dtmExpiredDate);
				objIData.AddParameter(P_IsDefault , bolIsDefault);
				objIData.AddParameter(P_IsActived , bolIsActived);
				objIData.AddParameter(P_OrderIndex , lngOrderIndex);
				objIData.AddParameter(P_UpdatedUser , strUpdatedUser);
				objIData.AddParameter(P_ItemVAT , intItemVAT);
				objIData.AddParameter(P_ItemGST , intItemGST);
				objIData.AddParameter(P_ItemPST , intItemPST);
				objIData.AddParameter(P_MinInStock , intMinInStock);
				objIData.AddParameter(P_MaxInStock , intMaxInStock);
				objIData.AddParameter(P_VendorID , lngVendorID);
				objIData.AddParameter(P_Qty , intQty);
				objIData.AddParameter(P_ItemShortName , strItemShortName);
				objIData.AddParameter(P_IsReName , bolIsReName);
				objIData.AddParameter(P_AttachFile , strAttachFile);
				objIData.AddParameter(P_IsForPartnerOffice , bolIsForPartnerOffice);
				objIData.AddParameter(P_IsDiscountForSaler , bolIsDiscountForSaler);
				objIData.AddParameter(P_AllowEditPrice , bolAllowEditPrice);
				objIData.AddParameter(P_IsServiceItem , bolIsServiceItem);
				objIData.AddParameter(P_IsAccessoryItem , bolIsAccessoryItem);
				objIData.AddParameter(P_IsWarning , bolIsWarning);
				objIData.AddParameter(P_Long , decLong);
				objIData.AddParameter(P_Width , decWidth);
				objIData.AddParameter(P_Height , decHeight);
				objIData.AddParameter(P_Weight , intWeight);
				objIData.AddParameter(P_Capacity , decCapacity);
				objIData.AddParameter(P_QuantityPerPacked , intQuantityPerPacked);
				objIData.AddParameter(P_MadeIn , strMadeIn);
				objIData.AddParameter(P_MadeYear , intMadeYear);
				objIData.AddParameter(P_MadeName , strMadeName);
				// As with the other writes, true only means ExecNonQuery did not throw.
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString , "Lỗi cập nhật thông tin SMS_Item" , objex);
				objErrorException = objex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Runs SMS_Item_DELETE with ItemID and DeletedUser. This object's IsDeleted and
		/// DeletedDate are not changed here; reload with Get to see what the procedure stored.
		/// </summary>
		public bool Delete()
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_Item_DELETE");
				objIData.AddParameter(P_ItemID , lngItemID);
				objIData.AddParameter(P_DeletedUser , strDeletedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString , "Lỗi xóa thông tin SMS_Item" , objex);
				objErrorException = objex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Overwrites this object's ItemID and DeletedUser before deleting, so afterwards the
		/// instance refers to the row just deleted.
		/// </summary>
		public bool Delete(Int64? lngItemID, string strDeletedUser)
		{
			this.lngItemID = lngItemID;
			this.strDeletedUser = strDeletedUser;
			return Delete();
		}
		#endregion
		#region Transaction functions

		/// <summary>
		/// Opens a new connection, begins a transaction on it and only then sets the shared flag.
		/// Every later database call on this object joins the transaction until CommitTransaction
		/// or RollBackTransaction. A failure here is stored in ErrorException only, not passed to
		/// SystemError, and returns false.
		/// </summary>
		public bool BeginTransaction()
		{
			// A connection set earlier through IDB is replaced in this object, not closed here.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;
			}
			catch (Exception objex)
			{
				objErrorException = objex;
				return false;
			}
		}

		/// <summary>
		/// Requires a connection from BeginTransaction or IDB; on a new object objIData is null and
		/// this throws. It commits, disconnects and clears the flag so later calls use per-call
		/// connections. Exceptions are not caught here.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Also called from the catch blocks above whenever a shared connection is in use, so one
		/// failed call ends the whole transaction. An exception from the rollback itself is not
		/// caught, so inside those catch blocks it propagates and SystemError is not reached.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
		#region Constructor

		public SMS_Item()
		{
		}

		/// <summary>
		/// Loads at once through Get with a per-call connection, since a new object has no shared
		/// one. Get's result is dropped: a missing row shows only as fields left at their defaults,
		/// and a failure also sets ErrorException.
		/// </summary>
		public SMS_Item(Int64? lngItemID)
		{
			this.lngItemID = lngItemID;
			Get();
		}
		#endregion
	}
}
