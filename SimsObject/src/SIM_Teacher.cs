/*
 * Maps one teacher record between stored procedures and in-memory fields, and runs that record's
 * get, add, edit, delete, list and search procedures. Each data method works through objIData:
 * when bolIsExistIData is false it creates its own IData with Data.CreateData and disconnects it
 * in finally; when true (set by the IDB setter or BeginTransaction) it reuses the shared one and,
 * on any exception, rolls back and disconnects it and clears the flag. The two Parse overloads
 * copy non-null columns into the fields, which Add and Update later send back as parameters. The
 * data methods catch their exceptions, hand them to SystemError, store them in ErrorException and
 * report failure as false or null. For grouped work the order is BeginTransaction or IDB, then the
 * data calls, then CommitTransaction or RollBackTransaction.
 */
using System;
using System.Data ;
using JalvoZo;
namespace SimsObject
{
	public class SIM_Teacher
	{

		#region - Khai báo các cột của bảng -
		/// <summary>
		/// Stored-procedure parameter names used by Get, Add, Update and Delete; each string must
		/// match the parameter declared by the procedure it is sent to.
		/// </summary>
		public  const string P_TeacherID = "@TeacherID";
		public  const string P_TeacherFirstName = "@TeacherFirstName";
		public  const string P_TeacherLastName = "@TeacherLastName";
		public  const string P_TeacherShortName = "@TeacherShortName";
		public  const string P_LevelA = "@LevelA";
		public  const string P_LevelB = "@LevelB";
		public  const string P_Email = "@Email";
		public  const string P_Tel = "@Tel";
		public  const string P_TeacherTypeID = "@TeacherTypeID";
		public  const string P_BirthDateText = "@BirthDateText";
		public  const string P_PersonID = "@PersonID";
		public  const string P_PersionIDDate = "@PersionIDDate";
		public  const string P_PersionIDPlace = "@PersionIDPlace";
		public  const string P_Gender = "@Gender";
		public  const string P_EthnicityID = "@EthnicityID";
		public  const string P_ReligionID = "@ReligionID";
		public  const string P_Party = "@Party";
		public  const string P_OriginPlace = "@OriginPlace";
		public  const string P_LiveAddress = "@LiveAddress";
		public  const string P_DegreeTitleID = "@DegreeTitleID";
		public  const string P_DegreeID = "@DegreeID";
		public  const string P_SpecialBranch = "@SpecialBranch";
		public  const string P_OtherSpecialBranch = "@OtherSpecialBranch";
		public  const string P_TeachingLevel = "@TeachingLevel";
		public  const string P_ComputerLevel = "@ComputerLevel";
		public  const string P_ForeignLanguageLevel = "@ForeignLanguageLevel";
		public  const string P_TaxCode = "@TaxCode";
		public  const string P_Status = "@Status";
		public  const string P_AllowScheduling = "@AllowScheduling";
		public  const string P_MaxQuantityOfDay = "@MaxQuantityOfDay";
		public  const string P_MaxQuantityOfSession = "@MaxQuantityOfSession";
		public  const string P_MaxSessionOfDay = "@MaxSessionOfDay";
		public  const string P_MaxTheoryQuantityOfSemester = "@MaxTheoryQuantityOfSemester";
		public  const string P_MaxPracticeQuantityOfSemester = "@MaxPracticeQuantityOfSemester";
		public  const string P_MinTheoryQuantityOfYear = "@MinTheoryQuantityOfYear";
		public  const string P_MinPracticeQuantityOfYear = "@MinPracticeQuantityOfYear";
		public  const string P_RatioMinQuantityOfYear = "@RatioMinQuantityOfYear";
		public  const string P_IsMorning = "@IsMorning";
		public  const string P_IsEvening = "@IsEvening";
		public  const string P_IsNight = "@IsNight";
		public  const string P_Description = "@Description";
		public  const string P_AllowTestScheduling = "@AllowTestScheduling";
		public  const string P_CreatedDate = "@CreatedDate";
		public  const string P_CreatedUser = "@CreatedUser";
		public  const string P_UpdatedDate = "@UpdatedDate";
		public  const string P_UpdatedUser = "@UpdatedUser";

		/// <summary>
		/// Result-set column names read by both Parse overloads; the reader overload matches them
		/// case-insensitively, the DataRow overload looks them up through the row's indexer.
		/// </summary>
		public  const string C_TeacherID = "TeacherID";
		public  const string C_TeacherFirstName = "TeacherFirstName";
		public  const string C_TeacherLastName = "TeacherLastName";
		public  const string C_TeacherShortName = "TeacherShortName";
		public  const string C_LevelA = "LevelA";
		public  const string C_LevelB = "LevelB";
		public  const string C_Email = "Email";
		public  const string C_Tel = "Tel";
		public  const string C_TeacherTypeID = "TeacherTypeID";
		public  const string C_BirthDateText = "BirthDateText";
		public  const string C_PersonID = "PersonID";
		public  const string C_PersionIDDate = "PersionIDDate";
		public  const string C_PersionIDPlace = "PersionIDPlace";
		public  const string C_Gender = "Gender";
		public  const string C_EthnicityID = "EthnicityID";
		public  const string C_ReligionID = "ReligionID";
		public  const string C_Party = "Party";
		public  const string C_OriginPlace = "OriginPlace";
		public  const string C_LiveAddress = "LiveAddress";
		public  const string C_DegreeTitleID = "DegreeTitleID";
		public  const string C_DegreeID = "DegreeID";
		public  const string C_SpecialBranch = "SpecialBranch";
		public  const string C_OtherSpecialBranch = "OtherSpecialBranch";
		public  const string C_TeachingLevel = "TeachingLevel";
		public  const string C_ComputerLevel = "ComputerLevel";
		public  const string C_ForeignLanguageLevel = "ForeignLanguageLevel";
		public  const string C_TaxCode = "TaxCode";
		public  const string C_Status = "Status";
		public  const string C_AllowScheduling = "AllowScheduling";
		public  const string C_MaxQuantityOfDay = "MaxQuantityOfDay";
		public  const string C_MaxQuantityOfSession = "MaxQuantityOfSession";
		public  const string C_MaxSessionOfDay = "MaxSessionOfDay";
		public  const string C_MaxTheoryQuantityOfSemester = "MaxTheoryQuantityOfSemester";
		public  const string C_MaxPracticeQuantityOfSemester = "MaxPracticeQuantityOfSemester";
		public  const string C_MinTheoryQuantityOfYear = "MinTheoryQuantityOfYear";
		public  const string C_MinPracticeQuantityOfYear = "MinPracticeQuantityOfYear";
		public  const string C_RatioMinQuantityOfYear = "RatioMinQuantityOfYear";
		public  const string C_IsMorning = "IsMorning";
		public  const string C_IsEvening = "IsEvening";
		public  const string C_IsNight = "IsNight";
		public  const string C_Description = "Description";
		public  const string C_AllowTestScheduling = "AllowTestScheduling";
		public  const string C_CreatedDate = "CreatedDate";
		public  const string C_CreatedUser = "CreatedUser";
		public  const string C_UpdatedDate = "UpdatedDate";
		public  const string C_UpdatedUser = "UpdatedUser";
		#endregion
	
