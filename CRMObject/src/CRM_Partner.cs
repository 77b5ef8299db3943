/*
 * Maps one partner record between the database and an in-memory object whose private fields match
 * the column names in the C_ constants and are exposed through plain properties. Reads go through
 * the CRM_Partner_GET stored procedure and one of two Parse overloads, while Add, Update and
 * Delete send the fields out as named parameters to their own stored procedures. Apart from the
 * transaction methods, each data-access method either creates its own IData, uses it and
 * disconnects it, or, when bolIsExistIData is true, reuses the shared objIData set by
 * BeginTransaction or IDB and leaves it connected. A failure on a shared IData rolls the
 * transaction back and clears that flag, so later calls fall back to per-call connections. These
 * methods catch exceptions and report failure by returning false or null, keeping the exception in
 * ErrorException.
 */
using System;
using System.Data;
using JalvoZo;
namespace CRMObject
{
    /// <summary>
    /// An instance is both a partner record and the entry point for queries on partners, so GetAll,
    /// Search and CreateNewCode can be called on any instance, whether or not it has been loaded.
    /// </summary>
    public class CRM_Partner
    {
        //Tạo mã mới
        public string CreateNewCode()
        {
            // Runs CRM_Partner_GetForAdd with no parameters and reads the NewID column of the
            // first row. The value is also stored in PartnerCode, so a following Add sends it
            // without the caller setting the code again.
            DataTable dt = GetDataTable("CRM_Partner_GetForAdd");
            // GetDataTable returns null when the procedure failed, with ErrorException holding the
            // cause, and an empty table when there were no rows. Both cases fall through to the
            // empty-string result and leave PartnerCode unchanged.
            if ((dt != null) && (dt.Rows.Count > 0))
            {
                DataRow dr = dt.Rows[0];
                // A DBNull NewID becomes an empty string through ToString, which is then stored
                // and returned the same way as a real code.
                strPartnerCode = dr["NewID"].ToString();
                return strPartnerCode;
            }
            return "";
        }
        #region Các biến cục bộ
        /// <summary>
        /// Nullable fields start as null, so Add and Update pass null to AddParameter for anything
        /// the caller never set or Parse never filled.
        /// </summary>
        private long? lngPartnerID = null;
        private string strPartnerCode = null;
        private string strPartnerName = null;
        private string strPartnerNameEn = null;
        private string strMemberCardID = null;
        private string strMemberCardCode = null;
        private int? intPartnerTypeID = null;
        private long? lngPresenter = null;
        private string strAddress = null;
        private int? intWardID = null;
        private int? intDistrictID = null;
        private int? intProvinceID = null;
        private int? intCountryID = null;
        private string strTel = null;
        private string strMobi = null;
        private string strFax = null;
        private string strEmail = null;
        private string strWebsite = null;
        private string strFacebook = null;
        private string strBusinessTaxCode = null;
        private string strBusinessAddress = null;
        private int? intBusinessBankID = null;
        private string strBusinessBankAccount = null;
        private string strBusinessBoss = null;
        private string strBusinesBossPosition = null;
        private int? intMainBranchID = null;
        private int? intSizeID = null;
        private int? intSalary = null;
        private string strDescription = null;
        /// <summary>
        /// The four flags default to false and cannot express an unknown value, so Add and Update
        /// always send an explicit true or false for them.
        /// </summary>
        private bool bolIsCustomer = false;
        private bool bolIsDefault = false;
        private bool bolIsActived = false;
        private long? lngOrderIndex = null;
        private int? intOfficeID = null;
        private string strHandler = null;
        /// <summary>
        /// CreatedDate, UpdatedDate, IsDeleted and DeletedDate are filled only by Parse; Add,
        /// Update and Delete never send them as parameters.
        /// </summary>
        private DateTime? dtmCreatedDate = null;
        private string strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        private bool bolIsDeleted = false;
        private DateTime? dtmDeletedDate = null;
        private string strDeletedUser = null;

        /// <summary>
        /// objIData carries every database call. bolIsExistIData marks it as belonging to an outer
        /// transaction or caller, in which case methods neither create a new one nor disconnect it.
        /// </summary>
        private IData objIData = null;
        private bool bolIsExistIData = false;
        /// <summary>
        /// Holds the last caught exception. No success path resets it, so it only describes the
        /// most recent failure and is meaningful right after a method returned false or null.
        /// </summary>
        private Exception objErrorException = null;
        #endregion

