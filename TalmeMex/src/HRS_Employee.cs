/*
 * Reads and writes one employee record through stored procedures named HRS_Employee_GET, _ADD,
 * _EDIT, _DELETE and others, and keeps every column as a plain property. Values come in through
 * the two Parse overloads, which copy non-null columns into the private fields, and go out through
 * Add and Update, which send those fields as parameters named by the P_ constants. Every database
 * method uses the same objIData and bolIsExistIData pair. With the flag off, each call creates a
 * data object and disconnects it when done. With the flag on, after BeginTransaction or after an
 * outside object is assigned to IDB, calls share one connection, and any failure rolls it back and
 * turns the flag off. Failures never throw to the caller: they come back as false or null, with
 * the exception kept in ErrorException.
 */
namespace TalmeMex{
using System;
using System.Data;
using JalvoZo;
/// <summary>
/// Besides the record values, each instance holds three pieces of state that every database method
/// reads and may change: objIData, bolIsExistIData and the last caught exception. Together they
/// decide whether a call opens its own connection or joins a shared transaction, so two
/// transactions must not overlap on one instance.
/// </summary>
public class HRS_Employee
{
	public const string P_EmployeeID = "@EmployeeID";
	public const string P_EmployeeCode = "@EmployeeCode";
	public const string P_CardNo = "@CardNo";
	public const string P_FirstName = "@FirstName";
	public const string P_LastName = "@LastName";
	public const string P_Fullname = "@Fullname";
	public const string P_FullnameNotVietkey = "@FullnameNotVietkey";
	public const string P_OtherName = "@OtherName";
	public const string P_Gender = "@Gender";
	public const string P_BirthDay = "@BirthDay";
	public const string P_BirthMonth = "@BirthMonth";
	public const string P_BirthYear = "@BirthYear";
	public const string P_BirthDateText = "@BirthDateText";
	public const string P_BirthAddress = "@BirthAddress";
	public const string P_BirthWardID = "@BirthWardID";
	public const string P_BirthDistrictID = "@BirthDistrictID";
	public const string P_BirthProvinceID = "@BirthProvinceID";
	public const string P_OriginAddress = "@OriginAddress";
	public const string P_OriginWardID = "@OriginWardID";
	public const string P_OriginDistrictID = "@OriginDistrictID";
	public const string P_OriginProvinceID = "@OriginProvinceID";
	public const string P_LiveAddress = "@LiveAddress";
	public const string P_LiveWardID = "@LiveWardID";
	public const string P_LiveDistrictID = "@LiveDistrictID";
	public const string P_LiveProvinceID = "@LiveProvinceID";
	public const string P_ContactAddress = "@ContactAddress";
	public const string P_ContactWardID = "@ContactWardID";
	public const string P_ContactDistrictID = "@ContactDistrictID";
	public const string P_ContactProvinceID = "@ContactProvinceID";
	public const string P_PersonID = "@PersonID";
	public const string P_PersionIDDate = "@PersionIDDate";
	public const string P_PersionIDPlace = "@PersionIDPlace";
	public const string P_Tel = "@Tel";
	public const string P_Mobi = "@Mobi";
	public const string P_Email = "@Email";
	public const string P_OfficeID = "@OfficeID";
	public const string P_EmployeeTypeID = "@EmployeeTypeID";
	public const string P_DepartmentID = "@DepartmentID";
	public const string P_PositionID = "@PositionID";
	public const string P_PositionID2 = "@PositionID2";
	public const string P_PositionID3 = "@PositionID3";
	public const string P_EmployeeStatusID = "@EmployeeStatusID";
	public const string P_EthnicityID = "@EthnicityID";
	public const string P_ReligionID = "@ReligionID";
	public const string P_BeforeJob = "@BeforeJob";
	public const string P_BeforePosition = "@BeforePosition";
	public const string P_WorkingDate = "@WorkingDate";
	public const string P_WorkDesc = "@WorkDesc";
	public const string P_EduLevel = "@EduLevel";
	public const string P_EduLevelMax = "@EduLevelMax";
	public const string P_EduTrainingFormID = "@EduTrainingFormID";
	public const string P_SpecialJobID = "@SpecialJobID";
	public const string P_SpecialJobLevelID = "@SpecialJobLevelID";
	public const string P_ForeignLanguageID = "@ForeignLanguageID";
	public const string P_ForeignLanguageLevelID = "@ForeignLanguageLevelID";
	public const string P_ComputerLevelID = "@ComputerLevelID";
	public const string P_PoliticLevelID = "@PoliticLevelID";
	public const string P_StateManagementLevelID = "@StateManagementLevelID";
	public const string P_TeachingLevelID = "@TeachingLevelID";
	public const string P_JobLevelID = "@JobLevelID";
	public const string P_IsParty = "@IsParty";
	public const string P_JoinPartyDate = "@JoinPartyDate";
	public const string P_PartyDate = "@PartyDate";
	public const string P_PartyPlace = "@PartyPlace";
	public const string P_JoinGroupContent = "@JoinGroupContent";
	public const string P_ArmyDateFrom = "@ArmyDateFrom";
	public const string P_ArmyDateTo = "@ArmyDateTo";
	public const string P_ArmyLevel = "@ArmyLevel";
	public const string P_PersonTitleID = "@PersonTitleID";
	public const string P_GeniusAbout = "@GeniusAbout";
	public const string P_HealthNote = "@HealthNote";
	public const string P_Blood = "@Blood";
	public const string P_Height = "@Height";
	public const string P_Weight = "@Weight";
	public const string P_EmployeeObjectID = "@EmployeeObjectID";
	public const string P_ComponentFamilyID = "@ComponentFamilyID";
	public const string P_VeteranLevel = "@VeteranLevel";
	public const string P_BankName = "@BankName";
	public const string P_BankAccount = "@BankAccount";
	public const string P_BHXHNumber = "@BHXHNumber";
	public const string P_BHXHDate = "@BHXHDate";
	public const string P_BHXHProvinceID = "@BHXHProvinceID";
	public const string P_BHYTNumber = "@BHYTNumber";
	public const string P_BHYTDateFrom = "@BHYTDateFrom";
	public const string P_BHYTDateTo = "@BHYTDateTo";
	public const string P_BHYTHospitalID = "@BHYTHospitalID";
	public const string P_LenWorking = "@LenWorking";
	public const string P_CreatedDate = "@CreatedDate";
	public const string P_CreatedUser = "@CreatedUser";
	public const string P_UpdatedDate = "@UpdatedDate";
	public const string P_UpdatedUser = "@UpdatedUser";
	public const string P_IsDeleted = "@IsDeleted";
	public const string P_DeletedDate = "@DeletedDate";
	public const string P_DeletedUser = "@DeletedUser";
	public const string P_TryWorkingDate = "@TryWorkingDate";
	public const string P_SpecialTeachingID = "@SpecialTeachingID";
	public const string P_SpecialTeachingType = "@SpecialTeachingType";
	public const string P_RetirementDate = "@RetirementDate";
	public const string P_CountryID = "@CountryID";
	public const string P_OfficialDate = "@OfficialDate";

	/// <summary>
	/// Column names used by both Parse overloads. The reader overload compares them upper-cased
	/// with the result set's names, so a column returned as "employeeid" still fills lngEmployeeID.
	/// The DataRow overload passes them straight to the row indexer, so every one of them must
	/// exist in the row's table.
	/// </summary>
	public const string C_EmployeeID = "EmployeeID";
	public const string C_EmployeeCode = "EmployeeCode";
	public const string C_CardNo = "CardNo";
	public const string C_FirstName = "FirstName";
	public const string C_LastName = "LastName";
	public const string C_Fullname = "Fullname";
	public const string C_FullnameNotVietkey = "FullnameNotVietkey";
	public const string C_OtherName = "OtherName";
	public const string C_Gender = "Gender";
	public const string C_BirthDay = "BirthDay";
	public const string C_BirthMonth = "BirthMonth";
	public const string C_BirthYear = "BirthYear";
	public const string C_BirthDateText = "BirthDateText";
	public const string C_BirthAddress = "BirthAddress";
	public const string C_BirthWardID = "BirthWardID";
	public const string C_BirthDistrictID = "BirthDistrictID";
	public const string C_BirthProvinceID = "BirthProvinceID";
	public const string C_OriginAddress = "OriginAddress";
	public const string C_OriginWardID = "OriginWardID";
	public const string C_OriginDistrictID = "OriginDistrictID";
	public const string C_OriginProvinceID = "OriginProvinceID";
	public const string C_LiveAddress = "LiveAddress";
	public const string C_LiveWardID = "LiveWardID";
	public const string C_LiveDistrictID = "LiveDistrictID";
	public const string C_LiveProvinceID = "LiveProvinceID";
	public const string C_ContactAddress = "ContactAddress";
	public const string C_ContactWardID = "ContactWardID";
	public const string C_ContactDistrictID = "ContactDistrictID";
	public const string C_ContactProvinceID = "ContactProvinceID";
	public const string C_PersonID = "PersonID";
	public const string C_PersionIDDate = "PersionIDDate";
	public const string C_PersionIDPlace = "PersionIDPlace";
	public const string C_Tel = "Tel";
	public const string C_Mobi = "Mobi";
	public const string C_Email = "Email";
	public const string C_OfficeID = "OfficeID";
	public const string C_EmployeeTypeID = "EmployeeTypeID";
	public const string C_DepartmentID = "DepartmentID";
	public const string C_PositionID = "PositionID";
	public const string C_PositionID2 = "PositionID2";
	public const string C_PositionID3 = "PositionID3";
	public const string C_EmployeeStatusID = "EmployeeStatusID";
	public const string C_EthnicityID = "EthnicityID";
	public const string C_ReligionID = "ReligionID";
	public const string C_BeforeJob = "BeforeJob";
	public const string C_BeforePosition = "BeforePosition";
	public const string C_WorkingDate = "WorkingDate";
	public const string C_WorkDesc = "WorkDesc";
	public const string C_EduLevel = "EduLevel";
	public const string C_EduLevelMax = "EduLevelMax";
	public const string C_EduTrainingFormID = "EduTrainingFormID";
	public const string C_SpecialJobID = "SpecialJobID";
	public const string C_SpecialJobLevelID = "SpecialJobLevelID";
	public const string C_ForeignLanguageID = "ForeignLanguageID";
	public const string C_ForeignLanguageLevelID = "ForeignLanguageLevelID";
	public const string C_ComputerLevelID = "ComputerLevelID";
	public const string C_PoliticLevelID = "PoliticLevelID";
	public const string C_StateManagementLevelID = "StateManagementLevelID";
	public const string C_TeachingLevelID = "TeachingLevelID";
	public const string C_JobLevelID = "JobLevelID";
	public const string C_IsParty = "IsParty";
	public const string C_JoinPartyDate = "JoinPartyDate";
	public const string C_PartyDate = "PartyDate";
	public const string C_PartyPlace = "PartyPlace";
	public const string C_JoinGroupContent = "JoinGroupContent";
	public const string C_ArmyDateFrom = "ArmyDateFrom";
	public const string C_ArmyDateTo = "ArmyDateTo";
	public const string C_ArmyLevel = "ArmyLevel";
	public const string C_PersonTitleID = "PersonTitleID";
	public const string C_GeniusAbout = "GeniusAbout";
	public const string C_HealthNote = "HealthNote";
	public const string C_Blood = "Blood";
	public const string C_Height = "Height";
	public const string C_Weight = "Weight";
	public const string C_EmployeeObjectID = "EmployeeObjectID";
	public const string C_ComponentFamilyID = "ComponentFamilyID";
	public const string C_VeteranLevel = "VeteranLevel";
	public const string C_BankName = "BankName";
	public const string C_BankAccount = "BankAccount";
	public const string C_BHXHNumber = "BHXHNumber";
	public const string C_BHXHDate = "BHXHDate";
	public const string C_BHXHProvinceID = "BHXHProvinceID";
	public const string C_BHYTNumber = "BHYTNumber";
	public const string C_BHYTDateFrom = "BHYTDateFrom";
	public const string C_BHYTDateTo = "BHYTDateTo";
	public const string C_BHYTHospitalID = "BHYTHospitalID";
	public const string C_LenWorking = "LenWorking";
	public const string C_CreatedDate = "CreatedDate";
	public const string C_CreatedUser = "CreatedUser";
	public const string C_UpdatedDate = "UpdatedDate";
	public const string C_UpdatedUser = "UpdatedUser";
	public const string C_IsDeleted = "IsDeleted";
	public const string C_DeletedDate = "DeletedDate";
	public const string C_DeletedUser = "DeletedUser";
	public const string C_TryWorkingDate = "TryWorkingDate";
	public const string C_SpecialTeachingID = "SpecialTeachingID";
	public const string C_SpecialTeachingType = "SpecialTeachingType";
	public const string C_RetirementDate = "RetirementDate";
	public const string C_CountryID = "CountryID";
	public const string C_OfficialDate = "OfficialDate";