		#region - Khai báo các thuộc tính của đối tượng -
		/// <summary>
		/// The properties only read and write the backing fields; nothing reaches the database
		/// until Add, Update or Delete is called.
		/// </summary>
		public string TeacherID
		{
			set{ strTeacherID = value;}
			get{ return strTeacherID;}
		}
		public string TeacherFirstName
		{
			set{ strTeacherFirstName = value;}
			get{ return strTeacherFirstName;}
		}
		public string TeacherLastName
		{
			set{ strTeacherLastName = value;}
			get{ return strTeacherLastName;}
		}
		public string TeacherShortName
		{
			set{ strTeacherShortName = value;}
			get{ return strTeacherShortName;}
		}
		public string LevelA
		{
			set{ strLevelA = value;}
			get{ return strLevelA;}
		}
		public string LevelB
		{
			set{ strLevelB = value;}
			get{ return strLevelB;}
		}
		public string Email
		{
			set{ strEmail = value;}
			get{ return strEmail;}
		}
		public string Tel
		{
			set{ strTel = value;}
			get{ return strTel;}
		}
		/// <summary>
		/// A nullable int stays null unless a non-null column value has been parsed into it or a
		/// caller has set it, so null here means "no value" both when loading and when sending to
		/// Add or Update.
		/// </summary>
		public int? TeacherTypeID
		{
			set{ intTeacherTypeID = value;}
			get{ return intTeacherTypeID;}
		}
		public string BirthDateText
		{
			set{ strBirthDateText = value;}
			get{ return strBirthDateText;}
		}
		public string PersonID
		{
			set{ strPersonID = value;}
			get{ return strPersonID;}
		}
		public DateTime? PersionIDDate
		{
			set{ dtmPersionIDDate = value;}
			get{ return dtmPersionIDDate;}
		}
		public string PersionIDPlace
		{
			set{ strPersionIDPlace = value;}
			get{ return strPersionIDPlace;}
		}
		/// <summary>
		/// Unlike the nullable members, this bool cannot show a missing value: a DBNull Gender
		/// column leaves whatever was there before, false on a fresh instance.
		/// </summary>
		public bool Gender
		{
			set{ bolGender = value;}
			get{ return bolGender;}
		}
		public string EthnicityID
		{
			set{ strEthnicityID = value;}
			get{ return strEthnicityID;}
		}
		public string ReligionID
		{
			set{ strReligionID = value;}
			get{ return strReligionID;}
		}
		public int? Party
		{
			set{ intParty = value;}
			get{ return intParty;}
		}
		public string OriginPlace
		{
			set{ strOriginPlace = value;}
			get{ return strOriginPlace;}
		}
		public string LiveAddress
		{
			set{ strLiveAddress = value;}
			get{ return strLiveAddress;}
		}
		public int? DegreeTitleID
		{
			set{ intDegreeTitleID = value;}
			get{ return intDegreeTitleID;}
		}
		public int? DegreeID
		{
			set{ intDegreeID = value;}
			get{ return intDegreeID;}
		}
		public string SpecialBranch
		{
			set{ strSpecialBranch = value;}
			get{ return strSpecialBranch;}
		}
		public string OtherSpecialBranch
		{
			set{ strOtherSpecialBranch = value;}
			get{ return strOtherSpecialBranch;}
		}
		public string TeachingLevel
		{
			set{ strTeachingLevel = value;}
			get{ return strTeachingLevel;}
		}
		public string ComputerLevel
		{
			set{ strComputerLevel = value;}
			get{ return strComputerLevel;}
		}
		public string ForeignLanguageLevel
		{
			set{ strForeignLanguageLevel = value;}
			get{ return strForeignLanguageLevel;}
		}
		public string TaxCode
		{
			set{ strTaxCode = value;}
			get{ return strTaxCode;}
		}
		public int? Status
		{
			set{ intStatus = value;}
			get{ return intStatus;}
		}
		/// <summary>
		/// AllowScheduling, IsMorning, IsEvening, IsNight and AllowTestScheduling are plain bools
		/// with the same behaviour as Gender: false both by default and when the column is DBNull
		/// on a fresh instance.
		/// </summary>
		public bool AllowScheduling
		{
			set{ bolAllowScheduling = value;}
			get{ return bolAllowScheduling;}
		}
		public int? MaxQuantityOfDay
		{
			set{ intMaxQuantityOfDay = value;}
			get{ return intMaxQuantityOfDay;}
		}
		public int? MaxQuantityOfSession
		{
			set{ intMaxQuantityOfSession = value;}
			get{ return intMaxQuantityOfSession;}
		}
		public int? MaxSessionOfDay
		{
			set{ intMaxSessionOfDay = value;}
			get{ return intMaxSessionOfDay;}
		}
		public int? MaxTheoryQuantityOfSemester
		{
			set{ intMaxTheoryQuantityOfSemester = value;}
			get{ return intMaxTheoryQuantityOfSemester;}
		}
		public int? MaxPracticeQuantityOfSemester
		{
			set{ intMaxPracticeQuantityOfSemester = value;}
			get{ return intMaxPracticeQuantityOfSemester;}
		}
		public int? MinTheoryQuantityOfYear
		{
			set{ intMinTheoryQuantityOfYear = value;}
			get{ return intMinTheoryQuantityOfYear;}
		}
		public int? MinPracticeQuantityOfYear
		{
			set{ intMinPracticeQuantityOfYear = value;}
			get{ return intMinPracticeQuantityOfYear;}
		}
		public double? RatioMinQuantityOfYear
		{
			set{ dblRatioMinQuantityOfYear = value;}
			get{ return dblRatioMinQuantityOfYear;}
		}
		public bool IsMorning
		{
			set{ bolIsMorning = value;}
			get{ return bolIsMorning;}
		}
		public bool IsEvening
		{
			set{ bolIsEvening = value;}
			get{ return bolIsEvening;}
		}
		public bool IsNight
		{
			set{ bolIsNight = value;}
			get{ return bolIsNight;}
		}
		public string Description
		{
			set{ strDescription = value;}
			get{ return strDescription;}
		}
		public bool AllowTestScheduling
		{
			set{ bolAllowTestScheduling = value;}
			get{ return bolAllowTestScheduling;}
		}
		public DateTime? CreatedDate
		{
			set{ dtmCreatedDate = value;}
			get{ return dtmCreatedDate;}
		}
		public string CreatedUser
		{
			set{ strCreatedUser = value;}
			get{ return strCreatedUser;}
		}
		public DateTime? UpdatedDate
		{
			set{ dtmUpdatedDate = value;}
			get{ return dtmUpdatedDate;}
		}
		public string UpdatedUser
		{
			set{ strUpdatedUser = value;}
			get{ return strUpdatedUser;}
		}
		/// <summary>
		/// Assigning a non-null IData makes this instance reuse it, and stop disconnecting after
		/// each call; assigning null clears the flag so each call again opens and closes its own
		/// connection.
		/// </summary>
		public IData IDB
		{
			set { objIData = value; bolIsExistIData = (value != null); }
			get { return objIData; }
		}

