/*
 * Holds one extended student record keyed by StudentID and moves it between memory and the
 * database through named stored procedures. Public properties wrap private fields that start as
 * null. The two Parse overloads fill those fields from a data reader or a DataRow, and Add, Update
 * and Delete send them out as @-prefixed parameters through an IData object. Get, ExecNonQuery,
 * GetDataTable, Add, Update and Delete each either create their own IData and disconnect it
 * afterwards, or reuse a shared one when bolIsExistIData was set by BeginTransaction or the IDB
 * setter. Errors in parsing and data calls are caught, stored in ErrorException and reported as
 * false or null.
 */
using System;
using System.Data;
using JalvoZo;
namespace SimsObject
{
/// <summary>
/// Every data method reads and writes this instance's own fields, including the connection fields,
/// so one instance carries one record and one connection state at a time.
/// </summary>
public class SIM_StudentExpand
{
#region Fields
private Nullable<long> lngStudentID = null;
private string strContactName = null;
private string strContactAddress = null;
private string strContactTel = null;
private string strContactName2 = null;
private string strContactAddress2 = null;
private string strContactTel2 = null;
private string strFatherName = null;
private string strFatherJob = null;
private string strFatherAddress = null;
private string strMortherName = null;
private string strMortherJob = null;
private string strMortherAddress = null;
private string strForeignLanguageLevel = null;
private string strComputerLevel = null;
private string strGraduationShool = null;
private string strGraduationSystem = null;
private Nullable<int> intGraduationYear = null;
private string strExamStudentNumber = null;
private Nullable<double> dblMark1 = null;
private Nullable<double> dblMark2 = null;
private Nullable<double> dblMark3 = null;
private Nullable<int> intHeight = null;
private Nullable<int> intWeight = null;
private string strSeamanPassportNo = null;
private Nullable<DateTime> dtmSeamanPassportIssued = null;
private Nullable<DateTime> dtmSeamanPassportExpired = null;
private string strPassportNo = null;
private Nullable<DateTime> dtmPassportIssued = null;
private Nullable<DateTime> dtmPassportExpired = null;
private string strSeamanBookNo = null;
private Nullable<DateTime> dtmSeamanBookIssued = null;
private Nullable<DateTime> dtmSeamanBookExpired = null;
private Nullable<DateTime> dtmSeaServiceCommenced = null;
private Nullable<int> intSeaWorkingExperience = null;
private Nullable<int> intCompanyID = null;
private string strDiploma = null;
private string strGCNKNCM = null;
private Nullable<DateTime> dtmGCNKNCMIssued = null;
private string strRank = null;
private Nullable<int> intLenWorking = null;
/// <summary>
/// Only Parse fills this field and dtmUpdatedDate; Add and Update never pass either one, so setting
/// them through their properties does not reach those procedures.
/// </summary>
private Nullable<DateTime> dtmCreatedDate = null;
/// <summary>
/// Passed by Add only; Update sends strUpdatedUser in this position instead.
/// </summary>
private string strCreatedUser = null;
private Nullable<DateTime> dtmUpdatedDate = null;
private string strUpdatedUser = null;
/// <summary>
/// Connection object used by every data method. When bolIsExistIData is false, each method replaces
/// it with a fresh Data.CreateData() result, so between calls it holds whatever the last call left.
/// </summary>
private IData objIData = null;
/// <summary>
/// True while objIData is shared, whether supplied through IDB or made by BeginTransaction. Methods
/// then reuse it, skip their own Disconnect and roll back on failure. CommitTransaction and
/// RollBackTransaction clear it, including the rollback a failing method performs itself.
/// </summary>
private bool bolIsExistIData = false;
/// <summary>
/// Last caught exception. A successful call never clears it, so read it only after a method has
/// returned false or null.
/// </summary>
private Exception objErrorException = null;
#endregion
#region Constructor
/// <summary>
/// Leaves every field null. Set StudentID and call Get(), or fill the object with Parse, before
/// reading its values.
/// </summary>
public SIM_StudentExpand(){}
/// <summary>
/// Loads the record at construction. No IData is shared yet, so Get opens its own connection and
/// disconnects it afterwards.
/// </summary>
public SIM_StudentExpand(Nullable<long> lngStudentID)
{
this.lngStudentID = lngStudentID;
// The result of Get is dropped. A missing row leaves the fields null apart from StudentID and
// ErrorException unset, while a failure sets ErrorException.
Get();
}
#endregion
#region Support Functions
#region Properties
/// <summary>
/// Student ID.
/// </summary>
public Nullable<long> StudentID
{
get
{ return this.lngStudentID; }
set
{ this.lngStudentID = value; }
}
public string ContactName
{
get
{ return this.strContactName; }
set
{ this.strContactName = value; }
}
public string ContactAddress
{
get
{ return this.strContactAddress; }
set
{ this.strContactAddress = value; }
}
public string ContactTel
{
get
{ return this.strContactTel; }
set
{ this.strContactTel = value; }
}
public string ContactName2
{
get
{ return this.strContactName2; }
set
{ this.strContactName2 = value; }
}
public string ContactAddress2
{
get
{ return this.strContactAddress2; }
set
{ this.strContactAddress2 = value; }
}
public string ContactTel2
{
get
{ return this.strContactTel2; }
set
{ this.strContactTel2 = value; }
}
public string FatherName
{
get
{ return this.strFatherName; }
set
{ this.strFatherName = value; }
}
public string FatherJob
{
get
{ return this.strFatherJob; }
set
{ this.strFatherJob = value; }
}
public string FatherAddress
{
get
{ return this.strFatherAddress; }
set
{ this.strFatherAddress = value; }
}
public string MortherName
{
get
{ return this.strMortherName; }
set
{ this.strMortherName = value; }
}
public string MortherJob
{
get
{ return this.strMortherJob; }
set
{ this.strMortherJob = value; }
}
public string MortherAddress
{
get
{ return this.strMortherAddress; }
set
{ this.strMortherAddress = value; }
}
public string ForeignLanguageLevel
{
get
{ return this.strForeignLanguageLevel; }
set
{ this.strForeignLanguageLevel = value; }
}
public string ComputerLevel
{
get
{ return this.strComputerLevel; }
set
{ this.strComputerLevel = value; }
}
public string GraduationShool
{
get
{ return this.strGraduationShool; }
set
{ this.strGraduationShool = value; }
}
public string GraduationSystem
{
get
{ return this.strGraduationSystem; }
set
{ this.strGraduationSystem = value; }
}
public Nullable<int> GraduationYear
{
get
{ return this.intGraduationYear; }
set
{ this.intGraduationYear = value; }
}
public string ExamStudentNumber
{
get
{ return this.strExamStudentNumber; }
set
{ this.strExamStudentNumber = value; }
}
public Nullable<double> Mark1
{
get
{ return this.dblMark1; }
set
{ this.dblMark1 = value; }
}
public Nullable<double> Mark2
{
get
{ return this.dblMark2; }
set
{ this.dblMark2 = value; }
}
public Nullable<double> Mark3
{
get
{ return this.dblMark3; }
set
{ this.dblMark3 = value; }
}
public Nullable<int> Height
{
get
{ return this.intHeight; }
set
{ this.intHeight = value; }
}
public Nullable<int> Weight
{
get
{ return this.intWeight; }
set
{ this.intWeight = value; }
}
public string SeamanPassportNo
{
get
{ return this.strSeamanPassportNo; }
set
{ this.strSeamanPassportNo = value; }
}
public Nullable<DateTime> SeamanPassportIssued
{
get
{ return this.dtmSeamanPassportIssued; }
set
{ this.dtmSeamanPassportIssued = value; }
}
public Nullable<DateTime> SeamanPassportExpired
{
get
{ return this.dtmSeamanPassportExpired; }
set
{ this.dtmSeamanPassportExpired = value; }
}
public string PassportNo
{
get
{ return this.strPassportNo; }
set
{ this.strPassportNo = value; }
}
public Nullable<DateTime> PassportIssued
{
get
{ return this.dtmPassportIssued; }
set
{ this.dtmPassportIssued = value; }
}
public Nullable<DateTime> PassportExpired
{
get
{ return this.dtmPassportExpired; }
set
{ this.dtmPassportExpired = value; }
}
public string SeamanBookNo
{
get
{ return this.strSeamanBookNo; }
set
{ this.strSeamanBookNo = value; }
}
public Nullable<DateTime> SeamanBookIssued
{
get
{ return this.dtmSeamanBookIssued; }
set
{ this.dtmSeamanBookIssued = value; }
}
public Nullable<DateTime> SeamanBookExpired
{
get
{ return this.dtmSeamanBookExpired; }
set
{ this.dtmSeamanBookExpired = value; }
}
public Nullable<DateTime> SeaServiceCommenced
{
get
{ return this.dtmSeaServiceCommenced; }
set
{ this.dtmSeaServiceCommenced = value; }
}
public Nullable<int> SeaWorkingExperience
{
get
{ return this.intSeaWorkingExperience; }
set
{ this.intSeaWorkingExperience = value; }
}
public Nullable<int> CompanyID
{
get
{ return this.intCompanyID; }
set
{ this.intCompanyID = value; }
}
public string Diploma
{
get
{ return this.strDiploma; }
set
{ this.strDiploma = value; }
}
public string GCNKNCM
{
get
{ return this.strGCNKNCM; }
set
{ this.strGCNKNCM = value; }
}
public Nullable<DateTime> GCNKNCMIssued
{
get
{ return this.dtmGCNKNCMIssued; }
set
{ this.dtmGCNKNCMIssued = value; }
}
public string Rank
{
get
{ return this.strRank; }
set
{ this.strRank = value; }
}
public Nullable<int> LenWorking
{
get
{ return this.intLenWorking; }
set
{ this.intLenWorking = value; }
}
public Nullable<DateTime> CreatedDate
{
get
{ return this.dtmCreatedDate; }
set
{ this.dtmCreatedDate = value; }
}
public string CreatedUser
{
get
{ return this.strCreatedUser; }
set
{ this.strCreatedUser = value; }
}
public Nullable<DateTime> UpdatedDate
{
get
{ return this.dtmUpdatedDate; }
set
{ this.dtmUpdatedDate = value; }
}
public string UpdatedUser
{
get
{ return this.strUpdatedUser; }
set
{ this.strUpdatedUser = value; }
}
/// <summary>
/// Passing the IDB of an object that has called BeginTransaction to another object makes both run
/// their procedures on the same IData and inside the same transaction.
/// </summary>
public IData IDB
{
get
{ return this.objIData; }
set
{
this.objIData = value;
// Assigning null clears the flag, so later calls go back to creating and disconnecting their own
// IData.
this.bolIsExistIData = (value!=null);
}
}
/// <summary>
/// Set by Parse, the data methods and BeginTransaction when they catch an exception. Get(long?)
/// copies it up from the object it creates.
/// </summary>
public Exception ErrorException
{
get
{ return this.objErrorException; }
set
{ this.objErrorException = value; }
}
#endregion
#region Method
#region Parse Method
/// <summary>
/// Parse data from DataReader.
/// </summary>
/// <param name="reader">DataReader to parse.</param>
/// <returns>TRUE if success, otherwise returns FALSE.</returns>
public bool Parse(IDataReader reader)
{
// An exception inside the loop stops it at that column. Fields matched earlier keep their new
// values, later ones keep their old values, and the method returns false.
try
{
// Walks every column the reader exposes. Columns whose names match no constant are skipped, and
// constants with no matching column leave their fields untouched. For example, columns studentid,
// Rank and Extra set lngStudentID and strRank and ignore Extra.
for (int i=0;i < reader.FieldCount;i++)
{
// Both names pass through ToUpper before comparing, so studentid matches StudentID. The value is
// then fetched by the constant's name, not by index i. A DBNull value fails the test and falls
// through the remaining branches, none of which can match, so a null column keeps the field's
// previous value instead of resetting it.
if (reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper())&&!Convert.IsDBNull(reader[C_StudentID]))
{
// Convert.ToInt64 accepts any numeric value, or numeric string, that fits in a long; anything else
// throws and ends the parse.
this.lngStudentID = System.Convert.ToInt64(reader[C_StudentID]);
}
else if (reader.GetName(i).ToUpper().Equals(C_ContactName.ToUpper())&&!Convert.IsDBNull(reader[C_ContactName]))
{
this.strContactName = System.Convert.ToString(reader[C_ContactName]);
}
else if (reader.GetName(i).ToUpper().Equals(C_ContactAddress.ToUpper())&&!Convert.IsDBNull(reader[C_ContactAddress]))
{
this.strContactAddress = System.Convert.ToString(reader[C_ContactAddress]);
}
else if (reader.GetName(i).ToUpper().Equals(C_ContactTel.ToUpper())&&!Convert.IsDBNull(reader[C_ContactTel]))
{
this.strContactTel = System.Convert.ToString(reader[C_ContactTel]);
}
else if (reader.GetName(i).ToUpper().Equals(C_ContactName2.ToUpper())&&!Convert.IsDBNull(reader[C_ContactName2]))
{
this.strContactName2 = System.Convert.ToString(reader[C_ContactName2]);
}
else if (reader.GetName(i).ToUpper().Equals(C_ContactAddress2.ToUpper())&&!Convert.IsDBNull(reader[C_ContactAddress2]))
{
this.strContactAddress2 = System.Convert.ToString(reader[C_ContactAddress2]);
}
else if (reader.GetName(i).ToUpper().Equals(C_ContactTel2.ToUpper())&&!Convert.IsDBNull(reader[C_ContactTel2]))
{
this.strContactTel2 = System.Convert.ToString(reader[C_ContactTel2]);
}
else if (reader.GetName(i).ToUpper().Equals(C_FatherName.ToUpper())&&!Convert.IsDBNull(reader[C_FatherName]))
{
this.strFatherName = System.Convert.ToString(reader[C_FatherName]);
}
else if (reader.GetName(i).ToUpper().Equals(C_FatherJob.ToUpper())&&!Convert.IsDBNull(reader[C_FatherJob]))
{
this.strFatherJob = System.Convert.ToString(reader[C_FatherJob]);
}
else if (reader.GetName(i).ToUpper().Equals(C_FatherAddress.ToUpper())&&!Convert.IsDBNull(reader[C_FatherAddress]))
{
this.strFatherAddress = System.Convert.ToString(reader[C_FatherAddress]);
}
else if (reader.GetName(i).ToUpper().Equals(C_MortherName.ToUpper())&&!Convert.IsDBNull(reader[C_MortherName]))
{
this.strMortherName = System.Convert.ToString(reader[C_MortherName]);
}
else if (reader.GetName(i).ToUpper().Equals(C_MortherJob.ToUpper())&&!Convert.IsDBNull(reader[C_MortherJob]))
{
this.strMortherJob = System.Convert.ToString(reader[C_MortherJob]);
}
else if (reader.GetName(i).ToUpper().Equals(C_MortherAddress.ToUpper())&&!Convert.IsDBNull(reader[C_MortherAddress]))
{
this.strMortherAddress = System.Convert.ToString(reader[C_MortherAddress]);
}
else if (reader.GetName(i).ToUpper().Equals(C_ForeignLanguageLevel.ToUpper())&&!Convert.IsDBNull(reader[C_ForeignLanguageLevel]))
{
this.strForeignLanguageLevel = System.Convert.ToString(reader[C_ForeignLanguageLevel]);
}
else if (reader.GetName(i).ToUpper().Equals(C_ComputerLevel.ToUpper())&&!Convert.IsDBNull(reader[C_ComputerLevel]))
{
this.strComputerLevel = System.Convert.ToString(reader[C_ComputerLevel]);
}
else if (reader.GetName(i).ToUpper().Equals(C_GraduationShool.ToUpper())&&!Convert.IsDBNull(reader[C_GraduationShool]))
{
this.strGraduationShool = System.Convert.ToString(reader[C_GraduationShool]);
}
else if (reader.GetName(i).ToUpper().Equals(C_GraduationSystem.ToUpper())&&!Convert.IsDBNull(reader[C_GraduationSystem]))
{
this.strGraduationSystem = System.Convert.ToString(reader[C_GraduationSystem]);
}
else if (reader.GetName(i).ToUpper().Equals(C_GraduationYear.ToUpper())&&!Convert.IsDBNull(reader[C_GraduationYear]))
{
// Convert.ToInt32 throws OverflowException for values outside the int range, such as a stored
// 3000000000, and the parse then returns false. The same holds for Height, Weight,
// SeaWorkingExperience, CompanyID and LenWorking.
this.intGraduationYear = System.Convert.ToInt32(reader[C_GraduationYear]);
}
else if (reader.GetName(i).ToUpper().Equals(C_ExamStudentNumber.ToUpper())&&!Convert.IsDBNull(reader[C_ExamStudentNumber]))
{
this.strExamStudentNumber = System.Convert.ToString(reader[C_ExamStudentNumber]);
}
else if (reader.GetName(i).ToUpper().Equals(C_Mark1.ToUpper())&&!Convert.IsDBNull(reader[C_Mark1]))
{
// This is an unboxing cast, not a conversion, so the column value must already be a boxed double.
// A boxed float, decimal or int throws InvalidCastException and the parse returns false. Mark2 and
// Mark3 follow the same rule.
this.dblMark1 = (double)reader[C_Mark1];
}
else if (reader.GetName(i).ToUpper().Equals(C_Mark2.ToUpper())&&!Convert.IsDBNull(reader[C_Mark2]))
{
this.dblMark2 = (double)reader[C_Mark2];
}
else if (reader.GetName(i).ToUpper().Equals(C_Mark3.ToUpper())&&!Convert.IsDBNull(reader[C_Mark3]))
{
this.dblMark3 = (double)reader[C_Mark3];
}
else if (reader.GetName(i).ToUpper().Equals(C_Height.ToUpper())&&!Convert.IsDBNull(reader[C_Height]))
{
this.intHeight = System.Convert.ToInt32(reader[C_Height]);
}
else if (reader.GetName(i).ToUpper().Equals(C_Weight.ToUpper())&&!Convert.IsDBNull(reader[C_Weight]))
{
this.intWeight = System.Convert.ToInt32(reader[C_Weight]);
}
else if (reader.GetName(i).ToUpper().Equals(C_SeamanPassportNo.ToUpper())&&!Convert.IsDBNull(reader[C_SeamanPassportNo]))
{
this.strSeamanPassportNo = System.Convert.ToString(reader[C_SeamanPassportNo]);
}
else if (reader.GetName(i).ToUpper().Equals(C_SeamanPassportIssued.ToUpper())&&!Convert.IsDBNull(reader[C_SeamanPassportIssued]))
{
// Convert.ToDateTime passes a DateTime through unchanged but parses a string using the current
// culture, so a text column can give different dates under different culture settings.
this.dtmSeamanPassportIssued = System.Convert.ToDateTime(reader[C_SeamanPassportIssued]);
}
else if (reader.GetName(i).ToUpper().Equals(C_SeamanPassportExpired.ToUpper())&&!Convert.IsDBNull(reader[C_SeamanPassportExpired]))
{
this.dtmSeamanPassportExpired = System.Convert.ToDateTime(reader[C_SeamanPassportExpired]);
}
else if (reader.GetName(i).ToUpper().Equals(C_PassportNo.ToUpper())&&!Convert.IsDBNull(reader[C_PassportNo]))
{
this.strPassportNo = System.Convert.ToString(reader[C_PassportNo]);
}
else if (reader.GetName(i).ToUpper().Equals(C_PassportIssued.ToUpper())&&!Convert.IsDBNull(reader[C_PassportIssued]))
{
this.dtmPassportIssued = System.Convert.ToDateTime(reader[C_PassportIssued]);
}
else if (reader.GetName(i).ToUpper().Equals(C_PassportExpired.ToUpper())&&!Convert.IsDBNull(reader[C_PassportExpired]))
{
this.dtmPassportExpired = System.Convert.ToDateTime(reader[C_PassportExpired]);
}
else if (reader.GetName(i).ToUpper().Equals(C_SeamanBookNo.ToUpper())&&!Convert.IsDBNull(reader[C_SeamanBookNo]))
{
this.strSeamanBookNo = System.Convert.ToString(reader[C_SeamanBookNo]);
}
else if (reader.GetName(i).ToUpper().Equals(C_SeamanBookIssued.ToUpper())&&!Convert.IsDBNull(reader[C_SeamanBookIssued]))
{
this.dtmSeamanBookIssued = System.Convert.ToDateTime(reader[C_SeamanBookIssued]);
}
else if (reader.GetName(i).ToUpper().Equals(C_SeamanBookExpired.ToUpper())&&!Convert.IsDBNull(reader[C_SeamanBookExpired]))
{
this.dtmSeamanBookExpired = System.Convert.ToDateTime(reader[C_SeamanBookExpired]);
}
else if (reader.GetName(i).ToUpper().Equals(C_SeaServiceCommenced.ToUpper())&&!Convert.IsDBNull(reader[C_SeaServiceCommenced]))
{
this.dtmSeaServiceCommenced = System.Convert.ToDateTime(reader[C_SeaServiceCommenced]);
}
else if (reader.GetName(i).ToUpper().Equals(C_SeaWorkingExperience.ToUpper())&&!Convert.IsDBNull(reader[C_SeaWorkingExperience]))
{
this.intSeaWorkingExperience = System.Convert.ToInt32(reader[C_SeaWorkingExperience]);
}
else if (reader.GetName(i).ToUpper().Equals(C_CompanyID.ToUpper())&&!Convert.IsDBNull(reader[C_CompanyID]))
{
this.intCompanyID = System.Convert.ToInt32(reader[C_CompanyID]);
}
else if (reader.GetName(i).ToUpper().Equals(C_Diploma.ToUpper())&&!Convert.IsDBNull(reader[C_Diploma]))
{
this.strDiploma = System.Convert.ToString(reader[C_Diploma]);
}
else if (reader.GetName(i).ToUpper().Equals(C_GCNKNCM.ToUpper())&&!Convert.IsDBNull(reader[C_GCNKNCM]))
{
this.strGCNKNCM = System.Convert.ToString(reader[C_GCNKNCM]);
}
else if (reader.GetName(i).ToUpper().Equals(C_GCNKNCMIssued.ToUpper())&&!Convert.IsDBNull(reader[C_GCNKNCMIssued]))
{
this.dtmGCNKNCMIssued = System.Convert.ToDateTime(reader[C_GCNKNCMIssued]);
}
else if (reader.GetName(i).ToUpper().Equals(C_Rank.ToUpper())&&!Convert.IsDBNull(reader[C_Rank]))
{
this.strRank = System.Convert.ToString(reader[C_Rank]);
}
else if (reader.GetName(i).ToUpper().Equals(C_LenWorking.ToUpper())&&!Convert.IsDBNull(reader[C_LenWorking]))
{
this.intLenWorking = System.Convert.ToInt32(reader[C_LenWorking]);
}
else if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper())&&!Convert.IsDBNull(reader[C_CreatedDate]))
{
this.dtmCreatedDate = System.Convert.ToDateTime(reader[C_CreatedDate]);
}
else if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper())&&!Convert.IsDBNull(reader[C_CreatedUser]))
{
this.strCreatedUser = System.Convert.ToString(reader[C_CreatedUser]);
}
else if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper())&&!Convert.IsDBNull(reader[C_UpdatedDate]))
{
this.dtmUpdatedDate = System.Convert.ToDateTime(reader[C_UpdatedDate]);
}
else if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper())&&!Convert.IsDBNull(reader[C_UpdatedUser]))
{
this.strUpdatedUser = System.Convert.ToString(reader[C_UpdatedUser]);
}
}
// Reaching here means every matched column converted. It does not mean any column matched, so a
// reader with unrelated columns also returns true.
return true;
}
catch (Exception ex)
{
// A SystemError is built from the connection string, a message and the exception; nothing keeps a
// reference to the object.
new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(IDataReader) trong SIM_StudentExpand",ex);
// The exception is not rethrown, so ErrorException is the caller's only view of the cause.
this.objErrorException = ex;
return false;
}
}
/// <summary>
/// Parse data from DataRow.
/// </summary>
/// <param name="drw">DataRow to parse.</param>
/// <returns>TRUE if success, otherwise returns FALSE.</returns>
public bool Parse(DataRow drw)
{
// Unlike the reader overload, each column is looked up without first checking that it exists, so
// the row's table must have every listed column. A missing one makes the DataRow indexer throw
// ArgumentException, which is caught below after the earlier fields have already been set.
try
{
// A DBNull value keeps the field's previous content, so parsing a second row into a reused object
// can mix values from both rows.
if (!Convert.IsDBNull(drw[C_StudentID]))
{
this.lngStudentID = System.Convert.ToInt64(drw[C_StudentID]);
}
if (!Convert.IsDBNull(drw[C_ContactName]))
{
this.strContactName = System.Convert.ToString(drw[C_ContactName]);
}
if (!Convert.IsDBNull(drw[C_ContactAddress]))
{
this.strContactAddress = System.Convert.ToString(drw[C_ContactAddress]);
}
if (!Convert.IsDBNull(drw[C_ContactTel]))
{
this.strContactTel = System.Convert.ToString(drw[C_ContactTel]);
}
if (!Convert.IsDBNull(drw[C_ContactName2]))
{
this.strContactName2 = System.Convert.ToString(drw[C_ContactName2]);
}
if (!Convert.IsDBNull(drw[C_ContactAddress2]))
{
this.strContactAddress2 = System.Convert.ToString(drw[C_ContactAddress2]);
}
if (!Convert.IsDBNull(drw[C_ContactTel2]))
{
this.strContactTel2 = System.Convert.ToString(drw[C_ContactTel2]);
}
if (!Convert.IsDBNull(drw[C_FatherName]))
{
this.strFatherName = System.Convert.ToString(drw[C_FatherName]);
}
if (!Convert.IsDBNull(drw[C_FatherJob]))
{
this.strFatherJob = System.Convert.ToString(drw[C_FatherJob]);
}
if (!Convert.IsDBNull(drw[C_FatherAddress]))
{
this.strFatherAddress = System.Convert.ToString(drw[C_FatherAddress]);
}
if (!Convert.IsDBNull(drw[C_MortherName]))
{
this.strMortherName = System.Convert.ToString(drw[C_MortherName]);
}
if (!Convert.IsDBNull(drw[C_MortherJob]))
{
this.strMortherJob = System.Convert.ToString(drw[C_MortherJob]);
}
if (!Convert.IsDBNull(drw[C_MortherAddress]))
{
this.strMortherAddress = System.Convert.ToString(drw[C_MortherAddress]);
}
if (!Convert.IsDBNull(drw[C_ForeignLanguageLevel]))
{
this.strForeignLanguageLevel = System.Convert.ToString(drw[C_ForeignLanguageLevel]);
}
if (!Convert.IsDBNull(drw[C_ComputerLevel]))
{
this.strComputerLevel = System.Convert.ToString(drw[C_ComputerLevel]);
}
if (!Convert.IsDBNull(drw[C_GraduationShool]))
{
this.strGraduationShool = System.Convert.ToString(drw[C_GraduationShool]);
}
if (!Convert.IsDBNull(drw[C_GraduationSystem]))
{
this.strGraduationSystem = System.Convert.ToString(drw[C_GraduationSystem]);
}
if (!Convert.IsDBNull(drw[C_GraduationYear]))
{
this.intGraduationYear = System.Convert.ToInt32(drw[C_GraduationYear]);
}
if (!Convert.IsDBNull(drw[C_ExamStudentNumber]))
{
this.strExamStudentNumber = System.Convert.ToString(drw[C_ExamStudentNumber]);
}
if (!Convert.IsDBNull(drw[C_Mark1]))
{
// The same unboxing rule as in the reader overload applies: only a boxed double passes.
this.dblMark1 = (double)drw[C_Mark1];
}
if (!Convert.IsDBNull(drw[C_Mark2]))
{
this.dblMark2 = (double)drw[C_Mark2];
}
if (!Convert.IsDBNull(drw[C_Mark3]))
{
this.dblMark3 = (double)drw[C_Mark3];
}
if (!Convert.IsDBNull(drw[C_Height]))
{
this.intHeight = System.Convert.ToInt32(drw[C_Height]);
}
if (!Convert.IsDBNull(drw[C_Weight]))
{
this.intWeight = System.Convert.ToInt32(drw[C_Weight]);
}
if (!Convert.IsDBNull(drw[C_SeamanPassportNo]))
{
this.strSeamanPassportNo = System.Convert.ToString(drw[C_SeamanPassportNo]);
}
if (!Convert.IsDBNull(drw[C_SeamanPassportIssued]))
{
this.dtmSeamanPassportIssued = System.Convert.ToDateTime(drw[C_SeamanPassportIssued]);
}
if (!Convert.IsDBNull(drw[C_SeamanPassportExpired]))
{
this.dtmSeamanPassportExpired = System.Convert.ToDateTime(drw[C_SeamanPassportExpired]);
}
if (!Convert.IsDBNull(drw[C_PassportNo]))
{
this.strPassportNo = System.Convert.ToString(drw[C_PassportNo]);
}
if (!Convert.IsDBNull(drw[C_PassportIssued]))
{
this.dtmPassportIssued = System.Convert.ToDateTime(drw[C_PassportIssued]);
}
if (!Convert.IsDBNull(drw[C_PassportExpired]))
{
this.dtmPassportExpired = System.Convert.ToDateTime(drw[C_PassportExpired]);
}
if (!Convert.IsDBNull(drw[C_SeamanBookNo]))
{
this.strSeamanBookNo = System.Convert.ToString(drw[C_SeamanBookNo]);
}
if (!Convert.IsDBNull(drw[C_SeamanBookIssued]))
{
this.dtmSeamanBookIssued = System.Convert.ToDateTime(drw[C_SeamanBookIssued]);
}
if (!Convert.IsDBNull(drw[C_SeamanBookExpired]))
{
this.dtmSeamanBookExpired = System.Convert.ToDateTime(drw[C_SeamanBookExpired]);
}
if (!Convert.IsDBNull(drw[C_SeaServiceCommenced]))
{
this.dtmSeaServiceCommenced = System.Convert.ToDateTime(drw[C_SeaServiceCommenced]);
}
if (!Convert.IsDBNull(drw[C_SeaWorkingExperience]))
{
this.intSeaWorkingExperience = System.Convert.ToInt32(drw[C_SeaWorkingExperience]);
}
if (!Convert.IsDBNull(drw[C_CompanyID]))
{
this.intCompanyID = System.Convert.ToInt32(drw[C_CompanyID]);
}
if (!Convert.IsDBNull(drw[C_Diploma]))
{
this.strDiploma = System.Convert.ToString(drw[C_Diploma]);
}
if (!Convert.IsDBNull(drw[C_GCNKNCM]))
{
this.strGCNKNCM = System.Convert.ToString(drw[C_GCNKNCM]);
}
if (!Convert.IsDBNull(drw[C_GCNKNCMIssued]))
{
this.dtmGCNKNCMIssued = System.Convert.ToDateTime(drw[C_GCNKNCMIssued]);
}
if (!Convert.IsDBNull(drw[C_Rank]))
{
this.strRank = System.Convert.ToString(drw[C_Rank]);
}
if (!Convert.IsDBNull(drw[C_LenWorking]))
{
this.intLenWorking = System.Convert.ToInt32(drw[C_LenWorking]);
}
if (!Convert.IsDBNull(drw[C_CreatedDate]))
{
this.dtmCreatedDate = System.Convert.ToDateTime(drw[C_CreatedDate]);
}
if (!Convert.IsDBNull(drw[C_CreatedUser]))
{
this.strCreatedUser = System.Convert.ToString(drw[C_CreatedUser]);
}
if (!Convert.IsDBNull(drw[C_UpdatedDate]))
{
this.dtmUpdatedDate = System.Convert.ToDateTime(drw[C_UpdatedDate]);
}
if (!Convert.IsDBNull(drw[C_UpdatedUser]))
{
this.strUpdatedUser = System.Convert.ToString(drw[C_UpdatedUser]);
}
// True here means every listed column was present and converted.
return true;
}
catch (Exception ex)
{
// Reports the failure the same way as the reader overload, with a message naming the DataRow path.
new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(DataRow) trong SIM_StudentExpand",ex);
this.objErrorException = ex;
return false;
}
}
#endregion
#region CRUD Method
/// <summary>
/// Get information of SIM_StudentExpand.
/// </summary>
/// <returns>TRUE if success, otherwise returns FALSE.</returns>
public bool Get()
{
// Opens a private IData only when none is shared; a shared one keeps its open connection and any
// transaction.
if (!this.bolIsExistIData) this.objIData = Data.CreateData();
try
{
objIData.CreateNewStoredProcedure("SIM_StudentExpand_GET");
// The key is passed even when it is null; what SIM_StudentExpand_GET returns in that case is up to
// the procedure.
objIData.AddParameter(P_StudentID,this.lngStudentID);
// The reader is closed on both return paths below, while the IData itself is disconnected only in
// finally.
IDataReader reader = objIData.ExecStoreToDataReader();
// Only the first row is read. If Read finds no row or Parse fails, control drops to the second
// Close and the method returns false. A missing row sets no ErrorException.
if (reader.Read())
if (this.Parse(reader))
{
// Closing the reader here, before finally runs, releases it ahead of the disconnect.
reader.Close();
return true;
}
reader.Close();
return false;
}
catch (Exception ex)
{
// With a shared IData the failure rolls back the whole shared transaction, disconnects and clears
// bolIsExistIData. With a private IData nothing is rolled back, and finally disconnects it.
if (this.bolIsExistIData) this.RollBackTransaction();
new SystemError(SystemConfig.ConnectionString,"Lỗi nạp thông tin SIM_StudentExpand",ex);
this.objErrorException = ex;
return false;
}
finally
{
// The flag is read after the catch block has run, so after a rollback there has cleared it, a
// shared IData also passes through this Disconnect.
if (!this.bolIsExistIData) this.objIData.Disconnect();
}
}
/// <summary>
/// Get information of SIM_StudentExpand.
/// </summary>
/// <returns>SIM_StudentExpand if success, otherwise returns NULL.</returns>
public SIM_StudentExpand Get(Nullable<long> lngStudentID)
{
// Builds a separate object so this instance's own fields stay as they were; the loaded values
// exist only in the returned object.
SIM_StudentExpand objAccess = new SIM_StudentExpand();
// Passes the shared IData on, so the read runs on this object's connection and inside its
// transaction.
if (this.bolIsExistIData) objAccess.IDB = this.objIData;
objAccess.StudentID = lngStudentID;
if (objAccess.Get()) return objAccess;
// When the row was simply missing, the child has no error, so this line sets ErrorException to
// null.
this.objErrorException = objAccess.ErrorException;
// A child that failed with a shared IData has rolled back and cleared its own flag, and the AND
// carries that into this object. For example, parent true and child threw: the child is false, so
// the parent becomes false. A missing row leaves the child true, so the parent stays true.
this.bolIsExistIData = this.bolIsExistIData && objAccess.bolIsExistIData;
// Null covers both a missing row and an error; ErrorException tells them apart.
return null;
}
/// <summary>
/// Execute non-query store.
/// </summary>
/// <param name="storeName">Store name.</param>
/// <param name="pars">Parameters for store.</param>
/// <returns>TRUE if success, otherwise returns FALSE.</returns>
public bool ExecNonQuery(string storeName, params object[] pars)
{
if (!this.bolIsExistIData) this.objIData = Data.CreateData();
try
{
// Runs whichever procedure the caller names, using the same connection rules as the other data
// methods.
objIData.CreateNewStoredProcedure(storeName);
// The whole params array is handed to one AddParameter call; how it is split into parameters is
// decided by IData's AddParameter overload.
objIData.AddParameter(pars);
// Success means only that the call did not throw. No affected-row count comes back, so a procedure
// that changes nothing still yields true.
objIData.ExecNonQuery();
return true;
}
catch (Exception ex)
{
if (this.bolIsExistIData) this.RollBackTransaction();
new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong SIM_StudentExpand",ex);
this.objErrorException = ex;
return false;
}
finally
{
if (!this.bolIsExistIData) this.objIData.Disconnect();
}
}
/// <summary>
/// Get data table.
/// </summary>
/// <param name="storeName">Store Name.</param>
/// <param name="pars">Parameters.</param>
/// <returns>DataTable if success, otherwise returns NULL.</returns>
public DataTable GetDataTable(string storeName, params object[] pars)
{
if (!this.bolIsExistIData) this.objIData = Data.CreateData();
try
{
objIData.CreateNewStoredProcedure(storeName);
objIData.AddParameter(pars);
// The table is returned from inside try, and finally still runs afterwards to disconnect a private
// IData. The returned DataTable keeps its rows in memory and stays readable after that.
return objIData.ExecStoreToDataTable();
}
catch (Exception ex)
{
if (this.bolIsExistIData) this.RollBackTransaction();
new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong SIM_StudentExpand",ex);
this.objErrorException = ex;
// Null signals failure, so callers must test for null before reading Rows.
return null;
}
finally
{
if (!this.bolIsExistIData) this.objIData.Disconnect();
}
}
/// <summary>
/// Get all information of SIM_StudentExpand.
/// </summary>
/// <returns>DataTable if success, otherwise returns NULL.</returns>
public DataTable GetAll()
{
// Passes no parameters, so an empty params array reaches AddParameter.
return GetDataTable("SIM_StudentExpand_GETALL");
}
/// <summary>
/// Search information of SIM_StudentExpand.
/// </summary>
/// <param name="pars">Parameters for search.</param>
/// <returns>DataTable if success, otherwise returns NULL.</returns>
public DataTable Search(params object[] pars)
{
// Hands the caller's values through unchanged; their order and meaning are set by
// SIM_StudentExpand_SEARCH.
return GetDataTable("SIM_StudentExpand_SEARCH",pars);
}
/// <summary>
/// Add a new row to database.
/// </summary>
/// <returns>TRUE if success, otherwise returns FALSE.</returns>
public bool Add()
{
if (!this.bolIsExistIData) this.objIData = Data.CreateData();
try
{
string storeName = "SIM_StudentExpand_ADD";
objIData.CreateNewStoredProcedure(storeName);
// Parameters follow the field order. Each field goes in as it currently stands, null included, so
// fields never set are passed as null values. CreatedUser is the only audit field sent.
objIData.AddParameter(P_StudentID,this.lngStudentID);
objIData.AddParameter(P_ContactName,this.strContactName);
objIData.AddParameter(P_ContactAddress,this.strContactAddress);
objIData.AddParameter(P_ContactTel,this.strContactTel);
objIData.AddParameter(P_ContactName2,this.strContactName2);
objIData.AddParameter(P_ContactAddress2,this.strContactAddress2);
objIData.AddParameter(P_ContactTel2,this.strContactTel2);
objIData.AddParameter(P_FatherName,this.strFatherName);
objIData.AddParameter(P_FatherJob,this.strFatherJob);
objIData.AddParameter(P_FatherAddress,this.strFatherAddress);
objIData.AddParameter(P_MortherName,this.strMortherName);
objIData.AddParameter(P_MortherJob,this.strMortherJob);
objIData.AddParameter(P_MortherAddress,this.strMortherAddress);
objIData.AddParameter(P_ForeignLanguageLevel,this.strForeignLanguageLevel);
objIData.AddParameter(P_ComputerLevel,this.strComputerLevel);
objIData.AddParameter(P_GraduationShool,this.strGraduationShool);
objIData.AddParameter(P_GraduationSystem,this.strGraduationSystem);
objIData.AddParameter(P_GraduationYear,this.intGraduationYear);
objIData.AddParameter(P_ExamStudentNumber,this.strExamStudentNumber);
objIData.AddParameter(P_Mark1,this.dblMark1);
objIData.AddParameter(P_Mark2,this.dblMark2);
objIData.AddParameter(P_Mark3,this.dblMark3);
objIData.AddParameter(P_Height,this.intHeight);
objIData.AddParameter(P_Weight,this.intWeight);
objIData.AddParameter(P_SeamanPassportNo,this.strSeamanPassportNo);
objIData.AddParameter(P_SeamanPassportIssued,this.dtmSeamanPassportIssued);
objIData.AddParameter(P_SeamanPassportExpired,this.dtmSeamanPassportExpired);
objIData.AddParameter(P_PassportNo,this.strPassportNo);
objIData.AddParameter(P_PassportIssued,this.dtmPassportIssued);
objIData.AddParameter(P_PassportExpired,this.dtmPassportExpired);
objIData.AddParameter(P_SeamanBookNo,this.strSeamanBookNo);
objIData.AddParameter(P_SeamanBookIssued,this.dtmSeamanBookIssued);
objIData.AddParameter(P_SeamanBookExpired,this.dtmSeamanBookExpired);
objIData.AddParameter(P_SeaServiceCommenced,this.dtmSeaServiceCommenced);
objIData.AddParameter(P_SeaWorkingExperience,this.intSeaWorkingExperience);
objIData.AddParameter(P_CompanyID,this.intCompanyID);
objIData.AddParameter(P_Diploma,this.strDiploma);
objIData.AddParameter(P_GCNKNCM,this.strGCNKNCM);
objIData.AddParameter(P_GCNKNCMIssued,this.dtmGCNKNCMIssued);
objIData.AddParameter(P_Rank,this.strRank);
objIData.AddParameter(P_LenWorking,this.intLenWorking);
objIData.AddParameter(P_CreatedUser,this.strCreatedUser);
// Nothing here commits. With a shared IData the work becomes final only when the owner calls
// CommitTransaction.
objIData.ExecNonQuery();
return true;
}
catch (Exception ex)
{
// The rollback undoes the whole shared transaction, including earlier work by other objects
// holding the same IData. Those objects' own bolIsExistIData flags are not cleared by this call.
if (this.bolIsExistIData) this.RollBackTransaction();
new SystemError(SystemConfig.ConnectionString,"Lỗi thêm thông tin SIM_StudentExpand",ex);
this.objErrorException = ex;
return false;
}
finally
{
if (!this.bolIsExistIData) this.objIData.Disconnect();
}
}
/// <summary>
/// Update information of SIM_StudentExpand.
/// </summary>
/// <returns>TRUE if success, otherwise returns FALSE.</returns>
public bool Update()
{
if (!this.bolIsExistIData) this.objIData = Data.CreateData();
try
{
string storeName = "SIM_StudentExpand_EDIT";
objIData.CreateNewStoredProcedure(storeName);
// Sends the same field set as Add, except that UpdatedUser replaces CreatedUser. Because every
// field is sent, load the record with Get or Parse before changing a property; otherwise unset
// fields reach the procedure as null.
objIData.AddParameter(P_StudentID,this.lngStudentID);
objIData.AddParameter(P_ContactName,this.strContactName);
objIData.AddParameter(P_ContactAddress,this.strContactAddress);
objIData.AddParameter(P_ContactTel,this.strContactTel);
objIData.AddParameter(P_ContactName2,this.strContactName2);
objIData.AddParameter(P_ContactAddress2,this.strContactAddress2);
objIData.AddParameter(P_ContactTel2,this.strContactTel2);
objIData.AddParameter(P_FatherName,this.strFatherName);
objIData.AddParameter(P_FatherJob,this.strFatherJob);
objIData.AddParameter(P_FatherAddress,this.strFatherAddress);
objIData.AddParameter(P_MortherName,this.strMortherName);
objIData.AddParameter(P_MortherJob,this.strMortherJob);
objIData.AddParameter(P_MortherAddress,this.strMortherAddress);
objIData.AddParameter(P_ForeignLanguageLevel,this.strForeignLanguageLevel);
objIData.AddParameter(P_ComputerLevel,this.strComputerLevel);
objIData.AddParameter(P_GraduationShool,this.strGraduationShool);
objIData.AddParameter(P_GraduationSystem,this.strGraduationSystem);
objIData.AddParameter(P_GraduationYear,this.intGraduationYear);
objIData.AddParameter(P_ExamStudentNumber,this.strExamStudentNumber);
objIData.AddParameter(P_Mark1,this.dblMark1);
objIData.AddParameter(P_Mark2,this.dblMark2);
objIData.AddParameter(P_Mark3,this.dblMark3);
objIData.AddParameter(P_Height,this.intHeight);
objIData.AddParameter(P_Weight,this.intWeight);
objIData.AddParameter(P_SeamanPassportNo,this.strSeamanPassportNo);
objIData.AddParameter(P_SeamanPassportIssued,this.dtmSeamanPassportIssued);
objIData.AddParameter(P_SeamanPassportExpired,this.dtmSeamanPassportExpired);
objIData.AddParameter(P_PassportNo,this.strPassportNo);
objIData.AddParameter(P_PassportIssued,this.dtmPassportIssued);
objIData.AddParameter(P_PassportExpired,this.dtmPassportExpired);
objIData.AddParameter(P_SeamanBookNo,this.strSeamanBookNo);
objIData.AddParameter(P_SeamanBookIssued,this.dtmSeamanBookIssued);
objIData.AddParameter(P_SeamanBookExpired,this.dtmSeamanBookExpired);
objIData.AddParameter(P_SeaServiceCommenced,this.dtmSeaServiceCommenced);
objIData.AddParameter(P_SeaWorkingExperience,this.intSeaWorkingExperience);
objIData.AddParameter(P_CompanyID,this.intCompanyID);
objIData.AddParameter(P_Diploma,this.strDiploma);
objIData.AddParameter(P_GCNKNCM,this.strGCNKNCM);
objIData.AddParameter(P_GCNKNCMIssued,this.dtmGCNKNCMIssued);
objIData.AddParameter(P_Rank,this.strRank);
objIData.AddParameter(P_LenWorking,this.intLenWorking);
objIData.AddParameter(P_UpdatedUser,this.strUpdatedUser);
objIData.ExecNonQuery();
return true;
}
catch (Exception ex)
{
if (this.bolIsExistIData) this.RollBackTransaction();
new SystemError(SystemConfig.ConnectionString,"Lỗi cập nhật thông tin SIM_StudentExpand",ex);
this.objErrorException = ex;
return false;
}
finally
{
if (!this.bolIsExistIData) this.objIData.Disconnect();
}
}
/// <summary>
/// Delete information in database.
/// </summary>
/// <returns>TRUE if success, otherwise returns FALSE.</returns>
public bool Delete()
{
if (!this.bolIsExistIData) this.objIData = Data.CreateData();
try
{
string storeName = "SIM_StudentExpand_DELETE";
objIData.CreateNewStoredProcedure(storeName);
// Uses whatever lngStudentID holds at this moment, so calling Delete() after Parse removes the row
// whose key was parsed.
objIData.AddParameter(P_StudentID,this.lngStudentID);
objIData.ExecNonQuery();
return true;
}
catch (Exception ex)
{
if (this.bolIsExistIData) this.RollBackTransaction();
new SystemError(SystemConfig.ConnectionString,"Lỗi xóa thông tin SIM_StudentExpand",ex);
this.objErrorException = ex;
return false;
}
finally
{
if (!this.bolIsExistIData) this.objIData.Disconnect();
}
}
/// <summary>
/// Delete information in database.
/// </summary>
/// <returns>TRUE if success, otherwise returns FALSE.</returns>
public bool Delete(Nullable<long> lngStudentID)
{
// Overwrites this object's key before deleting, so later Get or Update calls on the same object
// also use the deleted key.
this.lngStudentID = lngStudentID;
// Connection handling and error reporting are exactly those of Delete().
return Delete();
}
#endregion
#region Transaction methods
/// <summary>
/// Begin transaction.
/// </summary>
/// <returns>TRUE if success, otherwise returns FALSE.</returns>
public bool BeginTransaction()
{
// Always creates a fresh IData, replacing the current reference even if a transaction is already
// open on it.
this.objIData = Data.CreateData();
try
{
// Opens the connection explicitly, then starts the transaction on it; the transaction call needs
// the open connection first.
objIData.Connect();
objIData.BeginTransaction();
// Set only after both steps succeed. If either step throws, the flag keeps its previous value
// while objIData already points at the new object.
this.bolIsExistIData = true;
return true;
}
catch (Exception ex)
{
// Unlike the other methods, this does not build a SystemError; the exception is only stored.
this.objErrorException = ex;
return false;
}
}
/// <summary>
/// Commit transaction.
/// </summary>
public void CommitTransaction()
{
// There is no try/catch here, so an exception from commit or disconnect reaches the caller and
// leaves bolIsExistIData true. objIData must already be set by BeginTransaction or IDB, or this
// throws NullReferenceException.
this.objIData.CommitTransaction();
this.objIData.Disconnect();
// Clearing the flag returns the object to per-call connections, so the next data method creates
// its own IData.
this.bolIsExistIData = false;
}
/// <summary>
/// Rollback transaction.
/// </summary>
public void RollBackTransaction()
{
// Called both by callers and by the data methods when they fail. Like commit, it has no try/catch
// and needs objIData to be set.
this.objIData.RollBackTransaction();
this.objIData.Disconnect();
// objIData still refers to the disconnected object until the next data method or BeginTransaction
// replaces it.
this.bolIsExistIData = false;
}
#endregion
#endregion
#region Consts
/// <summary>
/// Column name : StudentID .
/// </summary>
public const string C_StudentID = "StudentID";
/// <summary>
/// Parameter name : StudentID .
/// </summary>
public const string P_StudentID = "@StudentID";
/// <summary>
/// Column name : ContactName .
/// </summary>
public const string C_ContactName = "ContactName";
/// <summary>
/// Parameter name : ContactName .
/// </summary>
public const string P_ContactName = "@ContactName";
/// <summary>
/// Column name : ContactAddress .
/// </summary>
public const string C_ContactAddress = "ContactAddress";
/// <summary>
/// Parameter name : ContactAddress .
/// </summary>
public const string P_ContactAddress = "@ContactAddress";
/// <summary>
/// Column name : ContactTel .
/// </summary>
public const string C_ContactTel = "ContactTel";
/// <summary>
/// Parameter name : ContactTel .
/// </summary>
public const string P_ContactTel = "@ContactTel";
/// <summary>
/// Column name : ContactName2 .
/// </summary>
public const string C_ContactName2 = "ContactName2";
/// <summary>
/// Parameter name : ContactName2 .
/// </summary>
public const string P_ContactName2 = "@ContactName2";
/// <summary>
/// Column name : ContactAddress2 .
/// </summary>
public const string C_ContactAddress2 = "ContactAddress2";
/// <summary>
/// Parameter name : ContactAddress2 .
/// </summary>
public const string P_ContactAddress2 = "@ContactAddress2";
/// <summary>
/// Column name : ContactTel2 .
/// </summary>
public const string C_ContactTel2 = "ContactTel2";
/// <summary>
/// Parameter name : ContactTel2 .
/// </summary>
public const string P_ContactTel2 = "@ContactTel2";
/// <summary>
/// Column name : FatherName .
/// </summary>
public const string C_FatherName = "FatherName";
/// <summary>
/// Parameter name : FatherName .
/// </summary>
public const string P_FatherName = "@FatherName";
/// <summary>
/// Column name : FatherJob .
/// </summary>
public const string C_FatherJob = "FatherJob";
/// <summary>
/// Parameter name : FatherJob .
/// </summary>
public const string P_FatherJob = "@FatherJob";
/// <summary>
/// Column name : FatherAddress .
/// </summary>
public const string C_FatherAddress = "FatherAddress";
/// <summary>
/// Parameter name : FatherAddress .
/// </summary>
public const string P_FatherAddress = "@FatherAddress";
/// <summary>
/// Column name : MortherName .
/// </summary>
public const string C_MortherName = "MortherName";
/// <summary>
/// Parameter name : MortherName .
/// </summary>
public const string P_MortherName = "@MortherName";
/// <summary>
/// Column name : MortherJob .
/// </summary>
public const string C_MortherJob = "MortherJob";
/// <summary>
/// Parameter name : MortherJob .
/// </summary>
public const string P_MortherJob = "@MortherJob";
/// <summary>
/// Column name : MortherAddress .
/// </summary>
public const string C_MortherAddress = "MortherAddress";
/// <summary>
/// Parameter name : MortherAddress .
/// </summary>
public const string P_MortherAddress = "@MortherAddress";
/// <summary>
/// Column name : ForeignLanguageLevel .
/// </summary>
public const string C_ForeignLanguageLevel = "ForeignLanguageLevel";
/// <summary>
/// Parameter name : ForeignLanguageLevel .
/// </summary>
public const string P_ForeignLanguageLevel = "@ForeignLanguageLevel";
/// <summary>
/// Column name : ComputerLevel .
/// </summary>
public const string C_ComputerLevel = "ComputerLevel";
/// <summary>
/// Parameter name : ComputerLevel .
/// </summary>
public const string P_ComputerLevel = "@ComputerLevel";
/// <summary>
/// Column name : GraduationShool .
/// </summary>
public const string C_GraduationShool = "GraduationShool";
/// <summary>
/// Parameter name : GraduationShool .
/// </summary>
public const string P_GraduationShool = "@GraduationShool";
/// <summary>
/// Column name : GraduationSystem .
/// </summary>
public const string C_GraduationSystem = "GraduationSystem";
/// <summary>
/// Parameter name : GraduationSystem .
/// </summary>
public const string P_GraduationSystem = "@GraduationSystem";
/// <summary>
/// Column name : GraduationYear .
/// </summary>
public const string C_GraduationYear = "GraduationYear";
/// <summary>
/// Parameter name : GraduationYear .
/// </summary>
public const string P_GraduationYear = "@GraduationYear";
/// <summary>
/// Column name : ExamStudentNumber .
/// </summary>
public const string C_ExamStudentNumber = "ExamStudentNumber";
/// <summary>
/// Parameter name : ExamStudentNumber .
/// </summary>
public const string P_ExamStudentNumber = "@ExamStudentNumber";
/// <summary>
/// Column name : Mark1 .
/// </summary>
public const string C_Mark1 = "Mark1";
/// <summary>
/// Parameter name : Mark1 .
/// </summary>
public const string P_Mark1 = "@Mark1";
/// <summary>
/// Column name : Mark2 .
/// </summary>
public const string C_Mark2 = "Mark2";
/// <summary>
/// Parameter name : Mark2 .
/// </summary>
public const string P_Mark2 = "@Mark2";
/// <summary>
/// Column name : Mark3 .
/// </summary>
public const string C_Mark3 = "Mark3";
/// <summary>
/// Parameter name : Mark3 .
/// </summary>
public const string P_Mark3 = "@Mark3";
/// <summary>
/// Column name : Height .
/// </summary>
public const string C_Height = "Height";
/// <summary>
/// Parameter name : Height .
/// </summary>
public const string P_Height = "@Height";
/// <summary>
/// Column name : Weight .
/// </summary>
public const string C_Weight = "Weight";
/// <summary>
/// Parameter name : Weight .
/// </summary>
public const string P_Weight = "@Weight";
/// <summary>
/// Column name : SeamanPassportNo .
/// </summary>
public const string C_SeamanPassportNo = "SeamanPassportNo";
/// <summary>
/// Parameter name : SeamanPassportNo .
/// </summary>
public const string P_SeamanPassportNo = "@SeamanPassportNo";
/// <summary>
/// Column name : SeamanPassportIssued .
/// </summary>
public const string C_SeamanPassportIssued = "SeamanPassportIssued";
/// <summary>
/// Parameter name : SeamanPassportIssued .
/// </summary>
public const string P_SeamanPassportIssued = "@SeamanPassportIssued";
/// <summary>
/// Column name : SeamanPassportExpired .
/// </summary>
public const string C_SeamanPassportExpired = "SeamanPassportExpired";
/// <summary>
/// Parameter name : SeamanPassportExpired .
/// </summary>
public const string P_SeamanPassportExpired = "@SeamanPassportExpired";
/// <summary>
/// Column name : PassportNo .
/// </summary>
public const string C_PassportNo = "PassportNo";
/// <summary>
/// Parameter name : PassportNo .
/// </summary>
public const string P_PassportNo = "@PassportNo";
/// <summary>
/// Column name : PassportIssued .
/// </summary>
public const string C_PassportIssued = "PassportIssued";
/// <summary>
/// Parameter name : PassportIssued .
/// </summary>
public const string P_PassportIssued = "@PassportIssued";
/// <summary>
/// Column name : PassportExpired .
/// </summary>
public const string C_PassportExpired = "PassportExpired";
/// <summary>
/// Parameter name : PassportExpired .
/// </summary>
public const string P_PassportExpired = "@PassportExpired";
/// <summary>
/// Column name : SeamanBookNo .
/// </summary>
public const string C_SeamanBookNo = "SeamanBookNo";
/// <summary>
/// Parameter name : SeamanBookNo .
/// </summary>
public const string P_SeamanBookNo = "@SeamanBookNo";
/// <summary>
/// Column name : SeamanBookIssued .
/// </summary>
public const string C_SeamanBookIssued = "SeamanBookIssued";
/// <summary>
/// Parameter name : SeamanBookIssued .
/// </summary>
public const string P_SeamanBookIssued = "@SeamanBookIssued";
/// <summary>
/// Column name : SeamanBookExpired .
/// </summary>
public const string C_SeamanBookExpired = "SeamanBookExpired";
/// <summary>
/// Parameter name : SeamanBookExpired .
/// </summary>
public const string P_SeamanBookExpired = "@SeamanBookExpired";
/// <summary>
/// Column name : SeaServiceCommenced .
/// </summary>
public const string C_SeaServiceCommenced = "SeaServiceCommenced";
/// <summary>
/// Parameter name : SeaServiceCommenced .
/// </summary>
public const string P_SeaServiceCommenced = "@SeaServiceCommenced";
/// <summary>
/// Column name : SeaWorkingExperience .
/// </summary>
public const string C_SeaWorkingExperience = "SeaWorkingExperience";
/// <summary>
/// Parameter name : SeaWorkingExperience .
/// </summary>
public const string P_SeaWorkingExperience = "@SeaWorkingExperience";
/// <summary>
/// Column name : CompanyID .
/// </summary>
public const string C_CompanyID = "CompanyID";
/// <summary>
/// Parameter name : CompanyID .
/// </summary>
public const string P_CompanyID = "@CompanyID";
/// <summary>
/// Column name : Diploma .
/// </summary>
public const string C_Diploma = "Diploma";
/// <summary>
/// Parameter name : Diploma .
/// </summary>
public const string P_Diploma = "@Diploma";
/// <summary>
/// Column name : GCNKNCM .
/// </summary>
public const string C_GCNKNCM = "GCNKNCM";
/// <summary>
/// Parameter name : GCNKNCM .
/// </summary>
public const string P_GCNKNCM = "@GCNKNCM";
/// <summary>
/// Column name : GCNKNCMIssued .
/// </summary>
public const string C_GCNKNCMIssued = "GCNKNCMIssued";
/// <summary>
/// Parameter name : GCNKNCMIssued .
/// </summary>
public const string P_GCNKNCMIssued = "@GCNKNCMIssued";
/// <summary>
/// Column name : Rank .
/// </summary>
public const string C_Rank = "Rank";
/// <summary>
/// Parameter name : Rank .
/// </summary>
public const string P_Rank = "@Rank";
/// <summary>
/// Column name : LenWorking .
/// </summary>
public const string C_LenWorking = "LenWorking";
/// <summary>
/// Parameter name : LenWorking .
/// </summary>
public const string P_LenWorking = "@LenWorking";
/// <summary>
/// Column name : CreatedDate .
/// </summary>
public const string C_CreatedDate = "CreatedDate";
/// <summary>
/// Parameter name : CreatedDate .
/// </summary>
public const string P_CreatedDate = "@CreatedDate";
/// <summary>
/// Column name : CreatedUser .
/// </summary>
public const string C_CreatedUser = "CreatedUser";
/// <summary>
/// Parameter name : CreatedUser .
/// </summary>
public const string P_CreatedUser = "@CreatedUser";
/// <summary>
/// Column name : UpdatedDate .
/// </summary>
public const string C_UpdatedDate = "UpdatedDate";
/// <summary>
/// Parameter name : UpdatedDate .
/// </summary>
public const string P_UpdatedDate = "@UpdatedDate";
/// <summary>
/// Column name : UpdatedUser .
/// </summary>
public const string C_UpdatedUser = "UpdatedUser";
/// <summary>
/// Parameter name : UpdatedUser .
/// </summary>
public const string P_UpdatedUser = "@UpdatedUser";
#endregion
#endregion
}
}