        #region Các hằng khai báo store
        /// <summary>
        /// Parameter names for the stored procedures, each being the matching column name with an @
        /// prefix. Get, Add, Update and Delete pair them with the corresponding field values.
        /// </summary>
        public const string P_PartnerID = "@PartnerID";
        public const string P_PartnerCode = "@PartnerCode";
        public const string P_PartnerName = "@PartnerName";
        public const string P_PartnerNameEn = "@PartnerNameEn";
        public const string P_MemberCardID = "@MemberCardID";
        public const string P_MemberCardCode = "@MemberCardCode";
        public const string P_PartnerTypeID = "@PartnerTypeID";
        public const string P_Presenter = "@Presenter";
        public const string P_Address = "@Address";
        public const string P_WardID = "@WardID";
        public const string P_DistrictID = "@DistrictID";
        public const string P_ProvinceID = "@ProvinceID";
        public const string P_CountryID = "@CountryID";
        public const string P_Tel = "@Tel";
        public const string P_Mobi = "@Mobi";
        public const string P_Fax = "@Fax";
        public const string P_Email = "@Email";
        public const string P_Website = "@Website";
        public const string P_Facebook = "@Facebook";
        public const string P_BusinessTaxCode = "@BusinessTaxCode";
        public const string P_BusinessAddress = "@BusinessAddress";
        public const string P_BusinessBankID = "@BusinessBankID";
        public const string P_BusinessBankAccount = "@BusinessBankAccount";
        public const string P_BusinessBoss = "@BusinessBoss";
        public const string P_BusinesBossPosition = "@BusinesBossPosition";
        public const string P_MainBranchID = "@MainBranchID";
        public const string P_SizeID = "@SizeID";
        public const string P_Salary = "@Salary";
        public const string P_Description = "@Description";
        public const string P_IsCustomer = "@IsCustomer";
        public const string P_IsDefault = "@IsDefault";
        public const string P_IsActived = "@IsActived";
        public const string P_OrderIndex = "@OrderIndex";
        public const string P_OfficeID = "@OfficeID";
        public const string P_Handler = "@Handler";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        public const string P_IsDeleted = "@IsDeleted";
        public const string P_DeletedDate = "@DeletedDate";
        public const string P_DeletedUser = "@DeletedUser";
        #endregion
        #region Các hằng khai báo Field
        /// <summary>
        /// Column names read by both Parse overloads. The reader overload matches them
        /// case-insensitively against the result's columns, while the DataRow overload indexes the
        /// row by them directly.
        /// </summary>
        public const string C_PartnerID = "PartnerID";
        public const string C_PartnerCode = "PartnerCode";
        public const string C_PartnerName = "PartnerName";
        public const string C_PartnerNameEn = "PartnerNameEn";
        public const string C_MemberCardID = "MemberCardID";
        public const string C_MemberCardCode = "MemberCardCode";
        public const string C_PartnerTypeID = "PartnerTypeID";
        public const string C_Presenter = "Presenter";
        public const string C_Address = "Address";
        public const string C_WardID = "WardID";
        public const string C_DistrictID = "DistrictID";
        public const string C_ProvinceID = "ProvinceID";
        public const string C_CountryID = "CountryID";
        public const string C_Tel = "Tel";
        public const string C_Mobi = "Mobi";
        public const string C_Fax = "Fax";
        public const string C_Email = "Email";
        public const string C_Website = "Website";
        public const string C_Facebook = "Facebook";
        public const string C_BusinessTaxCode = "BusinessTaxCode";
        public const string C_BusinessAddress = "BusinessAddress";
        public const string C_BusinessBankID = "BusinessBankID";
        public const string C_BusinessBankAccount = "BusinessBankAccount";
        public const string C_BusinessBoss = "BusinessBoss";
        public const string C_BusinesBossPosition = "BusinesBossPosition";
        public const string C_MainBranchID = "MainBranchID";
        public const string C_SizeID = "SizeID";
        public const string C_Salary = "Salary";
        public const string C_Description = "Description";
        public const string C_IsCustomer = "IsCustomer";
        public const string C_IsDefault = "IsDefault";
        public const string C_IsActived = "IsActived";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_OfficeID = "OfficeID";
        public const string C_Handler = "Handler";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        public const string C_IsDeleted = "IsDeleted";
        public const string C_DeletedDate = "DeletedDate";
        public const string C_DeletedUser = "DeletedUser";
        #endregion
        #region Các thuộc tính
        /// <summary>
        /// The properties are plain pass-throughs to the fields with no validation or change
        /// tracking. Setting a value has no effect on the database until Add or Update runs.
        /// </summary>
        public long? PartnerID
        {
            set { lngPartnerID = value; }
            get { return lngPartnerID; }
        }
        public string PartnerCode
        {
            set { strPartnerCode = value; }
            get { return strPartnerCode; }
        }
        public string PartnerName
        {
            set { strPartnerName = value; }
            get { return strPartnerName; }
        }
        public string PartnerNameEn
        {
            set { strPartnerNameEn = value; }
            get { return strPartnerNameEn; }
        }
        public string MemberCardID
        {
            set { strMemberCardID = value; }
            get { return strMemberCardID; }
        }
        public string MemberCardCode
        {
            set { strMemberCardCode = value; }
            get { return strMemberCardCode; }
        }
        public int? PartnerTypeID
        {
            set { intPartnerTypeID = value; }
            get { return intPartnerTypeID; }
        }
        public long? Presenter
        {
            set { lngPresenter = value; }
            get { return lngPresenter; }
        }
        public string Address
        {
            set { strAddress = value; }
            get { return strAddress; }
        }
        public int? WardID
        {
            set { intWardID = value; }
            get { return intWardID; }
        }
        public int? DistrictID
        {
            set { intDistrictID = value; }
            get { return intDistrictID; }
        }
        public int? ProvinceID
        {
            set { intProvinceID = value; }
            get { return intProvinceID; }
        }
        public int? CountryID
        {
            set { intCountryID = value; }
            get { return intCountryID; }
        }
        public string Tel
        {
            set { strTel = value; }
            get { return strTel; }
        }
        public string Mobi
        {
            set { strMobi = value; }
            get { return strMobi; }
        }
        public string Fax
        {
            set { strFax = value; }
            get { return strFax; }
        }
        public string Email
        {
            set { strEmail = value; }
            get { return strEmail; }
        }
        public string Website
        {
            set { strWebsite = value; }
            get { return strWebsite; }
        }
        public string Facebook
        {
            set { strFacebook = value; }
            get { return strFacebook; }
        }
        public string BusinessTaxCode
        {
            set { strBusinessTaxCode = value; }
            get { return strBusinessTaxCode; }
        }
        public string BusinessAddress
        {
            set { strBusinessAddress = value; }
            get { return strBusinessAddress; }
        }
        public int? BusinessBankID
        {
            set { intBusinessBankID = value; }
            get { return intBusinessBankID; }
        }
        public string BusinessBankAccount
        {
            set { strBusinessBankAccount = value; }
            get { return strBusinessBankAccount; }
        }
        public string BusinessBoss
        {
            set { strBusinessBoss = value; }
            get { return strBusinessBoss; }
        }
        public string BusinesBossPosition
        {
            set { strBusinesBossPosition = value; }
            get { return strBusinesBossPosition; }
        }
        public int? MainBranchID
        {
            set { intMainBranchID = value; }
            get { return intMainBranchID; }
        }
        public int? SizeID
        {
            set { intSizeID = value; }
            get { return intSizeID; }
        }
        public int? Salary
        {
            set { intSalary = value; }
            get { return intSalary; }
        }
        public string Description
        {
            set { strDescription = value; }
            get { return strDescription; }
        }
        public bool IsCustomer
        {
            set { bolIsCustomer = value; }
            get { return bolIsCustomer; }
        }
        public bool IsDefault
        {
            set { bolIsDefault = value; }
            get { return bolIsDefault; }
        }
        public bool IsActived
        {
            set { bolIsActived = value; }
            get { return bolIsActived; }
        }
        public long? OrderIndex
        {
            set { lngOrderIndex = value; }
            get { return lngOrderIndex; }
        }
        public int? OfficeID
        {
            set { intOfficeID = value; }
            get { return intOfficeID; }
        }
        public string Handler
        {
            set { strHandler = value; }
            get { return strHandler; }
        }
        public DateTime? CreatedDate
        {
            set { dtmCreatedDate = value; }
            get { return dtmCreatedDate; }
        }
        public string CreatedUser
        {
            set { strCreatedUser = value; }
            get { return strCreatedUser; }
        }
        public DateTime? UpdatedDate
        {
            set { dtmUpdatedDate = value; }
            get { return dtmUpdatedDate; }
        }
        public string UpdatedUser
        {
            set { strUpdatedUser = value; }
            get { return strUpdatedUser; }
        }
        public bool IsDeleted
        {
            set { bolIsDeleted = value; }
            get { return bolIsDeleted; }
        }
        public DateTime? DeletedDate
        {
            set { dtmDeletedDate = value; }
            get { return dtmDeletedDate; }
        }
        public string DeletedUser
        {
            set { strDeletedUser = value; }
            get { return strDeletedUser; }
        }