	#region Declare variables
	private long? lngEmployeeID = default(long?);
	private string strEmployeeCode = null;
	private string strCardNo = null;
	private string strFirstName = null;
	private string strLastName = null;
	private string strFullname = null;
	private string strFullnameNotVietkey = null;
	private string strOtherName = null;
	/// <summary>
	/// Not nullable, so a new instance starts with false, and a DBNull Gender column in Parse
	/// leaves whatever value was there before. Add and Update always send a real true or false,
	/// never null.
	/// </summary>
	private bool bolGender = false;
	/// <summary>
	/// Day, month and year are kept as three separate nullable numbers beside the free-text
	/// BirthDateText. Nothing here checks that they form a valid date: a day of 31 with a month of
	/// 2 is stored and sent exactly as given.
	/// </summary>
	private int? intBirthDay = default(int?);
	private int? intBirthMonth = default(int?);
	private int? intBirthYear = default(int?);
	private string strBirthDateText = null;
	private string strBirthAddress = null;
	private string strBirthWardID = null;
	private string strBirthDistrictID = null;
	private string strBirthProvinceID = null;
	private string strOriginAddress = null;
	private string strOriginWardID = null;
	private string strOriginDistrictID = null;
	private string strOriginProvinceID = null;
	private string strLiveAddress = null;
	private string strLiveWardID = null;
	private string strLiveDistrictID = null;
	private string strLiveProvinceID = null;
	private string strContactAddress = null;
	private string strContactWardID = null;
	private string strContactDistrictID = null;
	private string strContactProvinceID = null;
	private string strPersonID = null;
	/// <summary>
	/// Filled from a DateTime column or, through Convert.ToDateTime, from text parsed with the
	/// current culture, so a string column whose format does not match that culture makes Parse
	/// return false.
	/// </summary>
	private DateTime? dtmPersionIDDate = default(DateTime?);
	private string strPersionIDPlace = null;
	private string strTel = null;
	private string strMobi = null;
	private string strEmail = null;
	private string strOfficeID = null;
	/// <summary>
	/// Type, department and status are ints, while office, position, ethnicity and religion keys
	/// are strings. Parse follows that split: a numeric PositionID column of 5 arrives as the
	/// string "5", and a text DepartmentID of "7" becomes 7 through Convert.ToInt32.
	/// </summary>
	private int? intEmployeeTypeID = default(int?);
	private int? intDepartmentID = default(int?);
	private string strPositionID = null;
	private string strPositionID2 = null;
	private string strPositionID3 = null;
	private int? intEmployeeStatusID = default(int?);
	private string strEthnicityID = null;
	private string strReligionID = null;
	private string strBeforeJob = null;
	private string strBeforePosition = null;
	private DateTime? dtmWorkingDate = default(DateTime?);
	private string strWorkDesc = null;
	private int? intEduLevel = default(int?);
	private int? intEduLevelMax = default(int?);
	private int? intEduTrainingFormID = default(int?);
	private int? intSpecialJobID = default(int?);
	private int? intSpecialJobLevelID = default(int?);
	private int? intForeignLanguageID = default(int?);
	private int? intForeignLanguageLevelID = default(int?);
	private int? intComputerLevelID = default(int?);
	private int? intPoliticLevelID = default(int?);
	private int? intStateManagementLevelID = default(int?);
	private int? intTeachingLevelID = default(int?);
	private int? intJobLevelID = default(int?);
	/// <summary>
	/// Like bolGender, this flag has no null state, so a record without party data is sent to Add
	/// and Update as false.
	/// </summary>
	private bool bolIsParty = false;
	private DateTime? dtmJoinPartyDate = default(DateTime?);
	private DateTime? dtmPartyDate = default(DateTime?);
	private string strPartyPlace = null;
	private string strJoinGroupContent = null;
	private DateTime? dtmArmyDateFrom = default(DateTime?);
	private DateTime? dtmArmyDateTo = default(DateTime?);
	private string strArmyLevel = null;
	private int? intPersonTitleID = default(int?);
	private string strGeniusAbout = null;
	private string strHealthNote = null;
	private string strBlood = null;
	/// <summary>
	/// Height and weight are whole numbers. A decimal column is rounded by Convert.ToInt32 to the
	/// nearest even value on ties: 170.5 becomes 170, 171.5 becomes 172, and 170.6 becomes 171.
	/// </summary>
	private int? intHeight = default(int?);
	private int? intWeight = default(int?);
	private int? intEmployeeObjectID = default(int?);
	private string strComponentFamilyID = null;
	private int? intVeteranLevel = default(int?);
	private string strBankName = null;
	private string strBankAccount = null;
	private string strBHXHNumber = null;
	private DateTime? dtmBHXHDate = default(DateTime?);
	private string strBHXHProvinceID = null;
	private string strBHYTNumber = null;
	private DateTime? dtmBHYTDateFrom = default(DateTime?);
	private DateTime? dtmBHYTDateTo = default(DateTime?);
	private int? intBHYTHospitalID = default(int?);
	private int? intLenWorking = default(int?);
	/// <summary>
	/// Parse fills the created, updated and deleted values like any other column. On the way out,
	/// Add sends only CreatedUser, Update only UpdatedUser, and Delete only DeletedUser, so
	/// whatever dates are held here are not written by these methods.
	/// </summary>
	private DateTime? dtmCreatedDate = default(DateTime?);
	private string strCreatedUser = null;
	private DateTime? dtmUpdatedDate = default(DateTime?);
	private string strUpdatedUser = null;
	/// <summary>
	/// Read by Parse but never sent by Add or Update, so setting it on the object does not change
	/// the stored record through those two methods.
	/// </summary>
	private bool bolIsDeleted = false;
	private DateTime? dtmDeletedDate = default(DateTime?);
	private string strDeletedUser = null;
	private DateTime? dtmTryWorkingDate = default(DateTime?);
	private int? intSpecialTeachingID = default(int?);
	private int? intSpecialTeachingType = default(int?);
	private DateTime? dtmRetirementDate = default(DateTime?);
	private string strCountryID = null;
	private DateTime? dtmOfficialDate = default(DateTime?);

	// persistent data access object
	IData objIData = null;
	// flag for using external data access object or not
	bool bolIsExistIData = false;
	// for catching system exception
	Exception objErrorException = null;
	#endregion