		/// <summary>
		/// Holds the last exception caught by any method; nothing clears it on a later success, so
		/// it is only meaningful right after a call that returned false or null.
		/// </summary>
		public System.Exception ErrorException
		{
			set{ objErrorException=value;}
			get{ return objErrorException;}
		}
		#endregion

		#region - Khai báo các phương thức dựng sẵn -
		/// <summary>
		/// Walks every field of the current row and, for each, tests its name against each column
		/// constant, so columns missing from the result set are skipped and extra columns are
		/// ignored. The reader must already be positioned on a row. Example: a row with columns
		/// TEACHERID and Email where Email is DBNull sets strTeacherID and leaves strEmail at its
		/// previous value.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for (int iIndex=0;iIndex< reader.FieldCount;iIndex++)
				{
					// The name test comes first so the && short-circuits before
					// reader[C_TeacherID] is evaluated; indexing a reader by a name it does not
					// contain would throw.
					if (reader.GetName(iIndex).ToUpper().Equals(C_TeacherID.ToUpper()) && !Convert.IsDBNull(reader[C_TeacherID]))
						strTeacherID= Convert.ToString(reader[C_TeacherID]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_TeacherFirstName.ToUpper()) && !Convert.IsDBNull(reader[C_TeacherFirstName]))
						strTeacherFirstName= Convert.ToString(reader[C_TeacherFirstName]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_TeacherLastName.ToUpper()) && !Convert.IsDBNull(reader[C_TeacherLastName]))
						strTeacherLastName= Convert.ToString(reader[C_TeacherLastName]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_TeacherShortName.ToUpper()) && !Convert.IsDBNull(reader[C_TeacherShortName]))
						strTeacherShortName= Convert.ToString(reader[C_TeacherShortName]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_LevelA.ToUpper()) && !Convert.IsDBNull(reader[C_LevelA]))
						strLevelA= Convert.ToString(reader[C_LevelA]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_LevelB.ToUpper()) && !Convert.IsDBNull(reader[C_LevelB]))
						strLevelB= Convert.ToString(reader[C_LevelB]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_Email.ToUpper()) && !Convert.IsDBNull(reader[C_Email]))
						strEmail= Convert.ToString(reader[C_Email]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_Tel.ToUpper()) && !Convert.IsDBNull(reader[C_Tel]))
						strTel= Convert.ToString(reader[C_Tel]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_TeacherTypeID.ToUpper()) && !Convert.IsDBNull(reader[C_TeacherTypeID]))
						intTeacherTypeID= Convert.ToInt32(reader[C_TeacherTypeID]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_BirthDateText.ToUpper()) && !Convert.IsDBNull(reader[C_BirthDateText]))
						strBirthDateText= Convert.ToString(reader[C_BirthDateText]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_PersonID.ToUpper()) && !Convert.IsDBNull(reader[C_PersonID]))
						strPersonID= Convert.ToString(reader[C_PersonID]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_PersionIDDate.ToUpper()) && !Convert.IsDBNull(reader[C_PersionIDDate]))
						dtmPersionIDDate= Convert.ToDateTime(reader[C_PersionIDDate]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_PersionIDPlace.ToUpper()) && !Convert.IsDBNull(reader[C_PersionIDPlace]))
						strPersionIDPlace= Convert.ToString(reader[C_PersionIDPlace]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_Gender.ToUpper()) && !Convert.IsDBNull(reader[C_Gender]))
						bolGender= Convert.ToBoolean(reader[C_Gender]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_EthnicityID.ToUpper()) && !Convert.IsDBNull(reader[C_EthnicityID]))
						strEthnicityID= Convert.ToString(reader[C_EthnicityID]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_ReligionID.ToUpper()) && !Convert.IsDBNull(reader[C_ReligionID]))
						strReligionID= Convert.ToString(reader[C_ReligionID]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_Party.ToUpper()) && !Convert.IsDBNull(reader[C_Party]))
						intParty= Convert.ToInt32(reader[C_Party]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_OriginPlace.ToUpper()) && !Convert.IsDBNull(reader[C_OriginPlace]))
						strOriginPlace= Convert.ToString(reader[C_OriginPlace]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_LiveAddress.ToUpper()) && !Convert.IsDBNull(reader[C_LiveAddress]))
						strLiveAddress= Convert.ToString(reader[C_LiveAddress]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_DegreeTitleID.ToUpper()) && !Convert.IsDBNull(reader[C_DegreeTitleID]))
						intDegreeTitleID= Convert.ToInt32(reader[C_DegreeTitleID]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_DegreeID.ToUpper()) && !Convert.IsDBNull(reader[C_DegreeID]))
						intDegreeID= Convert.ToInt32(reader[C_DegreeID]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_SpecialBranch.ToUpper()) && !Convert.IsDBNull(reader[C_SpecialBranch]))
						strSpecialBranch= Convert.ToString(reader[C_SpecialBranch]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_OtherSpecialBranch.ToUpper()) && !Convert.IsDBNull(reader[C_OtherSpecialBranch]))
						strOtherSpecialBranch= Convert.ToString(reader[C_OtherSpecialBranch]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_TeachingLevel.ToUpper()) && !Convert.IsDBNull(reader[C_TeachingLevel]))
						strTeachingLevel= Convert.ToString(reader[C_TeachingLevel]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_ComputerLevel.ToUpper()) && !Convert.IsDBNull(reader[C_ComputerLevel]))
						strComputerLevel= Convert.ToString(reader[C_ComputerLevel]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_ForeignLanguageLevel.ToUpper()) && !Convert.IsDBNull(reader[C_ForeignLanguageLevel]))
						strForeignLanguageLevel= Convert.ToString(reader[C_ForeignLanguageLevel]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_TaxCode.ToUpper()) && !Convert.IsDBNull(reader[C_TaxCode]))
						strTaxCode= Convert.ToString(reader[C_TaxCode]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_Status.ToUpper()) && !Convert.IsDBNull(reader[C_Status]))
						intStatus= Convert.ToInt32(reader[C_Status]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_AllowScheduling.ToUpper()) && !Convert.IsDBNull(reader[C_AllowScheduling]))
						bolAllowScheduling= Convert.ToBoolean(reader[C_AllowScheduling]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_MaxQuantityOfDay.ToUpper()) && !Convert.IsDBNull(reader[C_MaxQuantityOfDay]))
						intMaxQuantityOfDay= Convert.ToInt32(reader[C_MaxQuantityOfDay]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_MaxQuantityOfSession.ToUpper()) && !Convert.IsDBNull(reader[C_MaxQuantityOfSession]))
						intMaxQuantityOfSession= Convert.ToInt32(reader[C_MaxQuantityOfSession]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_MaxSessionOfDay.ToUpper()) && !Convert.IsDBNull(reader[C_MaxSessionOfDay]))
						intMaxSessionOfDay= Convert.ToInt32(reader[C_MaxSessionOfDay]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_MaxTheoryQuantityOfSemester.ToUpper()) && !Convert.IsDBNull(reader[C_MaxTheoryQuantityOfSemester]))
						intMaxTheoryQuantityOfSemester= Convert.ToInt32(reader[C_MaxTheoryQuantityOfSemester]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_MaxPracticeQuantityOfSemester.ToUpper()) && !Convert.IsDBNull(reader[C_MaxPracticeQuantityOfSemester]))
						intMaxPracticeQuantityOfSemester= Convert.ToInt32(reader[C_MaxPracticeQuantityOfSemester]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_MinTheoryQuantityOfYear.ToUpper()) && !Convert.IsDBNull(reader[C_MinTheoryQuantityOfYear]))
						intMinTheoryQuantityOfYear= Convert.ToInt32(reader[C_MinTheoryQuantityOfYear]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_MinPracticeQuantityOfYear.ToUpper()) && !Convert.IsDBNull(reader[C_MinPracticeQuantityOfYear]))
						intMinPracticeQuantityOfYear= Convert.ToInt32(reader[C_MinPracticeQuantityOfYear]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_RatioMinQuantityOfYear.ToUpper()) && !Convert.IsDBNull(reader[C_RatioMinQuantityOfYear]))
						dblRatioMinQuantityOfYear= (double)reader[C_RatioMinQuantityOfYear]; 
					if (reader.GetName(iIndex).ToUpper().Equals(C_IsMorning.ToUpper()) && !Convert.IsDBNull(reader[C_IsMorning]))
						bolIsMorning= Convert.ToBoolean(reader[C_IsMorning]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_IsEvening.ToUpper()) && !Convert.IsDBNull(reader[C_IsEvening]))
						bolIsEvening= Convert.ToBoolean(reader[C_IsEvening]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_IsNight.ToUpper()) && !Convert.IsDBNull(reader[C_IsNight]))
						bolIsNight= Convert.ToBoolean(reader[C_IsNight]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
						strDescription= Convert.ToString(reader[C_Description]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_AllowTestScheduling.ToUpper()) && !Convert.IsDBNull(reader[C_AllowTestScheduling]))
						bolAllowTestScheduling= Convert.ToBoolean(reader[C_AllowTestScheduling]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
						dtmCreatedDate= Convert.ToDateTime(reader[C_CreatedDate]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
						strCreatedUser= Convert.ToString(reader[C_CreatedUser]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
						dtmUpdatedDate= Convert.ToDateTime(reader[C_UpdatedDate]); 
					if (reader.GetName(iIndex).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
						strUpdatedUser= Convert.ToString(reader[C_UpdatedUser]); 
				}
				// Returns true even when no column matched, so success only means no exception
				// occurred.
				return true ;

			} catch (Exception ex)
			{
				// SystemError is constructed with the connection string, a message and the
				// exception and then discarded; any recording it does happens in its constructor.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_Teacher", ex);
				objErrorException = ex;
				return false ;
			}
		}
		/// <summary>
		/// Unlike the reader overload, this one indexes every column directly, so the row's table
		/// must contain all of them; a missing column throws, the method returns false, and the
		/// fields already assigned before that column keep their new values.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				if (! Convert.IsDBNull(drw[C_TeacherID] ))
					strTeacherID= Convert.ToString(drw[C_TeacherID]);
				if (! Convert.IsDBNull(drw[C_TeacherFirstName] ))
					strTeacherFirstName= Convert.ToString(drw[C_TeacherFirstName]);
				if (! Convert.IsDBNull(drw[C_TeacherLastName] ))
					strTeacherLastName= Convert.ToString(drw[C_TeacherLastName]);
				if (! Convert.IsDBNull(drw[C_TeacherShortName] ))
					strTeacherShortName= Convert.ToString(drw[C_TeacherShortName]);
				if (! Convert.IsDBNull(drw[C_LevelA] ))
					strLevelA= Convert.ToString(drw[C_LevelA]);
				if (! Convert.IsDBNull(drw[C_LevelB] ))
					strLevelB= Convert.ToString(drw[C_LevelB]);
				if (! Convert.IsDBNull(drw[C_Email] ))
					strEmail= Convert.ToString(drw[C_Email]);
				if (! Convert.IsDBNull(drw[C_Tel] ))
					strTel= Convert.ToString(drw[C_Tel]);
				if (! Convert.IsDBNull(drw[C_TeacherTypeID] ))
					intTeacherTypeID= Convert.ToInt32(drw[C_TeacherTypeID]);
				if (! Convert.IsDBNull(drw[C_BirthDateText] ))
					strBirthDateText= Convert.ToString(drw[C_BirthDateText]);
				if (! Convert.IsDBNull(drw[C_PersonID] ))
					strPersonID= Convert.ToString(drw[C_PersonID]);
				if (! Convert.IsDBNull(drw[C_PersionIDDate] ))
					dtmPersionIDDate= Convert.ToDateTime(drw[C_PersionIDDate]);
				if (! Convert.IsDBNull(drw[C_PersionIDPlace] ))
					strPersionIDPlace= Convert.ToString(drw[C_PersionIDPlace]);
				if (! Convert.IsDBNull(drw[C_Gender] ))
					bolGender= Convert.ToBoolean(drw[C_Gender]);
				if (! Convert.IsDBNull(drw[C_EthnicityID] ))
					strEthnicityID= Convert.ToString(drw[C_EthnicityID]);
				if (! Convert.IsDBNull(drw[C_ReligionID] ))
					strReligionID= Convert.ToString(drw[C_ReligionID]);
				if (! Convert.IsDBNull(drw[C_Party] ))
					intParty= Convert.ToInt32(drw[C_Party]);
				if (! Convert.IsDBNull(drw[C_OriginPlace] ))
					strOriginPlace= Convert.ToString(drw[C_OriginPlace]);
				if (! Convert.IsDBNull(drw[C_LiveAddress] ))
					strLiveAddress= Convert.ToString(drw[C_LiveAddress]);
				if (! Convert.IsDBNull(drw[C_DegreeTitleID] ))
					intDegreeTitleID= Convert.ToInt32(drw[C_DegreeTitleID]);
				if (! Convert.IsDBNull(drw[C_DegreeID] ))
					intDegreeID= Convert.ToInt32(drw[C_DegreeID]);
				if (! Convert.IsDBNull(drw[C_SpecialBranch] ))
					strSpecialBranch= Convert.ToString(drw[C_SpecialBranch]);
				if (! Convert.IsDBNull(drw[C_OtherSpecialBranch] ))
					strOtherSpecialBranch= Convert.ToString(drw[C_OtherSpecialBranch]);
				if (! Convert.IsDBNull(drw[C_TeachingLevel] ))
					strTeachingLevel= Convert.ToString(drw[C_TeachingLevel]);
				if (! Convert.IsDBNull(drw[C_ComputerLevel] ))
					strComputerLevel= Convert.ToString(drw[C_ComputerLevel]);
				if (! Convert.IsDBNull(drw[C_ForeignLanguageLevel] ))
					strForeignLanguageLevel= Convert.ToString(drw[C_ForeignLanguageLevel]);
				if (! Convert.IsDBNull(drw[C_TaxCode] ))
					strTaxCode= Convert.ToString(drw[C_TaxCode]);
				if (! Convert.IsDBNull(drw[C_Status] ))
					intStatus= Convert.ToInt32(drw[C_Status]);
				if (! Convert.IsDBNull(drw[C_AllowScheduling] ))
					bolAllowScheduling= Convert.ToBoolean(drw[C_AllowScheduling]);
				if (! Convert.IsDBNull(drw[C_MaxQuantityOfDay] ))
					intMaxQuantityOfDay= Convert.ToInt32(drw[C_MaxQuantityOfDay]);
				if (! Convert.IsDBNull(drw[C_MaxQuantityOfSession] ))
					intMaxQuantityOfSession= Convert.ToInt32(drw[C_MaxQuantityOfSession]);
				if (! Convert.IsDBNull(drw[C_MaxSessionOfDay] ))
					intMaxSessionOfDay= Convert.ToInt32(drw[C_MaxSessionOfDay]);
				if (! Convert.IsDBNull(drw[C_MaxTheoryQuantityOfSemester] ))
					intMaxTheoryQuantityOfSemester= Convert.ToInt32(drw[C_MaxTheoryQuantityOfSemester]);
				if (! Convert.IsDBNull(drw[C_MaxPracticeQuantityOfSemester] ))
					intMaxPracticeQuantityOfSemester= Convert.ToInt32(drw[C_MaxPracticeQuantityOfSemester]);
				if (! Convert.IsDBNull(drw[C_MinTheoryQuantityOfYear] ))
					intMinTheoryQuantityOfYear= Convert.ToInt32(drw[C_MinTheoryQuantityOfYear]);
				if (! Convert.IsDBNull(drw[C_MinPracticeQuantityOfYear] ))
					intMinPracticeQuantityOfYear= Convert.ToInt32(drw[C_MinPracticeQuantityOfYear]);
				if (! Convert.IsDBNull(drw[C_RatioMinQuantityOfYear] ))
					dblRatioMinQuantityOfYear= (double)drw[C_RatioMinQuantityOfYear];
				if (! Convert.IsDBNull(drw[C_IsMorning] ))
					bolIsMorning= Convert.ToBoolean(drw[C_IsMorning]);
				if (! Convert.IsDBNull(drw[C_IsEvening] ))
					bolIsEvening= Convert.ToBoolean(drw[C_IsEvening]);
				if (! Convert.IsDBNull(drw[C_IsNight] ))
					bolIsNight= Convert.ToBoolean(drw[C_IsNight]);
				if (! Convert.IsDBNull(drw[C_Description] ))
					strDescription= Convert.ToString(drw[C_Description]);
				if (! Convert.IsDBNull(drw[C_AllowTestScheduling] ))
					bolAllowTestScheduling= Convert.ToBoolean(drw[C_AllowTestScheduling]);
				if (! Convert.IsDBNull(drw[C_CreatedDate] ))
					dtmCreatedDate= Convert.ToDateTime(drw[C_CreatedDate]);
				if (! Convert.IsDBNull(drw[C_CreatedUser] ))
					strCreatedUser= Convert.ToString(drw[C_CreatedUser]);
				if (! Convert.IsDBNull(drw[C_UpdatedDate] ))
					dtmUpdatedDate= Convert.ToDateTime(drw[C_UpdatedDate]);
				if (! Convert.IsDBNull(drw[C_UpdatedUser] ))
					strUpdatedUser= Convert.ToString(drw[C_UpdatedUser]);
				return true ;

			} catch (Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_Teacher", ex);
				objErrorException = ex;
				return false ;
			}
		}
		/// <summary>
		/// Loads the teacher whose id is in strTeacherID. It returns false with ErrorException
		/// untouched when no row comes back, false with ErrorException set when Parse or the call
		/// fails, and true only after the first row parses.
		/// </summary>
		public bool Get()
		{
			if (!bolIsExistIData )
				objIData = Data .CreateData();
			try
			{
				// Every data method follows the same sequence: name the procedure, add its
				// parameters, then execute on the same IData.
				objIData.CreateNewStoredProcedure("SIM_Teacher_GET");
				objIData.AddParameter(P_TeacherID,strTeacherID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is read; any further rows returned by SIM_Teacher_GET are
				// ignored.
				if (reader.Read())
				{
					// If Parse fails it has already stored the exception and called SystemError,
					// so this path just closes the reader and falls through to return false.
					if (Parse(reader))
					{
						reader.Close();
						return true ;
					}
				}
				reader.Close();
				return false ;

			}
			catch (Exception ex)
			{
				// On a shared IData the failure rolls back the whole transaction and clears
				// bolIsExistIData, so later calls on this instance run on fresh connections
				// outside that transaction; callers should check the return value before
				// continuing a grouped operation.
				if (bolIsExistIData )
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString ,"Lỗi nạp thông tin SIM_Teacher",ex);
				objErrorException =ex;
				return false ;
			} finally {
				// The flag is read again here, after any rollback in the catch block has cleared
				// it, and this finally runs after the return value in try or catch has been
				// computed.
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Loads a different teacher into a new instance and returns it, or returns null. It passes
		/// this instance's objIData when it is shared, so the load runs inside the same connection or
		/// transaction. On failure, the inner instance's exception is copied here; it stays null
		/// when the teacher simply was not found.
		/// </summary>
		public SIM_Teacher Get(string strTeacherID)
		{
			SIM_Teacher clsSIM_Teacher = new SIM_Teacher();
			if (bolIsExistIData) clsSIM_Teacher.IDB = objIData;
			clsSIM_Teacher.TeacherID= strTeacherID;
			if (clsSIM_Teacher.Get()) return clsSIM_Teacher;
			else
			{
				objErrorException = clsSIM_Teacher.ErrorException;
				// Keeps this instance's shared flag only if the inner instance still has it.
				// Example: shared IData, inner Get throws, inner rolls back and sets its flag
				// false, so this one becomes false too because the transaction on the shared
				// object is gone; for a plain not-found result the inner flag stays true and so
				// does this one.
				bolIsExistIData = bolIsExistIData && clsSIM_Teacher.bolIsExistIData;
				return null;
			}
		}
		/// <summary>
		/// Runs any procedure that returns no rows; pars is handed unchanged as one array to
		/// AddParameter, so its expected layout is whatever IData.AddParameter(object[]) requires.
		/// </summary>
		public  bool ExecNonQuery(string storeName, params object[] pars)
		{
			if (!bolIsExistIData )
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true ;

			}
			catch (Exception ex)
			{
				if (bolIsExistIData )
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store "+storeName+" trong SIM_Teacher",ex);
				objErrorException =ex;			
				return false ;
			} finally {
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Returns the table produced by ExecStoreToDataTable, or null after an exception with
		/// ErrorException set; callers must test for null before using the result.
		/// </summary>
		public  DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData )
				objIData = Data .CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();

			}
			catch (Exception ex)
			{
				if (bolIsExistIData )
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store "+storeName+" trong SIM_Teacher",ex);
				objErrorException =ex;			
				return null ;
			}	finally {
					 if (!bolIsExistIData) objIData.Disconnect();
					 }
		}
		/// <summary>
		/// Calls GetDataTable with no extra arguments, so the params array is empty and the
		/// procedure gets no parameters.
		/// </summary>
		public DataTable GetAll() 
		{
			return GetDataTable("SIM_Teacher_GETALL");
		}
		/// <summary>
		/// Forwards the caller's arguments unchanged to SIM_Teacher_SEARCH through GetDataTable.
		/// </summary>
		public DataTable Search(params object[] pars) 
		{
			return GetDataTable("SIM_Teacher_SEARCH", pars);
		}
		/// <summary>
		/// Inserts the current field values through SIM_Teacher_ADD. Nullable fields that are null
		/// are still passed as parameters, with the null value left to IData to translate.
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData )
				objIData = Data .CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_Teacher_ADD");
				objIData.AddParameter(P_TeacherID,strTeacherID);
				objIData.AddParameter(P_TeacherFirstName,strTeacherFirstName);
				objIData.AddParameter(P_TeacherLastName,strTeacherLastName);
				objIData.AddParameter(P_TeacherShortName,strTeacherShortName);
				objIData.AddParameter(P_LevelA,strLevelA);
				objIData.AddParameter(P_LevelB,strLevelB);
				objIData.AddParameter(P_Email,strEmail);
				objIData.AddParameter(P_Tel,strTel);
				objIData.AddParameter(P_TeacherTypeID,intTeacherTypeID);
				objIData.AddParameter(P_BirthDateText,strBirthDateText);
				objIData.AddParameter(P_PersonID,strPersonID);
				objIData.AddParameter(P_PersionIDDate,dtmPersionIDDate);
				objIData.AddParameter(P_PersionIDPlace,strPersionIDPlace);
				objIData.AddParameter(P_Gender,bolGender);
				objIData.AddParameter(P_EthnicityID,strEthnicityID);
				objIData.AddParameter(P_ReligionID,strReligionID);
				objIData.AddParameter(P_Party,intParty);
				objIData.AddParameter(P_OriginPlace,strOriginPlace);
				objIData.AddParameter(P_LiveAddress,strLiveAddress);
				objIData.AddParameter(P_DegreeTitleID,intDegreeTitleID);
				objIData.AddParameter(P_DegreeID,intDegreeID);
				objIData.AddParameter(P_SpecialBranch,strSpecialBranch);
				objIData.AddParameter(P_OtherSpecialBranch,strOtherSpecialBranch);
				objIData.AddParameter(P_TeachingLevel,strTeachingLevel);
				objIData.AddParameter(P_ComputerLevel,strComputerLevel);
				objIData.AddParameter(P_ForeignLanguageLevel,strForeignLanguageLevel);
				objIData.AddParameter(P_TaxCode,strTaxCode);
				objIData.AddParameter(P_Status,intStatus);
				objIData.AddParameter(P_AllowScheduling,bolAllowScheduling);
				objIData.AddParameter(P_MaxQuantityOfDay,intMaxQuantityOfDay);
				objIData.AddParameter(P_MaxQuantityOfSession,intMaxQuantityOfSession);
				objIData.AddParameter(P_MaxSessionOfDay,intMaxSessionOfDay);
				objIData.AddParameter(P_MaxTheoryQuantityOfSemester,intMaxTheoryQuantityOfSemester);
				objIData.AddParameter(P_MaxPracticeQuantityOfSemester,intMaxPracticeQuantityOfSemester);
				objIData.AddParameter(P_MinTheoryQuantityOfYear,intMinTheoryQuantityOfYear);
				objIData.AddParameter(P_MinPracticeQuantityOfYear,intMinPracticeQuantityOfYear);
				objIData.AddParameter(P_RatioMinQuantityOfYear,dblRatioMinQuantityOfYear);
				objIData.AddParameter(P_IsMorning,bolIsMorning);
				objIData.AddParameter(P_IsEvening,bolIsEvening);
				objIData.AddParameter(P_IsNight,bolIsNight);
				objIData.AddParameter(P_Description,strDescription);
				objIData.AddParameter(P_AllowTestScheduling,bolAllowTestScheduling);
				// CreatedUser is the only audit value sent on insert; CreatedDate, UpdatedDate and
				// UpdatedUser are not passed.
				objIData.AddParameter(P_CreatedUser,strCreatedUser);
				objIData.ExecNonQuery();
				return true ;

			}
			catch (Exception ex)
			{
				if (bolIsExistIData )
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString ,"Lỗi thêm thông tin SIM_Teacher",ex);
				objErrorException =ex;
				return false ;
			} finally {
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Sends every field, including TeacherID, to SIM_Teacher_EDIT, so unset fields on an
		/// instance that was not loaded first are sent as null or false rather than being left
		/// alone.
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData )
				objIData = Data .CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_Teacher_EDIT");
				objIData.AddParameter(P_TeacherID,strTeacherID);
				objIData.AddParameter(P_TeacherFirstName,strTeacherFirstName);
				objIData.AddParameter(P_TeacherLastName,strTeacherLastName);
				objIData.AddParameter(P_TeacherShortName,strTeacherShortName);
				objIData.AddParameter(P_LevelA,strLevelA);
				objIData.AddParameter(P_LevelB,strLevelB);
				objIData.AddParameter(P_Email,strEmail);
				objIData.AddParameter(P_Tel,strTel);
				objIData.AddParameter(P_TeacherTypeID,intTeacherTypeID);
				objIData.AddParameter(P_BirthDateText,strBirthDateText);
				objIData.AddParameter(P_PersonID,strPersonID);
				objIData.AddParameter(P_PersionIDDate,dtmPersionIDDate);
				objIData.AddParameter(P_PersionIDPlace,strPersionIDPlace);
				objIData.AddParameter(P_Gender,bolGender);
				objIData.AddParameter(P_EthnicityID,strEthnicityID);
				objIData.AddParameter(P_ReligionID,strReligionID);
				objIData.AddParameter(P_Party,intParty);
				objIData.AddParameter(P_OriginPlace,strOriginPlace);
				objIData.AddParameter(P_LiveAddress,strLiveAddress);
				objIData.AddParameter(P_DegreeTitleID,intDegreeTitleID);
				objIData.AddParameter(P_DegreeID,intDegreeID);
				objIData.AddParameter(P_SpecialBranch,strSpecialBranch);
				objIData.AddParameter(P_OtherSpecialBranch,strOtherSpecialBranch);
				objIData.AddParameter(P_TeachingLevel,strTeachingLevel);
				objIData.AddParameter(P_ComputerLevel,strComputerLevel);
				objIData.AddParameter(P_ForeignLanguageLevel,strForeignLanguageLevel);
				objIData.AddParameter(P_TaxCode,strTaxCode);
				objIData.AddParameter(P_Status,intStatus);
				objIData.AddParameter(P_AllowScheduling,bolAllowScheduling);
				objIData.AddParameter(P_MaxQuantityOfDay,intMaxQuantityOfDay);
				objIData.AddParameter(P_MaxQuantityOfSession,intMaxQuantityOfSession);
				objIData.AddParameter(P_MaxSessionOfDay,intMaxSessionOfDay);
				objIData.AddParameter(P_MaxTheoryQuantityOfSemester,intMaxTheoryQuantityOfSemester);
				objIData.AddParameter(P_MaxPracticeQuantityOfSemester,intMaxPracticeQuantityOfSemester);
				objIData.AddParameter(P_MinTheoryQuantityOfYear,intMinTheoryQuantityOfYear);
				objIData.AddParameter(P_MinPracticeQuantityOfYear,intMinPracticeQuantityOfYear);
				objIData.AddParameter(P_RatioMinQuantityOfYear,dblRatioMinQuantityOfYear);
				objIData.AddParameter(P_IsMorning,bolIsMorning);
				objIData.AddParameter(P_IsEvening,bolIsEvening);
				objIData.AddParameter(P_IsNight,bolIsNight);
				objIData.AddParameter(P_Description,strDescription);
				objIData.AddParameter(P_AllowTestScheduling,bolAllowTestScheduling);
				// UpdatedUser is the only audit value sent on edit; CreatedUser and the two dates
				// are not passed.
				objIData.AddParameter(P_UpdatedUser,strUpdatedUser);
				objIData.ExecNonQuery();
				return true ;

			}
			catch (Exception ex)
			{
				if (bolIsExistIData )
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString ,"Lỗi cập nhật thông tin SIM_Teacher",ex);
				objErrorException =ex;
				return false ;
			} finally {
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Deletes by the id currently held in strTeacherID; no other field is sent.
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData )
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_Teacher_DELETE");
				objIData.AddParameter(P_TeacherID,strTeacherID);
				objIData.ExecNonQuery();
				return true ;

			}
			catch (Exception ex)
			{
				if (bolIsExistIData )
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString ,"Lỗi xóa thông tin SIM_Teacher",ex);
				objErrorException =ex;
				return false ;
			} finally {
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Overwrites this instance's TeacherID before deleting, so afterwards the instance refers
		/// to the deleted id.
		/// </summary>
		public bool Delete(string strTeacherID)
		{
			this.strTeacherID = strTeacherID;
			return Delete();
		}
		/// <summary>
		/// Always creates a new IData and replaces objIData, even if one was already set. The flag
		/// is set only after Connect and BeginTransaction both succeed; on failure it stays as it
		/// was and the exception is stored without a SystemError call.
		/// </summary>
		public bool BeginTransaction()
		{
			objIData =Data .CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;
			} catch(Exception ex)
			{
				objErrorException = ex;
				return false;
			}
		}
		/// <summary>
		/// Requires objIData to be set, through BeginTransaction or IDB. It disconnects and clears
		/// the flag, so later calls on this instance open their own connections again.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		/// <summary>
		/// Called from every catch block while the flag is true, including when the IData came from
		/// the IDB setter; that caller-supplied object is then rolled back and disconnected by this
		/// class.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		#endregion
		#region private Fields
		/// <summary>
		/// Backing fields start as null or false; because Parse only overwrites columns that are
		/// non-null, a reused instance can keep values from an earlier load.
		/// </summary>
		private	 string	strTeacherID = null ;
		private	 string	strTeacherFirstName = null ;
		private	 string	strTeacherLastName = null ;
		private	 string	strTeacherShortName = null ;
		private	 string	strLevelA = null ;
		private	 string	strLevelB = null ;
		private	 string	strEmail = null ;
		private	 string	strTel = null ;
		private	 int?	intTeacherTypeID = null ;
		private	 string	strBirthDateText = null ;
		private	 string	strPersonID = null ;
		private	 DateTime?	dtmPersionIDDate = null ;
		private	 string	strPersionIDPlace = null ;
		private	 bool	bolGender = false ;
		private	 string	strEthnicityID = null ;
		private	 string	strReligionID = null ;
		private	 int?	intParty = null ;
		private	 string	strOriginPlace = null ;
		private	 string	strLiveAddress = null ;
		private	 int?	intDegreeTitleID = null ;
		private	 int?	intDegreeID = null ;
		private	 string	strSpecialBranch = null ;
		private	 string	strOtherSpecialBranch = null ;
		private	 string	strTeachingLevel = null ;
		private	 string	strComputerLevel = null ;
		private	 string	strForeignLanguageLevel = null ;
		private	 string	strTaxCode = null ;
		private	 int?	intStatus = null ;
		private	 bool	bolAllowScheduling = false ;
		private	 int?	intMaxQuantityOfDay = null ;
		private	 int?	intMaxQuantityOfSession = null ;
		private	 int?	intMaxSessionOfDay = null ;
		private	 int?	intMaxTheoryQuantityOfSemester = null ;
		private	 int?	intMaxPracticeQuantityOfSemester = null ;
		private	 int?	intMinTheoryQuantityOfYear = null ;
		private	 int?	intMinPracticeQuantityOfYear = null ;
		private	 double?	dblRatioMinQuantityOfYear = null ;
		private	 bool	bolIsMorning = false ;
		private	 bool	bolIsEvening = false ;
		private	 bool	bolIsNight = false ;
		private	 string	strDescription = null ;
		private	 bool	bolAllowTestScheduling = false ;
		private	 DateTime?	dtmCreatedDate = null ;
		private	 string	strCreatedUser = null ;
		private	 DateTime?	dtmUpdatedDate = null ;
		private	 string	strUpdatedUser = null ;
		/// <summary>
		/// Null until a data method or BeginTransaction creates one, or IDB assigns one.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// True while objIData belongs to an outside transaction or caller and must not be
		/// disconnected after each call.
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Starts null and is overwritten by each caught exception, never reset.
		/// </summary>
		private Exception objErrorException=null;
		#endregion

	
		#region Khởi tạo hàm dựng
		
		/// <summary>
		/// Leaves every field at its default; callers set TeacherID or other properties before
		/// calling Get, Add, Update or Delete.
		/// </summary>
		public SIM_Teacher()
		{
		}
		/// <summary>
		/// Loads the teacher immediately on its own connection, since no IData is shared yet, but
		/// discards Get's result: a missing teacher leaves every field except TeacherID at its
		/// default with ErrorException null, and a failure shows up only in ErrorException.
		/// </summary>
		public SIM_Teacher(string strTeacherID)
		{
			this.strTeacherID = strTeacherID;
			Get();
		}
		

		#endregion
	}
}