        /// <summary>
        /// Assigning a non-null IData makes every later call on this object reuse it and leave it
        /// connected. Assigning null switches back to a new IData from Data.CreateData for each
        /// call.
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            set
            {
                objIData = value;
                bolIsExistIData = (value != null);
            }
        }
        /// <summary>
        /// The setter lets callers clear the stored exception before a sequence of calls, since
        /// none of the methods here ever clears it.
        /// </summary>
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion
        #region Các phương thức tạo
        /// <summary>
        /// Leaves every field at its default. The caller then fills the properties and calls Add,
        /// or sets PartnerID and calls Get.
        /// </summary>
        public CRM_Partner()
        {

        }
        /// <summary>
        /// Loads the record at once. The bool from Get is dropped, so a missing row or a failure
        /// shows only as PartnerID kept and the other fields at their defaults, with ErrorException
        /// set in the failure case. No IDB can be set yet, so this Get always opens and disconnects
        /// its own IData.
        /// </summary>
        public CRM_Partner(long? lngPartnerID)
        {
            this.lngPartnerID = lngPartnerID;
            this.Get();
        }
        #endregion
        #region Các phương thức thao tác
        /// <summary>
        /// Nạp đối tượng từ 1 dòng datareader
        /// </summary>
        /// <param name="reader">IDataReader</param>
        /// <returns>bool</returns>
        public bool Parse(IDataReader reader)
        {
            // Walks the reader's columns once and tests each one against every known column name.
            // A column that matches none is ignored, and a known column absent from the result
            // leaves its field as it was, so partial result sets are accepted.
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // The name test comes first so the && short-circuit keeps reader[C_PartnerID]
                    // from being evaluated for a column the result lacks, where the lookup could
                    // throw. The same pattern repeats for every field below.
                    if (reader.GetName(i).ToUpper().Equals(C_PartnerID.ToUpper()) && !Convert.IsDBNull(reader[C_PartnerID]))
                        lngPartnerID = Convert.ToInt64(reader[C_PartnerID]);
                    // A DBNull value skips the assignment instead of setting the field to null. An
                    // object reused for a second Parse therefore keeps the earlier value for any
                    // column that is now null.
                    if (reader.GetName(i).ToUpper().Equals(C_PartnerCode.ToUpper()) && !Convert.IsDBNull(reader[C_PartnerCode]))
                        strPartnerCode = Convert.ToString(reader[C_PartnerCode]);
                    if (reader.GetName(i).ToUpper().Equals(C_PartnerName.ToUpper()) && !Convert.IsDBNull(reader[C_PartnerName]))
                        strPartnerName = Convert.ToString(reader[C_PartnerName]);
                    if (reader.GetName(i).ToUpper().Equals(C_PartnerNameEn.ToUpper()) && !Convert.IsDBNull(reader[C_PartnerNameEn]))
                        strPartnerNameEn = Convert.ToString(reader[C_PartnerNameEn]);
                    if (reader.GetName(i).ToUpper().Equals(C_MemberCardID.ToUpper()) && !Convert.IsDBNull(reader[C_MemberCardID]))
                        strMemberCardID = Convert.ToString(reader[C_MemberCardID]);
                    if (reader.GetName(i).ToUpper().Equals(C_MemberCardCode.ToUpper()) && !Convert.IsDBNull(reader[C_MemberCardCode]))
                        strMemberCardCode = Convert.ToString(reader[C_MemberCardCode]);
                    // Convert.ToInt32 throws OverflowException for a value outside the Int32
                    // range. The catch below then returns false, and the fields assigned before
                    // this one keep their new values.
                    if (reader.GetName(i).ToUpper().Equals(C_PartnerTypeID.ToUpper()) && !Convert.IsDBNull(reader[C_PartnerTypeID]))
                        intPartnerTypeID = Convert.ToInt32(reader[C_PartnerTypeID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Presenter.ToUpper()) && !Convert.IsDBNull(reader[C_Presenter]))
                        lngPresenter = Convert.ToInt64(reader[C_Presenter]);
                    if (reader.GetName(i).ToUpper().Equals(C_Address.ToUpper()) && !Convert.IsDBNull(reader[C_Address]))
                        strAddress = Convert.ToString(reader[C_Address]);
                    if (reader.GetName(i).ToUpper().Equals(C_WardID.ToUpper()) && !Convert.IsDBNull(reader[C_WardID]))
                        intWardID = Convert.ToInt32(reader[C_WardID]);
                    if (reader.GetName(i).ToUpper().Equals(C_DistrictID.ToUpper()) && !Convert.IsDBNull(reader[C_DistrictID]))
                        intDistrictID = Convert.ToInt32(reader[C_DistrictID]);
                    if (reader.GetName(i).ToUpper().Equals(C_ProvinceID.ToUpper()) && !Convert.IsDBNull(reader[C_ProvinceID]))
                        intProvinceID = Convert.ToInt32(reader[C_ProvinceID]);
                    if (reader.GetName(i).ToUpper().Equals(C_CountryID.ToUpper()) && !Convert.IsDBNull(reader[C_CountryID]))
                        intCountryID = Convert.ToInt32(reader[C_CountryID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Tel.ToUpper()) && !Convert.IsDBNull(reader[C_Tel]))
                        strTel = Convert.ToString(reader[C_Tel]);
                    if (reader.GetName(i).ToUpper().Equals(C_Mobi.ToUpper()) && !Convert.IsDBNull(reader[C_Mobi]))
                        strMobi = Convert.ToString(reader[C_Mobi]);
                    if (reader.GetName(i).ToUpper().Equals(C_Fax.ToUpper()) && !Convert.IsDBNull(reader[C_Fax]))
                        strFax = Convert.ToString(reader[C_Fax]);
                    if (reader.GetName(i).ToUpper().Equals(C_Email.ToUpper()) && !Convert.IsDBNull(reader[C_Email]))
                        strEmail = Convert.ToString(reader[C_Email]);
                    if (reader.GetName(i).ToUpper().Equals(C_Website.ToUpper()) && !Convert.IsDBNull(reader[C_Website]))
                        strWebsite = Convert.ToString(reader[C_Website]);
                    if (reader.GetName(i).ToUpper().Equals(C_Facebook.ToUpper()) && !Convert.IsDBNull(reader[C_Facebook]))
                        strFacebook = Convert.ToString(reader[C_Facebook]);
                    if (reader.GetName(i).ToUpper().Equals(C_BusinessTaxCode.ToUpper()) && !Convert.IsDBNull(reader[C_BusinessTaxCode]))
                        strBusinessTaxCode = Convert.ToString(reader[C_BusinessTaxCode]);
                    if (reader.GetName(i).ToUpper().Equals(C_BusinessAddress.ToUpper()) && !Convert.IsDBNull(reader[C_BusinessAddress]))
                        strBusinessAddress = Convert.ToString(reader[C_BusinessAddress]);
                    if (reader.GetName(i).ToUpper().Equals(C_BusinessBankID.ToUpper()) && !Convert.IsDBNull(reader[C_BusinessBankID]))
                        intBusinessBankID = Convert.ToInt32(reader[C_BusinessBankID]);
                    if (reader.GetName(i).ToUpper().Equals(C_BusinessBankAccount.ToUpper()) && !Convert.IsDBNull(reader[C_BusinessBankAccount]))
                        strBusinessBankAccount = Convert.ToString(reader[C_BusinessBankAccount]);
                    if (reader.GetName(i).ToUpper().Equals(C_BusinessBoss.ToUpper()) && !Convert.IsDBNull(reader[C_BusinessBoss]))
                        strBusinessBoss = Convert.ToString(reader[C_BusinessBoss]);
                    if (reader.GetName(i).ToUpper().Equals(C_BusinesBossPosition.ToUpper()) && !Convert.IsDBNull(reader[C_BusinesBossPosition]))
                        strBusinesBossPosition = Convert.ToString(reader[C_BusinesBossPosition]);
                    if (reader.GetName(i).ToUpper().Equals(C_MainBranchID.ToUpper()) && !Convert.IsDBNull(reader[C_MainBranchID]))
                        intMainBranchID = Convert.ToInt32(reader[C_MainBranchID]);
                    if (reader.GetName(i).ToUpper().Equals(C_SizeID.ToUpper()) && !Convert.IsDBNull(reader[C_SizeID]))
                        intSizeID = Convert.ToInt32(reader[C_SizeID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Salary.ToUpper()) && !Convert.IsDBNull(reader[C_Salary]))
                        intSalary = Convert.ToInt32(reader[C_Salary]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
                    // Convert.ToBoolean accepts a bool or a number, with any nonzero number
                    // becoming true. A string other than True or False throws a FormatException,
                    // which ends the parse with false.
                    if (reader.GetName(i).ToUpper().Equals(C_IsCustomer.ToUpper()) && !Convert.IsDBNull(reader[C_IsCustomer]))
                        bolIsCustomer = Convert.ToBoolean(reader[C_IsCustomer]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
                        bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
                        bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
                        lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
                    if (reader.GetName(i).ToUpper().Equals(C_OfficeID.ToUpper()) && !Convert.IsDBNull(reader[C_OfficeID]))
                        intOfficeID = Convert.ToInt32(reader[C_OfficeID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Handler.ToUpper()) && !Convert.IsDBNull(reader[C_Handler]))
                        strHandler = Convert.ToString(reader[C_Handler]);
                    // A DateTime value passes straight through Convert.ToDateTime, while a string
                    // value is parsed with the current culture.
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
                    if (reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedDate]))
                        dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeletedUser.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedUser]))
                        strDeletedUser = Convert.ToString(reader[C_DeletedUser]);
                }
                // Returns true even when no column matched. For example, a result made only of
                // unrelated columns yields true and an unchanged object.
                return true;
            }
            catch (Exception objErr)
            {
                // On any access or conversion error the object is left partly updated: every field
                // assigned earlier in this pass keeps its new value when false is returned.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong CRM_Partner", objErr);
                objErrorException = objErr;
                return false;
            }
        }
        /// <summary>
        /// Nạp đối tượng từ 1 dòng DataRow
        /// </summary>
        /// <param name="drw">DataRow</param>
        /// <returns>bool</returns>
        public bool Parse(DataRow drw)
        {
            // Indexes the row by all 42 column names with no presence check, so the row's table
            // must contain every one of them. A missing column throws an ArgumentException, which
            // lands in the catch and returns false after the earlier fields were already assigned.
            try
            {
                // As in the reader overload, DBNull leaves the field unchanged rather than setting
                // it to null.
                if (!Convert.IsDBNull(drw[C_PartnerID]))
                    lngPartnerID = Convert.ToInt64(drw[C_PartnerID]);
                if (!Convert.IsDBNull(drw[C_PartnerCode]))
                    strPartnerCode = Convert.ToString(drw[C_PartnerCode]);
                if (!Convert.IsDBNull(drw[C_PartnerName]))
                    strPartnerName = Convert.ToString(drw[C_PartnerName]);
                if (!Convert.IsDBNull(drw[C_PartnerNameEn]))
                    strPartnerNameEn = Convert.ToString(drw[C_PartnerNameEn]);
                if (!Convert.IsDBNull(drw[C_MemberCardID]))
                    strMemberCardID = Convert.ToString(drw[C_MemberCardID]);
                if (!Convert.IsDBNull(drw[C_MemberCardCode]))
                    strMemberCardCode = Convert.ToString(drw[C_MemberCardCode]);
                if (!Convert.IsDBNull(drw[C_PartnerTypeID]))
                    intPartnerTypeID = Convert.ToInt32(drw[C_PartnerTypeID]);
                if (!Convert.IsDBNull(drw[C_Presenter]))
                    lngPresenter = Convert.ToInt64(drw[C_Presenter]);
                if (!Convert.IsDBNull(drw[C_Address]))
                    strAddress = Convert.ToString(drw[C_Address]);
                if (!Convert.IsDBNull(drw[C_WardID]))
                    intWardID = Convert.ToInt32(drw[C_WardID]);
                if (!Convert.IsDBNull(drw[C_DistrictID]))
                    intDistrictID = Convert.ToInt32(drw[C_DistrictID]);
                if (!Convert.IsDBNull(drw[C_ProvinceID]))
                    intProvinceID = Convert.ToInt32(drw[C_ProvinceID]);
                if (!Convert.IsDBNull(drw[C_CountryID]))
                    intCountryID = Convert.ToInt32(drw[C_CountryID]);
                if (!Convert.IsDBNull(drw[C_Tel]))
                    strTel = Convert.ToString(drw[C_Tel]);
                if (!Convert.IsDBNull(drw[C_Mobi]))
                    strMobi = Convert.ToString(drw[C_Mobi]);
                if (!Convert.IsDBNull(drw[C_Fax]))
                    strFax = Convert.ToString(drw[C_Fax]);
                if (!Convert.IsDBNull(drw[C_Email]))
                    strEmail = Convert.ToString(drw[C_Email]);
                if (!Convert.IsDBNull(drw[C_Website]))
                    strWebsite = Convert.ToString(drw[C_Website]);
                if (!Convert.IsDBNull(drw[C_Facebook]))
                    strFacebook = Convert.ToString(drw[C_Facebook]);
                if (!Convert.IsDBNull(drw[C_BusinessTaxCode]))
                    strBusinessTaxCode = Convert.ToString(drw[C_BusinessTaxCode]);
                if (!Convert.IsDBNull(drw[C_BusinessAddress]))
                    strBusinessAddress = Convert.ToString(drw[C_BusinessAddress]);
                if (!Convert.IsDBNull(drw[C_BusinessBankID]))
                    intBusinessBankID = Convert.ToInt32(drw[C_BusinessBankID]);
                if (!Convert.IsDBNull(drw[C_BusinessBankAccount]))
                    strBusinessBankAccount = Convert.ToString(drw[C_BusinessBankAccount]);
                if (!Convert.IsDBNull(drw[C_BusinessBoss]))
                    strBusinessBoss = Convert.ToString(drw[C_BusinessBoss]);
                if (!Convert.IsDBNull(drw[C_BusinesBossPosition]))
                    strBusinesBossPosition = Convert.ToString(drw[C_BusinesBossPosition]);
                if (!Convert.IsDBNull(drw[C_MainBranchID]))
                    intMainBranchID = Convert.ToInt32(drw[C_MainBranchID]);
                if (!Convert.IsDBNull(drw[C_SizeID]))
                    intSizeID = Convert.ToInt32(drw[C_SizeID]);
                // Salary is read as Int32. A stored value such as 3000000000 is out of range, so
                // it throws an OverflowException and the parse ends with false.
                if (!Convert.IsDBNull(drw[C_Salary]))
                    intSalary = Convert.ToInt32(drw[C_Salary]);
                if (!Convert.IsDBNull(drw[C_Description]))
                    strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_IsCustomer]))
                    bolIsCustomer = Convert.ToBoolean(drw[C_IsCustomer]);
                if (!Convert.IsDBNull(drw[C_IsDefault]))
                    bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
                if (!Convert.IsDBNull(drw[C_IsActived]))
                    bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                if (!Convert.IsDBNull(drw[C_OrderIndex]))
                    lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
                if (!Convert.IsDBNull(drw[C_OfficeID]))
                    intOfficeID = Convert.ToInt32(drw[C_OfficeID]);
                if (!Convert.IsDBNull(drw[C_Handler]))
                    strHandler = Convert.ToString(drw[C_Handler]);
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
                if (!Convert.IsDBNull(drw[C_DeletedDate]))
                    dtmDeletedDate = Convert.ToDateTime(drw[C_DeletedDate]);
                if (!Convert.IsDBNull(drw[C_DeletedUser]))
                    strDeletedUser = Convert.ToString(drw[C_DeletedUser]);
                return true;
            }
            catch (Exception objErr)
            {
                // This message differs from the one in the reader overload, so failures from the
                // two overloads carry distinct text.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong CRM_Partner", objErr);
                objErrorException = objErr;
                return false;
            }
        }
        /// <summary>
        /// Nạp đối tượng theo khóa chính
        /// </summary>
        /// <returns>bool</returns>
        public bool Get()
        {
            // Without an outer transaction, a new IData is created for this one call and
            // disconnected in finally. With one, the shared objIData is used as it is.
            if (!bolIsExistIData) objIData = Data.CreateData();
            IDataReader reader;
            try
            {
                objIData.CreateNewStoredProcedure("CRM_Partner_GET");
                // lngPartnerID may still be null, for example on a fresh object, and it is passed
                // to the procedure unchanged.
                objIData.AddParameter(P_PartnerID, lngPartnerID);
                reader = objIData.ExecStoreToDataReader();
                // True only when the procedure returned at least one row and Parse succeeded. Only
                // the first row is read; any further rows are ignored.
                if (reader.Read() && Parse(reader))
                {
                    reader.Close();
                    return true;
                }
                // Reached when there was no row or when Parse failed. A missing row sets no
                // ErrorException, so a false result with no new exception means no row was found.
                reader.Close();
                return false;
            }
            catch (Exception objErr)
            {
                // Inside a transaction, a failed read ends the whole transaction.
                // RollBackTransaction undoes the earlier work on objIData, disconnects it and
                // clears bolIsExistIData, so this object then works without a transaction.
                if (bolIsExistIData) RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin CRM_Partner", objErr);
                objErrorException = objErr;
                return false;
            }
            finally
            {
                // RollBackTransaction clears the flag, so after a failure inside a transaction
                // this line also runs Disconnect on the objIData that the rollback already
                // disconnected.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Nạp đối tượng theo khóa chính
        /// </summary>
        public CRM_Partner Get(long? lngPartnerID)
        {
            // Works on a separate instance, so this object's own fields are not overwritten. Only
            // the connection and, on failure, the error are shared back.
            CRM_Partner objCRM_Partner = new CRM_Partner();
            // Sharing objIData makes the read run inside the same transaction as the caller's
            // other calls on this object.
            if (bolIsExistIData) objCRM_Partner.IDB = objIData;
            objCRM_Partner.PartnerID = lngPartnerID;
            if (objCRM_Partner.Get()) return objCRM_Partner;

            objErrorException = objCRM_Partner.ErrorException;
            // If the child rolled back the shared transaction, its flag is now false while this
            // object's flag is still true. Copying the false here stops both objects from using
            // the rolled-back objIData. On a plain not-found result the child's flag stays true,
            // and without a transaction both flags are already false, so nothing changes.
            if (!objCRM_Partner.bolIsExistIData) bolIsExistIData = false;
            return null;
        }
        /// <summary>
        /// Thực hiện 1 non query
        /// </summary>
        /// <param name="storeName">Tên store thực hiện</param>
        /// <param name="pars">Tham số truyền vào</param>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Runs any stored procedure by name with the given arguments, under the same
            // connection and rollback rules as Get. True means only that the call did not throw;
            // the number of affected rows is not read.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // All of pars go into a single AddParameter(object[]) call, so their layout is
                // whatever that IData overload expects.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objErr)
            {
                if (bolIsExistIData) RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong CRM_Partner", objErr);
                objErrorException = objErr;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Lấy về 1 bảng dữ liệu có kiểu DataTable
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            // Follows the same pattern as ExecNonQuery but returns the procedure's rows. Null
            // signals failure, while an empty table means the call worked but returned no rows.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The table is obtained before finally disconnects a per-call IData. Callers
                // therefore receive an in-memory DataTable that no longer needs the connection.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objErr)
            {
                if (bolIsExistIData) RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong CRM_Partner", objErr);
                objErrorException = objErr;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Lấy danh sách tất cả các CRM_Partner
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetAll()
        {
            // Runs CRM_Partner_GETALL with no arguments and returns null on failure.
            return GetDataTable("CRM_Partner_GETALL");
        }
        /// <summary>
        /// Tìm kiếm danh sách CRM_Partner
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable Search(params object[] pars)
        {
            // The meaning and order of pars are set by CRM_Partner_SEARCH and the IData parameter
            // overload; nothing here checks them.
            return GetDataTable("CRM_Partner_SEARCH", pars);
        }
        /// <summary>
        /// Thêm mới thông tin 1 CRM_Partner
        /// </summary>
        /// <returns>bool</returns>
        public bool Add()
        {
            // Sends every field except PartnerID and the update, delete and date values.
            // CreatedUser is the only audit value passed.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("CRM_Partner_ADD");
                // CreateNewCode stores its generated code in strPartnerCode, so calling it first
                // supplies the code sent here.
                objIData.AddParameter(P_PartnerCode, strPartnerCode);
                objIData.AddParameter(P_PartnerName, strPartnerName);
                objIData.AddParameter(P_PartnerNameEn, strPartnerNameEn);
                objIData.AddParameter(P_MemberCardID, strMemberCardID);
                objIData.AddParameter(P_MemberCardCode, strMemberCardCode);
                objIData.AddParameter(P_PartnerTypeID, intPartnerTypeID);
                objIData.AddParameter(P_Presenter, lngPresenter);
                objIData.AddParameter(P_Address, strAddress);
                objIData.AddParameter(P_WardID, intWardID);
                objIData.AddParameter(P_DistrictID, intDistrictID);
                objIData.AddParameter(P_ProvinceID, intProvinceID);
                objIData.AddParameter(P_CountryID, intCountryID);
                objIData.AddParameter(P_Tel, strTel);
                objIData.AddParameter(P_Mobi, strMobi);
                objIData.AddParameter(P_Fax, strFax);
                objIData.AddParameter(P_Email, strEmail);
                objIData.AddParameter(P_Website, strWebsite);
                objIData.AddParameter(P_Facebook, strFacebook);
                objIData.AddParameter(P_BusinessTaxCode, strBusinessTaxCode);
                objIData.AddParameter(P_BusinessAddress, strBusinessAddress);
                objIData.AddParameter(P_BusinessBankID, intBusinessBankID);
                objIData.AddParameter(P_BusinessBankAccount, strBusinessBankAccount);
                objIData.AddParameter(P_BusinessBoss, strBusinessBoss);
                objIData.AddParameter(P_BusinesBossPosition, strBusinesBossPosition);
                objIData.AddParameter(P_MainBranchID, intMainBranchID);
                objIData.AddParameter(P_SizeID, intSizeID);
                objIData.AddParameter(P_Salary, intSalary);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsCustomer, bolIsCustomer);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);
                objIData.AddParameter(P_OfficeID, intOfficeID);
                objIData.AddParameter(P_Handler, strHandler);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The procedure's result, read as a string, becomes the new PartnerID. A
                // non-numeric string makes Convert.ToInt64 throw, the method returns false and
                // lngPartnerID is left unchanged. A null string would convert to 0.
                lngPartnerID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception objErr)
            {
                // Inside a transaction, a failed insert rolls back everything done so far through
                // objIData, not just this insert.
                if (bolIsExistIData) RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin CRM_Partner", objErr);
                objErrorException = objErr;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Cập nhật thông tin 1 CRM_Partner
        /// </summary>
        /// <returns>bool</returns>
        public bool Update()
        {
            // Identifies the row by PartnerID and sends the current value of every editable field,
            // whether or not the caller changed it. The procedure therefore receives null or false
            // for anything that was not loaded with Get or set first.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("CRM_Partner_EDIT");
                objIData.AddParameter(P_PartnerID, lngPartnerID);
                objIData.AddParameter(P_PartnerCode, strPartnerCode);
                objIData.AddParameter(P_PartnerName, strPartnerName);
                objIData.AddParameter(P_PartnerNameEn, strPartnerNameEn);
                objIData.AddParameter(P_MemberCardID, strMemberCardID);
                objIData.AddParameter(P_MemberCardCode, strMemberCardCode);
                objIData.AddParameter(P_PartnerTypeID, intPartnerTypeID);
                objIData.AddParameter(P_Presenter, lngPresenter);
                objIData.AddParameter(P_Address, strAddress);
                objIData.AddParameter(P_WardID, intWardID);
                objIData.AddParameter(P_DistrictID, intDistrictID);
                objIData.AddParameter(P_ProvinceID, intProvinceID);
                objIData.AddParameter(P_CountryID, intCountryID);
                objIData.AddParameter(P_Tel, strTel);
                objIData.AddParameter(P_Mobi, strMobi);
                objIData.AddParameter(P_Fax, strFax);
                objIData.AddParameter(P_Email, strEmail);
                objIData.AddParameter(P_Website, strWebsite);
                objIData.AddParameter(P_Facebook, strFacebook);
                objIData.AddParameter(P_BusinessTaxCode, strBusinessTaxCode);
                objIData.AddParameter(P_BusinessAddress, strBusinessAddress);
                objIData.AddParameter(P_BusinessBankID, intBusinessBankID);
                objIData.AddParameter(P_BusinessBankAccount, strBusinessBankAccount);
                objIData.AddParameter(P_BusinessBoss, strBusinessBoss);
                objIData.AddParameter(P_BusinesBossPosition, strBusinesBossPosition);
                objIData.AddParameter(P_MainBranchID, intMainBranchID);
                objIData.AddParameter(P_SizeID, intSizeID);
                objIData.AddParameter(P_Salary, intSalary);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsCustomer, bolIsCustomer);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);
                objIData.AddParameter(P_OfficeID, intOfficeID);
                objIData.AddParameter(P_Handler, strHandler);
                // UpdatedUser is the only audit value sent; CreatedUser and all the dates are left
                // out.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                // The return value of ExecNonQuery is not read, so an unknown PartnerID still
                // produces true as long as nothing throws.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objErr)
            {
                if (bolIsExistIData) RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin CRM_Partner", objErr);
                objErrorException = objErr;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Xóa thông tin 1 CRM_Partner
        /// </summary>
        /// <returns>bool</returns>
        public bool Delete()
        {
            // Passes only PartnerID and DeletedUser. What happens to the row is decided inside
            // CRM_Partner_DELETE, and true means only that the call did not throw.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("CRM_Partner_DELETE");
                objIData.AddParameter(P_PartnerID, lngPartnerID);
                // When Delete() is called directly, strDeletedUser carries whatever was last set
                // or parsed, or null if nothing was.
                objIData.AddParameter(P_DeletedUser, strDeletedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objErr)
            {
                if (bolIsExistIData) RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin CRM_Partner", objErr);
                objErrorException = objErr;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Xóa thông tin 1 CRM_Partner
        /// </summary>
        /// <returns>bool</returns>
        public bool Delete(long? lngPartnerID, string strDeletedUser)
        {
            // Overwrites this object's PartnerID and DeletedUser before delegating. The object
            // keeps those values afterwards, so a later Get or Update targets the same id.
            this.lngPartnerID = lngPartnerID;
            this.strDeletedUser = strDeletedUser;
            return this.Delete();
        }
        /// <summary>
        /// Tạo transaction
        /// </summary>
        /// <returns>bool</returns>
        public bool BeginTransaction()
        {
            // Always creates a new IData, replacing any objIData set earlier through IDB or a
            // previous BeginTransaction. It is connected explicitly here because it must stay open
            // across several calls.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // The flag is set only after both Connect and BeginTransaction succeed. On failure
                // the flag keeps its earlier value, and the exception is stored in ErrorException
                // without being passed to SystemError, unlike in the other methods.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception objErr)
            {
                objErrorException = objErr;
                return false;
            }
        }
        /// <summary>
        /// Xác nhận transaction
        /// </summary>
        public void CommitTransaction()
        {
            // Uses objIData as set by BeginTransaction or IDB. Afterwards the flag is false, so
            // each later call on this object opens its own IData again.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        /// <summary>
        /// Phục hồi transaction
        /// </summary>
        public void RollBackTransaction()
        {
            // The catch blocks above call this whenever bolIsExistIData is true, so every failed
            // call inside a transaction ends up here. It also disconnects objIData and clears the
            // flag, which ends the transaction for this object.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion
    }
}