	#region Properties
	/// <summary>
	/// The key that Get, Update and the parameterless Delete send. Setting it does not reload
	/// anything; call Get afterwards to fill the other fields.
	/// </summary>
	public long? EmployeeID{ 
		get{ return lngEmployeeID; } 
		set{ lngEmployeeID = value; } 
	}
	public string EmployeeCode{ 
		get{ return strEmployeeCode; } 
		set{ strEmployeeCode = value; } 
	}
	public string CardNo{ 
		get{ return strCardNo; } 
		set{ strCardNo = value; } 
	}
	public string FirstName{ 
		get{ return strFirstName; } 
		set{ strFirstName = value; } 
	}
	public string LastName{ 
		get{ return strLastName; } 
		set{ strLastName = value; } 
	}
	public string Fullname{ 
		get{ return strFullname; } 
		set{ strFullname = value; } 
	}
	public string FullnameNotVietkey{ 
		get{ return strFullnameNotVietkey; } 
		set{ strFullnameNotVietkey = value; } 
	}
	public string OtherName{ 
		get{ return strOtherName; } 
		set{ strOtherName = value; } 
	}
	/// <summary>
	/// Plain pass-through with no conversion; how true and false map to a gender is left to the
	/// database and the callers.
	/// </summary>
	public bool  Gender{ 
		get{ return bolGender; } 
		set{ bolGender = value; } 
	}
	/// <summary>
	/// None of the three birth parts is range-checked on set, so callers decide whether 0 or 13 is
	/// acceptable.
	/// </summary>
	public int? BirthDay{ 
		get{ return intBirthDay; } 
		set{ intBirthDay = value; } 
	}
	public int? BirthMonth{ 
		get{ return intBirthMonth; } 
		set{ intBirthMonth = value; } 
	}
	public int? BirthYear{ 
		get{ return intBirthYear; } 
		set{ intBirthYear = value; } 
	}
	public string BirthDateText{ 
		get{ return strBirthDateText; } 
		set{ strBirthDateText = value; } 
	}
	public string BirthAddress{ 
		get{ return strBirthAddress; } 
		set{ strBirthAddress = value; } 
	}
	public string BirthWardID{ 
		get{ return strBirthWardID; } 
		set{ strBirthWardID = value; } 
	}
	public string BirthDistrictID{ 
		get{ return strBirthDistrictID; } 
		set{ strBirthDistrictID = value; } 
	}
	public string BirthProvinceID{ 
		get{ return strBirthProvinceID; } 
		set{ strBirthProvinceID = value; } 
	}
	public string OriginAddress{ 
		get{ return strOriginAddress; } 
		set{ strOriginAddress = value; } 
	}
	public string OriginWardID{ 
		get{ return strOriginWardID; } 
		set{ strOriginWardID = value; } 
	}
	public string OriginDistrictID{ 
		get{ return strOriginDistrictID; } 
		set{ strOriginDistrictID = value; } 
	}
	public string OriginProvinceID{ 
		get{ return strOriginProvinceID; } 
		set{ strOriginProvinceID = value; } 
	}
	public string LiveAddress{ 
		get{ return strLiveAddress; } 
		set{ strLiveAddress = value; } 
	}
	public string LiveWardID{ 
		get{ return strLiveWardID; } 
		set{ strLiveWardID = value; } 
	}
	public string LiveDistrictID{ 
		get{ return strLiveDistrictID; } 
		set{ strLiveDistrictID = value; } 
	}
	public string LiveProvinceID{ 
		get{ return strLiveProvinceID; } 
		set{ strLiveProvinceID = value; } 
	}
	public string ContactAddress{ 
		get{ return strContactAddress; } 
		set{ strContactAddress = value; } 
	}
	public string ContactWardID{ 
		get{ return strContactWardID; } 
		set{ strContactWardID = value; } 
	}
	public string ContactDistrictID{ 
		get{ return strContactDistrictID; } 
		set{ strContactDistrictID = value; } 
	}
	public string ContactProvinceID{ 
		get{ return strContactProvinceID; } 
		set{ strContactProvinceID = value; } 
	}
	public string PersonID{ 
		get{ return strPersonID; } 
		set{ strPersonID = value; } 
	}
	public DateTime? PersionIDDate{ 
		get{ return dtmPersionIDDate; } 
		set{ dtmPersionIDDate = value; } 
	}
	public string PersionIDPlace{ 
		get{ return strPersionIDPlace; } 
		set{ strPersionIDPlace = value; } 
	}
	public string Tel{ 
		get{ return strTel; } 
		set{ strTel = value; } 
	}
	public string Mobi{ 
		get{ return strMobi; } 
		set{ strMobi = value; } 
	}
	public string Email{ 
		get{ return strEmail; } 
		set{ strEmail = value; } 
	}
	public string OfficeID{ 
		get{ return strOfficeID; } 
		set{ strOfficeID = value; } 
	}
	public int? EmployeeTypeID{ 
		get{ return intEmployeeTypeID; } 
		set{ intEmployeeTypeID = value; } 
	}
	public int? DepartmentID{ 
		get{ return intDepartmentID; } 
		set{ intDepartmentID = value; } 
	}
	public string PositionID{ 
		get{ return strPositionID; } 
		set{ strPositionID = value; } 
	}
	public string PositionID2{ 
		get{ return strPositionID2; } 
		set{ strPositionID2 = value; } 
	}
	public string PositionID3{ 
		get{ return strPositionID3; } 
		set{ strPositionID3 = value; } 
	}
	public int? EmployeeStatusID{ 
		get{ return intEmployeeStatusID; } 
		set{ intEmployeeStatusID = value; } 
	}
	public string EthnicityID{ 
		get{ return strEthnicityID; } 
		set{ strEthnicityID = value; } 
	}
	public string ReligionID{ 
		get{ return strReligionID; } 
		set{ strReligionID = value; } 
	}
	public string BeforeJob{ 
		get{ return strBeforeJob; } 
		set{ strBeforeJob = value; } 
	}
	public string BeforePosition{ 
		get{ return strBeforePosition; } 
		set{ strBeforePosition = value; } 
	}
	public DateTime? WorkingDate{ 
		get{ return dtmWorkingDate; } 
		set{ dtmWorkingDate = value; } 
	}
	public string WorkDesc{ 
		get{ return strWorkDesc; } 
		set{ strWorkDesc = value; } 
	}
	public int? EduLevel{ 
		get{ return intEduLevel; } 
		set{ intEduLevel = value; } 
	}
	public int? EduLevelMax{ 
		get{ return intEduLevelMax; } 
		set{ intEduLevelMax = value; } 
	}
	public int? EduTrainingFormID{ 
		get{ return intEduTrainingFormID; } 
		set{ intEduTrainingFormID = value; } 
	}
	public int? SpecialJobID{ 
		get{ return intSpecialJobID; } 
		set{ intSpecialJobID = value; } 
	}
	public int? SpecialJobLevelID{ 
		get{ return intSpecialJobLevelID; } 
		set{ intSpecialJobLevelID = value; } 
	}
	public int? ForeignLanguageID{ 
		get{ return intForeignLanguageID; } 
		set{ intForeignLanguageID = value; } 
	}
	public int? ForeignLanguageLevelID{ 
		get{ return intForeignLanguageLevelID; } 
		set{ intForeignLanguageLevelID = value; } 
	}
	public int? ComputerLevelID{ 
		get{ return intComputerLevelID; } 
		set{ intComputerLevelID = value; } 
	}
	public int? PoliticLevelID{ 
		get{ return intPoliticLevelID; } 
		set{ intPoliticLevelID = value; } 
	}
	public int? StateManagementLevelID{ 
		get{ return intStateManagementLevelID; } 
		set{ intStateManagementLevelID = value; } 
	}
	public int? TeachingLevelID{ 
		get{ return intTeachingLevelID; } 
		set{ intTeachingLevelID = value; } 
	}
	public int? JobLevelID{ 
		get{ return intJobLevelID; } 
		set{ intJobLevelID = value; } 
	}
	public bool  IsParty{ 
		get{ return bolIsParty; } 
		set{ bolIsParty = value; } 
	}
	public DateTime? JoinPartyDate{ 
		get{ return dtmJoinPartyDate; } 
		set{ dtmJoinPartyDate = value; } 
	}
	public DateTime? PartyDate{ 
		get{ return dtmPartyDate; } 
		set{ dtmPartyDate = value; } 
	}
	public string PartyPlace{ 
		get{ return strPartyPlace; } 
		set{ strPartyPlace = value; } 
	}
	public string JoinGroupContent{ 
		get{ return strJoinGroupContent; } 
		set{ strJoinGroupContent = value; } 
	}
	public DateTime? ArmyDateFrom{ 
		get{ return dtmArmyDateFrom; } 
		set{ dtmArmyDateFrom = value; } 
	}
	public DateTime? ArmyDateTo{ 
		get{ return dtmArmyDateTo; } 
		set{ dtmArmyDateTo = value; } 
	}
	public string ArmyLevel{ 
		get{ return strArmyLevel; } 
		set{ strArmyLevel = value; } 
	}
	public int? PersonTitleID{ 
		get{ return intPersonTitleID; } 
		set{ intPersonTitleID = value; } 
	}
	public string GeniusAbout{ 
		get{ return strGeniusAbout; } 
		set{ strGeniusAbout = value; } 
	}
	public string HealthNote{ 
		get{ return strHealthNote; } 
		set{ strHealthNote = value; } 
	}
	public string Blood{ 
		get{ return strBlood; } 
		set{ strBlood = value; } 
	}
	public int? Height{ 
		get{ return intHeight; } 
		set{ intHeight = value; } 
	}
	public int? Weight{ 
		get{ return intWeight; } 
		set{ intWeight = value; } 
	}
	public int? EmployeeObjectID{ 
		get{ return intEmployeeObjectID; } 
		set{ intEmployeeObjectID = value; } 
	}
	public string ComponentFamilyID{ 
		get{ return strComponentFamilyID; } 
		set{ strComponentFamilyID = value; } 
	}
	public int? VeteranLevel{ 
		get{ return intVeteranLevel; } 
		set{ intVeteranLevel = value; } 
	}
	public string BankName{ 
		get{ return strBankName; } 
		set{ strBankName = value; } 
	}
	public string BankAccount{ 
		get{ return strBankAccount; } 
		set{ strBankAccount = value; } 
	}
	public string BHXHNumber{ 
		get{ return strBHXHNumber; } 
		set{ strBHXHNumber = value; } 
	}
	public DateTime? BHXHDate{ 
		get{ return dtmBHXHDate; } 
		set{ dtmBHXHDate = value; } 
	}
	public string BHXHProvinceID{ 
		get{ return strBHXHProvinceID; } 
		set{ strBHXHProvinceID = value; } 
	}
	public string BHYTNumber{ 
		get{ return strBHYTNumber; } 
		set{ strBHYTNumber = value; } 
	}
	public DateTime? BHYTDateFrom{ 
		get{ return dtmBHYTDateFrom; } 
		set{ dtmBHYTDateFrom = value; } 
	}
	public DateTime? BHYTDateTo{ 
		get{ return dtmBHYTDateTo; } 
		set{ dtmBHYTDateTo = value; } 
	}
	public int? BHYTHospitalID{ 
		get{ return intBHYTHospitalID; } 
		set{ intBHYTHospitalID = value; } 
	}
	/// <summary>
	/// An int like the other counters here; a longer source value that does not fit in 32 bits
	/// makes Parse fail with an overflow.
	/// </summary>
	public int? LenWorking{ 
		get{ return intLenWorking; } 
		set{ intLenWorking = value; } 
	}
	public DateTime? CreatedDate{ 
		get{ return dtmCreatedDate; } 
		set{ dtmCreatedDate = value; } 
	}
	public string CreatedUser{ 
		get{ return strCreatedUser; } 
		set{ strCreatedUser = value; } 
	}
	public DateTime? UpdatedDate{ 
		get{ return dtmUpdatedDate; } 
		set{ dtmUpdatedDate = value; } 
	}
	public string UpdatedUser{ 
		get{ return strUpdatedUser; } 
		set{ strUpdatedUser = value; } 
	}
	public bool  IsDeleted{ 
		get{ return bolIsDeleted; } 
		set{ bolIsDeleted = value; } 
	}
	public DateTime? DeletedDate{ 
		get{ return dtmDeletedDate; } 
		set{ dtmDeletedDate = value; } 
	}
	public string DeletedUser{ 
		get{ return strDeletedUser; } 
		set{ strDeletedUser = value; } 
	}
	public DateTime? TryWorkingDate{ 
		get{ return dtmTryWorkingDate; } 
		set{ dtmTryWorkingDate = value; } 
	}
	public int? SpecialTeachingID{ 
		get{ return intSpecialTeachingID; } 
		set{ intSpecialTeachingID = value; } 
	}
	public int? SpecialTeachingType{ 
		get{ return intSpecialTeachingType; } 
		set{ intSpecialTeachingType = value; } 
	}
	public DateTime? RetirementDate{ 
		get{ return dtmRetirementDate; } 
		set{ dtmRetirementDate = value; } 
	}
	public string CountryID{ 
		get{ return strCountryID; } 
		set{ strCountryID = value; } 
	}
	public DateTime? OfficialDate{ 
		get{ return dtmOfficialDate; } 
		set{ dtmOfficialDate = value; } 
	}

	/// <summary>
	/// Assigning a data object here switches this instance to shared mode, so later calls neither
	/// create nor disconnect their own. Assigning null switches back to private connections. This
	/// is the same path Get(long?) uses to hand a running transaction to a child instance.
	/// </summary>
	public IData IDB {
		get { return objIData; }
		set { 
			objIData = value; 
			bolIsExistIData = (value != null);
		}
	}
	/// <summary>
	/// Only failure paths write this field, so a successful call leaves an earlier error in place.
	/// Get(long?) copies the child's value on failure, which is null when no row was found.
	/// </summary>
	public Exception ErrorException {
		get { return objErrorException; }
		set { objErrorException = value; }
	}
	#endregion

