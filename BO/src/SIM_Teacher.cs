/*
 * Maps one teacher record between database results and a plain object with 43 nullable properties.
 * Populate reads the current row of an IDataReader, and the static Parse reads a DataRow. Both
 * build a fresh SIM_Teacher, copy each non-DBNull column through Convert, and leave DBNull columns
 * as null. Column names come from the C_ constants, so those strings must match the result set
 * exactly; the P_ and SP_ constants are public for callers that build commands. A static list of
 * 39 search column descriptors is built once in the static constructor and shared by every caller
 * through SearchColumns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Core;
using Libs;
using Libs.Enums;

namespace BO
{
	/// <summary>
	/// Implements IPopulatable&lt;SIM_Teacher&gt; so generic loading code can turn rows into
	/// objects, and IDisposable so it fits using blocks while holding no resources. Adding a field
	/// means changing several things together: a C_ name, a P_ name, a backing field, a property,
	/// the matching branch in both Populate and Parse, and the static constructor if the field
	/// should be searchable.
	/// </summary>
	public class SIM_Teacher : IPopulatable<SIM_Teacher>, IDisposable
	{
		#region Constant variables
		
		#region Stored procedures
		         
		/// <summary>
		/// Six procedure name constants, none of which is invoked inside this class, so callers
		/// that run commands choose which one to use and which P_ parameters to bind.
		/// </summary>
		public const string SP_ADD = "SIM_Teacher_Add"; 
		public const string SP_UPDATE = "SIM_Teacher_Update"; 		
		public const string SP_DELETE = "SIM_Teacher_Delete"; 
		public const string SP_GET    = "SIM_Teacher_Get";
		public const string SP_GETALL = "SIM_Teacher_GetAll";
		public const string SP_SEARCH = "SIM_Teacher_Search";
		 
		#endregion
                 
		#region Parameters Names
		
		/// <summary>
		/// Each P_ constant is its C_ column name with an '@' prefix, the form SqlClient uses for
		/// named parameters. There are 43, one per property, including the four audit values.
		/// </summary>
		public const string P_TEACHERID     = "@TeacherID"; 
		public const string P_TEACHERFIRSTNAME     = "@TeacherFirstName"; 
		public const string P_TEACHERLASTNAME     = "@TeacherLastName"; 
		public const string P_TEACHERSHORTNAME     = "@TeacherShortName"; 
		public const string P_SUBJECTGROUPID     = "@SubjectGroupID"; 
		public const string P_LEVELA     = "@LevelA"; 
		public const string P_LEVELB     = "@LevelB"; 
		public const string P_EMAIL     = "@Email"; 
		public const string P_TEL     = "@Tel"; 
		public const string P_TEACHERTYPEID     = "@TeacherTypeID"; 
		public const string P_STATUS     = "@Status"; 
		public const string P_ALLOWSCHEDULING     = "@AllowScheduling"; 
		public const string P_MAXQUANTITYOFDAY     = "@MaxQuantityOfDay"; 
		public const string P_MAXQUANTITYOFSESSION     = "@MaxQuantityOfSession"; 
		public const string P_MAXSESSIONOFDAY     = "@MaxSessionOfDay"; 
		public const string P_MAXTHEORYQUANTITYOFSEMESTER     = "@MaxTheoryQuantityOfSemester"; 
		public const string P_MAXPRACTICEQUANTITYOFSEMESTER     = "@MaxPracticeQuantityOfSemester"; 
		public const string P_MINTHEORYQUANTITYOFYEAR     = "@MinTheoryQuantityOfYear"; 
		public const string P_MINPRACTICEQUANTITYOFYEAR     = "@MinPracticeQuantityOfYear"; 
		public const string P_RATIOMINQUANTITYOFYEAR     = "@RatioMinQuantityOfYear"; 
		public const string P_ISMORNING     = "@IsMorning"; 
		public const string P_ISEVENING     = "@IsEvening"; 
		public const string P_ISNIGHT     = "@IsNight"; 
		public const string P_DESCRIPTION     = "@Description"; 
		public const string P_ALLOWTESTSCHEDULING     = "@AllowTestScheduling"; 
		public const string P_BIRTHDATETEXT     = "@BirthDateText"; 
		public const string P_GENDER     = "@Gender"; 
		public const string P_ETHNICITYID     = "@EthnicityID"; 
		public const string P_RELIGIONID     = "@ReligionID"; 
		public const string P_PARTY     = "@Party"; 
		public const string P_ORIGINPLACE     = "@OriginPlace"; 
		public const string P_LIVEADDRESS     = "@LiveAddress"; 
		public const string P_DEGREETITLEID     = "@DegreeTitleID"; 
		public const string P_DEGREEID     = "@DegreeID"; 
		public const string P_SPECIALBRANCH     = "@SpecialBranch"; 
		public const string P_OTHERSPECIALBRANCH     = "@OtherSpecialBranch"; 
		public const string P_TEACHINGLEVEL     = "@TeachingLevel"; 
		public const string P_COMPUTERLEVEL     = "@ComputerLevel"; 
		public const string P_FOREIGNLANGUAGELEVEL     = "@ForeignLanguageLevel"; 
		public const string P_CREATEDBY     = "@CreatedBy"; 
		public const string P_CREATEDAT     = "@CreatedAt"; 
		public const string P_MODIFIEDBY     = "@ModifiedBy"; 
		public const string P_MODIFIEDAT     = "@ModifiedAt"; 
		               
		#endregion

		#region Columns Names
		         
		/// <summary>
		/// Populate and Parse use these strings as keys into the reader and row. Renaming a column
		/// in the result set without updating its constant makes loading fail for every record, not
		/// just for that field.
		/// </summary>
		public const string C_TEACHERID     = "TeacherID"; 
		public const string C_TEACHERFIRSTNAME     = "TeacherFirstName"; 
		public const string C_TEACHERLASTNAME     = "TeacherLastName"; 
		public const string C_TEACHERSHORTNAME     = "TeacherShortName"; 
		public const string C_SUBJECTGROUPID     = "SubjectGroupID"; 
		public const string C_LEVELA     = "LevelA"; 
		public const string C_LEVELB     = "LevelB"; 
		public const string C_EMAIL     = "Email"; 
		public const string C_TEL     = "Tel"; 
		public const string C_TEACHERTYPEID     = "TeacherTypeID"; 
		public const string C_STATUS     = "Status"; 
		public const string C_ALLOWSCHEDULING     = "AllowScheduling"; 
		public const string C_MAXQUANTITYOFDAY     = "MaxQuantityOfDay"; 
		public const string C_MAXQUANTITYOFSESSION     = "MaxQuantityOfSession"; 
		public const string C_MAXSESSIONOFDAY     = "MaxSessionOfDay"; 
		public const string C_MAXTHEORYQUANTITYOFSEMESTER     = "MaxTheoryQuantityOfSemester"; 
		public const string C_MAXPRACTICEQUANTITYOFSEMESTER     = "MaxPracticeQuantityOfSemester"; 
		public const string C_MINTHEORYQUANTITYOFYEAR     = "MinTheoryQuantityOfYear"; 
		public const string C_MINPRACTICEQUANTITYOFYEAR     = "MinPracticeQuantityOfYear"; 
		public const string C_RATIOMINQUANTITYOFYEAR     = "RatioMinQuantityOfYear"; 
		public const string C_ISMORNING     = "IsMorning"; 
		public const string C_ISEVENING     = "IsEvening"; 
		public const string C_ISNIGHT     = "IsNight"; 
		public const string C_DESCRIPTION     = "Description"; 
		public const string C_ALLOWTESTSCHEDULING     = "AllowTestScheduling"; 
		public const string C_BIRTHDATETEXT     = "BirthDateText"; 
		public const string C_GENDER     = "Gender"; 
		public const string C_ETHNICITYID     = "EthnicityID"; 
		public const string C_RELIGIONID     = "ReligionID"; 
		public const string C_PARTY     = "Party"; 
		public const string C_ORIGINPLACE     = "OriginPlace"; 
		public const string C_LIVEADDRESS     = "LiveAddress"; 
		public const string C_DEGREETITLEID     = "DegreeTitleID"; 
		public const string C_DEGREEID     = "DegreeID"; 
		public const string C_SPECIALBRANCH     = "SpecialBranch"; 
		public const string C_OTHERSPECIALBRANCH     = "OtherSpecialBranch"; 
		public const string C_TEACHINGLEVEL     = "TeachingLevel"; 
		public const string C_COMPUTERLEVEL     = "ComputerLevel"; 
		public const string C_FOREIGNLANGUAGELEVEL     = "ForeignLanguageLevel"; 
		public const string C_CREATEDBY     = "CreatedBy"; 
		public const string C_CREATEDAT     = "CreatedAt"; 
		public const string C_MODIFIEDBY     = "ModifiedBy"; 
		public const string C_MODIFIEDAT     = "ModifiedAt"; 
		 
		/// <summary>
		/// Shared by all instances and threads. It is created once and, unless replaced through the
		/// SearchColumns setter, lives for the life of the application domain.
		/// </summary>
		private static List<SearchColumn> lstSearchColumns;
		/// <summary>
		/// The runtime runs this once, before the first instance is created or any static member is
		/// accessed, so SearchColumns is never null unless a caller sets it to null.
		/// </summary>
		static SIM_Teacher()
		{ 
 			// Each entry passes the column name twice, and its ColumnType follows the property's
 			// CLR type: string maps to STRING, int and double to NUMBER, and bool to BOOLEAN. For
 			// example, RatioMinQuantityOfYear is a double and is registered as NUMBER, while
 			// Gender is a bool and is registered as BOOLEAN.
 			lstSearchColumns = new List<SearchColumn>();
			lstSearchColumns.Add(new SearchColumn(C_TEACHERID,C_TEACHERID,ColumnType.STRING)); 
			lstSearchColumns.Add(new SearchColumn(C_TEACHERFIRSTNAME,C_TEACHERFIRSTNAME,ColumnType.STRING)); 
			lstSearchColumns.Add(new SearchColumn(C_TEACHERLASTNAME,C_TEACHERLASTNAME,ColumnType.STRING)); 
			lstSearchColumns.Add(new SearchColumn(C_TEACHERSHORTNAME,C_TEACHERSHORTNAME,ColumnType.STRING)); 
			lstSearchColumns.Add(new SearchColumn(C_SUBJECTGROUPID,C_SUBJECTGROUPID,ColumnType.STRING)); 
			lstSearchColumns.Add(new SearchColumn(C_LEVELA,C_LEVELA,ColumnType.STRING)); 
			lstSearchColumns.Add(new SearchColumn(C_LEVELB,C_LEVELB,ColumnType.STRING)); 
			lstSearchColumns.Add(new SearchColumn(C_EMAIL,C_EMAIL,ColumnType.STRING)); 
			lstSearchColumns.Add(new SearchColumn(C_TEL,C_TEL,ColumnType.STRING)); 
			lstSearchColumns.Add(new SearchColumn(C_TEACHERTYPEID,C_TEACHERTYPEID,ColumnType.NUMBER)); 
			lstSearchColumns.Add(new SearchColumn(C_STATUS,C_STATUS,ColumnType.NUMBER)); 
			lstSearchColumns.Add(new SearchColumn(C_ALLOWSCHEDULING,C_ALLOWSCHEDULING,ColumnType.BOOLEAN)); 
			lstSearchColumns.Add(new SearchColumn(C_MAXQUANTITYOFDAY,C_MAXQUANTITYOFDAY,ColumnType.NUMBER)); 
			lstSearchColumns.Add(new SearchColumn(C_MAXQUANTITYOFSESSION,C_MAXQUANTITYOFSESSION,ColumnType.NUMBER)); 
			lstSearchColumns.Add(new SearchColumn(C_MAXSESSIONOFDAY,C_MAXSESSIONOFDAY,ColumnType.NUMBER)); 
			lstSearchColumns.Add(new SearchColumn(C_MAXTHEORYQUANTITYOFSEMESTER,C_MAXTHEORYQUANTITYOFSEMESTER,ColumnType.NUMBER)); 
			lstSearchColumns.Add(new SearchColumn(C_MAXPRACTICEQUANTITYOFSEMESTER,C_MAXPRACTICEQUANTITYOFSEMESTER,ColumnType.NUMBER)); 
			lstSearchColumns.Add(new SearchColumn(C_MINTHEORYQUANTITYOFYEAR,C_MINTHEORYQUANTITYOFYEAR,ColumnType.NUMBER)); 
			lstSearchColumns.Add(new SearchColumn(C_MINPRACTICEQUANTITYOFYEAR,C_MINPRACTICEQUANTITYOFYEAR,ColumnType.NUMBER)); 
			lstSearchColumns.Add(new SearchColumn(C_RATIOMINQUANTITYOFYEAR,C_RATIOMINQUANTITYOFYEAR,ColumnType.NUMBER)); 
			lstSearchColumns.Add(new SearchColumn(C_ISMORNING,C_ISMORNING,ColumnType.BOOLEAN)); 
			lstSearchColumns.Add(new SearchColumn(C_ISEVENING,C_ISEVENING,ColumnType.BOOLEAN)); 
			lstSearchColumns.Add(new SearchColumn(C_ISNIGHT,C_ISNIGHT,ColumnType.BOOLEAN)); 
			lstSearchColumns.Add(new SearchColumn(C_DESCRIPTION,C_DESCRIPTION,ColumnType.STRING)); 
			lstSearchColumns.Add(new SearchColumn(C_ALLOWTESTSCHEDULING,C_ALLOWTESTSCHEDULING,ColumnType.BOOLEAN)); 
			lstSearchColumns.Add(new SearchColumn(C_BIRTHDATETEXT,C_BIRTHDATETEXT,ColumnType.STRING)); 
			lstSearchColumns.Add(new SearchColumn(C_GENDER,C_GENDER,ColumnType.BOOLEAN)); 
			// EthnicityID and ReligionID are string properties despite their ID suffix, and are
			// registered as STRING to match.
			lstSearchColumns.Add(new SearchColumn(C_ETHNICITYID,C_ETHNICITYID,ColumnType.STRING)); 
			lstSearchColumns.Add(new SearchColumn(C_RELIGIONID,C_RELIGIONID,ColumnType.STRING)); 
			lstSearchColumns.Add(new SearchColumn(C_PARTY,C_PARTY,ColumnType.NUMBER)); 
			lstSearchColumns.Add(new SearchColumn(C_ORIGINPLACE,C_ORIGINPLACE,ColumnType.STRING)); 
			lstSearchColumns.Add(new SearchColumn(C_LIVEADDRESS,C_LIVEADDRESS,ColumnType.STRING)); 
			lstSearchColumns.Add(new SearchColumn(C_DEGREETITLEID,C_DEGREETITLEID,ColumnType.NUMBER)); 
			lstSearchColumns.Add(new SearchColumn(C_DEGREEID,C_DEGREEID,ColumnType.NUMBER)); 
			lstSearchColumns.Add(new SearchColumn(C_SPECIALBRANCH,C_SPECIALBRANCH,ColumnType.STRING)); 
			lstSearchColumns.Add(new SearchColumn(C_OTHERSPECIALBRANCH,C_OTHERSPECIALBRANCH,ColumnType.STRING)); 
			lstSearchColumns.Add(new SearchColumn(C_TEACHINGLEVEL,C_TEACHINGLEVEL,ColumnType.STRING)); 
			lstSearchColumns.Add(new SearchColumn(C_COMPUTERLEVEL,C_COMPUTERLEVEL,ColumnType.STRING)); 
			// This is the 39th and last entry. CreatedBy, CreatedAt, ModifiedBy and ModifiedAt
			// have column constants but are not added here, so they are not offered as search
			// columns.
			lstSearchColumns.Add(new SearchColumn(C_FOREIGNLANGUAGELEVEL,C_FOREIGNLANGUAGELEVEL,ColumnType.STRING)); 
 		} 
		#endregion
		#endregion
		                 
		#region Internal variables 		
		 
		/// <summary>
		/// Every backing field starts as null, and Populate and Parse keep it null for any column
		/// holding DBNull. A null here therefore means either never set or null in the database;
		/// value types use nullable forms for the same reason.
		/// </summary>
		private	string	strTeacherID = null; 
		private	string	strTeacherFirstName = null; 
		private	string	strTeacherLastName = null; 
		private	string	strTeacherShortName = null; 
		private	string	strSubjectGroupID = null; 
		private	string	strLevelA = null; 
		private	string	strLevelB = null; 
		private	string	strEmail = null; 
		private	string	strTel = null; 
		private	int?	intTeacherTypeID = null; 
		private	int?	intStatus = null; 
		private	bool?	bolAllowScheduling = null; 
		private	int?	intMaxQuantityOfDay = null; 
		private	int?	intMaxQuantityOfSession = null; 
		private	int?	intMaxSessionOfDay = null; 
		private	int?	intMaxTheoryQuantityOfSemester = null; 
		private	int?	intMaxPracticeQuantityOfSemester = null; 
		private	int?	intMinTheoryQuantityOfYear = null; 
		private	int?	intMinPracticeQuantityOfYear = null; 
		private	double?	dblRatioMinQuantityOfYear = null; 
		private	bool?	bolIsMorning = null; 
		private	bool?	bolIsEvening = null; 
		private	bool?	bolIsNight = null; 
		private	string	strDescription = null; 
		private	bool?	bolAllowTestScheduling = null; 
		/// <summary>
		/// Kept as text rather than DateTime, so no date parsing or culture conversion happens when
		/// it is loaded.
		/// </summary>
		private	string	strBirthDateText = null; 
		private	bool?	bolGender = null; 
		private	string	strEthnicityID = null; 
		private	string	strReligionID = null; 
		private	int?	intParty = null; 
		private	string	strOriginPlace = null; 
		private	string	strLiveAddress = null; 
		private	int?	intDegreeTitleID = null; 
		private	int?	intDegreeID = null; 
		private	string	strSpecialBranch = null; 
		private	string	strOtherSpecialBranch = null; 
		private	string	strTeachingLevel = null; 
		private	string	strComputerLevel = null; 
		private	string	strForeignLanguageLevel = null; 
		private	string	strCreatedBy = null; 
		/// <summary>
		/// The two DateTime audit fields are filled with Convert.ToDateTime, which passes DateTime
		/// values through unchanged and parses strings using the current culture.
		/// </summary>
		private	DateTime?	dtmCreatedAt = null; 
		private	string	strModifiedBy = null; 
		private	DateTime?	dtmModifiedAt = null; 
		           
		#endregion

		#region Constructor
		
		/// <summary>
		/// Leaves every property null. Populate and Parse rely on this, so skipped DBNull columns
		/// need no explicit assignment.
		/// </summary>
		public  SIM_Teacher(){}                 

		#endregion

		#region Public Properties		
				
		 
		/// <summary>
		/// The properties are plain pass-throughs with no validation, so any length, format or
		/// range rules must be enforced by other code.
		/// </summary>
		public  string TeacherID
		{ 
			get { return this.strTeacherID; } 
			set { this.strTeacherID = value; } 
		} 
		 
		public  string TeacherFirstName
		{ 
			get { return this.strTeacherFirstName; } 
			set { this.strTeacherFirstName = value; } 
		} 
		 
		public  string TeacherLastName
		{ 
			get { return this.strTeacherLastName; } 
			set { this.strTeacherLastName = value; } 
		} 
		 
		public  string TeacherShortName
		{ 
			get { return this.strTeacherShortName; } 
			set { this.strTeacherShortName = value; } 
		} 
		 
		public  string SubjectGroupID
		{ 
			get { return this.strSubjectGroupID; } 
			set { this.strSubjectGroupID = value; } 
		} 
		 
		public  string LevelA
		{ 
			get { return this.strLevelA; } 
			set { this.strLevelA = value; } 
		} 
		 
		public  string LevelB
		{ 
			get { return this.strLevelB; } 
			set { this.strLevelB = value; } 
		} 
		 
		public  string Email
		{ 
			get { return this.strEmail; } 
			set { this.strEmail = value; } 
		} 
		 
		public  string Tel
		{ 
			get { return this.strTel; } 
			set { this.strTel = value; } 
		} 
		 
		/// <summary>
		/// Int properties like this one are loaded with Convert.ToInt32. It rounds non-integral
		/// numbers to the nearest even integer on ties (2.5 becomes 2, 3.5 becomes 4) and throws
		/// OverflowException outside the Int32 range.
		/// </summary>
		public  int? TeacherTypeID
		{ 
			get { return this.intTeacherTypeID; } 
			set { this.intTeacherTypeID = value; } 
		} 
		 
		public  int? Status
		{ 
			get { return this.intStatus; } 
			set { this.intStatus = value; } 
		} 
		 
		/// <summary>
		/// Bool properties like this one take Convert.ToBoolean of the column. A bit column maps
		/// directly and any nonzero number maps to true, but a string column must read 'True' or
		/// 'False' or loading throws FormatException.
		/// </summary>
		public  bool? AllowScheduling
		{ 
			get { return this.bolAllowScheduling; } 
			set { this.bolAllowScheduling = value; } 
		} 
		 
		public  int? MaxQuantityOfDay
		{ 
			get { return this.intMaxQuantityOfDay; } 
			set { this.intMaxQuantityOfDay = value; } 
		} 
		 
		public  int? MaxQuantityOfSession
		{ 
			get { return this.intMaxQuantityOfSession; } 
			set { this.intMaxQuantityOfSession = value; } 
		} 
		 
		public  int? MaxSessionOfDay
		{ 
			get { return this.intMaxSessionOfDay; } 
			set { this.intMaxSessionOfDay = value; } 
		} 
		 
		public  int? MaxTheoryQuantityOfSemester
		{ 
			get { return this.intMaxTheoryQuantityOfSemester; } 
			set { this.intMaxTheoryQuantityOfSemester = value; } 
		} 
		 
		public  int? MaxPracticeQuantityOfSemester
		{ 
			get { return this.intMaxPracticeQuantityOfSemester; } 
			set { this.intMaxPracticeQuantityOfSemester = value; } 
		} 
		 
		public  int? MinTheoryQuantityOfYear
		{ 
			get { return this.intMinTheoryQuantityOfYear; } 
			set { this.intMinTheoryQuantityOfYear = value; } 
		} 
		 
		public  int? MinPracticeQuantityOfYear
		{ 
			get { return this.intMinPracticeQuantityOfYear; } 
			set { this.intMinPracticeQuantityOfYear = value; } 
		} 
		 
		public  double? RatioMinQuantityOfYear
		{ 
			get { return this.dblRatioMinQuantityOfYear; } 
			set { this.dblRatioMinQuantityOfYear = value; } 
		} 
		 
		public  bool? IsMorning
		{ 
			get { return this.bolIsMorning; } 
			set { this.bolIsMorning = value; } 
		} 
		 
		public  bool? IsEvening
		{ 
			get { return this.bolIsEvening; } 
			set { this.bolIsEvening = value; } 
		} 
		 
		public  bool? IsNight
		{ 
			get { return this.bolIsNight; } 
			set { this.bolIsNight = value; } 
		} 
		 
		public  string Description
		{ 
			get { return this.strDescription; } 
			set { this.strDescription = value; } 
		} 
		 
		public  bool? AllowTestScheduling
		{ 
			get { return this.bolAllowTestScheduling; } 
			set { this.bolAllowTestScheduling = value; } 
		} 
		 
		public  string BirthDateText
		{ 
			get { return this.strBirthDateText; } 
			set { this.strBirthDateText = value; } 
		} 
		 
		/// <summary>
		/// Stored as bool? rather than as a code, so it can hold only two values plus null, and it
		/// is searched as BOOLEAN.
		/// </summary>
		public  bool? Gender
		{ 
			get { return this.bolGender; } 
			set { this.bolGender = value; } 
		} 
		 
		public  string EthnicityID
		{ 
			get { return this.strEthnicityID; } 
			set { this.strEthnicityID = value; } 
		} 
		 
		public  string ReligionID
		{ 
			get { return this.strReligionID; } 
			set { this.strReligionID = value; } 
		} 
		 
		public  int? Party
		{ 
			get { return this.intParty; } 
			set { this.intParty = value; } 
		} 
		 
		public  string OriginPlace
		{ 
			get { return this.strOriginPlace; } 
			set { this.strOriginPlace = value; } 
		} 
		 
		public  string LiveAddress
		{ 
			get { return this.strLiveAddress; } 
			set { this.strLiveAddress = value; } 
		} 
		 
		public  int? DegreeTitleID
		{ 
			get { return this.intDegreeTitleID; } 
			set { this.intDegreeTitleID = value; } 
		} 
		 
		public  int? DegreeID
		{ 
			get { return this.intDegreeID; } 
			set { this.intDegreeID = value; } 
		} 
		 
		public  string SpecialBranch
		{ 
			get { return this.strSpecialBranch; } 
			set { this.strSpecialBranch = value; } 
		} 
		 
		public  string OtherSpecialBranch
		{ 
			get { return this.strOtherSpecialBranch; } 
			set { this.strOtherSpecialBranch = value; } 
		} 
		 
		public  string TeachingLevel
		{ 
			get { return this.strTeachingLevel; } 
			set { this.strTeachingLevel = value; } 
		} 
		 
		public  string ComputerLevel
		{ 
			get { return this.strComputerLevel; } 
			set { this.strComputerLevel = value; } 
		} 
		 
		public  string ForeignLanguageLevel
		{ 
			get { return this.strForeignLanguageLevel; } 
			set { this.strForeignLanguageLevel = value; } 
		} 
		 
		/// <summary>
		/// The four audit properties are loaded by Populate and Parse like any other field, but
		/// they are left out of the search column list.
		/// </summary>
		public  string CreatedBy
		{ 
			get { return this.strCreatedBy; } 
			set { this.strCreatedBy = value; } 
		} 
		 
		public  DateTime? CreatedAt
		{ 
			get { return this.dtmCreatedAt; } 
			set { this.dtmCreatedAt = value; } 
		} 
		 
		public  string ModifiedBy
		{ 
			get { return this.strModifiedBy; } 
			set { this.strModifiedBy = value; } 
		} 
		 
		public  DateTime? ModifiedAt
		{ 
			get { return this.dtmModifiedAt; } 
			set { this.dtmModifiedAt = value; } 
		} 
		 

		/// <summary>
		/// Get all searchable columns.
		/// </summary>
		public static List<SearchColumn> SearchColumns
		{
            // Returns the shared list itself, not a copy, so adding or removing entries through it
            // changes the searchable columns for every caller.
            get { return lstSearchColumns; }
            // Replacing the list affects all instances at once, and the static constructor will
            // not run again to restore the default entries.
            set { lstSearchColumns = value; }
		}		
		#endregion

		#region Populatable Members
		 
		/// <summary>
		/// Reads the current row only, so the caller must already have called Read and received
		/// true; this method neither advances nor closes the reader. It ignores this instance's
		/// state and returns a new object, which lets any instance, even an empty one, act as the
		/// factory the IPopulatable interface expects.
		/// </summary>
		public SIM_Teacher Populate(IDataReader reader)
		{ 
			SIM_Teacher _SIM_Teacher = new SIM_Teacher() ;             
			// Each column is looked up by name twice, once for the DBNull test and once for
			// conversion. There is no check for missing names, so the reader must expose every C_
			// column. String columns go through Convert.ToString, so a numeric value such as 42
			// still loads as the text '42'.
			if(!Convert.IsDBNull(reader[C_TEACHERID]))
				_SIM_Teacher.TeacherID = Convert.ToString(reader[C_TEACHERID]); 			 
			if(!Convert.IsDBNull(reader[C_TEACHERFIRSTNAME]))
				_SIM_Teacher.TeacherFirstName = Convert.ToString(reader[C_TEACHERFIRSTNAME]); 			 
			if(!Convert.IsDBNull(reader[C_TEACHERLASTNAME]))
				_SIM_Teacher.TeacherLastName = Convert.ToString(reader[C_TEACHERLASTNAME]); 			 
			if(!Convert.IsDBNull(reader[C_TEACHERSHORTNAME]))
				_SIM_Teacher.TeacherShortName = Convert.ToString(reader[C_TEACHERSHORTNAME]); 			 
			if(!Convert.IsDBNull(reader[C_SUBJECTGROUPID]))
				_SIM_Teacher.SubjectGroupID = Convert.ToString(reader[C_SUBJECTGROUPID]); 			 
			if(!Convert.IsDBNull(reader[C_LEVELA]))
				_SIM_Teacher.LevelA = Convert.ToString(reader[C_LEVELA]); 			 
			if(!Convert.IsDBNull(reader[C_LEVELB]))
				_SIM_Teacher.LevelB = Convert.ToString(reader[C_LEVELB]); 			 
			if(!Convert.IsDBNull(reader[C_EMAIL]))
				_SIM_Teacher.Email = Convert.ToString(reader[C_EMAIL]); 			 
			if(!Convert.IsDBNull(reader[C_TEL]))
				_SIM_Teacher.Tel = Convert.ToString(reader[C_TEL]); 			 
			// Numeric columns start here. A conversion failure throws out of Populate, so one bad
			// value aborts the whole row instead of leaving that property null.
			if(!Convert.IsDBNull(reader[C_TEACHERTYPEID]))
				_SIM_Teacher.TeacherTypeID = Convert.ToInt32(reader[C_TEACHERTYPEID]); 			 
			if(!Convert.IsDBNull(reader[C_STATUS]))
				_SIM_Teacher.Status = Convert.ToInt32(reader[C_STATUS]); 			 
			if(!Convert.IsDBNull(reader[C_ALLOWSCHEDULING]))
				_SIM_Teacher.AllowScheduling = Convert.ToBoolean(reader[C_ALLOWSCHEDULING]); 			 
			if(!Convert.IsDBNull(reader[C_MAXQUANTITYOFDAY]))
				_SIM_Teacher.MaxQuantityOfDay = Convert.ToInt32(reader[C_MAXQUANTITYOFDAY]); 			 
			if(!Convert.IsDBNull(reader[C_MAXQUANTITYOFSESSION]))
				_SIM_Teacher.MaxQuantityOfSession = Convert.ToInt32(reader[C_MAXQUANTITYOFSESSION]); 			 
			if(!Convert.IsDBNull(reader[C_MAXSESSIONOFDAY]))
				_SIM_Teacher.MaxSessionOfDay = Convert.ToInt32(reader[C_MAXSESSIONOFDAY]); 			 
			if(!Convert.IsDBNull(reader[C_MAXTHEORYQUANTITYOFSEMESTER]))
				_SIM_Teacher.MaxTheoryQuantityOfSemester = Convert.ToInt32(reader[C_MAXTHEORYQUANTITYOFSEMESTER]); 			 
			if(!Convert.IsDBNull(reader[C_MAXPRACTICEQUANTITYOFSEMESTER]))
				_SIM_Teacher.MaxPracticeQuantityOfSemester = Convert.ToInt32(reader[C_MAXPRACTICEQUANTITYOFSEMESTER]); 			 
			if(!Convert.IsDBNull(reader[C_MINTHEORYQUANTITYOFYEAR]))
				_SIM_Teacher.MinTheoryQuantityOfYear = Convert.ToInt32(reader[C_MINTHEORYQUANTITYOFYEAR]); 			 
			if(!Convert.IsDBNull(reader[C_MINPRACTICEQUANTITYOFYEAR]))
				_SIM_Teacher.MinPracticeQuantityOfYear = Convert.ToInt32(reader[C_MINPRACTICEQUANTITYOFYEAR]); 			 
			// Any numeric value converts to double here. A string value is parsed with the current
			// culture, so '0.5' and '0,5' can give different results under different cultures.
			if(!Convert.IsDBNull(reader[C_RATIOMINQUANTITYOFYEAR]))
				_SIM_Teacher.RatioMinQuantityOfYear = Convert.ToDouble(reader[C_RATIOMINQUANTITYOFYEAR]); 			 
			if(!Convert.IsDBNull(reader[C_ISMORNING]))
				_SIM_Teacher.IsMorning = Convert.ToBoolean(reader[C_ISMORNING]); 			 
			if(!Convert.IsDBNull(reader[C_ISEVENING]))
				_SIM_Teacher.IsEvening = Convert.ToBoolean(reader[C_ISEVENING]); 			 
			if(!Convert.IsDBNull(reader[C_ISNIGHT]))
				_SIM_Teacher.IsNight = Convert.ToBoolean(reader[C_ISNIGHT]); 			 
			if(!Convert.IsDBNull(reader[C_DESCRIPTION]))
				_SIM_Teacher.Description = Convert.ToString(reader[C_DESCRIPTION]); 			 
			if(!Convert.IsDBNull(reader[C_ALLOWTESTSCHEDULING]))
				_SIM_Teacher.AllowTestScheduling = Convert.ToBoolean(reader[C_ALLOWTESTSCHEDULING]); 			 
			if(!Convert.IsDBNull(reader[C_BIRTHDATETEXT]))
				_SIM_Teacher.BirthDateText = Convert.ToString(reader[C_BIRTHDATETEXT]); 			 
			// A bit column loads directly, while an integer column loads as false only when it is
			// 0.
			if(!Convert.IsDBNull(reader[C_GENDER]))
				_SIM_Teacher.Gender = Convert.ToBoolean(reader[C_GENDER]); 			 
			if(!Convert.IsDBNull(reader[C_ETHNICITYID]))
				_SIM_Teacher.EthnicityID = Convert.ToString(reader[C_ETHNICITYID]); 			 
			if(!Convert.IsDBNull(reader[C_RELIGIONID]))
				_SIM_Teacher.ReligionID = Convert.ToString(reader[C_RELIGIONID]); 			 
			if(!Convert.IsDBNull(reader[C_PARTY]))
				_SIM_Teacher.Party = Convert.ToInt32(reader[C_PARTY]); 			 
			if(!Convert.IsDBNull(reader[C_ORIGINPLACE]))
				_SIM_Teacher.OriginPlace = Convert.ToString(reader[C_ORIGINPLACE]); 			 
			if(!Convert.IsDBNull(reader[C_LIVEADDRESS]))
				_SIM_Teacher.LiveAddress = Convert.ToString(reader[C_LIVEADDRESS]); 			 
			if(!Convert.IsDBNull(reader[C_DEGREETITLEID]))
				_SIM_Teacher.DegreeTitleID = Convert.ToInt32(reader[C_DEGREETITLEID]); 			 
			if(!Convert.IsDBNull(reader[C_DEGREEID]))
				_SIM_Teacher.DegreeID = Convert.ToInt32(reader[C_DEGREEID]); 			 
			if(!Convert.IsDBNull(reader[C_SPECIALBRANCH]))
				_SIM_Teacher.SpecialBranch = Convert.ToString(reader[C_SPECIALBRANCH]); 			 
			if(!Convert.IsDBNull(reader[C_OTHERSPECIALBRANCH]))
				_SIM_Teacher.OtherSpecialBranch = Convert.ToString(reader[C_OTHERSPECIALBRANCH]); 			 
			if(!Convert.IsDBNull(reader[C_TEACHINGLEVEL]))
				_SIM_Teacher.TeachingLevel = Convert.ToString(reader[C_TEACHINGLEVEL]); 			 
			if(!Convert.IsDBNull(reader[C_COMPUTERLEVEL]))
				_SIM_Teacher.ComputerLevel = Convert.ToString(reader[C_COMPUTERLEVEL]); 			 
			if(!Convert.IsDBNull(reader[C_FOREIGNLANGUAGELEVEL]))
				_SIM_Teacher.ForeignLanguageLevel = Convert.ToString(reader[C_FOREIGNLANGUAGELEVEL]); 			 
			// The audit columns are read too, so a result set passed to Populate must include all
			// four even though they are not searchable.
			if(!Convert.IsDBNull(reader[C_CREATEDBY]))
				_SIM_Teacher.CreatedBy = Convert.ToString(reader[C_CREATEDBY]); 			 
			if(!Convert.IsDBNull(reader[C_CREATEDAT]))
				_SIM_Teacher.CreatedAt = Convert.ToDateTime(reader[C_CREATEDAT]); 			 
			if(!Convert.IsDBNull(reader[C_MODIFIEDBY]))
				_SIM_Teacher.ModifiedBy = Convert.ToString(reader[C_MODIFIEDBY]); 			 
			if(!Convert.IsDBNull(reader[C_MODIFIEDAT]))
				_SIM_Teacher.ModifiedAt = Convert.ToDateTime(reader[C_MODIFIEDAT]); 			 
			// The returned object keeps no link to the reader, so it stays valid after the reader
			// is closed.
			return _SIM_Teacher; 
		} 

		/// <summary>
		/// Same mapping as Populate, but static and for a DataRow, for callers working with a
		/// filled DataTable. The two methods must stay identical whenever a column is added or its
		/// type changes.
		/// </summary>
		public static SIM_Teacher Parse(DataRow drw)
		{ 
			SIM_Teacher _SIM_Teacher = new SIM_Teacher() ;             
			// DataRow throws ArgumentException when a named column is missing from its table, and
			// reading a row in the Deleted state throws DeletedRowInaccessibleException. The row
			// must therefore come from a table containing every C_ column and must not be deleted.
			if(!Convert.IsDBNull(drw[C_TEACHERID]))
				_SIM_Teacher.TeacherID = Convert.ToString(drw[C_TEACHERID]); 			 
			if(!Convert.IsDBNull(drw[C_TEACHERFIRSTNAME]))
				_SIM_Teacher.TeacherFirstName = Convert.ToString(drw[C_TEACHERFIRSTNAME]); 			 
			if(!Convert.IsDBNull(drw[C_TEACHERLASTNAME]))
				_SIM_Teacher.TeacherLastName = Convert.ToString(drw[C_TEACHERLASTNAME]); 			 
			if(!Convert.IsDBNull(drw[C_TEACHERSHORTNAME]))
				_SIM_Teacher.TeacherShortName = Convert.ToString(drw[C_TEACHERSHORTNAME]); 			 
			if(!Convert.IsDBNull(drw[C_SUBJECTGROUPID]))
				_SIM_Teacher.SubjectGroupID = Convert.ToString(drw[C_SUBJECTGROUPID]); 			 
			if(!Convert.IsDBNull(drw[C_LEVELA]))
				_SIM_Teacher.LevelA = Convert.ToString(drw[C_LEVELA]); 			 
			if(!Convert.IsDBNull(drw[C_LEVELB]))
				_SIM_Teacher.LevelB = Convert.ToString(drw[C_LEVELB]); 			 
			if(!Convert.IsDBNull(drw[C_EMAIL]))
				_SIM_Teacher.Email = Convert.ToString(drw[C_EMAIL]); 			 
			if(!Convert.IsDBNull(drw[C_TEL]))
				_SIM_Teacher.Tel = Convert.ToString(drw[C_TEL]); 			 
			if(!Convert.IsDBNull(drw[C_TEACHERTYPEID]))
				_SIM_Teacher.TeacherTypeID = Convert.ToInt32(drw[C_TEACHERTYPEID]); 			 
			if(!Convert.IsDBNull(drw[C_STATUS]))
				_SIM_Teacher.Status = Convert.ToInt32(drw[C_STATUS]); 			 
			if(!Convert.IsDBNull(drw[C_ALLOWSCHEDULING]))
				_SIM_Teacher.AllowScheduling = Convert.ToBoolean(drw[C_ALLOWSCHEDULING]); 			 
			if(!Convert.IsDBNull(drw[C_MAXQUANTITYOFDAY]))
				_SIM_Teacher.MaxQuantityOfDay = Convert.ToInt32(drw[C_MAXQUANTITYOFDAY]); 			 
			if(!Convert.IsDBNull(drw[C_MAXQUANTITYOFSESSION]))
				_SIM_Teacher.MaxQuantityOfSession = Convert.ToInt32(drw[C_MAXQUANTITYOFSESSION]); 			 
			if(!Convert.IsDBNull(drw[C_MAXSESSIONOFDAY]))
				_SIM_Teacher.MaxSessionOfDay = Convert.ToInt32(drw[C_MAXSESSIONOFDAY]); 			 
			if(!Convert.IsDBNull(drw[C_MAXTHEORYQUANTITYOFSEMESTER]))
				_SIM_Teacher.MaxTheoryQuantityOfSemester = Convert.ToInt32(drw[C_MAXTHEORYQUANTITYOFSEMESTER]); 			 
			if(!Convert.IsDBNull(drw[C_MAXPRACTICEQUANTITYOFSEMESTER]))
				_SIM_Teacher.MaxPracticeQuantityOfSemester = Convert.ToInt32(drw[C_MAXPRACTICEQUANTITYOFSEMESTER]); 			 
			if(!Convert.IsDBNull(drw[C_MINTHEORYQUANTITYOFYEAR]))
				_SIM_Teacher.MinTheoryQuantityOfYear = Convert.ToInt32(drw[C_MINTHEORYQUANTITYOFYEAR]); 			 
			if(!Convert.IsDBNull(drw[C_MINPRACTICEQUANTITYOFYEAR]))
				_SIM_Teacher.MinPracticeQuantityOfYear = Convert.ToInt32(drw[C_MINPRACTICEQUANTITYOFYEAR]); 			 
			// DataRow values are already typed by their DataTable column, so a double column
			// passes through unchanged while a decimal column is converted.
			if(!Convert.IsDBNull(drw[C_RATIOMINQUANTITYOFYEAR]))
				_SIM_Teacher.RatioMinQuantityOfYear = Convert.ToDouble(drw[C_RATIOMINQUANTITYOFYEAR]); 			 
			if(!Convert.IsDBNull(drw[C_ISMORNING]))
				_SIM_Teacher.IsMorning = Convert.ToBoolean(drw[C_ISMORNING]); 			 
			if(!Convert.IsDBNull(drw[C_ISEVENING]))
				_SIM_Teacher.IsEvening = Convert.ToBoolean(drw[C_ISEVENING]); 			 
			if(!Convert.IsDBNull(drw[C_ISNIGHT]))
				_SIM_Teacher.IsNight = Convert.ToBoolean(drw[C_ISNIGHT]); 			 
			if(!Convert.IsDBNull(drw[C_DESCRIPTION]))
				_SIM_Teacher.Description = Convert.ToString(drw[C_DESCRIPTION]); 			 
			if(!Convert.IsDBNull(drw[C_ALLOWTESTSCHEDULING]))
				_SIM_Teacher.AllowTestScheduling = Convert.ToBoolean(drw[C_ALLOWTESTSCHEDULING]); 			 
			if(!Convert.IsDBNull(drw[C_BIRTHDATETEXT]))
				_SIM_Teacher.BirthDateText = Convert.ToString(drw[C_BIRTHDATETEXT]); 			 
			if(!Convert.IsDBNull(drw[C_GENDER]))
				_SIM_Teacher.Gender = Convert.ToBoolean(drw[C_GENDER]); 			 
			if(!Convert.IsDBNull(drw[C_ETHNICITYID]))
				_SIM_Teacher.EthnicityID = Convert.ToString(drw[C_ETHNICITYID]); 			 
			if(!Convert.IsDBNull(drw[C_RELIGIONID]))
				_SIM_Teacher.ReligionID = Convert.ToString(drw[C_RELIGIONID]); 			 
			if(!Convert.IsDBNull(drw[C_PARTY]))
				_SIM_Teacher.Party = Convert.ToInt32(drw[C_PARTY]); 			 
			if(!Convert.IsDBNull(drw[C_ORIGINPLACE]))
				_SIM_Teacher.OriginPlace = Convert.ToString(drw[C_ORIGINPLACE]); 			 
			if(!Convert.IsDBNull(drw[C_LIVEADDRESS]))
				_SIM_Teacher.LiveAddress = Convert.ToString(drw[C_LIVEADDRESS]); 			 
			if(!Convert.IsDBNull(drw[C_DEGREETITLEID]))
				_SIM_Teacher.DegreeTitleID = Convert.ToInt32(drw[C_DEGREETITLEID]); 			 
			if(!Convert.IsDBNull(drw[C_DEGREEID]))
				_SIM_Teacher.DegreeID = Convert.ToInt32(drw[C_DEGREEID]); 			 
			if(!Convert.IsDBNull(drw[C_SPECIALBRANCH]))
				_SIM_Teacher.SpecialBranch = Convert.ToString(drw[C_SPECIALBRANCH]); 			 
			if(!Convert.IsDBNull(drw[C_OTHERSPECIALBRANCH]))
				_SIM_Teacher.OtherSpecialBranch = Convert.ToString(drw[C_OTHERSPECIALBRANCH]); 			 
			if(!Convert.IsDBNull(drw[C_TEACHINGLEVEL]))
				_SIM_Teacher.TeachingLevel = Convert.ToString(drw[C_TEACHINGLEVEL]); 			 
			if(!Convert.IsDBNull(drw[C_COMPUTERLEVEL]))
				_SIM_Teacher.ComputerLevel = Convert.ToString(drw[C_COMPUTERLEVEL]); 			 
			if(!Convert.IsDBNull(drw[C_FOREIGNLANGUAGELEVEL]))
				_SIM_Teacher.ForeignLanguageLevel = Convert.ToString(drw[C_FOREIGNLANGUAGELEVEL]); 			 
			if(!Convert.IsDBNull(drw[C_CREATEDBY]))
				_SIM_Teacher.CreatedBy = Convert.ToString(drw[C_CREATEDBY]); 			 
			// CreatedAt and ModifiedAt keep the value the row holds; no time zone conversion is
			// applied.
			if(!Convert.IsDBNull(drw[C_CREATEDAT]))
				_SIM_Teacher.CreatedAt = Convert.ToDateTime(drw[C_CREATEDAT]); 			 
			if(!Convert.IsDBNull(drw[C_MODIFIEDBY]))
				_SIM_Teacher.ModifiedBy = Convert.ToString(drw[C_MODIFIEDBY]); 			 
			if(!Convert.IsDBNull(drw[C_MODIFIEDAT]))
				_SIM_Teacher.ModifiedAt = Convert.ToDateTime(drw[C_MODIFIEDAT]); 			 
			// Each call returns a new instance, so parsing many rows builds independent objects
			// that share only the static search list.
			return _SIM_Teacher; 
		} 	    
		#endregion
		
		#region Disposable

		/// <summary>
		/// There is nothing to release, so calling this has no effect and the object stays usable
		/// afterward; it exists so the type satisfies IDisposable.
		/// </summary>
		public void Dispose()
		{
		}

		#endregion
	}
}