	/// <summary>
	/// Fills fields from the current row of an open reader. Column names match without regard to
	/// case, and any column whose name is not a known constant is skipped. A field is only assigned
	/// when its column exists and is not DBNull, so fields missing from the result set or null in
	/// it keep their earlier values. Returns false, logs the error and keeps it in ErrorException
	/// if any conversion throws; fields assigned before the failing column stay changed.
	/// </summary>
	public bool Parse(IDataReader reader) {
		// Any exception from GetName, the indexer or a Convert call lands in the catch below.
		// Fields already assigned from earlier columns keep their new values.
		try {
			// Each column index is tested against every constant in turn, so a result with n
			// columns costs n times that many string comparisons. Only the branch whose constant
			// equals the column name goes on to read the value.
			for (int i = 0; i < reader.FieldCount; i++) {
				// The name check comes first so the lookup by name runs only for columns present
				// in this result set.
				if (reader.GetName(i).ToUpper().Equals(C_EmployeeID.ToUpper()) && !Convert.IsDBNull(reader[C_EmployeeID])) lngEmployeeID = Convert.ToInt64(reader[C_EmployeeID]);
				// String fields take Convert.ToString of whatever type the column holds, so
				// numbers and dates arrive in their default text form.
				if (reader.GetName(i).ToUpper().Equals(C_EmployeeCode.ToUpper()) && !Convert.IsDBNull(reader[C_EmployeeCode])) strEmployeeCode = Convert.ToString(reader[C_EmployeeCode]);
				if (reader.GetName(i).ToUpper().Equals(C_CardNo.ToUpper()) && !Convert.IsDBNull(reader[C_CardNo])) strCardNo = Convert.ToString(reader[C_CardNo]);
				if (reader.GetName(i).ToUpper().Equals(C_FirstName.ToUpper()) && !Convert.IsDBNull(reader[C_FirstName])) strFirstName = Convert.ToString(reader[C_FirstName]);
				if (reader.GetName(i).ToUpper().Equals(C_LastName.ToUpper()) && !Convert.IsDBNull(reader[C_LastName])) strLastName = Convert.ToString(reader[C_LastName]);
				if (reader.GetName(i).ToUpper().Equals(C_Fullname.ToUpper()) && !Convert.IsDBNull(reader[C_Fullname])) strFullname = Convert.ToString(reader[C_Fullname]);
				if (reader.GetName(i).ToUpper().Equals(C_FullnameNotVietkey.ToUpper()) && !Convert.IsDBNull(reader[C_FullnameNotVietkey])) strFullnameNotVietkey = Convert.ToString(reader[C_FullnameNotVietkey]);
				if (reader.GetName(i).ToUpper().Equals(C_OtherName.ToUpper()) && !Convert.IsDBNull(reader[C_OtherName])) strOtherName = Convert.ToString(reader[C_OtherName]);
				// Convert.ToBoolean accepts a bit or numeric column, where zero is false and
				// anything else is true, or the text "True"/"False" in any case. Text such as "1"
				// throws, and Parse returns false.
				if (reader.GetName(i).ToUpper().Equals(C_Gender.ToUpper()) && !Convert.IsDBNull(reader[C_Gender])) bolGender = Convert.ToBoolean(reader[C_Gender]);
				// Convert.ToInt32 throws OverflowException for values outside the int range; for
				// example, a bigint 3000000000 makes the whole Parse return false.
				if (reader.GetName(i).ToUpper().Equals(C_BirthDay.ToUpper()) && !Convert.IsDBNull(reader[C_BirthDay])) intBirthDay = Convert.ToInt32(reader[C_BirthDay]);
				if (reader.GetName(i).ToUpper().Equals(C_BirthMonth.ToUpper()) && !Convert.IsDBNull(reader[C_BirthMonth])) intBirthMonth = Convert.ToInt32(reader[C_BirthMonth]);
				if (reader.GetName(i).ToUpper().Equals(C_BirthYear.ToUpper()) && !Convert.IsDBNull(reader[C_BirthYear])) intBirthYear = Convert.ToInt32(reader[C_BirthYear]);
				if (reader.GetName(i).ToUpper().Equals(C_BirthDateText.ToUpper()) && !Convert.IsDBNull(reader[C_BirthDateText])) strBirthDateText = Convert.ToString(reader[C_BirthDateText]);
				if (reader.GetName(i).ToUpper().Equals(C_BirthAddress.ToUpper()) && !Convert.IsDBNull(reader[C_BirthAddress])) strBirthAddress = Convert.ToString(reader[C_BirthAddress]);
				if (reader.GetName(i).ToUpper().Equals(C_BirthWardID.ToUpper()) && !Convert.IsDBNull(reader[C_BirthWardID])) strBirthWardID = Convert.ToString(reader[C_BirthWardID]);
				if (reader.GetName(i).ToUpper().Equals(C_BirthDistrictID.ToUpper()) && !Convert.IsDBNull(reader[C_BirthDistrictID])) strBirthDistrictID = Convert.ToString(reader[C_BirthDistrictID]);
				if (reader.GetName(i).ToUpper().Equals(C_BirthProvinceID.ToUpper()) && !Convert.IsDBNull(reader[C_BirthProvinceID])) strBirthProvinceID = Convert.ToString(reader[C_BirthProvinceID]);
				if (reader.GetName(i).ToUpper().Equals(C_OriginAddress.ToUpper()) && !Convert.IsDBNull(reader[C_OriginAddress])) strOriginAddress = Convert.ToString(reader[C_OriginAddress]);
				if (reader.GetName(i).ToUpper().Equals(C_OriginWardID.ToUpper()) && !Convert.IsDBNull(reader[C_OriginWardID])) strOriginWardID = Convert.ToString(reader[C_OriginWardID]);
				if (reader.GetName(i).ToUpper().Equals(C_OriginDistrictID.ToUpper()) && !Convert.IsDBNull(reader[C_OriginDistrictID])) strOriginDistrictID = Convert.ToString(reader[C_OriginDistrictID]);
				if (reader.GetName(i).ToUpper().Equals(C_OriginProvinceID.ToUpper()) && !Convert.IsDBNull(reader[C_OriginProvinceID])) strOriginProvinceID = Convert.ToString(reader[C_OriginProvinceID]);
				if (reader.GetName(i).ToUpper().Equals(C_LiveAddress.ToUpper()) && !Convert.IsDBNull(reader[C_LiveAddress])) strLiveAddress = Convert.ToString(reader[C_LiveAddress]);
				if (reader.GetName(i).ToUpper().Equals(C_LiveWardID.ToUpper()) && !Convert.IsDBNull(reader[C_LiveWardID])) strLiveWardID = Convert.ToString(reader[C_LiveWardID]);
				if (reader.GetName(i).ToUpper().Equals(C_LiveDistrictID.ToUpper()) && !Convert.IsDBNull(reader[C_LiveDistrictID])) strLiveDistrictID = Convert.ToString(reader[C_LiveDistrictID]);
				if (reader.GetName(i).ToUpper().Equals(C_LiveProvinceID.ToUpper()) && !Convert.IsDBNull(reader[C_LiveProvinceID])) strLiveProvinceID = Convert.ToString(reader[C_LiveProvinceID]);
				if (reader.GetName(i).ToUpper().Equals(C_ContactAddress.ToUpper()) && !Convert.IsDBNull(reader[C_ContactAddress])) strContactAddress = Convert.ToString(reader[C_ContactAddress]);
				if (reader.GetName(i).ToUpper().Equals(C_ContactWardID.ToUpper()) && !Convert.IsDBNull(reader[C_ContactWardID])) strContactWardID = Convert.ToString(reader[C_ContactWardID]);
				if (reader.GetName(i).ToUpper().Equals(C_ContactDistrictID.ToUpper()) && !Convert.IsDBNull(reader[C_ContactDistrictID])) strContactDistrictID = Convert.ToString(reader[C_ContactDistrictID]);
				if (reader.GetName(i).ToUpper().Equals(C_ContactProvinceID.ToUpper()) && !Convert.IsDBNull(reader[C_ContactProvinceID])) strContactProvinceID = Convert.ToString(reader[C_ContactProvinceID]);
				if (reader.GetName(i).ToUpper().Equals(C_PersonID.ToUpper()) && !Convert.IsDBNull(reader[C_PersonID])) strPersonID = Convert.ToString(reader[C_PersonID]);
				// A DateTime column converts directly; text is parsed with the current culture, so
				// "13/02/2020" succeeds only where day-first dates are the norm.
				if (reader.GetName(i).ToUpper().Equals(C_PersionIDDate.ToUpper()) && !Convert.IsDBNull(reader[C_PersionIDDate])) dtmPersionIDDate = Convert.ToDateTime(reader[C_PersionIDDate]);
				if (reader.GetName(i).ToUpper().Equals(C_PersionIDPlace.ToUpper()) && !Convert.IsDBNull(reader[C_PersionIDPlace])) strPersionIDPlace = Convert.ToString(reader[C_PersionIDPlace]);
				if (reader.GetName(i).ToUpper().Equals(C_Tel.ToUpper()) && !Convert.IsDBNull(reader[C_Tel])) strTel = Convert.ToString(reader[C_Tel]);
				if (reader.GetName(i).ToUpper().Equals(C_Mobi.ToUpper()) && !Convert.IsDBNull(reader[C_Mobi])) strMobi = Convert.ToString(reader[C_Mobi]);
				if (reader.GetName(i).ToUpper().Equals(C_Email.ToUpper()) && !Convert.IsDBNull(reader[C_Email])) strEmail = Convert.ToString(reader[C_Email]);
				if (reader.GetName(i).ToUpper().Equals(C_OfficeID.ToUpper()) && !Convert.IsDBNull(reader[C_OfficeID])) strOfficeID = Convert.ToString(reader[C_OfficeID]);
				if (reader.GetName(i).ToUpper().Equals(C_EmployeeTypeID.ToUpper()) && !Convert.IsDBNull(reader[C_EmployeeTypeID])) intEmployeeTypeID = Convert.ToInt32(reader[C_EmployeeTypeID]);
				if (reader.GetName(i).ToUpper().Equals(C_DepartmentID.ToUpper()) && !Convert.IsDBNull(reader[C_DepartmentID])) intDepartmentID = Convert.ToInt32(reader[C_DepartmentID]);
				if (reader.GetName(i).ToUpper().Equals(C_PositionID.ToUpper()) && !Convert.IsDBNull(reader[C_PositionID])) strPositionID = Convert.ToString(reader[C_PositionID]);
				if (reader.GetName(i).ToUpper().Equals(C_PositionID2.ToUpper()) && !Convert.IsDBNull(reader[C_PositionID2])) strPositionID2 = Convert.ToString(reader[C_PositionID2]);
				if (reader.GetName(i).ToUpper().Equals(C_PositionID3.ToUpper()) && !Convert.IsDBNull(reader[C_PositionID3])) strPositionID3 = Convert.ToString(reader[C_PositionID3]);
				if (reader.GetName(i).ToUpper().Equals(C_EmployeeStatusID.ToUpper()) && !Convert.IsDBNull(reader[C_EmployeeStatusID])) intEmployeeStatusID = Convert.ToInt32(reader[C_EmployeeStatusID]);
				if (reader.GetName(i).ToUpper().Equals(C_EthnicityID.ToUpper()) && !Convert.IsDBNull(reader[C_EthnicityID])) strEthnicityID = Convert.ToString(reader[C_EthnicityID]);
				if (reader.GetName(i).ToUpper().Equals(C_ReligionID.ToUpper()) && !Convert.IsDBNull(reader[C_ReligionID])) strReligionID = Convert.ToString(reader[C_ReligionID]);
				if (reader.GetName(i).ToUpper().Equals(C_BeforeJob.ToUpper()) && !Convert.IsDBNull(reader[C_BeforeJob])) strBeforeJob = Convert.ToString(reader[C_BeforeJob]);
				if (reader.GetName(i).ToUpper().Equals(C_BeforePosition.ToUpper()) && !Convert.IsDBNull(reader[C_BeforePosition])) strBeforePosition = Convert.ToString(reader[C_BeforePosition]);
				if (reader.GetName(i).ToUpper().Equals(C_WorkingDate.ToUpper()) && !Convert.IsDBNull(reader[C_WorkingDate])) dtmWorkingDate = Convert.ToDateTime(reader[C_WorkingDate]);
				if (reader.GetName(i).ToUpper().Equals(C_WorkDesc.ToUpper()) && !Convert.IsDBNull(reader[C_WorkDesc])) strWorkDesc = Convert.ToString(reader[C_WorkDesc]);
				if (reader.GetName(i).ToUpper().Equals(C_EduLevel.ToUpper()) && !Convert.IsDBNull(reader[C_EduLevel])) intEduLevel = Convert.ToInt32(reader[C_EduLevel]);
				if (reader.GetName(i).ToUpper().Equals(C_EduLevelMax.ToUpper()) && !Convert.IsDBNull(reader[C_EduLevelMax])) intEduLevelMax = Convert.ToInt32(reader[C_EduLevelMax]);
				if (reader.GetName(i).ToUpper().Equals(C_EduTrainingFormID.ToUpper()) && !Convert.IsDBNull(reader[C_EduTrainingFormID])) intEduTrainingFormID = Convert.ToInt32(reader[C_EduTrainingFormID]);
				if (reader.GetName(i).ToUpper().Equals(C_SpecialJobID.ToUpper()) && !Convert.IsDBNull(reader[C_SpecialJobID])) intSpecialJobID = Convert.ToInt32(reader[C_SpecialJobID]);
				if (reader.GetName(i).ToUpper().Equals(C_SpecialJobLevelID.ToUpper()) && !Convert.IsDBNull(reader[C_SpecialJobLevelID])) intSpecialJobLevelID = Convert.ToInt32(reader[C_SpecialJobLevelID]);
				if (reader.GetName(i).ToUpper().Equals(C_ForeignLanguageID.ToUpper()) && !Convert.IsDBNull(reader[C_ForeignLanguageID])) intForeignLanguageID = Convert.ToInt32(reader[C_ForeignLanguageID]);
				if (reader.GetName(i).ToUpper().Equals(C_ForeignLanguageLevelID.ToUpper()) && !Convert.IsDBNull(reader[C_ForeignLanguageLevelID])) intForeignLanguageLevelID = Convert.ToInt32(reader[C_ForeignLanguageLevelID]);
				if (reader.GetName(i).ToUpper().Equals(C_ComputerLevelID.ToUpper()) && !Convert.IsDBNull(reader[C_ComputerLevelID])) intComputerLevelID = Convert.ToInt32(reader[C_ComputerLevelID]);
				if (reader.GetName(i).ToUpper().Equals(C_PoliticLevelID.ToUpper()) && !Convert.IsDBNull(reader[C_PoliticLevelID])) intPoliticLevelID = Convert.ToInt32(reader[C_PoliticLevelID]);
				if (reader.GetName(i).ToUpper().Equals(C_StateManagementLevelID.ToUpper()) && !Convert.IsDBNull(reader[C_StateManagementLevelID])) intStateManagementLevelID = Convert.ToInt32(reader[C_StateManagementLevelID]);
				if (reader.GetName(i).ToUpper().Equals(C_TeachingLevelID.ToUpper()) && !Convert.IsDBNull(reader[C_TeachingLevelID])) intTeachingLevelID = Convert.ToInt32(reader[C_TeachingLevelID]);
				if (reader.GetName(i).ToUpper().Equals(C_JobLevelID.ToUpper()) && !Convert.IsDBNull(reader[C_JobLevelID])) intJobLevelID = Convert.ToInt32(reader[C_JobLevelID]);
				if (reader.GetName(i).ToUpper().Equals(C_IsParty.ToUpper()) && !Convert.IsDBNull(reader[C_IsParty])) bolIsParty = Convert.ToBoolean(reader[C_IsParty]);
				if (reader.GetName(i).ToUpper().Equals(C_JoinPartyDate.ToUpper()) && !Convert.IsDBNull(reader[C_JoinPartyDate])) dtmJoinPartyDate = Convert.ToDateTime(reader[C_JoinPartyDate]);
				if (reader.GetName(i).ToUpper().Equals(C_PartyDate.ToUpper()) && !Convert.IsDBNull(reader[C_PartyDate])) dtmPartyDate = Convert.ToDateTime(reader[C_PartyDate]);
				if (reader.GetName(i).ToUpper().Equals(C_PartyPlace.ToUpper()) && !Convert.IsDBNull(reader[C_PartyPlace])) strPartyPlace = Convert.ToString(reader[C_PartyPlace]);
				if (reader.GetName(i).ToUpper().Equals(C_JoinGroupContent.ToUpper()) && !Convert.IsDBNull(reader[C_JoinGroupContent])) strJoinGroupContent = Convert.ToString(reader[C_JoinGroupContent]);
				if (reader.GetName(i).ToUpper().Equals(C_ArmyDateFrom.ToUpper()) && !Convert.IsDBNull(reader[C_ArmyDateFrom])) dtmArmyDateFrom = Convert.ToDateTime(reader[C_ArmyDateFrom]);
				if (reader.GetName(i).ToUpper().Equals(C_ArmyDateTo.ToUpper()) && !Convert.IsDBNull(reader[C_ArmyDateTo])) dtmArmyDateTo = Convert.ToDateTime(reader[C_ArmyDateTo]);
				if (reader.GetName(i).ToUpper().Equals(C_ArmyLevel.ToUpper()) && !Convert.IsDBNull(reader[C_ArmyLevel])) strArmyLevel = Convert.ToString(reader[C_ArmyLevel]);
				if (reader.GetName(i).ToUpper().Equals(C_PersonTitleID.ToUpper()) && !Convert.IsDBNull(reader[C_PersonTitleID])) intPersonTitleID = Convert.ToInt32(reader[C_PersonTitleID]);
				if (reader.GetName(i).ToUpper().Equals(C_GeniusAbout.ToUpper()) && !Convert.IsDBNull(reader[C_GeniusAbout])) strGeniusAbout = Convert.ToString(reader[C_GeniusAbout]);
				if (reader.GetName(i).ToUpper().Equals(C_HealthNote.ToUpper()) && !Convert.IsDBNull(reader[C_HealthNote])) strHealthNote = Convert.ToString(reader[C_HealthNote]);
				if (reader.GetName(i).ToUpper().Equals(C_Blood.ToUpper()) && !Convert.IsDBNull(reader[C_Blood])) strBlood = Convert.ToString(reader[C_Blood]);
				// Decimal or float heights are rounded rather than truncated by Convert.ToInt32,
				// as noted at the field.
				if (reader.GetName(i).ToUpper().Equals(C_Height.ToUpper()) && !Convert.IsDBNull(reader[C_Height])) intHeight = Convert.ToInt32(reader[C_Height]);
				if (reader.GetName(i).ToUpper().Equals(C_Weight.ToUpper()) && !Convert.IsDBNull(reader[C_Weight])) intWeight = Convert.ToInt32(reader[C_Weight]);
				if (reader.GetName(i).ToUpper().Equals(C_EmployeeObjectID.ToUpper()) && !Convert.IsDBNull(reader[C_EmployeeObjectID])) intEmployeeObjectID = Convert.ToInt32(reader[C_EmployeeObjectID]);
				if (reader.GetName(i).ToUpper().Equals(C_ComponentFamilyID.ToUpper()) && !Convert.IsDBNull(reader[C_ComponentFamilyID])) strComponentFamilyID = Convert.ToString(reader[C_ComponentFamilyID]);
				if (reader.GetName(i).ToUpper().Equals(C_VeteranLevel.ToUpper()) && !Convert.IsDBNull(reader[C_VeteranLevel])) intVeteranLevel = Convert.ToInt32(reader[C_VeteranLevel]);
				if (reader.GetName(i).ToUpper().Equals(C_BankName.ToUpper()) && !Convert.IsDBNull(reader[C_BankName])) strBankName = Convert.ToString(reader[C_BankName]);
				if (reader.GetName(i).ToUpper().Equals(C_BankAccount.ToUpper()) && !Convert.IsDBNull(reader[C_BankAccount])) strBankAccount = Convert.ToString(reader[C_BankAccount]);
				if (reader.GetName(i).ToUpper().Equals(C_BHXHNumber.ToUpper()) && !Convert.IsDBNull(reader[C_BHXHNumber])) strBHXHNumber = Convert.ToString(reader[C_BHXHNumber]);
				if (reader.GetName(i).ToUpper().Equals(C_BHXHDate.ToUpper()) && !Convert.IsDBNull(reader[C_BHXHDate])) dtmBHXHDate = Convert.ToDateTime(reader[C_BHXHDate]);
				if (reader.GetName(i).ToUpper().Equals(C_BHXHProvinceID.ToUpper()) && !Convert.IsDBNull(reader[C_BHXHProvinceID])) strBHXHProvinceID = Convert.ToString(reader[C_BHXHProvinceID]);
				if (reader.GetName(i).ToUpper().Equals(C_BHYTNumber.ToUpper()) && !Convert.IsDBNull(reader[C_BHYTNumber])) strBHYTNumber = Convert.ToString(reader[C_BHYTNumber]);
				if (reader.GetName(i).ToUpper().Equals(C_BHYTDateFrom.ToUpper()) && !Convert.IsDBNull(reader[C_BHYTDateFrom])) dtmBHYTDateFrom = Convert.ToDateTime(reader[C_BHYTDateFrom]);
				if (reader.GetName(i).ToUpper().Equals(C_BHYTDateTo.ToUpper()) && !Convert.IsDBNull(reader[C_BHYTDateTo])) dtmBHYTDateTo = Convert.ToDateTime(reader[C_BHYTDateTo]);
				if (reader.GetName(i).ToUpper().Equals(C_BHYTHospitalID.ToUpper()) && !Convert.IsDBNull(reader[C_BHYTHospitalID])) intBHYTHospitalID = Convert.ToInt32(reader[C_BHYTHospitalID]);
				if (reader.GetName(i).ToUpper().Equals(C_LenWorking.ToUpper()) && !Convert.IsDBNull(reader[C_LenWorking])) intLenWorking = Convert.ToInt32(reader[C_LenWorking]);
				if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
				if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
				if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
				if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				// The deleted flag is read here even though Add and Update never send it, so a
				// loaded record reports its stored state.
				if (reader.GetName(i).ToUpper().Equals(C_IsDeleted.ToUpper()) && !Convert.IsDBNull(reader[C_IsDeleted])) bolIsDeleted = Convert.ToBoolean(reader[C_IsDeleted]);
				if (reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedDate])) dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);
				if (reader.GetName(i).ToUpper().Equals(C_DeletedUser.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedUser])) strDeletedUser = Convert.ToString(reader[C_DeletedUser]);
				if (reader.GetName(i).ToUpper().Equals(C_TryWorkingDate.ToUpper()) && !Convert.IsDBNull(reader[C_TryWorkingDate])) dtmTryWorkingDate = Convert.ToDateTime(reader[C_TryWorkingDate]);
				if (reader.GetName(i).ToUpper().Equals(C_SpecialTeachingID.ToUpper()) && !Convert.IsDBNull(reader[C_SpecialTeachingID])) intSpecialTeachingID = Convert.ToInt32(reader[C_SpecialTeachingID]);
				if (reader.GetName(i).ToUpper().Equals(C_SpecialTeachingType.ToUpper()) && !Convert.IsDBNull(reader[C_SpecialTeachingType])) intSpecialTeachingType = Convert.ToInt32(reader[C_SpecialTeachingType]);
				if (reader.GetName(i).ToUpper().Equals(C_RetirementDate.ToUpper()) && !Convert.IsDBNull(reader[C_RetirementDate])) dtmRetirementDate = Convert.ToDateTime(reader[C_RetirementDate]);
				if (reader.GetName(i).ToUpper().Equals(C_CountryID.ToUpper()) && !Convert.IsDBNull(reader[C_CountryID])) strCountryID = Convert.ToString(reader[C_CountryID]);
				// The last mapping; a column named after none of the constants reaches the end of
				// the loop body without touching any field.
				if (reader.GetName(i).ToUpper().Equals(C_OfficialDate.ToUpper()) && !Convert.IsDBNull(reader[C_OfficialDate])) dtmOfficialDate = Convert.ToDateTime(reader[C_OfficialDate]);
			}
			// True is returned even when no column matched, for example for a result set whose
			// columns all have other names, so success here does not prove any field was filled.
			return true;
		} catch (Exception ex) {
			// A SystemError is constructed with the connection string, a fixed message naming this
			// overload, and the exception; the instance itself is not kept, and nothing is
			// rethrown.
			new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong HRS_Employee", ex);
			// Kept so callers can inspect the cause after the false return, since no exception
			// leaves this method.
			objErrorException = ex;
			return false;
		}
	}

	/// <summary>
	/// Same mapping as the reader overload, but every column constant is read directly from the
	/// row. A table lacking any one of these columns makes the indexer throw, which ends in a false
	/// return. DBNull values leave the matching field untouched.
	/// </summary>
	public bool Parse(DataRow drw) {
		// Unlike the reader overload there is no name test, so the first missing column ends the
		// whole parse at that point, with earlier fields already assigned.
		try {
			// The key is converted as a 64-bit value to match lngEmployeeID; a DBNull key leaves
			// the earlier key in place.
			if (!Convert.IsDBNull(drw[C_EmployeeID])) lngEmployeeID = Convert.ToInt64(drw[C_EmployeeID]);
			if (!Convert.IsDBNull(drw[C_EmployeeCode])) strEmployeeCode = Convert.ToString(drw[C_EmployeeCode]);
			if (!Convert.IsDBNull(drw[C_CardNo])) strCardNo = Convert.ToString(drw[C_CardNo]);
			if (!Convert.IsDBNull(drw[C_FirstName])) strFirstName = Convert.ToString(drw[C_FirstName]);
			if (!Convert.IsDBNull(drw[C_LastName])) strLastName = Convert.ToString(drw[C_LastName]);
			if (!Convert.IsDBNull(drw[C_Fullname])) strFullname = Convert.ToString(drw[C_Fullname]);
			if (!Convert.IsDBNull(drw[C_FullnameNotVietkey])) strFullnameNotVietkey = Convert.ToString(drw[C_FullnameNotVietkey]);
			if (!Convert.IsDBNull(drw[C_OtherName])) strOtherName = Convert.ToString(drw[C_OtherName]);
			// Same Convert.ToBoolean rules as the reader overload: a number or the text
			// "True"/"False", never "1".
			if (!Convert.IsDBNull(drw[C_Gender])) bolGender = Convert.ToBoolean(drw[C_Gender]);
			if (!Convert.IsDBNull(drw[C_BirthDay])) intBirthDay = Convert.ToInt32(drw[C_BirthDay]);
			if (!Convert.IsDBNull(drw[C_BirthMonth])) intBirthMonth = Convert.ToInt32(drw[C_BirthMonth]);
			if (!Convert.IsDBNull(drw[C_BirthYear])) intBirthYear = Convert.ToInt32(drw[C_BirthYear]);
			if (!Convert.IsDBNull(drw[C_BirthDateText])) strBirthDateText = Convert.ToString(drw[C_BirthDateText]);
			if (!Convert.IsDBNull(drw[C_BirthAddress])) strBirthAddress = Convert.ToString(drw[C_BirthAddress]);
			if (!Convert.IsDBNull(drw[C_BirthWardID])) strBirthWardID = Convert.ToString(drw[C_BirthWardID]);
			if (!Convert.IsDBNull(drw[C_BirthDistrictID])) strBirthDistrictID = Convert.ToString(drw[C_BirthDistrictID]);
			if (!Convert.IsDBNull(drw[C_BirthProvinceID])) strBirthProvinceID = Convert.ToString(drw[C_BirthProvinceID]);
			if (!Convert.IsDBNull(drw[C_OriginAddress])) strOriginAddress = Convert.ToString(drw[C_OriginAddress]);
			if (!Convert.IsDBNull(drw[C_OriginWardID])) strOriginWardID = Convert.ToString(drw[C_OriginWardID]);
			if (!Convert.IsDBNull(drw[C_OriginDistrictID])) strOriginDistrictID = Convert.ToString(drw[C_OriginDistrictID]);
			if (!Convert.IsDBNull(drw[C_OriginProvinceID])) strOriginProvinceID = Convert.ToString(drw[C_OriginProvinceID]);
			if (!Convert.IsDBNull(drw[C_LiveAddress])) strLiveAddress = Convert.ToString(drw[C_LiveAddress]);
			if (!Convert.IsDBNull(drw[C_LiveWardID])) strLiveWardID = Convert.ToString(drw[C_LiveWardID]);
			if (!Convert.IsDBNull(drw[C_LiveDistrictID])) strLiveDistrictID = Convert.ToString(drw[C_LiveDistrictID]);
			if (!Convert.IsDBNull(drw[C_LiveProvinceID])) strLiveProvinceID = Convert.ToString(drw[C_LiveProvinceID]);
			if (!Convert.IsDBNull(drw[C_ContactAddress])) strContactAddress = Convert.ToString(drw[C_ContactAddress]);
			if (!Convert.IsDBNull(drw[C_ContactWardID])) strContactWardID = Convert.ToString(drw[C_ContactWardID]);
			if (!Convert.IsDBNull(drw[C_ContactDistrictID])) strContactDistrictID = Convert.ToString(drw[C_ContactDistrictID]);
			if (!Convert.IsDBNull(drw[C_ContactProvinceID])) strContactProvinceID = Convert.ToString(drw[C_ContactProvinceID]);
			if (!Convert.IsDBNull(drw[C_PersonID])) strPersonID = Convert.ToString(drw[C_PersonID]);
			// The row value is usually already a DateTime when the table was filled from the
			// database; text columns go through current-culture parsing.
			if (!Convert.IsDBNull(drw[C_PersionIDDate])) dtmPersionIDDate = Convert.ToDateTime(drw[C_PersionIDDate]);
			if (!Convert.IsDBNull(drw[C_PersionIDPlace])) strPersionIDPlace = Convert.ToString(drw[C_PersionIDPlace]);
			if (!Convert.IsDBNull(drw[C_Tel])) strTel = Convert.ToString(drw[C_Tel]);
			if (!Convert.IsDBNull(drw[C_Mobi])) strMobi = Convert.ToString(drw[C_Mobi]);
			if (!Convert.IsDBNull(drw[C_Email])) strEmail = Convert.ToString(drw[C_Email]);
			if (!Convert.IsDBNull(drw[C_OfficeID])) strOfficeID = Convert.ToString(drw[C_OfficeID]);
			if (!Convert.IsDBNull(drw[C_EmployeeTypeID])) intEmployeeTypeID = Convert.ToInt32(drw[C_EmployeeTypeID]);
			if (!Convert.IsDBNull(drw[C_DepartmentID])) intDepartmentID = Convert.ToInt32(drw[C_DepartmentID]);
			if (!Convert.IsDBNull(drw[C_PositionID])) strPositionID = Convert.ToString(drw[C_PositionID]);
			if (!Convert.IsDBNull(drw[C_PositionID2])) strPositionID2 = Convert.ToString(drw[C_PositionID2]);
			if (!Convert.IsDBNull(drw[C_PositionID3])) strPositionID3 = Convert.ToString(drw[C_PositionID3]);
			if (!Convert.IsDBNull(drw[C_EmployeeStatusID])) intEmployeeStatusID = Convert.ToInt32(drw[C_EmployeeStatusID]);
			if (!Convert.IsDBNull(drw[C_EthnicityID])) strEthnicityID = Convert.ToString(drw[C_EthnicityID]);
			if (!Convert.IsDBNull(drw[C_ReligionID])) strReligionID = Convert.ToString(drw[C_ReligionID]);
			if (!Convert.IsDBNull(drw[C_BeforeJob])) strBeforeJob = Convert.ToString(drw[C_BeforeJob]);
			if (!Convert.IsDBNull(drw[C_BeforePosition])) strBeforePosition = Convert.ToString(drw[C_BeforePosition]);
			if (!Convert.IsDBNull(drw[C_WorkingDate])) dtmWorkingDate = Convert.ToDateTime(drw[C_WorkingDate]);
			if (!Convert.IsDBNull(drw[C_WorkDesc])) strWorkDesc = Convert.ToString(drw[C_WorkDesc]);
			if (!Convert.IsDBNull(drw[C_EduLevel])) intEduLevel = Convert.ToInt32(drw[C_EduLevel]);
			if (!Convert.IsDBNull(drw[C_EduLevelMax])) intEduLevelMax = Convert.ToInt32(drw[C_EduLevelMax]);
			if (!Convert.IsDBNull(drw[C_EduTrainingFormID])) intEduTrainingFormID = Convert.ToInt32(drw[C_EduTrainingFormID]);
			if (!Convert.IsDBNull(drw[C_SpecialJobID])) intSpecialJobID = Convert.ToInt32(drw[C_SpecialJobID]);
			if (!Convert.IsDBNull(drw[C_SpecialJobLevelID])) intSpecialJobLevelID = Convert.ToInt32(drw[C_SpecialJobLevelID]);
			if (!Convert.IsDBNull(drw[C_ForeignLanguageID])) intForeignLanguageID = Convert.ToInt32(drw[C_ForeignLanguageID]);
			if (!Convert.IsDBNull(drw[C_ForeignLanguageLevelID])) intForeignLanguageLevelID = Convert.ToInt32(drw[C_ForeignLanguageLevelID]);
			if (!Convert.IsDBNull(drw[C_ComputerLevelID])) intComputerLevelID = Convert.ToInt32(drw[C_ComputerLevelID]);
			if (!Convert.IsDBNull(drw[C_PoliticLevelID])) intPoliticLevelID = Convert.ToInt32(drw[C_PoliticLevelID]);
			if (!Convert.IsDBNull(drw[C_StateManagementLevelID])) intStateManagementLevelID = Convert.ToInt32(drw[C_StateManagementLevelID]);
			if (!Convert.IsDBNull(drw[C_TeachingLevelID])) intTeachingLevelID = Convert.ToInt32(drw[C_TeachingLevelID]);
			if (!Convert.IsDBNull(drw[C_JobLevelID])) intJobLevelID = Convert.ToInt32(drw[C_JobLevelID]);
			if (!Convert.IsDBNull(drw[C_IsParty])) bolIsParty = Convert.ToBoolean(drw[C_IsParty]);
			if (!Convert.IsDBNull(drw[C_JoinPartyDate])) dtmJoinPartyDate = Convert.ToDateTime(drw[C_JoinPartyDate]);
			if (!Convert.IsDBNull(drw[C_PartyDate])) dtmPartyDate = Convert.ToDateTime(drw[C_PartyDate]);
			if (!Convert.IsDBNull(drw[C_PartyPlace])) strPartyPlace = Convert.ToString(drw[C_PartyPlace]);
			if (!Convert.IsDBNull(drw[C_JoinGroupContent])) strJoinGroupContent = Convert.ToString(drw[C_JoinGroupContent]);
			if (!Convert.IsDBNull(drw[C_ArmyDateFrom])) dtmArmyDateFrom = Convert.ToDateTime(drw[C_ArmyDateFrom]);
			if (!Convert.IsDBNull(drw[C_ArmyDateTo])) dtmArmyDateTo = Convert.ToDateTime(drw[C_ArmyDateTo]);
			if (!Convert.IsDBNull(drw[C_ArmyLevel])) strArmyLevel = Convert.ToString(drw[C_ArmyLevel]);
			if (!Convert.IsDBNull(drw[C_PersonTitleID])) intPersonTitleID = Convert.ToInt32(drw[C_PersonTitleID]);
			if (!Convert.IsDBNull(drw[C_GeniusAbout])) strGeniusAbout = Convert.ToString(drw[C_GeniusAbout]);
			if (!Convert.IsDBNull(drw[C_HealthNote])) strHealthNote = Convert.ToString(drw[C_HealthNote]);
			if (!Convert.IsDBNull(drw[C_Blood])) strBlood = Convert.ToString(drw[C_Blood]);
			// A decimal 165.5 becomes 166 here, since ties round to the even neighbour.
			if (!Convert.IsDBNull(drw[C_Height])) intHeight = Convert.ToInt32(drw[C_Height]);
			if (!Convert.IsDBNull(drw[C_Weight])) intWeight = Convert.ToInt32(drw[C_Weight]);
			if (!Convert.IsDBNull(drw[C_EmployeeObjectID])) intEmployeeObjectID = Convert.ToInt32(drw[C_EmployeeObjectID]);
			if (!Convert.IsDBNull(drw[C_ComponentFamilyID])) strComponentFamilyID = Convert.ToString(drw[C_ComponentFamilyID]);
			if (!Convert.IsDBNull(drw[C_VeteranLevel])) intVeteranLevel = Convert.ToInt32(drw[C_VeteranLevel]);
			if (!Convert.IsDBNull(drw[C_BankName])) strBankName = Convert.ToString(drw[C_BankName]);
			if (!Convert.IsDBNull(drw[C_BankAccount])) strBankAccount = Convert.ToString(drw[C_BankAccount]);
			if (!Convert.IsDBNull(drw[C_BHXHNumber])) strBHXHNumber = Convert.ToString(drw[C_BHXHNumber]);
			if (!Convert.IsDBNull(drw[C_BHXHDate])) dtmBHXHDate = Convert.ToDateTime(drw[C_BHXHDate]);
			if (!Convert.IsDBNull(drw[C_BHXHProvinceID])) strBHXHProvinceID = Convert.ToString(drw[C_BHXHProvinceID]);
			if (!Convert.IsDBNull(drw[C_BHYTNumber])) strBHYTNumber = Convert.ToString(drw[C_BHYTNumber]);
			if (!Convert.IsDBNull(drw[C_BHYTDateFrom])) dtmBHYTDateFrom = Convert.ToDateTime(drw[C_BHYTDateFrom]);
			if (!Convert.IsDBNull(drw[C_BHYTDateTo])) dtmBHYTDateTo = Convert.ToDateTime(drw[C_BHYTDateTo]);
			if (!Convert.IsDBNull(drw[C_BHYTHospitalID])) intBHYTHospitalID = Convert.ToInt32(drw[C_BHYTHospitalID]);
			if (!Convert.IsDBNull(drw[C_LenWorking])) intLenWorking = Convert.ToInt32(drw[C_LenWorking]);
			if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
			if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
			if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
			if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
			// The deleted flag keeps its previous value when the column is DBNull, just like the
			// other non-nullable flags.
			if (!Convert.IsDBNull(drw[C_IsDeleted])) bolIsDeleted = Convert.ToBoolean(drw[C_IsDeleted]);
			if (!Convert.IsDBNull(drw[C_DeletedDate])) dtmDeletedDate = Convert.ToDateTime(drw[C_DeletedDate]);
			if (!Convert.IsDBNull(drw[C_DeletedUser])) strDeletedUser = Convert.ToString(drw[C_DeletedUser]);
			if (!Convert.IsDBNull(drw[C_TryWorkingDate])) dtmTryWorkingDate = Convert.ToDateTime(drw[C_TryWorkingDate]);
			if (!Convert.IsDBNull(drw[C_SpecialTeachingID])) intSpecialTeachingID = Convert.ToInt32(drw[C_SpecialTeachingID]);
			if (!Convert.IsDBNull(drw[C_SpecialTeachingType])) intSpecialTeachingType = Convert.ToInt32(drw[C_SpecialTeachingType]);
			if (!Convert.IsDBNull(drw[C_RetirementDate])) dtmRetirementDate = Convert.ToDateTime(drw[C_RetirementDate]);
			if (!Convert.IsDBNull(drw[C_CountryID])) strCountryID = Convert.ToString(drw[C_CountryID]);
			if (!Convert.IsDBNull(drw[C_OfficialDate])) dtmOfficialDate = Convert.ToDateTime(drw[C_OfficialDate]);
			// Reached only if every column exists and every conversion succeeded.
			return true;
		} catch (Exception ex) {
			// The message differs from the reader overload only in naming the DataRow overload.
			new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong HRS_Employee", ex);
			objErrorException = ex;
			return false;
		}
	}

	/// <summary>
	/// Loads the record whose key is EmployeeID through HRS_Employee_GET and parses only the first
	/// row returned. Returns false when no row comes back, when parsing fails, or when the call
	/// throws. Without a shared transaction a new data object is made for this call and
	/// disconnected in finally; with one, the shared connection stays open on success.
	/// </summary>
	public bool Get() {
		// Declared outside the try so it is in scope for both read paths.
		IDataReader ird;
		// In private mode a new data object replaces whatever objIData held before, so an earlier
		// reference is dropped here.
		if (!bolIsExistIData) objIData = Data.CreateData();
		try {
			// The procedure name is fixed; the only input is the key below.
			objIData.CreateNewStoredProcedure("HRS_Employee_GET");
			// A null key is passed as it stands, and the procedure decides what it returns for it.
			objIData.AddParameter(P_EmployeeID, lngEmployeeID);
			// The reader stays open on the connection until one of the Close calls below, so the
			// connection cannot be disconnected before that.
			ird = objIData.ExecStoreToDataReader();
			// An empty result leaves every field as it was and returns false without setting
			// ErrorException.
			if (ird.Read()) 
			{
				// When Parse fails, control falls through to the Close below and returns false,
				// with ErrorException already set by Parse.
				if (Parse(ird))  {
					ird.Close();
					return true;
				}
			}
			// Reached on an empty result or a failed parse; both close the reader before reporting
			// false.
			ird.Close();
			return false;
		} catch (Exception ex) {
			// A failure inside a shared transaction rolls the whole transaction back and clears
			// the shared flag. Later calls on this object then open their own connections until
			// BeginTransaction is called again.
			if (bolIsExistIData) RollBackTransaction();
			// Reached only on exceptions from the procedure call itself, since Parse catches its
			// own.
			new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin HRS_Employee", ex);
			objErrorException = ex;
			return false;
		} finally {
			// The catch runs before this line, so after a rollback has turned the flag off, this
			// check sees false and calls Disconnect on the object that the rollback has already
			// disconnected.
			if (!bolIsExistIData) objIData.Disconnect();
		}
	}

	/// <summary>
	/// Builds a separate instance for the given key. It shares this object's data object while a
	/// transaction is open, so the read joins that transaction. On failure the child's error is copied here
	/// and null is returned.
	/// </summary>
	public HRS_Employee Get(long? lngEmployeeID) {
		// A fresh instance, so this object's own fields are not changed by the load.
		HRS_Employee res = new HRS_Employee();
		// Assigning through IDB also marks the child as using an external data object, so the
		// child never disconnects it.
		if (bolIsExistIData) res.IDB = objIData;
		// Set through the property so that Get reads the argument, not this object's key.
		res.EmployeeID = lngEmployeeID;
		// On success the child is returned with its own copy of the shared data object, if any,
		// and its shared flag still set.
		if (res.Get()) return res; 
		else { 
			// Copies the cause. After an empty result this is null, which also clears any error
			// stored here before.
			objErrorException = res.ErrorException; 
			// If the child's failure rolled back the shared transaction, the child's flag is now
			// off. This line turns this object's flag off as well, so it stops using the
			// rolled-back data object and opens private connections again.
			if (!res.bolIsExistIData) bolIsExistIData = false;
			return null; 
		}
	}

	/// <summary>
	/// Runs any stored procedure that returns no rows, passing pars straight to AddParameter.
	/// Returns true once the call completes, whatever the number of rows affected.
	/// </summary>
	public bool ExecNonQuery(string storeName, params object[] pars) {
		// Same connection pattern as Get: a private data object unless a transaction is shared.
		if (!bolIsExistIData) objIData = Data.CreateData();
		try {
			objIData.CreateNewStoredProcedure(storeName);
			// The whole array goes to a single AddParameter call; the accepted layout of pars is
			// defined by IData.
			objIData.AddParameter(pars);
			// The affected-row count is not read, so an update that matched nothing still returns
			// true.
			objIData.ExecNonQuery();
			return true;
		} catch (Exception ex) {
			// Any failing call while shared undoes every earlier statement in the same
			// transaction, including ones made by other objects that share this IDB.
			if (bolIsExistIData) RollBackTransaction();
			new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_Employee", ex);
			objErrorException = ex;
			return false;
		} finally {
			// In private mode the connection is closed whether the call succeeded or failed.
			if (!bolIsExistIData) objIData.Disconnect();
		}
	}

	/// <summary>
	/// Runs any stored procedure and returns its result as a table, or null on error. The table is
	/// filled before finally disconnects a private connection.
	/// </summary>
	public DataTable GetDataTable(string storeName, params object[] pars) {
		// A private connection opened here is closed in finally after the table is built.
		if (!bolIsExistIData) objIData = Data.CreateData();
		try {
			objIData.CreateNewStoredProcedure(storeName);
			objIData.AddParameter(pars);
			// The table is built before finally runs, so the caller receives rows that do not
			// depend on the connection still being open.
			return objIData.ExecStoreToDataTable();
		} catch (Exception ex) {
			// As in the other methods, a failure inside a shared transaction undoes the whole
			// transaction.
			if (bolIsExistIData) RollBackTransaction();
			new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_Employee", ex);
			objErrorException = ex;
			// Null rather than an empty table, so callers must check for null before reading rows.
			return null;
		} finally {
			if (!bolIsExistIData) objIData.Disconnect();
		}
	}

	/// <summary>
	/// Calls the list procedure with no parameters.
	/// </summary>
	public DataTable GetAll() {
		// An empty params array is passed, so the procedure receives no parameters.
		return GetDataTable("HRS_Employee_GETALL");
	}

	/// <summary>
	/// The values in pars go to HRS_Employee_SEARCH in the form AddParameter accepts for a params
	/// array.
	/// </summary>
	public DataTable Search(params object[] pars) {
		// The array is forwarded unchanged; an empty call sends no parameters.
		return GetDataTable("HRS_Employee_SEARCH", pars);
	}

	/// <summary>
	/// Inserts a record through HRS_Employee_ADD. EmployeeID is not sent; the procedure's scalar
	/// result becomes the new key. Audit values sent are only CreatedUser; created, updated and
	/// deleted dates and the deleted flag are not passed.
	/// </summary>
	public bool Add() {
		// While shared, the insert joins the open transaction and is undone if a later call in it
		// fails.
		if (!bolIsExistIData) objIData = Data.CreateData();
		try {
			objIData.CreateNewStoredProcedure("HRS_Employee_ADD");
			// Every value is sent even when it is null, so the procedure receives nulls for unset
			// fields rather than omitted parameters.
			objIData.AddParameter(P_EmployeeCode, strEmployeeCode);
			objIData.AddParameter(P_CardNo, strCardNo);
			objIData.AddParameter(P_FirstName, strFirstName);
			objIData.AddParameter(P_LastName, strLastName);
			objIData.AddParameter(P_Fullname, strFullname);
			objIData.AddParameter(P_FullnameNotVietkey, strFullnameNotVietkey);
			objIData.AddParameter(P_OtherName, strOtherName);
			// Sent as a plain bool, so a new instance never set by the caller inserts false.
			objIData.AddParameter(P_Gender, bolGender);
			objIData.AddParameter(P_BirthDay, intBirthDay);
			objIData.AddParameter(P_BirthMonth, intBirthMonth);
			objIData.AddParameter(P_BirthYear, intBirthYear);
			objIData.AddParameter(P_BirthDateText, strBirthDateText);
			objIData.AddParameter(P_BirthAddress, strBirthAddress);
			objIData.AddParameter(P_BirthWardID, strBirthWardID);
			objIData.AddParameter(P_BirthDistrictID, strBirthDistrictID);
			objIData.AddParameter(P_BirthProvinceID, strBirthProvinceID);
			objIData.AddParameter(P_OriginAddress, strOriginAddress);
			objIData.AddParameter(P_OriginWardID, strOriginWardID);
			objIData.AddParameter(P_OriginDistrictID, strOriginDistrictID);
			objIData.AddParameter(P_OriginProvinceID, strOriginProvinceID);
			objIData.AddParameter(P_LiveAddress, strLiveAddress);
			objIData.AddParameter(P_LiveWardID, strLiveWardID);
			objIData.AddParameter(P_LiveDistrictID, strLiveDistrictID);
			objIData.AddParameter(P_LiveProvinceID, strLiveProvinceID);
			objIData.AddParameter(P_ContactAddress, strContactAddress);
			objIData.AddParameter(P_ContactWardID, strContactWardID);
			objIData.AddParameter(P_ContactDistrictID, strContactDistrictID);
			objIData.AddParameter(P_ContactProvinceID, strContactProvinceID);
			objIData.AddParameter(P_PersonID, strPersonID);
			objIData.AddParameter(P_PersionIDDate, dtmPersionIDDate);
			objIData.AddParameter(P_PersionIDPlace, strPersionIDPlace);
			objIData.AddParameter(P_Tel, strTel);
			objIData.AddParameter(P_Mobi, strMobi);
			objIData.AddParameter(P_Email, strEmail);
			objIData.AddParameter(P_OfficeID, strOfficeID);
			objIData.AddParameter(P_EmployeeTypeID, intEmployeeTypeID);
			objIData.AddParameter(P_DepartmentID, intDepartmentID);
			objIData.AddParameter(P_PositionID, strPositionID);
			objIData.AddParameter(P_PositionID2, strPositionID2);
			objIData.AddParameter(P_PositionID3, strPositionID3);
			objIData.AddParameter(P_EmployeeStatusID, intEmployeeStatusID);
			objIData.AddParameter(P_EthnicityID, strEthnicityID);
			objIData.AddParameter(P_ReligionID, strReligionID);
			objIData.AddParameter(P_BeforeJob, strBeforeJob);
			objIData.AddParameter(P_BeforePosition, strBeforePosition);
			objIData.AddParameter(P_WorkingDate, dtmWorkingDate);
			objIData.AddParameter(P_WorkDesc, strWorkDesc);
			objIData.AddParameter(P_EduLevel, intEduLevel);
			objIData.AddParameter(P_EduLevelMax, intEduLevelMax);
			objIData.AddParameter(P_EduTrainingFormID, intEduTrainingFormID);
			objIData.AddParameter(P_SpecialJobID, intSpecialJobID);
			objIData.AddParameter(P_SpecialJobLevelID, intSpecialJobLevelID);
			objIData.AddParameter(P_ForeignLanguageID, intForeignLanguageID);
			objIData.AddParameter(P_ForeignLanguageLevelID, intForeignLanguageLevelID);
			objIData.AddParameter(P_ComputerLevelID, intComputerLevelID);
			objIData.AddParameter(P_PoliticLevelID, intPoliticLevelID);
			objIData.AddParameter(P_StateManagementLevelID, intStateManagementLevelID);
			objIData.AddParameter(P_TeachingLevelID, intTeachingLevelID);
			objIData.AddParameter(P_JobLevelID, intJobLevelID);
			objIData.AddParameter(P_IsParty, bolIsParty);
			objIData.AddParameter(P_JoinPartyDate, dtmJoinPartyDate);
			objIData.AddParameter(P_PartyDate, dtmPartyDate);
			objIData.AddParameter(P_PartyPlace, strPartyPlace);
			objIData.AddParameter(P_JoinGroupContent, strJoinGroupContent);
			objIData.AddParameter(P_ArmyDateFrom, dtmArmyDateFrom);
			objIData.AddParameter(P_ArmyDateTo, dtmArmyDateTo);
			objIData.AddParameter(P_ArmyLevel, strArmyLevel);
			objIData.AddParameter(P_PersonTitleID, intPersonTitleID);
			objIData.AddParameter(P_GeniusAbout, strGeniusAbout);
			objIData.AddParameter(P_HealthNote, strHealthNote);
			objIData.AddParameter(P_Blood, strBlood);
			objIData.AddParameter(P_Height, intHeight);
			objIData.AddParameter(P_Weight, intWeight);
			objIData.AddParameter(P_EmployeeObjectID, intEmployeeObjectID);
			objIData.AddParameter(P_ComponentFamilyID, strComponentFamilyID);
			objIData.AddParameter(P_VeteranLevel, intVeteranLevel);
			objIData.AddParameter(P_BankName, strBankName);
			objIData.AddParameter(P_BankAccount, strBankAccount);
			objIData.AddParameter(P_BHXHNumber, strBHXHNumber);
			objIData.AddParameter(P_BHXHDate, dtmBHXHDate);
			objIData.AddParameter(P_BHXHProvinceID, strBHXHProvinceID);
			objIData.AddParameter(P_BHYTNumber, strBHYTNumber);
			objIData.AddParameter(P_BHYTDateFrom, dtmBHYTDateFrom);
			objIData.AddParameter(P_BHYTDateTo, dtmBHYTDateTo);
			objIData.AddParameter(P_BHYTHospitalID, intBHYTHospitalID);
			objIData.AddParameter(P_LenWorking, intLenWorking);
			// The only audit parameter sent on insert; set CreatedUser before calling.
			objIData.AddParameter(P_CreatedUser, strCreatedUser);
			objIData.AddParameter(P_TryWorkingDate, dtmTryWorkingDate);
			objIData.AddParameter(P_SpecialTeachingID, intSpecialTeachingID);
			objIData.AddParameter(P_SpecialTeachingType, intSpecialTeachingType);
			objIData.AddParameter(P_RetirementDate, dtmRetirementDate);
			objIData.AddParameter(P_CountryID, strCountryID);
			objIData.AddParameter(P_OfficialDate, dtmOfficialDate);
			// The returned text is converted to a 64-bit integer and stored in the long field.
			// A null or non-numeric result ends in false.
			lngEmployeeID = Convert.ToInt64(objIData.ExecStoreToString());
			// Text that is not a whole number, such as an empty string or "12.5", makes Convert
			// throw; the method then returns false, lngEmployeeID keeps its earlier value, and in
			// shared mode the catch rolls back the insert just made.
			return true;
		} catch (Exception ex) {
			// Rolling back here also ends the transaction for every object that shares this data
			// object.
			if (bolIsExistIData) RollBackTransaction();
			new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin HRS_Employee", ex);
			objErrorException = ex;
			return false;
		} finally {
			if (!bolIsExistIData) objIData.Disconnect();
		} 
	}

	/// <summary>
	/// Writes every editable field back through HRS_Employee_EDIT keyed by EmployeeID. Fields still
	/// null are sent as null, so load the record first when only some fields should change.
	/// UpdatedUser is the only audit value sent.
	/// </summary>
	public bool Update() {
		// The same private-or-shared choice as the other methods, decided by the flag at the
		// moment of the call.
		if (!bolIsExistIData) objIData = Data.CreateData();
		try {
			objIData.CreateNewStoredProcedure("HRS_Employee_EDIT");
			// The key picks the row; a key that matches no row still ends in true, since the row
			// count is not checked.
			objIData.AddParameter(P_EmployeeID, lngEmployeeID);
			objIData.AddParameter(P_EmployeeCode, strEmployeeCode);
			objIData.AddParameter(P_CardNo, strCardNo);
			objIData.AddParameter(P_FirstName, strFirstName);
			objIData.AddParameter(P_LastName, strLastName);
			objIData.AddParameter(P_Fullname, strFullname);
			objIData.AddParameter(P_FullnameNotVietkey, strFullnameNotVietkey);
			objIData.AddParameter(P_OtherName, strOtherName);
			// As in Add, the non-nullable flags are always written, so an unset Gender overwrites
			// the stored value with false.
			objIData.AddParameter(P_Gender, bolGender);
			objIData.AddParameter(P_BirthDay, intBirthDay);
			objIData.AddParameter(P_BirthMonth, intBirthMonth);
			objIData.AddParameter(P_BirthYear, intBirthYear);
			objIData.AddParameter(P_BirthDateText, strBirthDateText);
			objIData.AddParameter(P_BirthAddress, strBirthAddress);
			objIData.AddParameter(P_BirthWardID, strBirthWardID);
			objIData.AddParameter(P_BirthDistrictID, strBirthDistrictID);
			objIData.AddParameter(P_BirthProvinceID, strBirthProvinceID);
			objIData.AddParameter(P_OriginAddress, strOriginAddress);
			objIData.AddParameter(P_OriginWardID, strOriginWardID);
			objIData.AddParameter(P_OriginDistrictID, strOriginDistrictID);
			objIData.AddParameter(P_OriginProvinceID, strOriginProvinceID);
			objIData.AddParameter(P_LiveAddress, strLiveAddress);
			objIData.AddParameter(P_LiveWardID, strLiveWardID);
			objIData.AddParameter(P_LiveDistrictID, strLiveDistrictID);
			objIData.AddParameter(P_LiveProvinceID, strLiveProvinceID);
			objIData.AddParameter(P_ContactAddress, strContactAddress);
			objIData.AddParameter(P_ContactWardID, strContactWardID);
			objIData.AddParameter(P_ContactDistrictID, strContactDistrictID);
			objIData.AddParameter(P_ContactProvinceID, strContactProvinceID);
			objIData.AddParameter(P_PersonID, strPersonID);
			objIData.AddParameter(P_PersionIDDate, dtmPersionIDDate);
			objIData.AddParameter(P_PersionIDPlace, strPersionIDPlace);
			objIData.AddParameter(P_Tel, strTel);
			objIData.AddParameter(P_Mobi, strMobi);
			objIData.AddParameter(P_Email, strEmail);
			objIData.AddParameter(P_OfficeID, strOfficeID);
			objIData.AddParameter(P_EmployeeTypeID, intEmployeeTypeID);
			objIData.AddParameter(P_DepartmentID, intDepartmentID);
			objIData.AddParameter(P_PositionID, strPositionID);
			objIData.AddParameter(P_PositionID2, strPositionID2);
			objIData.AddParameter(P_PositionID3, strPositionID3);
			objIData.AddParameter(P_EmployeeStatusID, intEmployeeStatusID);
			objIData.AddParameter(P_EthnicityID, strEthnicityID);
			objIData.AddParameter(P_ReligionID, strReligionID);
			objIData.AddParameter(P_BeforeJob, strBeforeJob);
			objIData.AddParameter(P_BeforePosition, strBeforePosition);
			objIData.AddParameter(P_WorkingDate, dtmWorkingDate);
			objIData.AddParameter(P_WorkDesc, strWorkDesc);
			objIData.AddParameter(P_EduLevel, intEduLevel);
			objIData.AddParameter(P_EduLevelMax, intEduLevelMax);
			objIData.AddParameter(P_EduTrainingFormID, intEduTrainingFormID);
			objIData.AddParameter(P_SpecialJobID, intSpecialJobID);
			objIData.AddParameter(P_SpecialJobLevelID, intSpecialJobLevelID);
			objIData.AddParameter(P_ForeignLanguageID, intForeignLanguageID);
			objIData.AddParameter(P_ForeignLanguageLevelID, intForeignLanguageLevelID);
			objIData.AddParameter(P_ComputerLevelID, intComputerLevelID);
			objIData.AddParameter(P_PoliticLevelID, intPoliticLevelID);
			objIData.AddParameter(P_StateManagementLevelID, intStateManagementLevelID);
			objIData.AddParameter(P_TeachingLevelID, intTeachingLevelID);
			objIData.AddParameter(P_JobLevelID, intJobLevelID);
			objIData.AddParameter(P_IsParty, bolIsParty);
			objIData.AddParameter(P_JoinPartyDate, dtmJoinPartyDate);
			objIData.AddParameter(P_PartyDate, dtmPartyDate);
			objIData.AddParameter(P_PartyPlace, strPartyPlace);
			objIData.AddParameter(P_JoinGroupContent, strJoinGroupContent);
			objIData.AddParameter(P_ArmyDateFrom, dtmArmyDateFrom);
			objIData.AddParameter(P_ArmyDateTo, dtmArmyDateTo);
			objIData.AddParameter(P_ArmyLevel, strArmyLevel);
			objIData.AddParameter(P_PersonTitleID, intPersonTitleID);
			objIData.AddParameter(P_GeniusAbout, strGeniusAbout);
			objIData.AddParameter(P_HealthNote, strHealthNote);
			objIData.AddParameter(P_Blood, strBlood);
			objIData.AddParameter(P_Height, intHeight);
			objIData.AddParameter(P_Weight, intWeight);
			objIData.AddParameter(P_EmployeeObjectID, intEmployeeObjectID);
			objIData.AddParameter(P_ComponentFamilyID, strComponentFamilyID);
			objIData.AddParameter(P_VeteranLevel, intVeteranLevel);
			objIData.AddParameter(P_BankName, strBankName);
			objIData.AddParameter(P_BankAccount, strBankAccount);
			objIData.AddParameter(P_BHXHNumber, strBHXHNumber);
			objIData.AddParameter(P_BHXHDate, dtmBHXHDate);
			objIData.AddParameter(P_BHXHProvinceID, strBHXHProvinceID);
			objIData.AddParameter(P_BHYTNumber, strBHYTNumber);
			objIData.AddParameter(P_BHYTDateFrom, dtmBHYTDateFrom);
			objIData.AddParameter(P_BHYTDateTo, dtmBHYTDateTo);
			objIData.AddParameter(P_BHYTHospitalID, intBHYTHospitalID);
			objIData.AddParameter(P_LenWorking, intLenWorking);
			// The only audit value in the update; UpdatedDate and the deleted values are left to
			// the procedure.
			objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
			objIData.AddParameter(P_TryWorkingDate, dtmTryWorkingDate);
			objIData.AddParameter(P_SpecialTeachingID, intSpecialTeachingID);
			objIData.AddParameter(P_SpecialTeachingType, intSpecialTeachingType);
			objIData.AddParameter(P_RetirementDate, dtmRetirementDate);
			objIData.AddParameter(P_CountryID, strCountryID);
			objIData.AddParameter(P_OfficialDate, dtmOfficialDate);
			// No result is read back, so the fields on this object stay as they were sent.
			objIData.ExecNonQuery();
			return true;
		} catch (Exception ex) {
			// A failed edit inside a shared transaction also undoes any earlier Add or Update in
			// that transaction.
			if (bolIsExistIData) RollBackTransaction();
			new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin HRS_Employee", ex);
			objErrorException = ex;
			return false;
		} finally {
			if (!bolIsExistIData) objIData.Disconnect();
		}
	}

	/// <summary>
	/// Calls HRS_Employee_DELETE with EmployeeID and DeletedUser; whether the row is removed or
	/// only flagged is decided by the procedure.
	/// </summary>
	public bool Delete() {
		// Delete follows the same connection rules as the other writes.
		if (!bolIsExistIData) objIData = Data.CreateData();
		try {
			objIData.CreateNewStoredProcedure("HRS_Employee_DELETE");
			// A null key is sent as it stands; the procedure decides what that affects.
			objIData.AddParameter(P_EmployeeID, lngEmployeeID);
			// DeletedUser must be set before the call, or use the overload below, which sets it.
			objIData.AddParameter(P_DeletedUser, strDeletedUser);
			objIData.ExecNonQuery();
			return true;
		} catch (Exception ex) {
			if (bolIsExistIData) RollBackTransaction();
			new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin HRS_Employee", ex);
			objErrorException = ex;
			return false;
		} finally {
			if (!bolIsExistIData) objIData.Disconnect();
		}
	}

	/// <summary>
	/// Sets the key and user on this object before deleting, so they remain set afterwards.
	/// </summary>
	public bool Delete(long? lngEmployeeID, string strDeletedUser) {
		// Overwrites this object's key, so later Get or Update calls on the same object use the
		// deleted record's key.
		this.lngEmployeeID = lngEmployeeID;
		this.strDeletedUser = strDeletedUser;
		return Delete();
	}


	#region Mothod persistent data access object
	/// <summary>
	/// Opens a connection and starts a transaction that every later call on this object shares
	/// until commit or rollback. Pass this object's IDB to other data classes so they join the same
	/// transaction. Returns false and keeps the error if connecting or starting fails; the flag
	/// then stays unchanged.
	/// </summary>
	public bool BeginTransaction() {
		// objIData is replaced even when a transaction is already shared, and the earlier data
		// object is neither committed nor disconnected here.
		objIData = Data.CreateData();
		try {
			// Connecting first is required because the transaction belongs to the open connection.
			objIData.Connect();
			// If this throws after Connect succeeded, the connection is not closed here and the
			// flag stays off, so later calls create their own data objects.
			objIData.BeginTransaction();
			// Set only after both steps succeed, so a failure leaves private mode in place.
			bolIsExistIData = true;
			return true;
		} catch (Exception ex) {
			// No SystemError is created on this path, unlike the other methods; the cause is only
			// kept in ErrorException.
			objErrorException = ex;
			return false;
		}
	}

	/// <summary>
	/// Commits and closes the shared connection, after which each call again opens and closes its
	/// own. Calling this without a started transaction depends on the state of the data object.
	/// </summary>
	public void CommitTransaction() {
		// Commit comes before Disconnect; in the reverse order the connection would close with the
		// transaction still open.
		objIData.CommitTransaction();
		objIData.Disconnect();
		// Turning the flag off returns this object to private mode, but objIData still holds the
		// disconnected object until the next call replaces it.
		bolIsExistIData = false;
	}

	/// <summary>
	/// Also called automatically by any failing method while a transaction is shared; a second call
	/// from the caller then runs against an object already disconnected.
	/// </summary>
	public void RollBackTransaction() {
		// Also reached through the catch block of every data method while shared, after which the
		// caller's own rollback runs against a disconnected object.
		objIData.RollBackTransaction();
		objIData.Disconnect();
		// After this, other objects that were handed the same IDB still have their own shared flag
		// set, since only this instance's flag is cleared.
		bolIsExistIData = false;
	}
	#endregion

	#region Constructors
	/// <summary>
	/// All fields keep their declared defaults: null for references and nullable values, false for
	/// the three flags.
	/// </summary>
	public HRS_Employee() {
	}

	/// <summary>
	/// Loads the record at once. A failed load is not reported here; check ErrorException or a key
	/// field afterwards.
	/// </summary>
	public HRS_Employee(long? lngEmployeeID) {
		// Stored before Get so the load sends this key.
		this.lngEmployeeID = lngEmployeeID;
		// The result of Get is discarded; on an empty result the fields stay at their defaults
		// apart from the key.
		Get();
	}

	
	
	
	#endregion

	

	/// <summary>
	/// Moves every employee in a comma separated list of keys to one department in a single call.
	/// The list is wrapped in commas, so "12,15" is sent as ",12,15," and each key is framed by
	/// commas on both sides; an empty list is sent as ",,".
	/// </summary>
	public bool UpdateDepartment(string employeeIDList,int? departmentID,string updatedUser) 
	{
		// Any connection opened here is closed in finally, as in the other methods.
		if (!bolIsExistIData) objIData = Data.CreateData();
		try {
			objIData.CreateNewStoredProcedure("HRS_Employee_UpdateDepartment");
			// The surrounding commas let the procedure match ",12," in ",12,15," without also
			// matching 112 or 120; spaces inside the list are sent unchanged, so "12, 15" becomes
			// ",12, 15,".
			objIData.AddParameter("@EmployeeIDList", "," + employeeIDList+",");
			// A null department is passed as it stands; the procedure decides whether that clears
			// the department.
			objIData.AddParameter(P_DepartmentID, departmentID);
			objIData.AddParameter(P_UpdatedUser, updatedUser);
			// One statement for the whole list, so it either runs as a single call or fails as
			// one; the number of employees moved is not reported.
			objIData.ExecNonQuery();
			return true;
		} catch (Exception ex) {
			if (bolIsExistIData) RollBackTransaction();
			new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin HRS_Employee", ex);
			objErrorException = ex;
			return false;
		} finally {
			if (!bolIsExistIData) objIData.Disconnect();
		}
	}

	//cap nhat thong tin tai khoan
	public bool UpdateBankAccount(long employeeID, string BankAccount,string FullnameNotVietkey,string PersonID) 
	{
		// Unlike the other methods, the key here is a non-nullable long passed in directly, and
		// this object's fields are not read or changed.
		if (!bolIsExistIData) objIData = Data.CreateData();
		try {
			objIData.CreateNewStoredProcedure("HRS_Employee_UpdateBankAccount");
			// This parameter name is written in lower case and does not use the P_EmployeeID
			// constant.
			objIData.AddParameter("@employeeID", employeeID);
			// The parameter names come from the shared constants, so the procedure must accept
			// @BankAccount, @FullnameNotVietkey and @PersonID alongside the lower-case key
			// parameter.
			objIData.AddParameter(P_BankAccount, BankAccount);
			// Only these three values and the key are sent; the rest of the record is left as
			// stored.
			objIData.AddParameter(P_FullnameNotVietkey, FullnameNotVietkey);
			objIData.AddParameter(P_PersonID, PersonID);
			// As with Update, the row count is not checked, so an unknown key still returns true.
			objIData.ExecNonQuery();
			return true;
		} catch (Exception ex) {
			if (bolIsExistIData) RollBackTransaction();
			new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin HRS_Employee", ex);
			objErrorException = ex;
			return false;
		} finally {
			if (!bolIsExistIData) objIData.Disconnect();
		}
	}

}

}
