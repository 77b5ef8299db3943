/*
 * Maps one student record between SQL stored procedures and an object that keeps one private field
 * per column, and wraps many student searches that return DataTables. Callers set properties or
 * load them with Get or Parse, then call Add, Update, Delete or one of the narrow update methods.
 * Each of these builds one stored procedure call on an IData and sends fields under the P_
 * parameter names. Reads come back through Parse, which copies columns named by the C_ constants
 * into the fields. Every database method either opens and closes its own IData, or reuses one
 * shared through BeginTransaction or IDB, so that several calls can commit together; in shared
 * mode any failure rolls the whole transaction back. Failure shows as a false or null return, with
 * the exception kept in ErrorException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;

namespace SimsObject
{
	/// <summary>
	/// One instance holds one student's values plus its connection state (objIData,
	/// bolIsExistIData, objErrorException). A transactional sequence is BeginTransaction, then any
	/// number of Add, Update, Delete or narrow updates, then CommitTransaction if all returned
	/// true. Because every method reads and replaces the same objIData field, one instance serves
	/// one caller at a time. Two threads sharing it could disconnect each other's IData in their
	/// finally blocks.
	/// </summary>
	public class SIM_Student
	{
        #region 1. Const - Begin
        /// <summary>
        /// Each P_ name must match a parameter of the stored procedures exactly. Renaming one here
        /// breaks every store call that uses it.
        /// </summary>
        public const string P_StudentID = "@StudentID";
        /// <summary>
        /// Sent by Add, Update and UpdateStudentCode; the last writes it in the same call as
        /// OrderIndex.
        /// </summary>
        public const string P_StudentCode = "@StudentCode";
        public const string P_StudentFirstName = "@StudentFirstName";
        public const string P_StudentLastName = "@StudentLastName";
        /// <summary>
        /// Sent by Add and Update from strFullnameEn. UpdateFullnamEn sends no parameters, so this
        /// name plays no part there.
        /// </summary>
        public const string P_FullnameEn = "@FullnameEn";
        /// <summary>
        /// One name serves both directions. It is a filter for SearchEthicMark, SearchForMakeCode
        /// and every review search, and a written value for Add, Update and UpdateClass.
        /// </summary>
        public const string P_ClassID = "@ClassID";
        /// <summary>
        /// Birth day, month and year travel as three separate nullable ints beside the two text
        /// forms. No method here checks that the parts and the texts agree.
        /// </summary>
        public const string P_BirthDay = "@BirthDay";
        public const string P_BirthMonth = "@BirthMonth";
        public const string P_BirthYear = "@BirthYear";
        public const string P_BirthDateText = "@BirthDateText";
        public const string P_BirthDateTextEn = "@BirthDateTextEn";
        /// <summary>
        /// Paired with a plain bool field, so Gender is always sent as true or false; this class
        /// has no way to send null for it.
        /// </summary>
        public const string P_Gender = "@Gender";
        public const string P_EthnicityID = "@EthnicityID";
        public const string P_ReligionID = "@ReligionID";
        public const string P_BirthPlace = "@BirthPlace";
        public const string P_OriginPlace = "@OriginPlace";
        public const string P_LiveAddress = "@LiveAddress";
        /// <summary>
        /// Written by Add, Update and UpdateProvinceAndDistrict; the last sends it with the
        /// district and UpdatedUser and no other address field.
        /// </summary>
        public const string P_LiveProvinceID = "@LiveProvinceID";
        public const string P_LiveDistrictID = "@LiveDistrictID";
        public const string P_LiveWardID = "@LiveWardID";
        public const string P_LiveVillageID = "@LiveVillageID";
        public const string P_Tel = "@Tel";
        public const string P_Email = "@Email";
        public const string P_PersonID = "@PersonID";
        public const string P_PersionIDDate = "@PersionIDDate";
        public const string P_PersionIDPlace = "@PersionIDPlace";
        public const string P_AreaID = "@AreaID";
        public const string P_PreferentialObjectID = "@PreferentialObjectID";
        public const string P_PreferentialObjectID2 = "@PreferentialObjectID2";
        public const string P_PreferentialObjectID3 = "@PreferentialObjectID3";
        public const string P_ComponentFamilyID = "@ComponentFamilyID";
        /// <summary>
        /// UpdateEthicMark sends this together with EthicMark, EthicLevel and ClassEthicLevel; Add
        /// and Update send the same four from the same fields.
        /// </summary>
        public const string P_ClassEthicMark = "@ClassEthicMark";
        public const string P_ClassEthicLevel = "@ClassEthicLevel";
        public const string P_EthicMark = "@EthicMark";
        public const string P_EthicLevel = "@EthicLevel";
        /// <summary>
        /// UpdateLearningSummaryOfCourse fills this from its method argument, while Add and Update
        /// take it from dblLearningSummary.
        /// </summary>
        public const string P_LearningSummary = "@LearningSummary";
        public const string P_LearningLevel = "@LearningLevel";
        public const string P_FailedSubjectCount = "@FailedSubjectCount";
        public const string P_FailedUnitTextSum = "@FailedUnitTextSum";
        public const string P_UnitTextSum = "@UnitTextSum";
        public const string P_AllowGraduateAt = "@AllowGraduateAt";
        public const string P_FatherName = "@FatherName";
        public const string P_FatherJob = "@FatherJob";
        public const string P_FatherAddress = "@FatherAddress";
        public const string P_MortherName = "@MortherName";
        public const string P_MortherJob = "@MortherJob";
        public const string P_MortherAddress = "@MortherAddress";
        public const string P_ContactName = "@ContactName";
        public const string P_ContactAddress = "@ContactAddress";
        public const string P_ContactTel = "@ContactTel";
        public const string P_ContactName2 = "@ContactName2";
        public const string P_ContactAddress2 = "@ContactAddress2";
        public const string P_ContactTel2 = "@ContactTel2";
        public const string P_SubType = "@SubType";
        public const string P_IsInDorm = "@IsInDorm";
        public const string P_LiveFromDate = "@LiveFromDate";
        public const string P_LiveToDate = "@LiveToDate";
        /// <summary>
        /// Sent as a double? from dblSemesterMoney. Other money values in this class use long
        /// (Funds, Budget) or int (DiscountFee, NextReceiptPlanMoney), so their ranges differ.
        /// </summary>
        public const string P_SemesterMoney = "@SemesterMoney";
        public const string P_SpecialBranchID = "@SpecialBranchID";
        /// <summary>
        /// Used as a filter by SearchSocialstructure and the review searches, and written by Add
        /// and Update.
        /// </summary>
        public const string P_CourseID = "@CourseID";
        public const string P_GraduationLevel = "@GraduationLevel";
        public const string P_GraduationYear = "@GraduationYear";
        public const string P_System = "@System";
        public const string P_GraduationSchool = "@GraduationSchool";
        public const string P_ExamStudentNumber = "@ExamStudentNumber";
        /// <summary>
        /// The four marks are double? values; an unset mark goes to the store as null, not as 0.
        /// </summary>
        public const string P_Mark1 = "@Mark1";
        public const string P_Mark2 = "@Mark2";
        public const string P_Mark3 = "@Mark3";
        public const string P_Mark4 = "@Mark4";
        /// <summary>
        /// This flag and the IsReceive flags after it are plain bools, so an object that was never
        /// loaded sends every one of them as false.
        /// </summary>
        public const string P_IsReceiveLearningForm = "@IsReceiveLearningForm";
        public const string P_IsReceiveCandidateForm = "@IsReceiveCandidateForm";
        public const string P_IsReceivePersonCer = "@IsReceivePersonCer";
        public const string P_IsReceiveNotifyCopy = "@IsReceiveNotifyCopy";
        public const string P_IsReceiveTranscripts = "@IsReceiveTranscripts";
        public const string P_IsReceiveTranscripts2 = "@IsReceiveTranscripts2";
        public const string P_IsReceiveDiploma = "@IsReceiveDiploma";
        public const string P_IsReceiveTempDiploma = "@IsReceiveTempDiploma";
        public const string P_IsReceiveSubjectMark = "@IsReceiveSubjectMark";
        public const string P_IsReceiveHealthCer = "@IsReceiveHealthCer";
        public const string P_IsReceiveWorkingCer = "@IsReceiveWorkingCer";
        public const string P_Address = "@Address";
        public const string P_GCNKNCM = "@GCNKNCM";
        public const string P_GCNKNCMIssued = "@GCNKNCMIssued";
        public const string P_Rank = "@Rank";
        public const string P_LenWorking = "@LenWorking";
        public const string P_CompanyID = "@CompanyID";
        public const string P_EduLevel = "@EduLevel";
        public const string P_IsChangeCer = "@IsChangeCer";
        public const string P_PublicServiceCode = "@PublicServiceCode";
        public const string P_IsReceived_GCNKNCM = "@IsReceived_GCNKNCM";
        public const string P_ComputerLevel = "@ComputerLevel";
        public const string P_ForeignLanguageLevel = "@ForeignLanguageLevel";
        /// <summary>
        /// Sent only by UpdateStatus; neither Add nor Update includes this parameter.
        /// </summary>
        public const string P_ResultReviewLearning = "@ResultReviewLearning";
        public const string P_IsReceived = "@IsReceived";
        public const string P_IsReceiveAssure = "@IsReceiveAssure";
        public const string P_IsReceivePreferentialObjectCer = "@IsReceivePreferentialObjectCer";
        public const string P_IsReceiveImage = "@IsReceiveImage";
        public const string P_IsReceiveMoney = "@IsReceiveMoney";
        public const string P_IsUnionCard = "@IsUnionCard";
        public const string P_IsUnionBook = "@IsUnionBook";
        public const string P_IsOkCollection = "@IsOkCollection";
        public const string P_Image = "@Image";
        /// <summary>
        /// Sent by Add, Update and UpdateStatus. The only named value in this class is
        /// StudentStatus.HasDropped, which is 4.
        /// </summary>
        public const string P_Status = "@Status";
        public const string P_SourceInfoID = "@SourceInfoID";
        public const string P_Funds = "@Funds";
        public const string P_Budget = "@Budget";
        public const string P_Description = "@Description";
        /// <summary>
        /// Sent by Add, Update, UpdateOrderIndex and UpdateStudentCode, so the last of these to run
        /// decides the stored value.
        /// </summary>
        public const string P_OrderIndex = "@OrderIndex";
        public const string P_ReceivedDate = "@ReceivedDate";
        public const string P_RealLearningDate = "@RealLearningDate";
        public const string P_StudentCollectionID = "@StudentCollectionID";
        public const string P_TempClass1 = "@TempClass1";
        public const string P_TempClass2 = "@TempClass2";
        public const string P_TempClass3 = "@TempClass3";
        public const string P_CreatedDate = "@CreatedDate";
        /// <summary>
        /// Sent only by Add; Update, Delete and the narrow updates never pass it.
        /// </summary>
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        /// <summary>
        /// Sent by Update, UpdateStatus, UpdateOrderIndex, UpdateGroupSmallClassRegister,
        /// UpdateClass and UpdateProvinceAndDistrict. UpdateEthicMark, UpdateStandardOutput,
        /// UpdateStudentSkills and UpdateStudentCode do not send it.
        /// </summary>
        public const string P_UpdatedUser = "@UpdatedUser";
        public const string P_IsDeleted = "@IsDeleted";
        public const string P_DeletedDate = "@DeletedDate";
        /// <summary>
        /// Sent only by Delete, together with the key.
        /// </summary>
        public const string P_DeletedUser = "@DeletedUser";
        public const string P_IsReceiveHousehold = "@IsReceiveHousehold";
        public const string P_LevelStudentID = "@LevelStudentID";
        public const string P_LevelClass = "@LevelClass";
        public const string P_SchoolID = "@SchoolID";
        /// <summary>
        /// UpdateStandardOutput sends this with IsInformaticsCertificate, IsLifeSkills, IsCultural,
        /// IsPT and Note as one set.
        /// </summary>
        public const string P_IsForeignLanguage = "@IsForeignLanguage";
        public const string P_IsInformaticsCertificate = "@IsInformaticsCertificate";
        public const string P_IsLifeSkills = "@IsLifeSkills";
        public const string P_IsCultural = "@IsCultural";
        public const string P_IsPT = "@IsPT";
        public const string P_Note = "@Note";
        /// <summary>
        /// UpdateStudentSkills sends this with IsSharp and IsReady as one set of three.
        /// </summary>
        public const string P_IsExertion = "@IsExertion";
        public const string P_IsSharp = "@IsSharp";
        public const string P_IsReady = "@IsReady";
        public const string P_StudentPositionID = "@StudentPositionID";
        public const string P_ShirtSize = "@ShirtSize";
        public const string P_ShoesSize = "@ShoesSize";
        public const string P_IsReturnMoney = "@IsReturnMoney";
        /// <summary>
        /// Written alone, apart from the key and UpdatedUser, by UpdateGroupSmallClassRegister, and
        /// in full by Add and Update.
        /// </summary>
        public const string P_GroupSmallClassRegister = "@GroupSmallClassRegister";
        public const string P_PromotionID = "@PromotionID";
        public const string P_PromotionOtherName = "@PromotionOtherName";
        /// <summary>
        /// A double? beside the int? DiscountFee. The two are sent independently, and nothing here
        /// derives one from the other.
        /// </summary>
        public const string P_DiscountPercentFee = "@DiscountPercentFee";
        public const string P_DiscountFee = "@DiscountFee";
        public const string P_LiveAddressEn = "@LiveAddressEn";
        public const string P_Mobi = "@Mobi";
        public const string P_NextReceiptPlanDate = "@NextReceiptPlanDate";
        public const string P_NextReceiptPlanMoney = "@NextReceiptPlanMoney";
        public const string P_NextReceiptPlanUpdatedUser = "@NextReceiptPlanUpdatedUser";
        /// <summary>
        /// Unlike CreatedDate and UpdatedDate, this date is sent by both Add and Update from the
        /// field, so the caller must set it.
        /// </summary>
        public const string P_NextReceiptPlanUpdatedDate = "@NextReceiptPlanUpdatedDate";
        
        /// <summary>
        /// Each C_ name must match a column returned by the stores. The DataRow overload of Parse
        /// needs all of them present; the reader overload takes whatever subset is returned.
        /// </summary>
        public const string C_StudentID = "StudentID";
        public const string C_StudentCode = "StudentCode";
        public const string C_StudentFirstName = "StudentFirstName";
        public const string C_StudentLastName = "StudentLastName";
        public const string C_FullnameEn = "FullnameEn";
        public const string C_ClassID = "ClassID";
        public const string C_BirthDay = "BirthDay";
        public const string C_BirthMonth = "BirthMonth";
        public const string C_BirthYear = "BirthYear";
        public const string C_BirthDateText = "BirthDateText";
        public const string C_BirthDateTextEn = "BirthDateTextEn";
        /// <summary>
        /// Both Parse overloads read this with Convert.ToBoolean. A bit column gives true or false,
        /// and a numeric column gives true for any non-zero value, so 2 reads as true.
        /// </summary>
        public const string C_Gender = "Gender";
        public const string C_EthnicityID = "EthnicityID";
        public const string C_ReligionID = "ReligionID";
        public const string C_BirthPlace = "BirthPlace";
        public const string C_OriginPlace = "OriginPlace";
        public const string C_LiveAddress = "LiveAddress";
        public const string C_LiveProvinceID = "LiveProvinceID";
        public const string C_LiveDistrictID = "LiveDistrictID";
        public const string C_LiveWardID = "LiveWardID";
        public const string C_LiveVillageID = "LiveVillageID";
        public const string C_Tel = "Tel";
        public const string C_Email = "Email";
        public const string C_PersonID = "PersonID";
        public const string C_PersionIDDate = "PersionIDDate";
        public const string C_PersionIDPlace = "PersionIDPlace";
        public const string C_AreaID = "AreaID";
        public const string C_PreferentialObjectID = "PreferentialObjectID";
        public const string C_PreferentialObjectID2 = "PreferentialObjectID2";
        public const string C_PreferentialObjectID3 = "PreferentialObjectID3";
        public const string C_ComponentFamilyID = "ComponentFamilyID";
        public const string C_ClassEthicMark = "ClassEthicMark";
        public const string C_ClassEthicLevel = "ClassEthicLevel";
        public const string C_EthicMark = "EthicMark";
        public const string C_EthicLevel = "EthicLevel";
        public const string C_LearningSummary = "LearningSummary";
        public const string C_LearningLevel = "LearningLevel";
        /// <summary>
        /// Read with Convert.ToInt32. A decimal column is rounded to the nearest even integer, so
        /// 2.5 becomes 2 and 3.5 becomes 4.
        /// </summary>
        public const string C_FailedSubjectCount = "FailedSubjectCount";
        public const string C_FailedUnitTextSum = "FailedUnitTextSum";
        public const string C_UnitTextSum = "UnitTextSum";
        public const string C_AllowGraduateAt = "AllowGraduateAt";
        public const string C_FatherName = "FatherName";
        public const string C_FatherJob = "FatherJob";
        public const string C_FatherAddress = "FatherAddress";
        public const string C_MortherName = "MortherName";
        public const string C_MortherJob = "MortherJob";
        public const string C_MortherAddress = "MortherAddress";
        public const string C_ContactName = "ContactName";
        public const string C_ContactAddress = "ContactAddress";
        public const string C_ContactTel = "ContactTel";
        public const string C_ContactName2 = "ContactName2";
        public const string C_ContactAddress2 = "ContactAddress2";
        public const string C_ContactTel2 = "ContactTel2";
        public const string C_SubType = "SubType";
        public const string C_IsInDorm = "IsInDorm";
        public const string C_LiveFromDate = "LiveFromDate";
        public const string C_LiveToDate = "LiveToDate";
        public const string C_SemesterMoney = "SemesterMoney";
        public const string C_SpecialBranchID = "SpecialBranchID";
        public const string C_CourseID = "CourseID";
        public const string C_GraduationLevel = "GraduationLevel";
        public const string C_GraduationYear = "GraduationYear";
        public const string C_System = "System";
        public const string C_GraduationSchool = "GraduationSchool";
        public const string C_ExamStudentNumber = "ExamStudentNumber";
        public const string C_Mark1 = "Mark1";
        public const string C_Mark2 = "Mark2";
        public const string C_Mark3 = "Mark3";
        public const string C_Mark4 = "Mark4";
        public const string C_IsReceiveLearningForm = "IsReceiveLearningForm";
        public const string C_IsReceiveCandidateForm = "IsReceiveCandidateForm";
        public const string C_IsReceivePersonCer = "IsReceivePersonCer";
        public const string C_IsReceiveNotifyCopy = "IsReceiveNotifyCopy";
        public const string C_IsReceiveTranscripts = "IsReceiveTranscripts";
        public const string C_IsReceiveTranscripts2 = "IsReceiveTranscripts2";
        public const string C_IsReceiveDiploma = "IsReceiveDiploma";
        public const string C_IsReceiveTempDiploma = "IsReceiveTempDiploma";
        public const string C_IsReceiveSubjectMark = "IsReceiveSubjectMark";
        public const string C_IsReceiveHealthCer = "IsReceiveHealthCer";
        public const string C_IsReceiveWorkingCer = "IsReceiveWorkingCer";
        /// <summary>
        /// First of thirteen columns, ending with ResultReviewLearning, that Parse(DataRow) checks
        /// with Columns.Contains. A DataTable may lack these columns without making that overload
        /// fail.
        /// </summary>
        public const string C_Address = "Address";
        public const string C_GCNKNCM = "GCNKNCM";
        public const string C_GCNKNCMIssued = "GCNKNCMIssued";
        public const string C_Rank = "Rank";
        public const string C_LenWorking = "LenWorking";
        public const string C_CompanyID = "CompanyID";
        public const string C_EduLevel = "EduLevel";
        public const string C_IsChangeCer = "IsChangeCer";
        public const string C_PublicServiceCode = "PublicServiceCode";
        public const string C_IsReceived_GCNKNCM = "IsReceived_GCNKNCM";
        public const string C_ComputerLevel = "ComputerLevel";
        public const string C_ForeignLanguageLevel = "ForeignLanguageLevel";
        /// <summary>
        /// Last of the columns Parse(DataRow) treats as optional. From IsReceived onward, a column
        /// missing from the DataTable again makes that overload throw and return false.
        /// </summary>
        public const string C_ResultReviewLearning = "ResultReviewLearning";
        public const string C_IsReceived = "IsReceived";
        public const string C_IsReceiveAssure = "IsReceiveAssure";
        public const string C_IsReceivePreferentialObjectCer = "IsReceivePreferentialObjectCer";
        public const string C_IsReceiveImage = "IsReceiveImage";
        public const string C_IsReceiveMoney = "IsReceiveMoney";
        public const string C_IsUnionCard = "IsUnionCard";
        public const string C_IsUnionBook = "IsUnionBook";
        public const string C_IsOkCollection = "IsOkCollection";
        public const string C_Image = "Image";
        public const string C_Status = "Status";
        public const string C_SourceInfoID = "SourceInfoID";
        /// <summary>
        /// Read with Convert.ToInt64, so stored amounts above about 2.1 billion still fit.
        /// DiscountFee and NextReceiptPlanMoney use Int32 instead.
        /// </summary>
        public const string C_Funds = "Funds";
        public const string C_Budget = "Budget";
        public const string C_Description = "Description";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_ReceivedDate = "ReceivedDate";
        public const string C_RealLearningDate = "RealLearningDate";
        public const string C_StudentCollectionID = "StudentCollectionID";
        public const string C_TempClass1 = "TempClass1";
        public const string C_TempClass2 = "TempClass2";
        public const string C_TempClass3 = "TempClass3";
        /// <summary>
        /// Both Parse overloads read this into the object, but Add and Update do not send it, so
        /// the stored value is set by the store.
        /// </summary>
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        /// <summary>
        /// Parse copies the stored last editor into strUpdatedUser. Set UpdatedUser after Get and
        /// before Update, otherwise the previous editor's name is sent again.
        /// </summary>
        public const string C_UpdatedUser = "UpdatedUser";
        /// <summary>
        /// Read only into bolIsDeleted. Delete neither reads nor sets that field.
        /// </summary>
        public const string C_IsDeleted = "IsDeleted";
        public const string C_DeletedDate = "DeletedDate";
        public const string C_DeletedUser = "DeletedUser";
        public const string C_IsReceiveHousehold = "IsReceiveHousehold";
        public const string C_LevelStudentID = "LevelStudentID";
        public const string C_LevelClass = "LevelClass";
        public const string C_SchoolID = "SchoolID";
        public const string C_IsForeignLanguage = "IsForeignLanguage";
        public const string C_IsInformaticsCertificate = "IsInformaticsCertificate";
        public const string C_IsLifeSkills = "IsLifeSkills";
        public const string C_IsCultural = "IsCultural";
        public const string C_IsPT = "IsPT";
        public const string C_Note = "Note";
        public const string C_IsExertion = "IsExertion";
        public const string C_IsSharp = "IsSharp";
        public const string C_IsReady = "IsReady";
        /// <summary>
        /// Read with Convert.ToInt32 into intStudentPositionID; a text value such as "3" converts,
        /// but "3 " with a space throws and fails the parse.
        /// </summary>
        public const string C_StudentPositionID = "StudentPositionID";
        public const string C_ShirtSize = "ShirtSize";
        public const string C_ShoesSize = "ShoesSize";
        public const string C_IsReturnMoney = "IsReturnMoney";
        public const string C_GroupSmallClassRegister = "GroupSmallClassRegister";
        public const string C_PromotionID = "PromotionID";
        public const string C_PromotionOtherName = "PromotionOtherName";
        public const string C_DiscountPercentFee = "DiscountPercentFee";
        /// <summary>
        /// Read with Convert.ToInt32, so a decimal amount 1500.5 becomes 1500 and 1501.5 becomes
        /// 1502, by rounding half to even.
        /// </summary>
        public const string C_DiscountFee = "DiscountFee";
        public const string C_LiveAddressEn = "LiveAddressEn";
        public const string C_Mobi = "Mobi";
        public const string C_NextReceiptPlanDate = "NextReceiptPlanDate";
        public const string C_NextReceiptPlanMoney = "NextReceiptPlanMoney";
        public const string C_NextReceiptPlanUpdatedUser = "NextReceiptPlanUpdatedUser";
        public const string C_NextReceiptPlanUpdatedDate = "NextReceiptPlanUpdatedDate";
        #endregion 1. Const - End

        #region Search
        /// <summary>
        /// Tìm kiếm danh sách điểm rèn luyện theo điều kiện
        /// </summary>
        /// <param name="classID"></param>
        /// <returns></returns>
        public DataTable SearchEthicMark(string classID)
        {
            // The class ID is sent as given; the store defines what a null or empty value selects.
            string storeName = "[SIM_Student_SearchEthicMark]";
            // Wrapping the pair in an explicit object[] makes that array the params argument
            // itself. GetDataTable then receives two items, name then value, rather than one
            // nested array.
            return this.GetDataTable(storeName, new object[] { P_ClassID, classID });
        }
        public DataTable SearchStudentMarkSummary(long? studentID)
        {
            // Store names in this class appear with and without square brackets. Both forms are
            // handed to CreateNewStoredProcedure unchanged.
            string storeName = "SIM_Student_SearchStudentMarkSummary";
            // The nullable key goes to the store as is, so a null StudentID is passed on rather
            // than rejected here.
            return this.GetDataTable(storeName, new object[] { P_StudentID, studentID });

        }
        /// <summary>
        /// Narrows the student summary by school year and semester. Both are non-nullable ints, so
        /// 0 is sent as 0 and never as null.
        /// </summary>
        public DataTable SearchStudentMarkSummary5(long? studentID, int YearID, int Semester)
        {
            string storeName = "SIM_Student_SearchStudentMarkSummary5";
            // The year and semester are required ints here, while the first overload takes only
            // the student.
            return this.GetDataTable(storeName, new object[] { P_StudentID, studentID, "@YearID", YearID, "@Semester", Semester });

        }
        /// <summary>
        /// Same single-parameter call shape as SearchStudentMarkSummary; only the store differs, so
        /// the columns returned are whatever that store returns.
        /// </summary>
        public DataTable SearchStudentMarkSummary4(long? studentID)
        {
            string storeName = "SIM_Student_SearchStudentMarkSummary4";
            // A null studentID goes through unchanged, as in the other nullable overloads.
            return this.GetDataTable(storeName, new object[] { P_StudentID, studentID });

        }
        /// <summary>
        /// Adds a required YearID to the nullable student key; there is no semester parameter in
        /// this variant.
        /// </summary>
        public DataTable SearchStudentMarkSummary3(long? studentID, int YearID)
        {
            string storeName = "SIM_Student_SearchStudentMarkSummary3";
            // Pairs are sent in the order student then year; the names, not the positions,
            // identify each parameter to the store.
            return this.GetDataTable(storeName, new object[] { P_StudentID, studentID, "@YearID", YearID });

        }
        /// <summary>
        /// The only mark summary variant whose student key is a plain long, so callers holding a
        /// null key must handle it before calling.
        /// </summary>
        public DataTable SearchStudentMarkSummary2(long studentID, int YearID, int? Semester)
        {
            string storeName = "SIM_Student_SearchStudentMarkSummary2";
            // Here the student is required and the semester may be null, the reverse of the other
            // mark summary overloads.
            return this.GetDataTable(storeName, new object[] { P_StudentID, studentID, "@YearID", YearID, "@Semester", Semester});

        }
        /// <summary>
        /// Tìm kiếm danh sách tổng kết điểm tích lũy
        /// </summary>
        /// <param name="studentID"></param>
        /// <returns></returns>
        public DataTable SearchStudentMarkSummary1(long? studentID)
        {
            // Same single nullable-key shape as the first summary overload, sent to a different
            // store.
            string storeName = "SIM_Student_SearchStudentMarkSummary1";
            return this.GetDataTable(storeName, new object[] { P_StudentID, studentID });
        }
        /// <summary>
        /// Load danh dách id bảng student
        /// </summary>
        /// <param name="StudentID"></param>
        /// <returns></returns>
        public DataTable SIM_Student_Search1(long StudentID)
        {
            // Takes a non-nullable long, so a caller cannot pass a null key here, unlike the mark
            // summary searches.
            string storeName = "[SIM_Student_Search1]";
            // Returns the store's table as is, or null if the call failed; an empty table means
            // the store returned no rows.
            return this.GetDataTable(storeName, new object[] { P_StudentID, StudentID });
        }

        /// <summary>
        /// Lấy cơ cấu xã hội
        /// </summary>
        /// <param name="CourseID"></param>
        /// <returns></returns>
        public DataTable SearchSocialstructure(string CourseID)
        {
            // CourseID is a string here and is sent unchanged, so a null or empty course goes to
            // the store as given.
            string storeName = "[SIM_Student_Socialstructure]";
            return this.GetDataTable(storeName, new object[] { P_CourseID, CourseID});
        }
        
        /// <summary>
        /// Tìm kiếm danh sách trả điểm thi tốt nghiệp
        /// </summary>
        /// <param name="CourseID"></param>
        /// <param name="TrainingLevelID"></param>
        /// <param name="SpecialBranchID"></param>
        /// <param name="ClassID"></param>
        /// <param name="OrderReview"></param>
        /// <returns></returns>
        public DataTable SearchReviewGraduationExam_QC14(string CourseID, string TrainingLevelID, object SpecialBranchID, object ClassID, int OrderReview, int RegulationID, string ListSpecialType, int specialType)
        {
            // All review overloads send the same named parameters, except where noted, so the
            // store chosen by the method name decides which rules apply. SpecialBranchID and
            // ClassID are typed object so callers can pass DBNull or null to mean no filter.
            string storeName = "[SIM_ReviewGraduationExam_14]";
            // Eight name/value pairs, sixteen items, are sent. OrderReview, RegulationID and
            // specialType are ints and so always carry a value.
            return this.GetDataTable(storeName, new object[] { P_CourseID, CourseID, "@TrainingLevelID", TrainingLevelID, P_SpecialBranchID, SpecialBranchID, P_ClassID, ClassID, "@OrderReview", OrderReview, "@RegulationID", RegulationID, "@ListSpecialType", ListSpecialType, "@SpecialType", specialType });
        }
        /// <summary>
        /// Same signature and send order as the QC14 variant; only the store name differs.
        /// </summary>
        public DataTable SearchReviewGraduationExam_QC40(string CourseID, string TrainingLevelID, object specialBranchID, object ClassID, int OrderReview, int RegulationID, string ListSpecialType, int specialType)
        {
            string storeName = "[SIM_ReviewGraduationExam_40]";
            // Identical pair list to the QC14 call, so a change to one review store's parameters
            // must be matched here by hand.
            return this.GetDataTable(storeName, new object[] { P_CourseID, CourseID, "@TrainingLevelID", TrainingLevelID, P_SpecialBranchID, specialBranchID, P_ClassID, ClassID, "@OrderReview", OrderReview, "@RegulationID", RegulationID, "@ListSpecialType", ListSpecialType, "@SpecialType", specialType });
        }
        /// <summary>
        /// Same signature and pair list as QC14; the store name alone selects the rules.
        /// </summary>
        public DataTable SearchReviewGraduationExam_QC22(string CourseID, string TrainingLevelID, object specialBranchID, object ClassID, int OrderReview, int RegulationID, string ListSpecialType, int specialType)
        {
            string storeName = "[SIM_ReviewGraduationExam_22]";
            return this.GetDataTable(storeName, new object[] { P_CourseID, CourseID, "@TrainingLevelID", TrainingLevelID, P_SpecialBranchID, specialBranchID, P_ClassID, ClassID, "@OrderReview", OrderReview, "@RegulationID", RegulationID, "@ListSpecialType", ListSpecialType, "@SpecialType", specialType });
        }
        /// <summary>
        /// Same signature and pair list as QC14, sent to a fourth review store.
        /// </summary>
        public DataTable SearchReviewGraduationExam_QC09(string CourseID, string TrainingLevelID, object specialBranchID, object ClassID, int OrderReview, int RegulationID, string ListSpecialType, int specialType)
        {
            string storeName = "[SIM_ReviewGraduationExam_09]";
            return this.GetDataTable(storeName, new object[] { P_CourseID, CourseID, "@TrainingLevelID", TrainingLevelID, P_SpecialBranchID, specialBranchID, P_ClassID, ClassID, "@OrderReview", OrderReview, "@RegulationID", RegulationID, "@ListSpecialType", ListSpecialType, "@SpecialType", specialType });
        }
        /// <summary>
        /// Same signature and pair list as QC14; the store name has an extra _5 suffix.
        /// </summary>
        public DataTable SearchReviewGraduationExam_QC40_5(string CourseID, string TrainingLevelID, object specialBranchID, object ClassID, int OrderReview, int RegulationID, string ListSpecialType, int specialType)
        {
            string storeName = "[SIM_ReviewGraduationExam_40_5]";
            return this.GetDataTable(storeName, new object[] { P_CourseID, CourseID, "@TrainingLevelID", TrainingLevelID, P_SpecialBranchID, specialBranchID, P_ClassID, ClassID, "@OrderReview", OrderReview, "@RegulationID", RegulationID, "@ListSpecialType", ListSpecialType, "@SpecialType", specialType });
        }
        /// <summary>
        /// The signature itself lacks regulationID and specialType, so a caller switching to this
        /// variant gets a compile error until those arguments are removed.
        /// </summary>
        public DataTable SearchReviewGraduationExam_QC25(string CourseID, string TrainingLevelID, object specialBranchID, object ClassID, int OrderReview,  string ListSpecialType)
        {
            // This variant sends neither @RegulationID nor @SpecialType, matching a store with
            // fewer parameters.
            string storeName = "[SIM_ReviewGraduationExam_25]";
            return this.GetDataTable(storeName, new object[] { P_CourseID, CourseID, "@TrainingLevelID", TrainingLevelID, P_SpecialBranchID, specialBranchID, P_ClassID, ClassID, "@OrderReview", OrderReview,  "@ListSpecialType", ListSpecialType });
        }
        /// <summary>
        /// Takes regulationID but not specialType; the compiler enforces the shorter argument list.
        /// </summary>
        public DataTable SearchReviewGraduationExam_QC43(string CourseID, string TrainingLevelID, object specialBranchID, object ClassID, int OrderReview, int RegulationID, string ListSpecialType)
        {
            // This variant sends @RegulationID but not @SpecialType.
            string storeName = "[SIM_ReviewGraduationExam_43]";
            return this.GetDataTable(storeName, new object[] { P_CourseID, CourseID, "@TrainingLevelID", TrainingLevelID, P_SpecialBranchID, specialBranchID, P_ClassID, ClassID, "@OrderReview", OrderReview,  "@RegulationID", RegulationID, "@ListSpecialType", ListSpecialType }); 
        } 
        #endregion
        
        #region Update
        /// <summary>
        /// Cap nhat diem ren luyen
        /// </summary>
        /// <returns></returns>
        public bool UpdateEthicMark()
        {
            // The bolIsExistIData pattern is shared by every database method here. When it is
            // false, the call opens its own connection and closes it in finally. When it is true,
            // the caller's IData (set by BeginTransaction or IDB) is used and left open so several
            // calls share one transaction.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Writes the student's ethic marks and levels from the fields, so set or load all
                // four before calling.
                objIData.CreateNewStoredProcedure("SIM_Student_UpdateEthicMark");
                // lngStudentID must already hold the target key, set through StudentID, the
                // constructor or Get. A null key is sent as null.
                objIData.AddParameter(P_StudentID, lngStudentID);
                // Nullable marks are sent as null when unset, so a fresh object with only
                // StudentID set sends null for both marks and both levels.
                objIData.AddParameter(P_EthicMark, dblEthicMark);
                objIData.AddParameter(P_EthicLevel, strEthicLevel);
                objIData.AddParameter(P_ClassEthicMark, dblClassEthicMark);
                objIData.AddParameter(P_ClassEthicLevel, strClassEthicLevel);
                // The affected row count is discarded. A key that matches nothing still returns
                // true, because success here means only that nothing threw.
                objIData.ExecNonQuery();
                // Reached only after ExecNonQuery returns; any exception before it goes to the
                // catch instead.
                return true;
            }
            catch (Exception ex)
            {
                // If this call runs inside a caller's transaction, a failure rolls back the whole
                // transaction, disconnects, and clears bolIsExistIData. The caller's earlier work
                // in that transaction is lost. Later calls on this object open their own
                // connections, and a later CommitTransaction has no open transaction to commit.
                if (bolIsExistIData)
                    RollBackTransaction();
                // The SystemError object is created for its constructor's work with the connection
                // string, message and exception, and the instance itself is discarded.
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin điểm rèn luyện SIM_Student", ex);
                // The caller sees only false; this keeps the cause readable through ErrorException
                // until another failure replaces it.
                objErrorException = ex;
                // No exception escapes to the caller; the bool is the whole failure signal.
                return false;
            }
            finally
            {
                // The flag is tested again here, after a possible rollback. When the rollback has
                // just cleared it, this Disconnect runs a second time on the same IData.
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Cập nhật chuẩn đầu ra
        /// </summary>
        /// <returns></returns>
        public bool UpdateStandardOutput()
        {
            // A fresh IData is created per call only when no shared one is in use, so each
            // stand-alone call pays for its own connection.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Sends the five standard-output flags and the note as they currently stand on
                // this object. Unset flags go as false and overwrite the stored values.
                objIData.CreateNewStoredProcedure("SIM_Student_StandardOutput");
                // The key identifies the row; the five flags and the note after it are taken from
                // the fields as they stand.
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_IsForeignLanguage, bolIsForeignLanguage);
                objIData.AddParameter(P_IsInformaticsCertificate, bolIsInformaticsCertificate);
                objIData.AddParameter(P_IsLifeSkills, bolIsLifeSkills);
                objIData.AddParameter(P_IsCultural, bolIsCultural);
                objIData.AddParameter(P_IsPT, bolIsPT);
                // Note is a shared field that Add and Update also write, so this call changes the
                // same stored note those methods do.
                objIData.AddParameter(P_Note, strNote);
                
                // The row count is not checked, so an unknown key still returns true.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                // The message text repeats the one from UpdateEthicMark, so the exception is what
                // tells the two failures apart in the error record.
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin điểm rèn luyện SIM_Student", ex);
                objErrorException = ex;
                // The caller's transaction, if any, has already been rolled back by this point.
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Cập nhật kỹ năng sống
        /// </summary>
        /// <returns></returns>
        public bool UpdateStudentSkills()
        {
            // The same connection choice as every other update: per-call IData unless a shared one
            // was set.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Writes all three skill flags together; any that were not loaded or set go as
                // false.
                objIData.CreateNewStoredProcedure("SIM_StudentSkills");
                // Any of the three skill flags left unset on this object is sent as false
                // alongside the key.
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_IsExertion, bolIsExertion);
                objIData.AddParameter(P_IsSharp, bolIsSharp);
                objIData.AddParameter(P_IsReady, bolIsReady);

                // Three flags are written in one store call, so they change together or not at
                // all.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                // The message differs from the other updates, which helps tell failures apart in
                // the error record.
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin Kỹ năng sống SIM_Student", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Cập nhật trạng thái sinh viên
        /// </summary>
        /// <returns></returns>
        public bool UpdateStatus()
        {
            // Per-call or shared IData, chosen as in the other methods.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Only the status and UpdatedUser are written; the rest of the record is not
                // touched.
                objIData.CreateNewStoredProcedure("SIM_Student_UpdateStatus");
                // The key must be set first; the status, review text and user come from the
                // fields.
                objIData.AddParameter(P_StudentID, lngStudentID);
                // intStatus is an int?. To record a drop, set Status to
                // (int)StudentStatus.HasDropped, which sends 4; null is sent as null.
                objIData.AddParameter(P_Status, intStatus);
                // ResultReviewLearning goes with the status. Add and Update do not send it, so
                // this is the only method here that saves it.
                objIData.AddParameter(P_ResultReviewLearning, strResultReviewLearning);
                // The editor's name travels with the change; if Get ran earlier, this holds the
                // name Parse loaded unless reset.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                // Returns true whether or not the store changed a row, since the count is
                // discarded.
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin kỷ luật", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Cập nhật OrderIndex
        /// </summary>
        /// <returns></returns>
        public bool UpdateOrderIndex()
        {
            // Per-call or shared IData, chosen as in the other methods.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Sets only the ordering value. UpdateStudentCode writes OrderIndex too, so
                // calling both may overwrite one with the other.
                objIData.CreateNewStoredProcedure("SIM_Student_UpdateOrderIndex");
                // Only the key, the ordering value and the editor are sent.
                objIData.AddParameter(P_StudentID, lngStudentID);
                // A null lngOrderIndex is sent as null. For example, with OrderIndex 15 the store
                // receives 15 for this student.
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);
                // Sent here but not by UpdateStudentCode, so only this path records who changed
                // the order alone.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                // The row count is not checked, so true does not prove the student exists.
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin thứ tự sinh viên", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Cập nhật GroupSmallClassRegister
        /// </summary>
        /// <returns></returns>
        public bool UpdateGroupSmallClassRegister()
        {
            // Per-call or shared IData, chosen as in the other methods.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_Student_UpdateGroupSmallClassRegister");
                // The key must be set before calling; nothing here checks it.
                objIData.AddParameter(P_StudentID, lngStudentID);
                // int?; an unset group is sent as null.
                objIData.AddParameter(P_GroupSmallClassRegister, intGroupSmallClassRegister);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                // Row count discarded, as in the other updates.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                // The logged message names the group order, not the store, so the exception text
                // identifies the store if needed.
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin thứ tự nhóm lớp sinh viên", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        } 
        #endregion
        /// <summary>
        /// Tìm kiếm danh sách tạo mã sinh viên
        /// </summary>
        /// <param name="classID"></param>
        /// <returns></returns>
        public DataTable SearchForMakeCode(string classID)
        {
            // Same single ClassID filter as SearchEthicMark, sent to the store that lists students
            // for code creation.
            string storeName = "[SIM_Student_SearchForMakeCode]";
            // Returns null on failure through GetDataTable's catch, so callers must test for null
            // before reading rows.
            return this.GetDataTable(storeName, new object[] {P_ClassID, classID});
        }
        /// <summary>
        /// Cập nhật mã sinh viên, orderindex
        /// </summary>
        /// <returns></returns>
        public bool UpdateStudentCode()
        {
            // Per-call or shared IData, chosen as in the other methods.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // The code and OrderIndex are written in one call. A null lngOrderIndex is sent as
                // null, not left unchanged.
                objIData.CreateNewStoredProcedure("SIM_Student_UpdateStudentCode");
                // Three values only: key, code and order index; UpdatedUser is not sent on this
                // path.
                objIData.AddParameter(P_StudentID, lngStudentID);
                // Sent as given. The code is not checked for uniqueness here, so rejecting
                // duplicates is up to the store.
                objIData.AddParameter(P_StudentCode, strStudentCode);
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);
                objIData.ExecNonQuery();
                // A student with no matching row still returns true, because the row count is
                // discarded.
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                // The message says the code was not created; ErrorException holds the underlying
                // cause.
                new SystemError(SystemConfig.ConnectionString, "Tạo mã sinh viên không thành công", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// conditions must be name/value pairs in the order the store expects. They are passed
        /// through to GetDataTable unchecked.
        /// </summary>
        public DataTable SearchSimpleList(params object[] conditions)
        {
            // conditions is the params array itself, so a caller passing "@ClassID", id sends
            // exactly those two items.
            return GetDataTable("[SIM_Student_SearchSimpleList]", conditions);
        }
        public DataTable SearchDateChecking(params object[] conditions)
        {
            // Same pass-through as SearchSimpleList, to a date checking store.
            return GetDataTable("[SIM_Student_SearchDateChecking]", conditions);
        }

        public DataTable SearchMonthlyStatistics(params object[] conditions)
        {
            // Same pass-through, to the monthly statistics store.
            return GetDataTable("[SIM_Student_SearchMonthlyStatistics]", conditions);
        }

        public DataTable SearchForMakeExamSchedule(params object[] conditions)
        {
            // Same pass-through; the store name here has no brackets, which does not change how it
            // is handed on.
            return this.GetDataTable("SIM_Student_SearchForMakeExamSchedule", conditions);
        }

        public DataTable SearchForMakeGraduationExamSchedule(params object[] conditions)
        {
            // Same pass-through, to the graduation exam schedule store.
            return this.GetDataTable("SIM_Student_SearchForMakeGraduationExamSchedule", conditions);
        }

        public DataTable EthnicityStatistic(params object[] conditions)
        {
            // Same pass-through to the ethnicity statistics store; the table columns come from
            // that store.
            return GetDataTable("SIM_Student_Ethnicity", conditions);
        }

        public DataTable ReligionStatistic(params object[] conditions)
        {
            // Same pass-through to the religion statistics store.
            return GetDataTable("SIM_Student_Religion", conditions);
        }

        public DataTable SearchForStatistic(params object[] conditions)
        {
            // Same pass-through to the general statistics store.
            return this.GetDataTable("SIM_Student_SearchForStatistic", conditions);
        }

        /// <summary>
        /// Returns the first cell of the first row as text. An empty result or a failed call both
        /// give "", so an error looks the same as "nothing to report"; check ErrorException to tell
        /// them apart.
        /// </summary>
        public string CheckForEdit(params object[] conditions)
        {
            // Any name/value pairs go unchecked to the store, as in the other pass-through
            // searches.
            DataTable tbl = GetDataTable("SIM_Student_CheckForEdit", conditions);
            // Rows[0][0] is the first column of the first row. DBNull.ToString() returns "", so a
            // NULL cell also yields "". A text "X" gives "X", and a number 3 gives "3".
            if (tbl != null && tbl.Rows.Count > 0) return tbl.Rows[0][0].ToString();
            // Reached on a null table, meaning failure, or on zero rows.
            return "";
        }
        #region UpdateLearningSummaryOfCourse - Begin
        /// <summary>
        /// Takes its values as arguments, not from the object's fields, so it can be called for
        /// many students on one instance without changing its state.
        /// </summary>
        public bool UpdateLearningSummaryOfCourse(long studentID, double? learningSummary, string learningLevel)
        {
            // Per-call or shared IData, chosen as in the other methods; in a loop over many
            // students a shared transaction avoids one connection per student.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // The key, summary and level come from the arguments, so this object's StudentID
                // and LearningSummary are left unchanged.
                objIData.CreateNewStoredProcedure("SIM_Student_UpdateLearningSummaryOfCourse");
                // A non-nullable long, so the caller must already have a concrete key.
                objIData.AddParameter(P_StudentID, studentID);
                // A double? lets a caller pass null to clear the summary. A value such as 7.25 is
                // sent as is, with no rounding here.
                objIData.AddParameter(P_LearningSummary, learningSummary);
                objIData.AddParameter(P_LearningLevel, learningLevel);

                // The row count is discarded, so an unknown studentID still returns true.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Cập nhật điểm tổng kết học tập sinh viên thất bại", ex);
                // On failure inside a shared transaction, the earlier students' updates in that
                // transaction are rolled back too.
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        #endregion UpdateLearningSummaryOfCourse - End

        #region UpdateFullnamEn - Begin
        /// <summary>
        /// Runs a batch store with no arguments. This object's fields, including StudentID, play no
        /// part, so any instance can call it.
        /// </summary>
        public bool UpdateFullnamEn()
        {
            // Even this parameterless call joins a shared transaction when one is set.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // No parameters are sent; the store works on its own selection of records and not
                // only on this student.
                objIData.CreateNewStoredProcedure("SIM_Student_ProcessFullnameEn");

                // Whatever rows the store touches, the result here is true if no exception was
                // thrown.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                // The message speaks of editing records in general, matching the store's batch
                // scope.
                new SystemError(SystemConfig.ConnectionString, "Lỗi hiệu chỉnh hồ sơ học viên", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        #endregion UpdateFullnamEn - End

        #region UpdateClass - Begin
        /// <summary>
        /// Writes the class for the student in lngStudentID; set ClassID and UpdatedUser first.
        /// </summary>
        public bool UpdateClass()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Moves only this student to strClassID and records UpdatedUser.
                objIData.CreateNewStoredProcedure("SIM_Student_UpdateClass");
                // The key selects the student; the class and editor follow.
                objIData.AddParameter(P_StudentID, lngStudentID);
                // A null strClassID is sent as null; whether that empties the class is up to the
                // store.
                objIData.AddParameter(P_ClassID, strClassID);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                // Row count discarded, as elsewhere.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin lớp SIM_Student", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        #endregion UpdateClass - End

        #region UpdateProvinceAndDistrict - Begin
        /// <summary>
        /// Writes the province and district for lngStudentID; the address text, ward and village
        /// are not sent.
        /// </summary>
        public bool UpdateProvinceAndDistrict()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Writes province and district together. Either may be null and is sent as given.
                objIData.CreateNewStoredProcedure("SIM_Student_UpdateProvinceAndDistrict");
                // The key selects the student.
                objIData.AddParameter(P_StudentID, lngStudentID);
                // Province and district are sent as a pair, so changing one still sends the
                // other's current field value.
                objIData.AddParameter(P_LiveProvinceID, strLiveProvinceID);
                objIData.AddParameter(P_LiveDistrictID, strLiveDistrictID);
                // The editor travels with the change, so reset it after a Get if another user is
                // acting.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                // The caller sees false and can read ErrorException for the cause.
                new SystemError(SystemConfig.ConnectionString, "Cập nhật tỉnh, quận cho sinh viên bị lỗi!", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        #endregion UpdateProvinceAndDistrict - End

        #region 2. Properties - Begin
        /// <summary>
        /// The key every single-record method sends. Add overwrites it with the new key on success,
        /// and Parse overwrites it whenever a non-NULL StudentID column is present.
        /// </summary>
        public long? StudentID
        {
            set { lngStudentID = value; }
            get { return lngStudentID; }
        }
        /// <summary>
        /// Written on its own, with OrderIndex, by UpdateStudentCode.
        /// </summary>
        public string StudentCode
        {
            set { strStudentCode = value; }
            get { return strStudentCode; }
        }
        public string StudentFirstName
        {
            set { strStudentFirstName = value; }
            get { return strStudentFirstName; }
        }
        public string StudentLastName
        {
            set { strStudentLastName = value; }
            get { return strStudentLastName; }
        }
        public string FullnameEn
        {
            set { strFullnameEn = value; }
            get { return strFullnameEn; }
        }
        /// <summary>
        /// UpdateClass sends this with only the key and UpdatedUser.
        /// </summary>
        public string ClassID
        {
            set { strClassID = value; }
            get { return strClassID; }
        }
        /// <summary>
        /// The birth parts are separate int? values with no range check; 31 with month 2 is
        /// accepted here.
        /// </summary>
        public int? BirthDay
        {
            set { intBirthDay = value; }
            get { return intBirthDay; }
        }
        public int? BirthMonth
        {
            set { intBirthMonth = value; }
            get { return intBirthMonth; }
        }
        public int? BirthYear
        {
            set { intBirthYear = value; }
            get { return intBirthYear; }
        }
        /// <summary>
        /// Free text kept beside the numeric parts; nothing derives it from them or them from it.
        /// </summary>
        public string BirthDateText
        {
            set { strBirthDateText = value; }
            get { return strBirthDateText; }
        }
        public string BirthDateTextEn
        {
            set { strBirthDateTextEn = value; }
            get { return strBirthDateTextEn; }
        }
        /// <summary>
        /// A bool that defaults to false. An object never loaded reports false here, the same as a
        /// stored false.
        /// </summary>
        public bool Gender
        {
            set { bolGender = value; }
            get { return bolGender; }
        }
        public string EthnicityID
        {
            set { strEthnicityID = value; }
            get { return strEthnicityID; }
        }
        public string ReligionID
        {
            set { strReligionID = value; }
            get { return strReligionID; }
        }
        public string BirthPlace
        {
            set { strBirthPlace = value; }
            get { return strBirthPlace; }
        }
        public string OriginPlace
        {
            set { strOriginPlace = value; }
            get { return strOriginPlace; }
        }
        public string LiveAddress
        {
            set { strLiveAddress = value; }
            get { return strLiveAddress; }
        }
        /// <summary>
        /// UpdateProvinceAndDistrict sends this with LiveDistrictID; Add and Update send it with
        /// the full address.
        /// </summary>
        public string LiveProvinceID
        {
            set { strLiveProvinceID = value; }
            get { return strLiveProvinceID; }
        }
        public string LiveDistrictID
        {
            set { strLiveDistrictID = value; }
            get { return strLiveDistrictID; }
        }
        public string LiveWardID
        {
            set { strLiveWardID = value; }
            get { return strLiveWardID; }
        }
        public string LiveVillageID
        {
            set { strLiveVillageID = value; }
            get { return strLiveVillageID; }
        }
        public string Tel
        {
            set { strTel = value; }
            get { return strTel; }
        }
        public string Email
        {
            set { strEmail = value; }
            get { return strEmail; }
        }
        public string PersonID
        {
            set { strPersonID = value; }
            get { return strPersonID; }
        }
        /// <summary>
        /// A DateTime? that Parse fills with Convert.ToDateTime; a null value is sent as null by
        /// Add and Update.
        /// </summary>
        public DateTime? PersionIDDate
        {
            set { dtmPersionIDDate = value; }
            get { return dtmPersionIDDate; }
        }
        public string PersionIDPlace
        {
            set { strPersionIDPlace = value; }
            get { return strPersionIDPlace; }
        }
        public string AreaID
        {
            set { strAreaID = value; }
            get { return strAreaID; }
        }
        public string PreferentialObjectID
        {
            set { strPreferentialObjectID = value; }
            get { return strPreferentialObjectID; }
        }
        public string PreferentialObjectID2
        {
            set { strPreferentialObjectID2 = value; }
            get { return strPreferentialObjectID2; }
        }
        public string PreferentialObjectID3
        {
            set { strPreferentialObjectID3 = value; }
            get { return strPreferentialObjectID3; }
        }
        public string ComponentFamilyID
        {
            set { strComponentFamilyID = value; }
            get { return strComponentFamilyID; }
        }
        /// <summary>
        /// Read by UpdateEthicMark, Add and Update; null is sent as null.
        /// </summary>
        public double? ClassEthicMark
        {
            set { dblClassEthicMark = value; }
            get { return dblClassEthicMark; }
        }
        public string ClassEthicLevel
        {
            set { strClassEthicLevel = value; }
            get { return strClassEthicLevel; }
        }
        public double? EthicMark
        {
            set { dblEthicMark = value; }
            get { return dblEthicMark; }
        }
        public string EthicLevel
        {
            set { strEthicLevel = value; }
            get { return strEthicLevel; }
        }
        /// <summary>
        /// UpdateLearningSummaryOfCourse does not read this property; it takes its value from an
        /// argument.
        /// </summary>
        public double? LearningSummary
        {
            set { dblLearningSummary = value; }
            get { return dblLearningSummary; }
        }
        public string LearningLevel
        {
            set { strLearningLevel = value; }
            get { return strLearningLevel; }
        }
        /// <summary>
        /// int?, filled by Parse with Convert.ToInt32 and sent by Add and Update.
        /// </summary>
        public int? FailedSubjectCount
        {
            set { intFailedSubjectCount = value; }
            get { return intFailedSubjectCount; }
        }
        public int? FailedUnitTextSum
        {
            set { intFailedUnitTextSum = value; }
            get { return intFailedUnitTextSum; }
        }
        public int? UnitTextSum
        {
            set { intUnitTextSum = value; }
            get { return intUnitTextSum; }
        }
        public int? AllowGraduateAt
        {
            set { intAllowGraduateAt = value; }
            get { return intAllowGraduateAt; }
        }
        public string FatherName
        {
            set { strFatherName = value; }
            get { return strFatherName; }
        }
        public string FatherJob
        {
            set { strFatherJob = value; }
            get { return strFatherJob; }
        }
        public string FatherAddress
        {
            set { strFatherAddress = value; }
            get { return strFatherAddress; }
        }
        public string MortherName
        {
            set { strMortherName = value; }
            get { return strMortherName; }
        }
        public string MortherJob
        {
            set { strMortherJob = value; }
            get { return strMortherJob; }
        }
        public string MortherAddress
        {
            set { strMortherAddress = value; }
            get { return strMortherAddress; }
        }
        public string ContactName
        {
            set { strContactName = value; }
            get { return strContactName; }
        }
        public string ContactAddress
        {
            set { strContactAddress = value; }
            get { return strContactAddress; }
        }
        public string ContactTel
        {
            set { strContactTel = value; }
            get { return strContactTel; }
        }
        public string ContactName2
        {
            set { strContactName2 = value; }
            get { return strContactName2; }
        }
        public string ContactAddress2
        {
            set { strContactAddress2 = value; }
            get { return strContactAddress2; }
        }
        public string ContactTel2
        {
            set { strContactTel2 = value; }
            get { return strContactTel2; }
        }
        /// <summary>
        /// int?, filled by Parse with Convert.ToInt32; its meaning is left to the store.
        /// </summary>
        public int? SubType
        {
            set { intSubType = value; }
            get { return intSubType; }
        }
        /// <summary>
        /// A plain bool, sent as false unless set or loaded.
        /// </summary>
        public bool IsInDorm
        {
            set { bolIsInDorm = value; }
            get { return bolIsInDorm; }
        }
        public DateTime? LiveFromDate
        {
            set { dtmLiveFromDate = value; }
            get { return dtmLiveFromDate; }
        }
        public DateTime? LiveToDate
        {
            set { dtmLiveToDate = value; }
            get { return dtmLiveToDate; }
        }
        /// <summary>
        /// double?, so a null amount is sent as null rather than 0.
        /// </summary>
        public double? SemesterMoney
        {
            set { dblSemesterMoney = value; }
            get { return dblSemesterMoney; }
        }
        public string SpecialBranchID
        {
            set { strSpecialBranchID = value; }
            get { return strSpecialBranchID; }
        }
        public string CourseID
        {
            set { strCourseID = value; }
            get { return strCourseID; }
        }
        public int? GraduationLevel
        {
            set { intGraduationLevel = value; }
            get { return intGraduationLevel; }
        }
        public int? GraduationYear
        {
            set { intGraduationYear = value; }
            get { return intGraduationYear; }
        }
        public string System
        {
            set { strSystem = value; }
            get { return strSystem; }
        }
        public string GraduationSchool
        {
            set { strGraduationSchool = value; }
            get { return strGraduationSchool; }
        }
        public string ExamStudentNumber
        {
            set { strExamStudentNumber = value; }
            get { return strExamStudentNumber; }
        }
        public double? Mark1
        {
            set { dblMark1 = value; }
            get { return dblMark1; }
        }
        public double? Mark2
        {
            set { dblMark2 = value; }
            get { return dblMark2; }
        }
        public double? Mark3
        {
            set { dblMark3 = value; }
            get { return dblMark3; }
        }
        public double? Mark4
        {
            set { dblMark4 = value; }
            get { return dblMark4; }
        }
        public bool IsReceiveLearningForm
        {
            set { bolIsReceiveLearningForm = value; }
            get { return bolIsReceiveLearningForm; }
        }
        public bool IsReceiveCandidateForm
        {
            set { bolIsReceiveCandidateForm = value; }
            get { return bolIsReceiveCandidateForm; }
        }
        public bool IsReceivePersonCer
        {
            set { bolIsReceivePersonCer = value; }
            get { return bolIsReceivePersonCer; }
        }
        public bool IsReceiveNotifyCopy
        {
            set { bolIsReceiveNotifyCopy = value; }
            get { return bolIsReceiveNotifyCopy; }
        }
        public bool IsReceiveTranscripts
        {
            set { bolIsReceiveTranscripts = value; }
            get { return bolIsReceiveTranscripts; }
        }
        public bool IsReceiveTranscripts2
        {
            set { bolIsReceiveTranscripts2 = value; }
            get { return bolIsReceiveTranscripts2; }
        }
        public bool IsReceiveDiploma
        {
            set { bolIsReceiveDiploma = value; }
            get { return bolIsReceiveDiploma; }
        }
        public bool IsReceiveTempDiploma
        {
            set { bolIsReceiveTempDiploma = value; }
            get { return bolIsReceiveTempDiploma; }
        }
        public bool IsReceiveSubjectMark
        {
            set { bolIsReceiveSubjectMark = value; }
            get { return bolIsReceiveSubjectMark; }
        }
        public bool IsReceiveHealthCer
        {
            set { bolIsReceiveHealthCer = value; }
            get { return bolIsReceiveHealthCer; }
        }
        public bool IsReceiveWorkingCer
        {
            set { bolIsReceiveWorkingCer = value; }
            get { return bolIsReceiveWorkingCer; }
        }
        public string Address
        {
            set { strAddress = value; }
            get { return strAddress; }
        }
        public string GCNKNCM
        {
            set { strGCNKNCM = value; }
            get { return strGCNKNCM; }
        }
        public DateTime? GCNKNCMIssued
        {
            set { dtmGCNKNCMIssued = value; }
            get { return dtmGCNKNCMIssued; }
        }
        public string Rank
        {
            set { strRank = value; }
            get { return strRank; }
        }
        public int? LenWorking
        {
            set { intLenWorking = value; }
            get { return intLenWorking; }
        }
        public int? CompanyID
        {
            set { intCompanyID = value; }
            get { return intCompanyID; }
        }
        public string EduLevel
        {
            set { strEduLevel = value; }
            get { return strEduLevel; }
        }
        public bool IsChangeCer
        {
            set { bolIsChangeCer = value; }
            get { return bolIsChangeCer; }
        }
        public string PublicServiceCode
        {
            set { strPublicServiceCode = value; }
            get { return strPublicServiceCode; }
        }
        /// <summary>
        /// One of the columns Parse(DataRow) reads only when present.
        /// </summary>
        public bool IsReceived_GCNKNCM
        {
            set { bolIsReceived_GCNKNCM = value; }
            get { return bolIsReceived_GCNKNCM; }
        }
        public string ComputerLevel
        {
            set { strComputerLevel = value; }
            get { return strComputerLevel; }
        }
        public string ForeignLanguageLevel
        {
            set { strForeignLanguageLevel = value; }
            get { return strForeignLanguageLevel; }
        }
        /// <summary>
        /// Saved only by UpdateStatus; Add and Update do not send it.
        /// </summary>
        public string ResultReviewLearning
        {
            set { strResultReviewLearning = value; }
            get { return strResultReviewLearning; }
        }
        public bool IsReceived
        {
            set { bolIsReceived = value; }
            get { return bolIsReceived; }
        }
        public bool IsReceiveAssure
        {
            set { bolIsReceiveAssure = value; }
            get { return bolIsReceiveAssure; }
        }
        public bool IsReceivePreferentialObjectCer
        {
            set { bolIsReceivePreferentialObjectCer = value; }
            get { return bolIsReceivePreferentialObjectCer; }
        }
        public bool IsReceiveImage
        {
            set { bolIsReceiveImage = value; }
            get { return bolIsReceiveImage; }
        }
        public bool IsReceiveMoney
        {
            set { bolIsReceiveMoney = value; }
            get { return bolIsReceiveMoney; }
        }
        public bool IsUnionCard
        {
            set { bolIsUnionCard = value; }
            get { return bolIsUnionCard; }
        }
        public bool IsUnionBook
        {
            set { bolIsUnionBook = value; }
            get { return bolIsUnionBook; }
        }
        public bool IsOkCollection
        {
            set { bolIsOkCollection = value; }
            get { return bolIsOkCollection; }
        }
        public string Image
        {
            set { strImage = value; }
            get { return strImage; }
        }
        /// <summary>
        /// Compare with (int)StudentStatus.HasDropped, which is 4, to test for a dropped student.
        /// </summary>
        public int? Status
        {
            set { intStatus = value; }
            get { return intStatus; }
        }
        public int? SourceInfoID
        {
            set { intSourceInfoID = value; }
            get { return intSourceInfoID; }
        }
        /// <summary>
        /// long?; both Parse overloads read it with Convert.ToInt64.
        /// </summary>
        public long? Funds
        {
            set { lngFunds = value; }
            get { return lngFunds; }
        }
        public long? Budget
        {
            set { lngBudget = value; }
            get { return lngBudget; }
        }
        public string Description
        {
            set { strDescription = value; }
            get { return strDescription; }
        }
        /// <summary>
        /// Written by Add, Update, UpdateOrderIndex and UpdateStudentCode.
        /// </summary>
        public long? OrderIndex
        {
            set { lngOrderIndex = value; }
            get { return lngOrderIndex; }
        }
        public DateTime? ReceivedDate
        {
            set { dtmReceivedDate = value; }
            get { return dtmReceivedDate; }
        }
        public DateTime? RealLearningDate
        {
            set { dtmRealLearningDate = value; }
            get { return dtmRealLearningDate; }
        }
        public long? StudentCollectionID
        {
            set { lngStudentCollectionID = value; }
            get { return lngStudentCollectionID; }
        }
        public string TempClass1
        {
            set { strTempClass1 = value; }
            get { return strTempClass1; }
        }
        public string TempClass2
        {
            set { strTempClass2 = value; }
            get { return strTempClass2; }
        }
        public string TempClass3
        {
            set { strTempClass3 = value; }
            get { return strTempClass3; }
        }
        /// <summary>
        /// Filled only by Parse; no save method sends it.
        /// </summary>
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
        /// <summary>
        /// Sent by Update and several narrow updates. Parse overwrites it with the stored value, so
        /// set it after loading.
        /// </summary>
        public string UpdatedUser
        {
            set { strUpdatedUser = value; }
            get { return strUpdatedUser; }
        }
        /// <summary>
        /// Filled only by Parse. Delete does not set it, so after Delete the object still shows
        /// whatever was loaded.
        /// </summary>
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
        /// <summary>
        /// Sent only by Delete; the two-argument Delete sets it from its argument.
        /// </summary>
        public string DeletedUser
        {
            set { strDeletedUser = value; }
            get { return strDeletedUser; }
        }
        public bool IsReceiveHousehold
        {
            set { bolIsReceiveHousehold = value; }
            get { return bolIsReceiveHousehold; }
        }
        public int? LevelStudentID
        {
            set { intLevelStudentID = value; }
            get { return intLevelStudentID; }
        }
        public int? LevelClass
        {
            set { intLevelClass = value; }
            get { return intLevelClass; }
        }
        public int? SchoolID
        {
            set { intSchoolID = value; }
            get { return intSchoolID; }
        }
        /// <summary>
        /// One of the five flags UpdateStandardOutput sends together.
        /// </summary>
        public bool IsForeignLanguage
        {
            set { bolIsForeignLanguage = value; }
            get { return bolIsForeignLanguage; }
        }
        public bool IsInformaticsCertificate
        {
            set { bolIsInformaticsCertificate = value; }
            get { return bolIsInformaticsCertificate; }
        }
        public bool IsLifeSkills
        {
            set { bolIsLifeSkills = value; }
            get { return bolIsLifeSkills; }
        }
        public bool IsCultural
        {
            set { bolIsCultural = value; }
            get { return bolIsCultural; }
        }
        public bool IsPT
        {
            set { bolIsPT = value; }
            get { return bolIsPT; }
        }
        /// <summary>
        /// Sent by UpdateStandardOutput, Add and Update.
        /// </summary>
        public string Note
        {
            set { strNote = value; }
            get { return strNote; }
        }
        /// <summary>
        /// One of the three flags UpdateStudentSkills sends together.
        /// </summary>
        public bool IsExertion
        {
            set { bolIsExertion = value; }
            get { return bolIsExertion; }
        }
        public bool IsSharp
        {
            set { bolIsSharp = value; }
            get { return bolIsSharp; }
        }
        public bool IsReady
        {
            set { bolIsReady = value; }
            get { return bolIsReady; }
        }
        public int? StudentPositionID
        {
            set { intStudentPositionID = value; }
            get { return intStudentPositionID; }
        }
        public string ShirtSize
        {
            set { strShirtSize = value; }
            get { return strShirtSize; }
        }
        public int? ShoesSize
        {
            set { intShoesSize = value; }
            get { return intShoesSize; }
        }
        public bool IsReturnMoney
        {
            set { bolIsReturnMoney = value; }
            get { return bolIsReturnMoney; }
        }
        /// <summary>
        /// Written alone by UpdateGroupSmallClassRegister.
        /// </summary>
        public int? GroupSmallClassRegister
        {
            set { intGroupSmallClassRegister = value; }
            get { return intGroupSmallClassRegister; }
        }
        public int? PromotionID
        {
            set { intPromotionID = value; }
            get { return intPromotionID; }
        }
        public string PromotionOtherName
        {
            set { strPromotionOtherName = value; }
            get { return strPromotionOtherName; }
        }
        /// <summary>
        /// A double? kept apart from DiscountFee; neither is derived from the other here.
        /// </summary>
        public double? DiscountPercentFee
        {
            set { dblDiscountPercentFee = value; }
            get { return dblDiscountPercentFee; }
        }
        /// <summary>
        /// int?; Parse uses Convert.ToInt32, so amounts above 2,147,483,647 throw and fail the
        /// whole parse.
        /// </summary>
        public int? DiscountFee
        {
            set { intDiscountFee = value; }
            get { return intDiscountFee; }
        }
        public string LiveAddressEn
        {
            set { strLiveAddressEn = value; }
            get { return strLiveAddressEn; }
        }
        public string Mobi
        {
            set { strMobi = value; }
            get { return strMobi; }
        }
        public DateTime? NextReceiptPlanDate
        {
            set { dtmNextReceiptPlanDate = value; }
            get { return dtmNextReceiptPlanDate; }
        }
        /// <summary>
        /// int?, read with Convert.ToInt32 like DiscountFee.
        /// </summary>
        public int? NextReceiptPlanMoney
        {
            set { intNextReceiptPlanMoney = value; }
            get { return intNextReceiptPlanMoney; }
        }
        public string NextReceiptPlanUpdatedUser
        {
            set { strNextReceiptPlanUpdatedUser = value; }
            get { return strNextReceiptPlanUpdatedUser; }
        }
        /// <summary>
        /// Sent by Add and Update from this field, so the caller sets it.
        /// </summary>
        public DateTime? NextReceiptPlanUpdatedDate
        {
            set { dtmNextReceiptPlanUpdatedDate = value; }
            get { return dtmNextReceiptPlanUpdatedDate; }
        }
        
        /// <summary>
        /// Exposes and replaces the IData that every method uses.
        /// </summary>
        public IData IDB
        {
            // Returns whatever IData is current, which may be a per-call one left disconnected
            // after the last call.
            get { return objIData; }
        	// Assigning a non-null IData makes every later call reuse it and skip connect and
        	// disconnect. Assigning null returns the object to one connection per call.
        	set
            {
                // The assigned IData is used as is; nothing here connects it, so the caller must
                // pass one already connected, and in a transaction if one is wanted.
                objIData = value;
                bolIsExistIData = (value != null);
            }
        }

        /// <summary>
        /// Gives access to the last exception any method stored.
        /// </summary>
        public Exception ErrorException
        {
        	// The value stays until a later failure replaces it; assign null before a call to make
        	// a later non-null value meaningful.
        	get { return objErrorException; }
        	set { objErrorException = value; }
        }

        #endregion 2. Properties - End
        
        #region 3. Parse - Begin
        /// <summary>
        /// Dò và lấy các giá trị trong datareader
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public bool Parse(IDataReader reader)
        {
            // Conversion errors, such as a text value in a numeric column, are logged and returned
            // as false. No rollback happens here, so the caller's transaction stays open.
            try
            {
                // Every column of the current row is matched by name without regard to case, so a
                // store may return any subset of columns in any order. Columns that are absent or
                // DBNull leave the field's earlier value untouched.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Because DBNull leaves a field untouched, reusing one instance across rows
                    // carries values forward. If row one has Email "a" and row two has NULL, the
                    // object still reports "a" after row two.
                    if (reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()) && !Convert.IsDBNull(reader[C_StudentID])) lngStudentID = Convert.ToInt64(reader[C_StudentID]);
                    // Convert.ToString gives the text form of any column type, so a numeric code
                    // 5012 becomes "5012".
                    if (reader.GetName(i).ToUpper().Equals(C_StudentCode.ToUpper()) && !Convert.IsDBNull(reader[C_StudentCode])) strStudentCode = Convert.ToString(reader[C_StudentCode]);
                    if (reader.GetName(i).ToUpper().Equals(C_StudentFirstName.ToUpper()) && !Convert.IsDBNull(reader[C_StudentFirstName])) strStudentFirstName = Convert.ToString(reader[C_StudentFirstName]);
                    if (reader.GetName(i).ToUpper().Equals(C_StudentLastName.ToUpper()) && !Convert.IsDBNull(reader[C_StudentLastName])) strStudentLastName = Convert.ToString(reader[C_StudentLastName]);
                    if (reader.GetName(i).ToUpper().Equals(C_FullnameEn.ToUpper()) && !Convert.IsDBNull(reader[C_FullnameEn])) strFullnameEn = Convert.ToString(reader[C_FullnameEn]);
                    if (reader.GetName(i).ToUpper().Equals(C_ClassID.ToUpper()) && !Convert.IsDBNull(reader[C_ClassID])) strClassID = Convert.ToString(reader[C_ClassID]);
                    // Convert.ToInt32 accepts a text "07" as 7, but "7a" throws and the whole
                    // parse returns false.
                    if (reader.GetName(i).ToUpper().Equals(C_BirthDay.ToUpper()) && !Convert.IsDBNull(reader[C_BirthDay])) intBirthDay = Convert.ToInt32(reader[C_BirthDay]);
                    if (reader.GetName(i).ToUpper().Equals(C_BirthMonth.ToUpper()) && !Convert.IsDBNull(reader[C_BirthMonth])) intBirthMonth = Convert.ToInt32(reader[C_BirthMonth]);
                    if (reader.GetName(i).ToUpper().Equals(C_BirthYear.ToUpper()) && !Convert.IsDBNull(reader[C_BirthYear])) intBirthYear = Convert.ToInt32(reader[C_BirthYear]);
                    if (reader.GetName(i).ToUpper().Equals(C_BirthDateText.ToUpper()) && !Convert.IsDBNull(reader[C_BirthDateText])) strBirthDateText = Convert.ToString(reader[C_BirthDateText]);
                    if (reader.GetName(i).ToUpper().Equals(C_BirthDateTextEn.ToUpper()) && !Convert.IsDBNull(reader[C_BirthDateTextEn])) strBirthDateTextEn = Convert.ToString(reader[C_BirthDateTextEn]);
                    // A bit column converts directly. A text column must read "True" or "False",
                    // or the whole parse fails.
                    if (reader.GetName(i).ToUpper().Equals(C_Gender.ToUpper()) && !Convert.IsDBNull(reader[C_Gender])) bolGender = Convert.ToBoolean(reader[C_Gender]);
                    if (reader.GetName(i).ToUpper().Equals(C_EthnicityID.ToUpper()) && !Convert.IsDBNull(reader[C_EthnicityID])) strEthnicityID = Convert.ToString(reader[C_EthnicityID]);
                    if (reader.GetName(i).ToUpper().Equals(C_ReligionID.ToUpper()) && !Convert.IsDBNull(reader[C_ReligionID])) strReligionID = Convert.ToString(reader[C_ReligionID]);
                    if (reader.GetName(i).ToUpper().Equals(C_BirthPlace.ToUpper()) && !Convert.IsDBNull(reader[C_BirthPlace])) strBirthPlace = Convert.ToString(reader[C_BirthPlace]);
                    if (reader.GetName(i).ToUpper().Equals(C_OriginPlace.ToUpper()) && !Convert.IsDBNull(reader[C_OriginPlace])) strOriginPlace = Convert.ToString(reader[C_OriginPlace]);
                    if (reader.GetName(i).ToUpper().Equals(C_LiveAddress.ToUpper()) && !Convert.IsDBNull(reader[C_LiveAddress])) strLiveAddress = Convert.ToString(reader[C_LiveAddress]);
                    if (reader.GetName(i).ToUpper().Equals(C_LiveProvinceID.ToUpper()) && !Convert.IsDBNull(reader[C_LiveProvinceID])) strLiveProvinceID = Convert.ToString(reader[C_LiveProvinceID]);
                    if (reader.GetName(i).ToUpper().Equals(C_LiveDistrictID.ToUpper()) && !Convert.IsDBNull(reader[C_LiveDistrictID])) strLiveDistrictID = Convert.ToString(reader[C_LiveDistrictID]);
                    if (reader.GetName(i).ToUpper().Equals(C_LiveWardID.ToUpper()) && !Convert.IsDBNull(reader[C_LiveWardID])) strLiveWardID = Convert.ToString(reader[C_LiveWardID]);
                    if (reader.GetName(i).ToUpper().Equals(C_LiveVillageID.ToUpper()) && !Convert.IsDBNull(reader[C_LiveVillageID])) strLiveVillageID = Convert.ToString(reader[C_LiveVillageID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Tel.ToUpper()) && !Convert.IsDBNull(reader[C_Tel])) strTel = Convert.ToString(reader[C_Tel]);
                    if (reader.GetName(i).ToUpper().Equals(C_Email.ToUpper()) && !Convert.IsDBNull(reader[C_Email])) strEmail = Convert.ToString(reader[C_Email]);
                    if (reader.GetName(i).ToUpper().Equals(C_PersonID.ToUpper()) && !Convert.IsDBNull(reader[C_PersonID])) strPersonID = Convert.ToString(reader[C_PersonID]);
                    // A datetime column converts directly; a text column is parsed with
                    // Convert.ToDateTime under the current culture.
                    if (reader.GetName(i).ToUpper().Equals(C_PersionIDDate.ToUpper()) && !Convert.IsDBNull(reader[C_PersionIDDate])) dtmPersionIDDate = Convert.ToDateTime(reader[C_PersionIDDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_PersionIDPlace.ToUpper()) && !Convert.IsDBNull(reader[C_PersionIDPlace])) strPersionIDPlace = Convert.ToString(reader[C_PersionIDPlace]);
                    if (reader.GetName(i).ToUpper().Equals(C_AreaID.ToUpper()) && !Convert.IsDBNull(reader[C_AreaID])) strAreaID = Convert.ToString(reader[C_AreaID]);
                    if (reader.GetName(i).ToUpper().Equals(C_PreferentialObjectID.ToUpper()) && !Convert.IsDBNull(reader[C_PreferentialObjectID])) strPreferentialObjectID = Convert.ToString(reader[C_PreferentialObjectID]);
                    if (reader.GetName(i).ToUpper().Equals(C_PreferentialObjectID2.ToUpper()) && !Convert.IsDBNull(reader[C_PreferentialObjectID2])) strPreferentialObjectID2 = Convert.ToString(reader[C_PreferentialObjectID2]);
                    if (reader.GetName(i).ToUpper().Equals(C_PreferentialObjectID3.ToUpper()) && !Convert.IsDBNull(reader[C_PreferentialObjectID3])) strPreferentialObjectID3 = Convert.ToString(reader[C_PreferentialObjectID3]);
                    if (reader.GetName(i).ToUpper().Equals(C_ComponentFamilyID.ToUpper()) && !Convert.IsDBNull(reader[C_ComponentFamilyID])) strComponentFamilyID = Convert.ToString(reader[C_ComponentFamilyID]);
                    if (reader.GetName(i).ToUpper().Equals(C_ClassEthicMark.ToUpper()) && !Convert.IsDBNull(reader[C_ClassEthicMark])) dblClassEthicMark = Convert.ToDouble(reader[C_ClassEthicMark]);
                    if (reader.GetName(i).ToUpper().Equals(C_ClassEthicLevel.ToUpper()) && !Convert.IsDBNull(reader[C_ClassEthicLevel])) strClassEthicLevel = Convert.ToString(reader[C_ClassEthicLevel]);
                    if (reader.GetName(i).ToUpper().Equals(C_EthicMark.ToUpper()) && !Convert.IsDBNull(reader[C_EthicMark])) dblEthicMark = Convert.ToDouble(reader[C_EthicMark]);
                    if (reader.GetName(i).ToUpper().Equals(C_EthicLevel.ToUpper()) && !Convert.IsDBNull(reader[C_EthicLevel])) strEthicLevel = Convert.ToString(reader[C_EthicLevel]);
                    if (reader.GetName(i).ToUpper().Equals(C_LearningSummary.ToUpper()) && !Convert.IsDBNull(reader[C_LearningSummary])) dblLearningSummary = Convert.ToDouble(reader[C_LearningSummary]);
                    if (reader.GetName(i).ToUpper().Equals(C_LearningLevel.ToUpper()) && !Convert.IsDBNull(reader[C_LearningLevel])) strLearningLevel = Convert.ToString(reader[C_LearningLevel]);
                    if (reader.GetName(i).ToUpper().Equals(C_FailedSubjectCount.ToUpper()) && !Convert.IsDBNull(reader[C_FailedSubjectCount])) intFailedSubjectCount = Convert.ToInt32(reader[C_FailedSubjectCount]);
                    if (reader.GetName(i).ToUpper().Equals(C_FailedUnitTextSum.ToUpper()) && !Convert.IsDBNull(reader[C_FailedUnitTextSum])) intFailedUnitTextSum = Convert.ToInt32(reader[C_FailedUnitTextSum]);
                    if (reader.GetName(i).ToUpper().Equals(C_UnitTextSum.ToUpper()) && !Convert.IsDBNull(reader[C_UnitTextSum])) intUnitTextSum = Convert.ToInt32(reader[C_UnitTextSum]);
                    // An int column converts directly; a decimal 3.5 is rounded half to even,
                    // giving 4.
                    if (reader.GetName(i).ToUpper().Equals(C_AllowGraduateAt.ToUpper()) && !Convert.IsDBNull(reader[C_AllowGraduateAt])) intAllowGraduateAt = Convert.ToInt32(reader[C_AllowGraduateAt]);
                    if (reader.GetName(i).ToUpper().Equals(C_FatherName.ToUpper()) && !Convert.IsDBNull(reader[C_FatherName])) strFatherName = Convert.ToString(reader[C_FatherName]);
                    if (reader.GetName(i).ToUpper().Equals(C_FatherJob.ToUpper()) && !Convert.IsDBNull(reader[C_FatherJob])) strFatherJob = Convert.ToString(reader[C_FatherJob]);
                    if (reader.GetName(i).ToUpper().Equals(C_FatherAddress.ToUpper()) && !Convert.IsDBNull(reader[C_FatherAddress])) strFatherAddress = Convert.ToString(reader[C_FatherAddress]);
                    if (reader.GetName(i).ToUpper().Equals(C_MortherName.ToUpper()) && !Convert.IsDBNull(reader[C_MortherName])) strMortherName = Convert.ToString(reader[C_MortherName]);
                    if (reader.GetName(i).ToUpper().Equals(C_MortherJob.ToUpper()) && !Convert.IsDBNull(reader[C_MortherJob])) strMortherJob = Convert.ToString(reader[C_MortherJob]);
                    if (reader.GetName(i).ToUpper().Equals(C_MortherAddress.ToUpper()) && !Convert.IsDBNull(reader[C_MortherAddress])) strMortherAddress = Convert.ToString(reader[C_MortherAddress]);
                    if (reader.GetName(i).ToUpper().Equals(C_ContactName.ToUpper()) && !Convert.IsDBNull(reader[C_ContactName])) strContactName = Convert.ToString(reader[C_ContactName]);
                    if (reader.GetName(i).ToUpper().Equals(C_ContactAddress.ToUpper()) && !Convert.IsDBNull(reader[C_ContactAddress])) strContactAddress = Convert.ToString(reader[C_ContactAddress]);
                    if (reader.GetName(i).ToUpper().Equals(C_ContactTel.ToUpper()) && !Convert.IsDBNull(reader[C_ContactTel])) strContactTel = Convert.ToString(reader[C_ContactTel]);
                    if (reader.GetName(i).ToUpper().Equals(C_ContactName2.ToUpper()) && !Convert.IsDBNull(reader[C_ContactName2])) strContactName2 = Convert.ToString(reader[C_ContactName2]);
                    if (reader.GetName(i).ToUpper().Equals(C_ContactAddress2.ToUpper()) && !Convert.IsDBNull(reader[C_ContactAddress2])) strContactAddress2 = Convert.ToString(reader[C_ContactAddress2]);
                    if (reader.GetName(i).ToUpper().Equals(C_ContactTel2.ToUpper()) && !Convert.IsDBNull(reader[C_ContactTel2])) strContactTel2 = Convert.ToString(reader[C_ContactTel2]);
                    if (reader.GetName(i).ToUpper().Equals(C_SubType.ToUpper()) && !Convert.IsDBNull(reader[C_SubType])) intSubType = Convert.ToInt32(reader[C_SubType]);
                    // A bit column gives true or false; a numeric 0 gives false and any other
                    // number true.
                    if (reader.GetName(i).ToUpper().Equals(C_IsInDorm.ToUpper()) && !Convert.IsDBNull(reader[C_IsInDorm])) bolIsInDorm = Convert.ToBoolean(reader[C_IsInDorm]);
                    if (reader.GetName(i).ToUpper().Equals(C_LiveFromDate.ToUpper()) && !Convert.IsDBNull(reader[C_LiveFromDate])) dtmLiveFromDate = Convert.ToDateTime(reader[C_LiveFromDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_LiveToDate.ToUpper()) && !Convert.IsDBNull(reader[C_LiveToDate])) dtmLiveToDate = Convert.ToDateTime(reader[C_LiveToDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_SemesterMoney.ToUpper()) && !Convert.IsDBNull(reader[C_SemesterMoney])) dblSemesterMoney = Convert.ToDouble(reader[C_SemesterMoney]);
                    if (reader.GetName(i).ToUpper().Equals(C_SpecialBranchID.ToUpper()) && !Convert.IsDBNull(reader[C_SpecialBranchID])) strSpecialBranchID = Convert.ToString(reader[C_SpecialBranchID]);
                    if (reader.GetName(i).ToUpper().Equals(C_CourseID.ToUpper()) && !Convert.IsDBNull(reader[C_CourseID])) strCourseID = Convert.ToString(reader[C_CourseID]);
                    if (reader.GetName(i).ToUpper().Equals(C_GraduationLevel.ToUpper()) && !Convert.IsDBNull(reader[C_GraduationLevel])) intGraduationLevel = Convert.ToInt32(reader[C_GraduationLevel]);
                    if (reader.GetName(i).ToUpper().Equals(C_GraduationYear.ToUpper()) && !Convert.IsDBNull(reader[C_GraduationYear])) intGraduationYear = Convert.ToInt32(reader[C_GraduationYear]);
                    if (reader.GetName(i).ToUpper().Equals(C_System.ToUpper()) && !Convert.IsDBNull(reader[C_System])) strSystem = Convert.ToString(reader[C_System]);
                    if (reader.GetName(i).ToUpper().Equals(C_GraduationSchool.ToUpper()) && !Convert.IsDBNull(reader[C_GraduationSchool])) strGraduationSchool = Convert.ToString(reader[C_GraduationSchool]);
                    if (reader.GetName(i).ToUpper().Equals(C_ExamStudentNumber.ToUpper()) && !Convert.IsDBNull(reader[C_ExamStudentNumber])) strExamStudentNumber = Convert.ToString(reader[C_ExamStudentNumber]);
                    // A decimal mark such as 8.25 becomes the double 8.25; NULL leaves the earlier
                    // Mark1.
                    if (reader.GetName(i).ToUpper().Equals(C_Mark1.ToUpper()) && !Convert.IsDBNull(reader[C_Mark1])) dblMark1 = Convert.ToDouble(reader[C_Mark1]);
                    if (reader.GetName(i).ToUpper().Equals(C_Mark2.ToUpper()) && !Convert.IsDBNull(reader[C_Mark2])) dblMark2 = Convert.ToDouble(reader[C_Mark2]);
                    if (reader.GetName(i).ToUpper().Equals(C_Mark3.ToUpper()) && !Convert.IsDBNull(reader[C_Mark3])) dblMark3 = Convert.ToDouble(reader[C_Mark3]);
                    if (reader.GetName(i).ToUpper().Equals(C_Mark4.ToUpper()) && !Convert.IsDBNull(reader[C_Mark4])) dblMark4 = Convert.ToDouble(reader[C_Mark4]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsReceiveLearningForm.ToUpper()) && !Convert.IsDBNull(reader[C_IsReceiveLearningForm])) bolIsReceiveLearningForm = Convert.ToBoolean(reader[C_IsReceiveLearningForm]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsReceiveCandidateForm.ToUpper()) && !Convert.IsDBNull(reader[C_IsReceiveCandidateForm])) bolIsReceiveCandidateForm = Convert.ToBoolean(reader[C_IsReceiveCandidateForm]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsReceivePersonCer.ToUpper()) && !Convert.IsDBNull(reader[C_IsReceivePersonCer])) bolIsReceivePersonCer = Convert.ToBoolean(reader[C_IsReceivePersonCer]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsReceiveNotifyCopy.ToUpper()) && !Convert.IsDBNull(reader[C_IsReceiveNotifyCopy])) bolIsReceiveNotifyCopy = Convert.ToBoolean(reader[C_IsReceiveNotifyCopy]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsReceiveTranscripts.ToUpper()) && !Convert.IsDBNull(reader[C_IsReceiveTranscripts])) bolIsReceiveTranscripts = Convert.ToBoolean(reader[C_IsReceiveTranscripts]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsReceiveTranscripts2.ToUpper()) && !Convert.IsDBNull(reader[C_IsReceiveTranscripts2])) bolIsReceiveTranscripts2 = Convert.ToBoolean(reader[C_IsReceiveTranscripts2]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsReceiveDiploma.ToUpper()) && !Convert.IsDBNull(reader[C_IsReceiveDiploma])) bolIsReceiveDiploma = Convert.ToBoolean(reader[C_IsReceiveDiploma]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsReceiveTempDiploma.ToUpper()) && !Convert.IsDBNull(reader[C_IsReceiveTempDiploma])) bolIsReceiveTempDiploma = Convert.ToBoolean(reader[C_IsReceiveTempDiploma]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsReceiveSubjectMark.ToUpper()) && !Convert.IsDBNull(reader[C_IsReceiveSubjectMark])) bolIsReceiveSubjectMark = Convert.ToBoolean(reader[C_IsReceiveSubjectMark]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsReceiveHealthCer.ToUpper()) && !Convert.IsDBNull(reader[C_IsReceiveHealthCer])) bolIsReceiveHealthCer = Convert.ToBoolean(reader[C_IsReceiveHealthCer]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsReceiveWorkingCer.ToUpper()) && !Convert.IsDBNull(reader[C_IsReceiveWorkingCer])) bolIsReceiveWorkingCer = Convert.ToBoolean(reader[C_IsReceiveWorkingCer]);
                    if (reader.GetName(i).ToUpper().Equals(C_Address.ToUpper()) && !Convert.IsDBNull(reader[C_Address])) strAddress = Convert.ToString(reader[C_Address]);
                    if (reader.GetName(i).ToUpper().Equals(C_GCNKNCM.ToUpper()) && !Convert.IsDBNull(reader[C_GCNKNCM])) strGCNKNCM = Convert.ToString(reader[C_GCNKNCM]);
                    if (reader.GetName(i).ToUpper().Equals(C_GCNKNCMIssued.ToUpper()) && !Convert.IsDBNull(reader[C_GCNKNCMIssued])) dtmGCNKNCMIssued = Convert.ToDateTime(reader[C_GCNKNCMIssued]);
                    // Rank is kept as text, so a numeric column becomes its string form.
                    if (reader.GetName(i).ToUpper().Equals(C_Rank.ToUpper()) && !Convert.IsDBNull(reader[C_Rank])) strRank = Convert.ToString(reader[C_Rank]);
                    if (reader.GetName(i).ToUpper().Equals(C_LenWorking.ToUpper()) && !Convert.IsDBNull(reader[C_LenWorking])) intLenWorking = Convert.ToInt32(reader[C_LenWorking]);
                    if (reader.GetName(i).ToUpper().Equals(C_CompanyID.ToUpper()) && !Convert.IsDBNull(reader[C_CompanyID])) intCompanyID = Convert.ToInt32(reader[C_CompanyID]);
                    if (reader.GetName(i).ToUpper().Equals(C_EduLevel.ToUpper()) && !Convert.IsDBNull(reader[C_EduLevel])) strEduLevel = Convert.ToString(reader[C_EduLevel]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsChangeCer.ToUpper()) && !Convert.IsDBNull(reader[C_IsChangeCer])) bolIsChangeCer = Convert.ToBoolean(reader[C_IsChangeCer]);
                    if (reader.GetName(i).ToUpper().Equals(C_PublicServiceCode.ToUpper()) && !Convert.IsDBNull(reader[C_PublicServiceCode])) strPublicServiceCode = Convert.ToString(reader[C_PublicServiceCode]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsReceived_GCNKNCM.ToUpper()) && !Convert.IsDBNull(reader[C_IsReceived_GCNKNCM])) bolIsReceived_GCNKNCM = Convert.ToBoolean(reader[C_IsReceived_GCNKNCM]);
                    if (reader.GetName(i).ToUpper().Equals(C_ComputerLevel.ToUpper()) && !Convert.IsDBNull(reader[C_ComputerLevel])) strComputerLevel = Convert.ToString(reader[C_ComputerLevel]);
                    if (reader.GetName(i).ToUpper().Equals(C_ForeignLanguageLevel.ToUpper()) && !Convert.IsDBNull(reader[C_ForeignLanguageLevel])) strForeignLanguageLevel = Convert.ToString(reader[C_ForeignLanguageLevel]);
                    if (reader.GetName(i).ToUpper().Equals(C_ResultReviewLearning.ToUpper()) && !Convert.IsDBNull(reader[C_ResultReviewLearning])) strResultReviewLearning = Convert.ToString(reader[C_ResultReviewLearning]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsReceived.ToUpper()) && !Convert.IsDBNull(reader[C_IsReceived])) bolIsReceived = Convert.ToBoolean(reader[C_IsReceived]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsReceiveAssure.ToUpper()) && !Convert.IsDBNull(reader[C_IsReceiveAssure])) bolIsReceiveAssure = Convert.ToBoolean(reader[C_IsReceiveAssure]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsReceivePreferentialObjectCer.ToUpper()) && !Convert.IsDBNull(reader[C_IsReceivePreferentialObjectCer])) bolIsReceivePreferentialObjectCer = Convert.ToBoolean(reader[C_IsReceivePreferentialObjectCer]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsReceiveImage.ToUpper()) && !Convert.IsDBNull(reader[C_IsReceiveImage])) bolIsReceiveImage = Convert.ToBoolean(reader[C_IsReceiveImage]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsReceiveMoney.ToUpper()) && !Convert.IsDBNull(reader[C_IsReceiveMoney])) bolIsReceiveMoney = Convert.ToBoolean(reader[C_IsReceiveMoney]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsUnionCard.ToUpper()) && !Convert.IsDBNull(reader[C_IsUnionCard])) bolIsUnionCard = Convert.ToBoolean(reader[C_IsUnionCard]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsUnionBook.ToUpper()) && !Convert.IsDBNull(reader[C_IsUnionBook])) bolIsUnionBook = Convert.ToBoolean(reader[C_IsUnionBook]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsOkCollection.ToUpper()) && !Convert.IsDBNull(reader[C_IsOkCollection])) bolIsOkCollection = Convert.ToBoolean(reader[C_IsOkCollection]);
                    if (reader.GetName(i).ToUpper().Equals(C_Image.ToUpper()) && !Convert.IsDBNull(reader[C_Image])) strImage = Convert.ToString(reader[C_Image]);
                    // Loaded as int?; a value of 4 equals (int)StudentStatus.HasDropped.
                    if (reader.GetName(i).ToUpper().Equals(C_Status.ToUpper()) && !Convert.IsDBNull(reader[C_Status])) intStatus = Convert.ToInt32(reader[C_Status]);
                    if (reader.GetName(i).ToUpper().Equals(C_SourceInfoID.ToUpper()) && !Convert.IsDBNull(reader[C_SourceInfoID])) intSourceInfoID = Convert.ToInt32(reader[C_SourceInfoID]);
                    // Funds and Budget are read as 64-bit values; DiscountFee and
                    // NextReceiptPlanMoney are only 32-bit and throw on larger stored amounts.
                    if (reader.GetName(i).ToUpper().Equals(C_Funds.ToUpper()) && !Convert.IsDBNull(reader[C_Funds])) lngFunds = Convert.ToInt64(reader[C_Funds]);
                    if (reader.GetName(i).ToUpper().Equals(C_Budget.ToUpper()) && !Convert.IsDBNull(reader[C_Budget])) lngBudget = Convert.ToInt64(reader[C_Budget]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
                    // Int64 here matches the long? field that UpdateOrderIndex sends.
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex])) lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
                    if (reader.GetName(i).ToUpper().Equals(C_ReceivedDate.ToUpper()) && !Convert.IsDBNull(reader[C_ReceivedDate])) dtmReceivedDate = Convert.ToDateTime(reader[C_ReceivedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_RealLearningDate.ToUpper()) && !Convert.IsDBNull(reader[C_RealLearningDate])) dtmRealLearningDate = Convert.ToDateTime(reader[C_RealLearningDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_StudentCollectionID.ToUpper()) && !Convert.IsDBNull(reader[C_StudentCollectionID])) lngStudentCollectionID = Convert.ToInt64(reader[C_StudentCollectionID]);
                    if (reader.GetName(i).ToUpper().Equals(C_TempClass1.ToUpper()) && !Convert.IsDBNull(reader[C_TempClass1])) strTempClass1 = Convert.ToString(reader[C_TempClass1]);
                    if (reader.GetName(i).ToUpper().Equals(C_TempClass2.ToUpper()) && !Convert.IsDBNull(reader[C_TempClass2])) strTempClass2 = Convert.ToString(reader[C_TempClass2]);
                    if (reader.GetName(i).ToUpper().Equals(C_TempClass3.ToUpper()) && !Convert.IsDBNull(reader[C_TempClass3])) strTempClass3 = Convert.ToString(reader[C_TempClass3]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    // The stored editor replaces any UpdatedUser set before the parse, so set
                    // UpdatedUser only after Get.
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsDeleted.ToUpper()) && !Convert.IsDBNull(reader[C_IsDeleted])) bolIsDeleted = Convert.ToBoolean(reader[C_IsDeleted]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedDate])) dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);
                    // Overwrites strDeletedUser too, so a DeletedUser set before Get is replaced
                    // with the stored one.
                    if (reader.GetName(i).ToUpper().Equals(C_DeletedUser.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedUser])) strDeletedUser = Convert.ToString(reader[C_DeletedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsReceiveHousehold.ToUpper()) && !Convert.IsDBNull(reader[C_IsReceiveHousehold])) bolIsReceiveHousehold = Convert.ToBoolean(reader[C_IsReceiveHousehold]);
                    if (reader.GetName(i).ToUpper().Equals(C_LevelStudentID.ToUpper()) && !Convert.IsDBNull(reader[C_LevelStudentID])) intLevelStudentID = Convert.ToInt32(reader[C_LevelStudentID]);
                    if (reader.GetName(i).ToUpper().Equals(C_LevelClass.ToUpper()) && !Convert.IsDBNull(reader[C_LevelClass])) intLevelClass = Convert.ToInt32(reader[C_LevelClass]);
                    // int?; a non-integer text throws and ends the parse with false.
                    if (reader.GetName(i).ToUpper().Equals(C_SchoolID.ToUpper()) && !Convert.IsDBNull(reader[C_SchoolID])) intSchoolID = Convert.ToInt32(reader[C_SchoolID]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsForeignLanguage.ToUpper()) && !Convert.IsDBNull(reader[C_IsForeignLanguage])) bolIsForeignLanguage = Convert.ToBoolean(reader[C_IsForeignLanguage]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsInformaticsCertificate.ToUpper()) && !Convert.IsDBNull(reader[C_IsInformaticsCertificate])) bolIsInformaticsCertificate = Convert.ToBoolean(reader[C_IsInformaticsCertificate]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsLifeSkills.ToUpper()) && !Convert.IsDBNull(reader[C_IsLifeSkills])) bolIsLifeSkills = Convert.ToBoolean(reader[C_IsLifeSkills]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsCultural.ToUpper()) && !Convert.IsDBNull(reader[C_IsCultural])) bolIsCultural = Convert.ToBoolean(reader[C_IsCultural]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsPT.ToUpper()) && !Convert.IsDBNull(reader[C_IsPT])) bolIsPT = Convert.ToBoolean(reader[C_IsPT]);
                    if (reader.GetName(i).ToUpper().Equals(C_Note.ToUpper()) && !Convert.IsDBNull(reader[C_Note])) strNote = Convert.ToString(reader[C_Note]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsExertion.ToUpper()) && !Convert.IsDBNull(reader[C_IsExertion])) bolIsExertion = Convert.ToBoolean(reader[C_IsExertion]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsSharp.ToUpper()) && !Convert.IsDBNull(reader[C_IsSharp])) bolIsSharp = Convert.ToBoolean(reader[C_IsSharp]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsReady.ToUpper()) && !Convert.IsDBNull(reader[C_IsReady])) bolIsReady = Convert.ToBoolean(reader[C_IsReady]);
                    if (reader.GetName(i).ToUpper().Equals(C_StudentPositionID.ToUpper()) && !Convert.IsDBNull(reader[C_StudentPositionID])) intStudentPositionID = Convert.ToInt32(reader[C_StudentPositionID]);
                    if (reader.GetName(i).ToUpper().Equals(C_ShirtSize.ToUpper()) && !Convert.IsDBNull(reader[C_ShirtSize])) strShirtSize = Convert.ToString(reader[C_ShirtSize]);
                    // A text value "42" converts to 42, but "42.5" throws and fails the whole
                    // parse.
                    if (reader.GetName(i).ToUpper().Equals(C_ShoesSize.ToUpper()) && !Convert.IsDBNull(reader[C_ShoesSize])) intShoesSize = Convert.ToInt32(reader[C_ShoesSize]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsReturnMoney.ToUpper()) && !Convert.IsDBNull(reader[C_IsReturnMoney])) bolIsReturnMoney = Convert.ToBoolean(reader[C_IsReturnMoney]);
                    if (reader.GetName(i).ToUpper().Equals(C_GroupSmallClassRegister.ToUpper()) && !Convert.IsDBNull(reader[C_GroupSmallClassRegister])) intGroupSmallClassRegister = Convert.ToInt32(reader[C_GroupSmallClassRegister]);
                    if (reader.GetName(i).ToUpper().Equals(C_PromotionID.ToUpper()) && !Convert.IsDBNull(reader[C_PromotionID])) intPromotionID = Convert.ToInt32(reader[C_PromotionID]);
                    if (reader.GetName(i).ToUpper().Equals(C_PromotionOtherName.ToUpper()) && !Convert.IsDBNull(reader[C_PromotionOtherName])) strPromotionOtherName = Convert.ToString(reader[C_PromotionOtherName]);
                    if (reader.GetName(i).ToUpper().Equals(C_DiscountPercentFee.ToUpper()) && !Convert.IsDBNull(reader[C_DiscountPercentFee])) dblDiscountPercentFee = Convert.ToDouble(reader[C_DiscountPercentFee]);
                    // Convert.ToInt32 rounds half to even, so a decimal 1500.5 becomes 1500 and
                    // 1501.5 becomes 1502.
                    if (reader.GetName(i).ToUpper().Equals(C_DiscountFee.ToUpper()) && !Convert.IsDBNull(reader[C_DiscountFee])) intDiscountFee = Convert.ToInt32(reader[C_DiscountFee]);
                    if (reader.GetName(i).ToUpper().Equals(C_LiveAddressEn.ToUpper()) && !Convert.IsDBNull(reader[C_LiveAddressEn])) strLiveAddressEn = Convert.ToString(reader[C_LiveAddressEn]);
                    if (reader.GetName(i).ToUpper().Equals(C_Mobi.ToUpper()) && !Convert.IsDBNull(reader[C_Mobi])) strMobi = Convert.ToString(reader[C_Mobi]);
                    if (reader.GetName(i).ToUpper().Equals(C_NextReceiptPlanDate.ToUpper()) && !Convert.IsDBNull(reader[C_NextReceiptPlanDate])) dtmNextReceiptPlanDate = Convert.ToDateTime(reader[C_NextReceiptPlanDate]);
                    // Same Int32 conversion and rounding as DiscountFee.
                    if (reader.GetName(i).ToUpper().Equals(C_NextReceiptPlanMoney.ToUpper()) && !Convert.IsDBNull(reader[C_NextReceiptPlanMoney])) intNextReceiptPlanMoney = Convert.ToInt32(reader[C_NextReceiptPlanMoney]);
                    if (reader.GetName(i).ToUpper().Equals(C_NextReceiptPlanUpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_NextReceiptPlanUpdatedUser])) strNextReceiptPlanUpdatedUser = Convert.ToString(reader[C_NextReceiptPlanUpdatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_NextReceiptPlanUpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_NextReceiptPlanUpdatedDate])) dtmNextReceiptPlanUpdatedDate = Convert.ToDateTime(reader[C_NextReceiptPlanUpdatedDate]);
                }
                // True only after every column of the row was visited; it does not mean any field
                // was found.
                return true;
            }
            catch (Exception ex)
            {
                // Only parse errors are recorded here; the reader and connection are left for the
                // caller to close.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_Student", ex);
                objErrorException = ex;
                // Fields set before the failing column keep their new values.
                return false;
            }
        }

        /// <summary>
        /// Dò và lấy các giá trị trong datarow
        /// </summary>
        /// <param name="drw"></param>
        /// <returns></returns>
        public bool Parse(DataRow drw)
        {
            // Any missing column, conversion error or inaccessible row lands in the catch below.
            try
            {
                // Unlike the reader overload, this indexes every column by name. A row that lacks
                // any one of them throws, and the method returns false. Fields assigned before
                // that column keep their new values and the rest keep their old ones.
                if (!Convert.IsDBNull(drw[C_StudentID])) lngStudentID = Convert.ToInt64(drw[C_StudentID]);
                // Direct indexing by name throws ArgumentException when the table has no such
                // column.
                if (!Convert.IsDBNull(drw[C_StudentCode])) strStudentCode = Convert.ToString(drw[C_StudentCode]);
                if (!Convert.IsDBNull(drw[C_StudentFirstName])) strStudentFirstName = Convert.ToString(drw[C_StudentFirstName]);
                if (!Convert.IsDBNull(drw[C_StudentLastName])) strStudentLastName = Convert.ToString(drw[C_StudentLastName]);
                if (!Convert.IsDBNull(drw[C_FullnameEn])) strFullnameEn = Convert.ToString(drw[C_FullnameEn]);
                if (!Convert.IsDBNull(drw[C_ClassID])) strClassID = Convert.ToString(drw[C_ClassID]);
                if (!Convert.IsDBNull(drw[C_BirthDay])) intBirthDay = Convert.ToInt32(drw[C_BirthDay]);
                if (!Convert.IsDBNull(drw[C_BirthMonth])) intBirthMonth = Convert.ToInt32(drw[C_BirthMonth]);
                if (!Convert.IsDBNull(drw[C_BirthYear])) intBirthYear = Convert.ToInt32(drw[C_BirthYear]);
                if (!Convert.IsDBNull(drw[C_BirthDateText])) strBirthDateText = Convert.ToString(drw[C_BirthDateText]);
                if (!Convert.IsDBNull(drw[C_BirthDateTextEn])) strBirthDateTextEn = Convert.ToString(drw[C_BirthDateTextEn]);
                // Same Convert.ToBoolean rule as the reader overload: bit or non-zero number for
                // true, or the text "True" or "False".
                if (!Convert.IsDBNull(drw[C_Gender])) bolGender = Convert.ToBoolean(drw[C_Gender]);
                if (!Convert.IsDBNull(drw[C_EthnicityID])) strEthnicityID = Convert.ToString(drw[C_EthnicityID]);
                if (!Convert.IsDBNull(drw[C_ReligionID])) strReligionID = Convert.ToString(drw[C_ReligionID]);
                if (!Convert.IsDBNull(drw[C_BirthPlace])) strBirthPlace = Convert.ToString(drw[C_BirthPlace]);
                if (!Convert.IsDBNull(drw[C_OriginPlace])) strOriginPlace = Convert.ToString(drw[C_OriginPlace]);
                if (!Convert.IsDBNull(drw[C_LiveAddress])) strLiveAddress = Convert.ToString(drw[C_LiveAddress]);
                if (!Convert.IsDBNull(drw[C_LiveProvinceID])) strLiveProvinceID = Convert.ToString(drw[C_LiveProvinceID]);
                if (!Convert.IsDBNull(drw[C_LiveDistrictID])) strLiveDistrictID = Convert.ToString(drw[C_LiveDistrictID]);
                if (!Convert.IsDBNull(drw[C_LiveWardID])) strLiveWardID = Convert.ToString(drw[C_LiveWardID]);
                if (!Convert.IsDBNull(drw[C_LiveVillageID])) strLiveVillageID = Convert.ToString(drw[C_LiveVillageID]);
                if (!Convert.IsDBNull(drw[C_Tel])) strTel = Convert.ToString(drw[C_Tel]);
                if (!Convert.IsDBNull(drw[C_Email])) strEmail = Convert.ToString(drw[C_Email]);
                if (!Convert.IsDBNull(drw[C_PersonID])) strPersonID = Convert.ToString(drw[C_PersonID]);
                if (!Convert.IsDBNull(drw[C_PersionIDDate])) dtmPersionIDDate = Convert.ToDateTime(drw[C_PersionIDDate]);
                if (!Convert.IsDBNull(drw[C_PersionIDPlace])) strPersionIDPlace = Convert.ToString(drw[C_PersionIDPlace]);
                if (!Convert.IsDBNull(drw[C_AreaID])) strAreaID = Convert.ToString(drw[C_AreaID]);
                if (!Convert.IsDBNull(drw[C_PreferentialObjectID])) strPreferentialObjectID = Convert.ToString(drw[C_PreferentialObjectID]);
                if (!Convert.IsDBNull(drw[C_PreferentialObjectID2])) strPreferentialObjectID2 = Convert.ToString(drw[C_PreferentialObjectID2]);
                if (!Convert.IsDBNull(drw[C_PreferentialObjectID3])) strPreferentialObjectID3 = Convert.ToString(drw[C_PreferentialObjectID3]);
                if (!Convert.IsDBNull(drw[C_ComponentFamilyID])) strComponentFamilyID = Convert.ToString(drw[C_ComponentFamilyID]);
                if (!Convert.IsDBNull(drw[C_ClassEthicMark])) dblClassEthicMark = Convert.ToDouble(drw[C_ClassEthicMark]);
                if (!Convert.IsDBNull(drw[C_ClassEthicLevel])) strClassEthicLevel = Convert.ToString(drw[C_ClassEthicLevel]);
                if (!Convert.IsDBNull(drw[C_EthicMark])) dblEthicMark = Convert.ToDouble(drw[C_EthicMark]);
                if (!Convert.IsDBNull(drw[C_EthicLevel])) strEthicLevel = Convert.ToString(drw[C_EthicLevel]);
                if (!Convert.IsDBNull(drw[C_LearningSummary])) dblLearningSummary = Convert.ToDouble(drw[C_LearningSummary]);
                if (!Convert.IsDBNull(drw[C_LearningLevel])) strLearningLevel = Convert.ToString(drw[C_LearningLevel]);
                if (!Convert.IsDBNull(drw[C_FailedSubjectCount])) intFailedSubjectCount = Convert.ToInt32(drw[C_FailedSubjectCount]);
                if (!Convert.IsDBNull(drw[C_FailedUnitTextSum])) intFailedUnitTextSum = Convert.ToInt32(drw[C_FailedUnitTextSum]);
                if (!Convert.IsDBNull(drw[C_UnitTextSum])) intUnitTextSum = Convert.ToInt32(drw[C_UnitTextSum]);
                if (!Convert.IsDBNull(drw[C_AllowGraduateAt])) intAllowGraduateAt = Convert.ToInt32(drw[C_AllowGraduateAt]);
                if (!Convert.IsDBNull(drw[C_FatherName])) strFatherName = Convert.ToString(drw[C_FatherName]);
                if (!Convert.IsDBNull(drw[C_FatherJob])) strFatherJob = Convert.ToString(drw[C_FatherJob]);
                if (!Convert.IsDBNull(drw[C_FatherAddress])) strFatherAddress = Convert.ToString(drw[C_FatherAddress]);
                if (!Convert.IsDBNull(drw[C_MortherName])) strMortherName = Convert.ToString(drw[C_MortherName]);
                if (!Convert.IsDBNull(drw[C_MortherJob])) strMortherJob = Convert.ToString(drw[C_MortherJob]);
                if (!Convert.IsDBNull(drw[C_MortherAddress])) strMortherAddress = Convert.ToString(drw[C_MortherAddress]);
                if (!Convert.IsDBNull(drw[C_ContactName])) strContactName = Convert.ToString(drw[C_ContactName]);
                if (!Convert.IsDBNull(drw[C_ContactAddress])) strContactAddress = Convert.ToString(drw[C_ContactAddress]);
                if (!Convert.IsDBNull(drw[C_ContactTel])) strContactTel = Convert.ToString(drw[C_ContactTel]);
                if (!Convert.IsDBNull(drw[C_ContactName2])) strContactName2 = Convert.ToString(drw[C_ContactName2]);
                if (!Convert.IsDBNull(drw[C_ContactAddress2])) strContactAddress2 = Convert.ToString(drw[C_ContactAddress2]);
                if (!Convert.IsDBNull(drw[C_ContactTel2])) strContactTel2 = Convert.ToString(drw[C_ContactTel2]);
                if (!Convert.IsDBNull(drw[C_SubType])) intSubType = Convert.ToInt32(drw[C_SubType]);
                if (!Convert.IsDBNull(drw[C_IsInDorm])) bolIsInDorm = Convert.ToBoolean(drw[C_IsInDorm]);
                if (!Convert.IsDBNull(drw[C_LiveFromDate])) dtmLiveFromDate = Convert.ToDateTime(drw[C_LiveFromDate]);
                if (!Convert.IsDBNull(drw[C_LiveToDate])) dtmLiveToDate = Convert.ToDateTime(drw[C_LiveToDate]);
                if (!Convert.IsDBNull(drw[C_SemesterMoney])) dblSemesterMoney = Convert.ToDouble(drw[C_SemesterMoney]);
                if (!Convert.IsDBNull(drw[C_SpecialBranchID])) strSpecialBranchID = Convert.ToString(drw[C_SpecialBranchID]);
                if (!Convert.IsDBNull(drw[C_CourseID])) strCourseID = Convert.ToString(drw[C_CourseID]);
                if (!Convert.IsDBNull(drw[C_GraduationLevel])) intGraduationLevel = Convert.ToInt32(drw[C_GraduationLevel]);
                if (!Convert.IsDBNull(drw[C_GraduationYear])) intGraduationYear = Convert.ToInt32(drw[C_GraduationYear]);
                if (!Convert.IsDBNull(drw[C_System])) strSystem = Convert.ToString(drw[C_System]);
                if (!Convert.IsDBNull(drw[C_GraduationSchool])) strGraduationSchool = Convert.ToString(drw[C_GraduationSchool]);
                if (!Convert.IsDBNull(drw[C_ExamStudentNumber])) strExamStudentNumber = Convert.ToString(drw[C_ExamStudentNumber]);
                if (!Convert.IsDBNull(drw[C_Mark1])) dblMark1 = Convert.ToDouble(drw[C_Mark1]);
                if (!Convert.IsDBNull(drw[C_Mark2])) dblMark2 = Convert.ToDouble(drw[C_Mark2]);
                if (!Convert.IsDBNull(drw[C_Mark3])) dblMark3 = Convert.ToDouble(drw[C_Mark3]);
                if (!Convert.IsDBNull(drw[C_Mark4])) dblMark4 = Convert.ToDouble(drw[C_Mark4]);
                if (!Convert.IsDBNull(drw[C_IsReceiveLearningForm])) bolIsReceiveLearningForm = Convert.ToBoolean(drw[C_IsReceiveLearningForm]);
                if (!Convert.IsDBNull(drw[C_IsReceiveCandidateForm])) bolIsReceiveCandidateForm = Convert.ToBoolean(drw[C_IsReceiveCandidateForm]);
                if (!Convert.IsDBNull(drw[C_IsReceivePersonCer])) bolIsReceivePersonCer = Convert.ToBoolean(drw[C_IsReceivePersonCer]);
                if (!Convert.IsDBNull(drw[C_IsReceiveNotifyCopy])) bolIsReceiveNotifyCopy = Convert.ToBoolean(drw[C_IsReceiveNotifyCopy]);
                if (!Convert.IsDBNull(drw[C_IsReceiveTranscripts])) bolIsReceiveTranscripts = Convert.ToBoolean(drw[C_IsReceiveTranscripts]);
                if (!Convert.IsDBNull(drw[C_IsReceiveTranscripts2])) bolIsReceiveTranscripts2 = Convert.ToBoolean(drw[C_IsReceiveTranscripts2]);
                if (!Convert.IsDBNull(drw[C_IsReceiveDiploma])) bolIsReceiveDiploma = Convert.ToBoolean(drw[C_IsReceiveDiploma]);
                if (!Convert.IsDBNull(drw[C_IsReceiveTempDiploma])) bolIsReceiveTempDiploma = Convert.ToBoolean(drw[C_IsReceiveTempDiploma]);
                if (!Convert.IsDBNull(drw[C_IsReceiveSubjectMark])) bolIsReceiveSubjectMark = Convert.ToBoolean(drw[C_IsReceiveSubjectMark]);
                if (!Convert.IsDBNull(drw[C_IsReceiveHealthCer])) bolIsReceiveHealthCer = Convert.ToBoolean(drw[C_IsReceiveHealthCer]);
                if (!Convert.IsDBNull(drw[C_IsReceiveWorkingCer])) bolIsReceiveWorkingCer = Convert.ToBoolean(drw[C_IsReceiveWorkingCer]);
                // Columns.Contains keeps a table without this column from throwing; such a table
                // still needs every column outside this optional run.
                if (drw.Table.Columns.Contains(C_Address) && !Convert.IsDBNull(drw[C_Address])) strAddress = Convert.ToString(drw[C_Address]);
                if (drw.Table.Columns.Contains(C_GCNKNCM) && !Convert.IsDBNull(drw[C_GCNKNCM])) strGCNKNCM = Convert.ToString(drw[C_GCNKNCM]);
                // Inside the optional run, a present column with a bad date text still throws.
                if (drw.Table.Columns.Contains(C_GCNKNCMIssued) && !Convert.IsDBNull(drw[C_GCNKNCMIssued])) dtmGCNKNCMIssued = Convert.ToDateTime(drw[C_GCNKNCMIssued]);
                if (drw.Table.Columns.Contains(C_Rank) && !Convert.IsDBNull(drw[C_Rank])) strRank = Convert.ToString(drw[C_Rank]);
                if (drw.Table.Columns.Contains(C_LenWorking) && !Convert.IsDBNull(drw[C_LenWorking])) intLenWorking = Convert.ToInt32(drw[C_LenWorking]);
                if (drw.Table.Columns.Contains(C_CompanyID) && !Convert.IsDBNull(drw[C_CompanyID])) intCompanyID = Convert.ToInt32(drw[C_CompanyID]);
                if (drw.Table.Columns.Contains(C_EduLevel) && !Convert.IsDBNull(drw[C_EduLevel])) strEduLevel = Convert.ToString(drw[C_EduLevel]);
                if (drw.Table.Columns.Contains(C_IsChangeCer) && !Convert.IsDBNull(drw[C_IsChangeCer])) bolIsChangeCer = Convert.ToBoolean(drw[C_IsChangeCer]);
                if (drw.Table.Columns.Contains(C_PublicServiceCode) && !Convert.IsDBNull(drw[C_PublicServiceCode])) strPublicServiceCode = Convert.ToString(drw[C_PublicServiceCode]);
                if (drw.Table.Columns.Contains(C_IsReceived_GCNKNCM) && !Convert.IsDBNull(drw[C_IsReceived_GCNKNCM])) bolIsReceived_GCNKNCM = Convert.ToBoolean(drw[C_IsReceived_GCNKNCM]);
                if (drw.Table.Columns.Contains(C_ComputerLevel) && !Convert.IsDBNull(drw[C_ComputerLevel])) strComputerLevel = Convert.ToString(drw[C_ComputerLevel]);
                if (drw.Table.Columns.Contains(C_ForeignLanguageLevel) && !Convert.IsDBNull(drw[C_ForeignLanguageLevel])) strForeignLanguageLevel = Convert.ToString(drw[C_ForeignLanguageLevel]);
                if (drw.Table.Columns.Contains(C_ResultReviewLearning) && !Convert.IsDBNull(drw[C_ResultReviewLearning])) strResultReviewLearning = Convert.ToString(drw[C_ResultReviewLearning]);
                // Back to unguarded indexing, so this column must exist in the table.
                if (!Convert.IsDBNull(drw[C_IsReceived])) bolIsReceived = Convert.ToBoolean(drw[C_IsReceived]);
                if (!Convert.IsDBNull(drw[C_IsReceiveAssure])) bolIsReceiveAssure = Convert.ToBoolean(drw[C_IsReceiveAssure]);
                if (!Convert.IsDBNull(drw[C_IsReceivePreferentialObjectCer])) bolIsReceivePreferentialObjectCer = Convert.ToBoolean(drw[C_IsReceivePreferentialObjectCer]);
                if (!Convert.IsDBNull(drw[C_IsReceiveImage])) bolIsReceiveImage = Convert.ToBoolean(drw[C_IsReceiveImage]);
                if (!Convert.IsDBNull(drw[C_IsReceiveMoney])) bolIsReceiveMoney = Convert.ToBoolean(drw[C_IsReceiveMoney]);
                if (!Convert.IsDBNull(drw[C_IsUnionCard])) bolIsUnionCard = Convert.ToBoolean(drw[C_IsUnionCard]);
                if (!Convert.IsDBNull(drw[C_IsUnionBook])) bolIsUnionBook = Convert.ToBoolean(drw[C_IsUnionBook]);
                if (!Convert.IsDBNull(drw[C_IsOkCollection])) bolIsOkCollection = Convert.ToBoolean(drw[C_IsOkCollection]);
                if (!Convert.IsDBNull(drw[C_Image])) strImage = Convert.ToString(drw[C_Image]);
                if (!Convert.IsDBNull(drw[C_Status])) intStatus = Convert.ToInt32(drw[C_Status]);
                if (!Convert.IsDBNull(drw[C_SourceInfoID])) intSourceInfoID = Convert.ToInt32(drw[C_SourceInfoID]);
                if (!Convert.IsDBNull(drw[C_Funds])) lngFunds = Convert.ToInt64(drw[C_Funds]);
                if (!Convert.IsDBNull(drw[C_Budget])) lngBudget = Convert.ToInt64(drw[C_Budget]);
                if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
                // Int64 conversion, matching the long? field.
                if (!Convert.IsDBNull(drw[C_OrderIndex])) lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
                if (!Convert.IsDBNull(drw[C_ReceivedDate])) dtmReceivedDate = Convert.ToDateTime(drw[C_ReceivedDate]);
                if (!Convert.IsDBNull(drw[C_RealLearningDate])) dtmRealLearningDate = Convert.ToDateTime(drw[C_RealLearningDate]);
                if (!Convert.IsDBNull(drw[C_StudentCollectionID])) lngStudentCollectionID = Convert.ToInt64(drw[C_StudentCollectionID]);
                if (!Convert.IsDBNull(drw[C_TempClass1])) strTempClass1 = Convert.ToString(drw[C_TempClass1]);
                if (!Convert.IsDBNull(drw[C_TempClass2])) strTempClass2 = Convert.ToString(drw[C_TempClass2]);
                if (!Convert.IsDBNull(drw[C_TempClass3])) strTempClass3 = Convert.ToString(drw[C_TempClass3]);
                if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                // Overwrites any UpdatedUser set before the parse.
                if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                if (!Convert.IsDBNull(drw[C_IsDeleted])) bolIsDeleted = Convert.ToBoolean(drw[C_IsDeleted]);
                if (!Convert.IsDBNull(drw[C_DeletedDate])) dtmDeletedDate = Convert.ToDateTime(drw[C_DeletedDate]);
                if (!Convert.IsDBNull(drw[C_DeletedUser])) strDeletedUser = Convert.ToString(drw[C_DeletedUser]);
                if (!Convert.IsDBNull(drw[C_IsReceiveHousehold])) bolIsReceiveHousehold = Convert.ToBoolean(drw[C_IsReceiveHousehold]);
                if (!Convert.IsDBNull(drw[C_LevelStudentID])) intLevelStudentID = Convert.ToInt32(drw[C_LevelStudentID]);
                if (!Convert.IsDBNull(drw[C_LevelClass])) intLevelClass = Convert.ToInt32(drw[C_LevelClass]);
                if (!Convert.IsDBNull(drw[C_SchoolID])) intSchoolID = Convert.ToInt32(drw[C_SchoolID]);
                if (!Convert.IsDBNull(drw[C_IsForeignLanguage])) bolIsForeignLanguage = Convert.ToBoolean(drw[C_IsForeignLanguage]);
                if (!Convert.IsDBNull(drw[C_IsInformaticsCertificate])) bolIsInformaticsCertificate = Convert.ToBoolean(drw[C_IsInformaticsCertificate]);
                if (!Convert.IsDBNull(drw[C_IsLifeSkills])) bolIsLifeSkills = Convert.ToBoolean(drw[C_IsLifeSkills]);
                if (!Convert.IsDBNull(drw[C_IsCultural])) bolIsCultural = Convert.ToBoolean(drw[C_IsCultural]);
                if (!Convert.IsDBNull(drw[C_IsPT])) bolIsPT = Convert.ToBoolean(drw[C_IsPT]);
                if (!Convert.IsDBNull(drw[C_Note])) strNote = Convert.ToString(drw[C_Note]);
                if (!Convert.IsDBNull(drw[C_IsExertion])) bolIsExertion = Convert.ToBoolean(drw[C_IsExertion]);
                if (!Convert.IsDBNull(drw[C_IsSharp])) bolIsSharp = Convert.ToBoolean(drw[C_IsSharp]);
                if (!Convert.IsDBNull(drw[C_IsReady])) bolIsReady = Convert.ToBoolean(drw[C_IsReady]);
                if (!Convert.IsDBNull(drw[C_StudentPositionID])) intStudentPositionID = Convert.ToInt32(drw[C_StudentPositionID]);
                if (!Convert.IsDBNull(drw[C_ShirtSize])) strShirtSize = Convert.ToString(drw[C_ShirtSize]);
                if (!Convert.IsDBNull(drw[C_ShoesSize])) intShoesSize = Convert.ToInt32(drw[C_ShoesSize]);
                if (!Convert.IsDBNull(drw[C_IsReturnMoney])) bolIsReturnMoney = Convert.ToBoolean(drw[C_IsReturnMoney]);
                if (!Convert.IsDBNull(drw[C_GroupSmallClassRegister])) intGroupSmallClassRegister = Convert.ToInt32(drw[C_GroupSmallClassRegister]);
                if (!Convert.IsDBNull(drw[C_PromotionID])) intPromotionID = Convert.ToInt32(drw[C_PromotionID]);
                if (!Convert.IsDBNull(drw[C_PromotionOtherName])) strPromotionOtherName = Convert.ToString(drw[C_PromotionOtherName]);
                if (!Convert.IsDBNull(drw[C_DiscountPercentFee])) dblDiscountPercentFee = Convert.ToDouble(drw[C_DiscountPercentFee]);
                if (!Convert.IsDBNull(drw[C_DiscountFee])) intDiscountFee = Convert.ToInt32(drw[C_DiscountFee]);
                if (!Convert.IsDBNull(drw[C_LiveAddressEn])) strLiveAddressEn = Convert.ToString(drw[C_LiveAddressEn]);
                if (!Convert.IsDBNull(drw[C_Mobi])) strMobi = Convert.ToString(drw[C_Mobi]);
                if (!Convert.IsDBNull(drw[C_NextReceiptPlanDate])) dtmNextReceiptPlanDate = Convert.ToDateTime(drw[C_NextReceiptPlanDate]);
                if (!Convert.IsDBNull(drw[C_NextReceiptPlanMoney])) intNextReceiptPlanMoney = Convert.ToInt32(drw[C_NextReceiptPlanMoney]);
                if (!Convert.IsDBNull(drw[C_NextReceiptPlanUpdatedUser])) strNextReceiptPlanUpdatedUser = Convert.ToString(drw[C_NextReceiptPlanUpdatedUser]);
                // Last column read; reaching it means every required column was present.
                if (!Convert.IsDBNull(drw[C_NextReceiptPlanUpdatedDate])) dtmNextReceiptPlanUpdatedDate = Convert.ToDateTime(drw[C_NextReceiptPlanUpdatedDate]);
                // The row itself is left unchanged; only this object's fields were written.
                return true;
            }
            catch (Exception ex)
            {
                // Logged with the overload's own message, separate from the reader overload.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_Student", ex);
                objErrorException = ex;
                // The caller decides whether to go on; no transaction is touched here.
                return false;
            }
        }
        #endregion 3. Parse - End

        #region 4. Get - Begin
        /// <summary>
        /// Nạp các giá trị vào đối tượng hiện hành
        /// </summary>
        /// <returns></returns>
        public bool Get()
        {
            // Per-call or shared IData, chosen as in the update methods.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Khởi dựng store
                objIData.CreateNewStoredProcedure("SIM_Student_GET");
                // A null key is sent as null, which finds no row unless the store treats null
                // specially.
                objIData.AddParameter(P_StudentID, lngStudentID);

                // Đổ dữ liệu vào datareader
                IDataReader reader = objIData.ExecStoreToDataReader();

                // Rê con trỏ tới bản ghi đầu tiên và dò tìm dữ liệu cần lấy
                if (reader.Read())
                {
                    // The reader is closed before returning because, when a transaction is shared,
                    // the connection stays open and a reader left open would block the next
                    // command on it.
                    if (Parse(reader))
                    {
                        // Đóng đối tượng datareader lại
                        reader.Close();
                        // Only the first row is read; any further rows from the store are ignored.
                        return true;
                    }
                }
                // Nếu không đọc được giá trị nào thì đóng đối tượng datareader lại
                reader.Close();
                // Reached when no row came back or Parse failed. In the first case ErrorException
                // keeps its earlier value, so check the return, not the exception.
                return false;
            }
            catch (Exception ex)
            {
                // A reader left open here is abandoned with the rollback and disconnect that
                // follow.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_Student", ex);
                objErrorException = ex;
                // The fields may be partly filled if Parse had begun before the error.
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Tạo đối tượng và nạp các giá trị vào đối tượng
        /// </summary>
        /// <param name="lngStudentID"></param>
        /// <returns></returns>
        public SIM_Student Get(long? lngStudentID)
        {
            // A separate instance, so this object's own fields are untouched by the load.
            SIM_Student objSIM_Student = new SIM_Student();
            // The new object joins this object's connection or transaction, so the load sees
            // uncommitted changes made through it. The child is given objIData only while
            // bolIsExistIData is true.
            if (bolIsExistIData)
                objSIM_Student.IDB = objIData;
            // Sets the key on the new object only; this object's StudentID stays as it was.
            objSIM_Student.StudentID = lngStudentID;
            // On failure the child's error is copied here so callers can read it from this object.
            // A student that is simply not found gives null with no exception recorded by the
            // child.
            if (objSIM_Student.Get())
                return objSIM_Student;
            // Copies null when the child simply found no row, so ErrorException becomes null in
            // that case.
            objErrorException = objSIM_Student.ErrorException;
            // If the child rolled back the shared transaction, its flag is false and this clears
            // the parent's flag too. The parent then stops reusing the IData the rollback
            // disconnected. A plain not-found leaves both flags as they were.
            bolIsExistIData = bolIsExistIData && objSIM_Student.bolIsExistIData;
            // Null covers both not-found and error; ErrorException tells them apart.
            return null;
        }

        /// <summary>
        /// Thực thi những store không cần trả về giá trị, có truyền vào tham số
        /// </summary>
        /// <param name="storeName"></param>
        /// <param name="pars"></param>
        /// <returns></returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Per-call or shared IData, chosen as in the other methods.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Khởi dựng store
                objIData.CreateNewStoredProcedure(storeName);
                // pars is passed straight to IData as alternating parameter names and values, for
                // example "@ClassID", id, "@YearID", 2. The shown callers follow this order.
                objIData.AddParameter(pars);
                // The row count is discarded, so true means only that no exception occurred.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                // The store name is part of the message, which distinguishes failures from this
                // generic path.
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Student", ex);
                objErrorException = ex;
                // In shared mode the rollback has already happened by the time false returns.
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Nạp toàn bộ vào DataTable
        /// </summary>
        /// <param name="storeName"></param>
        /// <param name="pars"></param>
        /// <returns></returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            // Per-call or shared IData, chosen as in the other methods.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Khởi dựng store
                objIData.CreateNewStoredProcedure(storeName);
                // GetAll passes no pairs, so pars is an empty array rather than null.
                objIData.AddParameter(pars);
                // On error this returns null, not an empty table, so every search wrapper above
                // can hand null to its caller.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                // A failed search inside a shared transaction rolls back all earlier writes in it,
                // not only this read.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Student", ex);
                objErrorException = ex;
                // Callers of every search wrapper must test for null before using Rows.
                return null;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Lấy hết dữ liệu từ bảng SIM_Student
        /// </summary>
        /// <returns></returns>
        public DataTable GetAll()
        {
            // Reads the whole table on one call; the size is bounded only by the store.
            return GetDataTable("SIM_Student_GETALL");
        }

        /// <summary>
        /// Pairs go unchecked to the general search store.
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            // Returns null on failure, like every other table method here.
            return GetDataTable("SIM_Student_SEARCH", pars);
        }
        #endregion 4. Get - End
        
        #region 5. Add, Update, Delete - Begin
        /// <summary>
        /// Thêm một record vào bảng
        /// </summary>
        /// <returns></returns>
        public bool Add()
        {
            // Per-call or shared IData, chosen as in the other methods.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Khởi dựng store
                objIData.CreateNewStoredProcedure("SIM_Student_ADD");
                // No StudentID is sent on add; the key comes back from the store below.
                // CreatedUser is the only audit value passed.
                objIData.AddParameter(P_StudentCode, strStudentCode);
                // All values come straight from the fields; nothing is trimmed or validated here.
                objIData.AddParameter(P_StudentFirstName, strStudentFirstName);
                objIData.AddParameter(P_StudentLastName, strStudentLastName);
                objIData.AddParameter(P_FullnameEn, strFullnameEn);
                objIData.AddParameter(P_ClassID, strClassID);
                objIData.AddParameter(P_BirthDay, intBirthDay);
                objIData.AddParameter(P_BirthMonth, intBirthMonth);
                objIData.AddParameter(P_BirthYear, intBirthYear);
                objIData.AddParameter(P_BirthDateText, strBirthDateText);
                objIData.AddParameter(P_BirthDateTextEn, strBirthDateTextEn);
                // Gender is a bool, so it is always sent as true or false.
                objIData.AddParameter(P_Gender, bolGender);
                objIData.AddParameter(P_EthnicityID, strEthnicityID);
                objIData.AddParameter(P_ReligionID, strReligionID);
                objIData.AddParameter(P_BirthPlace, strBirthPlace);
                objIData.AddParameter(P_OriginPlace, strOriginPlace);
                objIData.AddParameter(P_LiveAddress, strLiveAddress);
                objIData.AddParameter(P_LiveProvinceID, strLiveProvinceID);
                objIData.AddParameter(P_LiveDistrictID, strLiveDistrictID);
                objIData.AddParameter(P_LiveWardID, strLiveWardID);
                objIData.AddParameter(P_LiveVillageID, strLiveVillageID);
                objIData.AddParameter(P_Tel, strTel);
                objIData.AddParameter(P_Email, strEmail);
                objIData.AddParameter(P_PersonID, strPersonID);
                // A null date is sent as null; a set date keeps its time part.
                objIData.AddParameter(P_PersionIDDate, dtmPersionIDDate);
                objIData.AddParameter(P_PersionIDPlace, strPersionIDPlace);
                objIData.AddParameter(P_AreaID, strAreaID);
                objIData.AddParameter(P_PreferentialObjectID, strPreferentialObjectID);
                objIData.AddParameter(P_PreferentialObjectID2, strPreferentialObjectID2);
                objIData.AddParameter(P_PreferentialObjectID3, strPreferentialObjectID3);
                objIData.AddParameter(P_ComponentFamilyID, strComponentFamilyID);
                objIData.AddParameter(P_ClassEthicMark, dblClassEthicMark);
                objIData.AddParameter(P_ClassEthicLevel, strClassEthicLevel);
                objIData.AddParameter(P_EthicMark, dblEthicMark);
                objIData.AddParameter(P_EthicLevel, strEthicLevel);
                objIData.AddParameter(P_LearningSummary, dblLearningSummary);
                objIData.AddParameter(P_LearningLevel, strLearningLevel);
                objIData.AddParameter(P_FailedSubjectCount, intFailedSubjectCount);
                objIData.AddParameter(P_FailedUnitTextSum, intFailedUnitTextSum);
                objIData.AddParameter(P_UnitTextSum, intUnitTextSum);
                objIData.AddParameter(P_AllowGraduateAt, intAllowGraduateAt);
                objIData.AddParameter(P_FatherName, strFatherName);
                objIData.AddParameter(P_FatherJob, strFatherJob);
                objIData.AddParameter(P_FatherAddress, strFatherAddress);
                objIData.AddParameter(P_MortherName, strMortherName);
                objIData.AddParameter(P_MortherJob, strMortherJob);
                objIData.AddParameter(P_MortherAddress, strMortherAddress);
                objIData.AddParameter(P_ContactName, strContactName);
                objIData.AddParameter(P_ContactAddress, strContactAddress);
                objIData.AddParameter(P_ContactTel, strContactTel);
                objIData.AddParameter(P_ContactName2, strContactName2);
                objIData.AddParameter(P_ContactAddress2, strContactAddress2);
                objIData.AddParameter(P_ContactTel2, strContactTel2);
                objIData.AddParameter(P_SubType, intSubType);
                // Plain bools such as this one are sent as false unless set.
                objIData.AddParameter(P_IsInDorm, bolIsInDorm);
                objIData.AddParameter(P_LiveFromDate, dtmLiveFromDate);
                objIData.AddParameter(P_LiveToDate, dtmLiveToDate);
                objIData.AddParameter(P_SemesterMoney, dblSemesterMoney);
                objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID);
                objIData.AddParameter(P_CourseID, strCourseID);
                objIData.AddParameter(P_GraduationLevel, intGraduationLevel);
                objIData.AddParameter(P_GraduationYear, intGraduationYear);
                objIData.AddParameter(P_System, strSystem);
                objIData.AddParameter(P_GraduationSchool, strGraduationSchool);
                objIData.AddParameter(P_ExamStudentNumber, strExamStudentNumber);
                objIData.AddParameter(P_Mark1, dblMark1);
                objIData.AddParameter(P_Mark2, dblMark2);
                objIData.AddParameter(P_Mark3, dblMark3);
                objIData.AddParameter(P_Mark4, dblMark4);
                objIData.AddParameter(P_IsReceiveLearningForm, bolIsReceiveLearningForm);
                objIData.AddParameter(P_IsReceiveCandidateForm, bolIsReceiveCandidateForm);
                objIData.AddParameter(P_IsReceivePersonCer, bolIsReceivePersonCer);
                objIData.AddParameter(P_IsReceiveNotifyCopy, bolIsReceiveNotifyCopy);
                objIData.AddParameter(P_IsReceiveTranscripts, bolIsReceiveTranscripts);
                objIData.AddParameter(P_IsReceiveTranscripts2, bolIsReceiveTranscripts2);
                objIData.AddParameter(P_IsReceiveDiploma, bolIsReceiveDiploma);
                objIData.AddParameter(P_IsReceiveTempDiploma, bolIsReceiveTempDiploma);
                objIData.AddParameter(P_IsReceiveSubjectMark, bolIsReceiveSubjectMark);
                objIData.AddParameter(P_IsReceiveHealthCer, bolIsReceiveHealthCer);
                objIData.AddParameter(P_IsReceiveWorkingCer, bolIsReceiveWorkingCer);
                objIData.AddParameter(P_Address, strAddress);
                objIData.AddParameter(P_GCNKNCM, strGCNKNCM);
                objIData.AddParameter(P_GCNKNCMIssued, dtmGCNKNCMIssued);
                objIData.AddParameter(P_Rank, strRank);
                objIData.AddParameter(P_LenWorking, intLenWorking);
                objIData.AddParameter(P_CompanyID, intCompanyID);
                objIData.AddParameter(P_EduLevel, strEduLevel);
                objIData.AddParameter(P_IsChangeCer, bolIsChangeCer);
                objIData.AddParameter(P_PublicServiceCode, strPublicServiceCode);
                objIData.AddParameter(P_IsReceived_GCNKNCM, bolIsReceived_GCNKNCM);
                objIData.AddParameter(P_ComputerLevel, strComputerLevel);
                objIData.AddParameter(P_ForeignLanguageLevel, strForeignLanguageLevel);
                // ResultReviewLearning is not in this list; only UpdateStatus saves it.
                objIData.AddParameter(P_IsReceived, bolIsReceived);
                objIData.AddParameter(P_IsReceiveAssure, bolIsReceiveAssure);
                objIData.AddParameter(P_IsReceivePreferentialObjectCer, bolIsReceivePreferentialObjectCer);
                objIData.AddParameter(P_IsReceiveImage, bolIsReceiveImage);
                objIData.AddParameter(P_IsReceiveMoney, bolIsReceiveMoney);
                objIData.AddParameter(P_IsUnionCard, bolIsUnionCard);
                objIData.AddParameter(P_IsUnionBook, bolIsUnionBook);
                objIData.AddParameter(P_IsOkCollection, bolIsOkCollection);
                objIData.AddParameter(P_Image, strImage);
                // int?; null is sent as null.
                objIData.AddParameter(P_Status, intStatus);
                objIData.AddParameter(P_SourceInfoID, intSourceInfoID);
                objIData.AddParameter(P_Funds, lngFunds);
                objIData.AddParameter(P_Budget, lngBudget);
                objIData.AddParameter(P_Description, strDescription);
                // A new record's OrderIndex comes from this field, or null if unset.
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);
                objIData.AddParameter(P_ReceivedDate, dtmReceivedDate);
                objIData.AddParameter(P_RealLearningDate, dtmRealLearningDate);
                objIData.AddParameter(P_StudentCollectionID, lngStudentCollectionID);
                objIData.AddParameter(P_TempClass1, strTempClass1);
                objIData.AddParameter(P_TempClass2, strTempClass2);
                objIData.AddParameter(P_TempClass3, strTempClass3);
                // The only audit name sent on add; UpdatedUser and DeletedUser are not.
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                objIData.AddParameter(P_IsReceiveHousehold, bolIsReceiveHousehold);
                objIData.AddParameter(P_LevelStudentID, intLevelStudentID);
                objIData.AddParameter(P_LevelClass, intLevelClass);
                objIData.AddParameter(P_SchoolID, intSchoolID);
                objIData.AddParameter(P_IsForeignLanguage, bolIsForeignLanguage);
                objIData.AddParameter(P_IsInformaticsCertificate, bolIsInformaticsCertificate);
                objIData.AddParameter(P_IsLifeSkills, bolIsLifeSkills);
                objIData.AddParameter(P_IsCultural, bolIsCultural);
                // The five standard-output flags are sent here too, so a new record starts with
                // their field values.
                objIData.AddParameter(P_IsPT, bolIsPT);
               
                // Note is the only text field among the flags that follow.
                objIData.AddParameter(P_Note, strNote);
                objIData.AddParameter(P_IsExertion, bolIsExertion);
                objIData.AddParameter(P_IsSharp, bolIsSharp);
                objIData.AddParameter(P_IsReady, bolIsReady);
                objIData.AddParameter(P_StudentPositionID, intStudentPositionID);
                objIData.AddParameter(P_ShirtSize, strShirtSize);
                objIData.AddParameter(P_ShoesSize, intShoesSize);
                objIData.AddParameter(P_IsReturnMoney, bolIsReturnMoney);
                objIData.AddParameter(P_GroupSmallClassRegister, intGroupSmallClassRegister);
                objIData.AddParameter(P_PromotionID, intPromotionID);
                objIData.AddParameter(P_PromotionOtherName, strPromotionOtherName);
                objIData.AddParameter(P_DiscountPercentFee, dblDiscountPercentFee);
                objIData.AddParameter(P_DiscountFee, intDiscountFee);
                objIData.AddParameter(P_LiveAddressEn, strLiveAddressEn);
                objIData.AddParameter(P_Mobi, strMobi);
                objIData.AddParameter(P_NextReceiptPlanDate, dtmNextReceiptPlanDate);
                objIData.AddParameter(P_NextReceiptPlanMoney, intNextReceiptPlanMoney);
                objIData.AddParameter(P_NextReceiptPlanUpdatedUser, strNextReceiptPlanUpdatedUser);
                // Sent from the field like any other value, so the caller supplies this date.
                objIData.AddParameter(P_NextReceiptPlanUpdatedDate, dtmNextReceiptPlanUpdatedDate);
                // The store's scalar result is the new key as text. It is converted to Int64; a
                // non-numeric value throws, Add returns false, and lngStudentID keeps its old value.
                lngStudentID = Convert.ToInt64(objIData.ExecStoreToString());
                // lngStudentID now holds the new key, so a following Update or Delete targets the
                // new row. For example, a result "1052" gives 1052; "" or "12a" throws.
                return true;
            }
            catch(Exception ex)
            {
                // In shared mode the rollback undoes the whole transaction, including any earlier
                // adds.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_Student", ex);
                objErrorException = ex;
                // The key keeps its value from before the call.
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Cập nhật một dòng trong bảng
        /// </summary>
        /// <returns></returns>
        public bool Update()
        {
            // Per-call or shared IData, chosen as in the other methods.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Khởi dựng store
                objIData.CreateNewStoredProcedure("SIM_Student_EDIT");
                // Every field is sent, including ones never loaded or set. A property left null or
                // false is written as such, so load with Get or Parse before changing a few
                // fields.
                objIData.AddParameter(P_StudentID, lngStudentID);
                // The key in lngStudentID chooses the row; every other field is written as it
                // stands.
                objIData.AddParameter(P_StudentCode, strStudentCode);
                objIData.AddParameter(P_StudentFirstName, strStudentFirstName);
                objIData.AddParameter(P_StudentLastName, strStudentLastName);
                objIData.AddParameter(P_FullnameEn, strFullnameEn);
                objIData.AddParameter(P_ClassID, strClassID);
                objIData.AddParameter(P_BirthDay, intBirthDay);
                objIData.AddParameter(P_BirthMonth, intBirthMonth);
                objIData.AddParameter(P_BirthYear, intBirthYear);
                objIData.AddParameter(P_BirthDateText, strBirthDateText);
                objIData.AddParameter(P_BirthDateTextEn, strBirthDateTextEn);
                // A bool, so gender is rewritten as true or false on every Update.
                objIData.AddParameter(P_Gender, bolGender);
                objIData.AddParameter(P_EthnicityID, strEthnicityID);
                objIData.AddParameter(P_ReligionID, strReligionID);
                objIData.AddParameter(P_BirthPlace, strBirthPlace);
                objIData.AddParameter(P_OriginPlace, strOriginPlace);
                objIData.AddParameter(P_LiveAddress, strLiveAddress);
                objIData.AddParameter(P_LiveProvinceID, strLiveProvinceID);
                objIData.AddParameter(P_LiveDistrictID, strLiveDistrictID);
                objIData.AddParameter(P_LiveWardID, strLiveWardID);
                objIData.AddParameter(P_LiveVillageID, strLiveVillageID);
                objIData.AddParameter(P_Tel, strTel);
                objIData.AddParameter(P_Email, strEmail);
                objIData.AddParameter(P_PersonID, strPersonID);
                // Null dates are sent as null.
                objIData.AddParameter(P_PersionIDDate, dtmPersionIDDate);
                objIData.AddParameter(P_PersionIDPlace, strPersionIDPlace);
                objIData.AddParameter(P_AreaID, strAreaID);
                objIData.AddParameter(P_PreferentialObjectID, strPreferentialObjectID);
                objIData.AddParameter(P_PreferentialObjectID2, strPreferentialObjectID2);
                objIData.AddParameter(P_PreferentialObjectID3, strPreferentialObjectID3);
                objIData.AddParameter(P_ComponentFamilyID, strComponentFamilyID);
                objIData.AddParameter(P_ClassEthicMark, dblClassEthicMark);
                objIData.AddParameter(P_ClassEthicLevel, strClassEthicLevel);
                objIData.AddParameter(P_EthicMark, dblEthicMark);
                objIData.AddParameter(P_EthicLevel, strEthicLevel);
                objIData.AddParameter(P_LearningSummary, dblLearningSummary);
                objIData.AddParameter(P_LearningLevel, strLearningLevel);
                objIData.AddParameter(P_FailedSubjectCount, intFailedSubjectCount);
                objIData.AddParameter(P_FailedUnitTextSum, intFailedUnitTextSum);
                objIData.AddParameter(P_UnitTextSum, intUnitTextSum);
                objIData.AddParameter(P_AllowGraduateAt, intAllowGraduateAt);
                objIData.AddParameter(P_FatherName, strFatherName);
                objIData.AddParameter(P_FatherJob, strFatherJob);
                objIData.AddParameter(P_FatherAddress, strFatherAddress);
                objIData.AddParameter(P_MortherName, strMortherName);
                objIData.AddParameter(P_MortherJob, strMortherJob);
                objIData.AddParameter(P_MortherAddress, strMortherAddress);
                objIData.AddParameter(P_ContactName, strContactName);
                objIData.AddParameter(P_ContactAddress, strContactAddress);
                objIData.AddParameter(P_ContactTel, strContactTel);
                objIData.AddParameter(P_ContactName2, strContactName2);
                objIData.AddParameter(P_ContactAddress2, strContactAddress2);
                objIData.AddParameter(P_ContactTel2, strContactTel2);
                objIData.AddParameter(P_SubType, intSubType);
                // A bool, so an unloaded object writes false here.
                objIData.AddParameter(P_IsInDorm, bolIsInDorm);
                objIData.AddParameter(P_LiveFromDate, dtmLiveFromDate);
                objIData.AddParameter(P_LiveToDate, dtmLiveToDate);
                objIData.AddParameter(P_SemesterMoney, dblSemesterMoney);
                objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID);
                objIData.AddParameter(P_CourseID, strCourseID);
                objIData.AddParameter(P_GraduationLevel, intGraduationLevel);
                objIData.AddParameter(P_GraduationYear, intGraduationYear);
                objIData.AddParameter(P_System, strSystem);
                objIData.AddParameter(P_GraduationSchool, strGraduationSchool);
                objIData.AddParameter(P_ExamStudentNumber, strExamStudentNumber);
                objIData.AddParameter(P_Mark1, dblMark1);
                objIData.AddParameter(P_Mark2, dblMark2);
                objIData.AddParameter(P_Mark3, dblMark3);
                objIData.AddParameter(P_Mark4, dblMark4);
                objIData.AddParameter(P_IsReceiveLearningForm, bolIsReceiveLearningForm);
                objIData.AddParameter(P_IsReceiveCandidateForm, bolIsReceiveCandidateForm);
                objIData.AddParameter(P_IsReceivePersonCer, bolIsReceivePersonCer);
                objIData.AddParameter(P_IsReceiveNotifyCopy, bolIsReceiveNotifyCopy);
                objIData.AddParameter(P_IsReceiveTranscripts, bolIsReceiveTranscripts);
                objIData.AddParameter(P_IsReceiveTranscripts2, bolIsReceiveTranscripts2);
                objIData.AddParameter(P_IsReceiveDiploma, bolIsReceiveDiploma);
                objIData.AddParameter(P_IsReceiveTempDiploma, bolIsReceiveTempDiploma);
                objIData.AddParameter(P_IsReceiveSubjectMark, bolIsReceiveSubjectMark);
                objIData.AddParameter(P_IsReceiveHealthCer, bolIsReceiveHealthCer);
                objIData.AddParameter(P_IsReceiveWorkingCer, bolIsReceiveWorkingCer);
                objIData.AddParameter(P_Address, strAddress);
                objIData.AddParameter(P_GCNKNCM, strGCNKNCM);
                objIData.AddParameter(P_GCNKNCMIssued, dtmGCNKNCMIssued);
                objIData.AddParameter(P_Rank, strRank);
                objIData.AddParameter(P_LenWorking, intLenWorking);
                objIData.AddParameter(P_CompanyID, intCompanyID);
                objIData.AddParameter(P_EduLevel, strEduLevel);
                objIData.AddParameter(P_IsChangeCer, bolIsChangeCer);
                objIData.AddParameter(P_PublicServiceCode, strPublicServiceCode);
                objIData.AddParameter(P_IsReceived_GCNKNCM, bolIsReceived_GCNKNCM);
                objIData.AddParameter(P_ComputerLevel, strComputerLevel);
                objIData.AddParameter(P_ForeignLanguageLevel, strForeignLanguageLevel);
                // ResultReviewLearning is left out of the edit list as well; UpdateStatus is its
                // only writer.
                objIData.AddParameter(P_IsReceived, bolIsReceived);
                objIData.AddParameter(P_IsReceiveAssure, bolIsReceiveAssure);
                objIData.AddParameter(P_IsReceivePreferentialObjectCer, bolIsReceivePreferentialObjectCer);
                objIData.AddParameter(P_IsReceiveImage, bolIsReceiveImage);
                objIData.AddParameter(P_IsReceiveMoney, bolIsReceiveMoney);
                objIData.AddParameter(P_IsUnionCard, bolIsUnionCard);
                objIData.AddParameter(P_IsUnionBook, bolIsUnionBook);
                objIData.AddParameter(P_IsOkCollection, bolIsOkCollection);
                objIData.AddParameter(P_Image, strImage);
                // int?; null is written as null.
                objIData.AddParameter(P_Status, intStatus);
                objIData.AddParameter(P_SourceInfoID, intSourceInfoID);
                objIData.AddParameter(P_Funds, lngFunds);
                objIData.AddParameter(P_Budget, lngBudget);
                objIData.AddParameter(P_Description, strDescription);
                // Also written by UpdateOrderIndex and UpdateStudentCode, so the last call wins.
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);
                objIData.AddParameter(P_ReceivedDate, dtmReceivedDate);
                objIData.AddParameter(P_RealLearningDate, dtmRealLearningDate);
                objIData.AddParameter(P_StudentCollectionID, lngStudentCollectionID);
                objIData.AddParameter(P_TempClass1, strTempClass1);
                objIData.AddParameter(P_TempClass2, strTempClass2);
                objIData.AddParameter(P_TempClass3, strTempClass3);
                // Only UpdatedUser is sent on edit. CreatedUser and the created, updated and
                // deleted dates are not sent, so the store decides them.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                // These flags follow the UpdatedUser pair in the same send order as Add.
                objIData.AddParameter(P_IsReceiveHousehold, bolIsReceiveHousehold);
                objIData.AddParameter(P_LevelStudentID, intLevelStudentID);
                objIData.AddParameter(P_LevelClass, intLevelClass);
                objIData.AddParameter(P_SchoolID, intSchoolID);
                objIData.AddParameter(P_IsForeignLanguage, bolIsForeignLanguage);
                objIData.AddParameter(P_IsInformaticsCertificate, bolIsInformaticsCertificate);
                objIData.AddParameter(P_IsLifeSkills, bolIsLifeSkills);
                objIData.AddParameter(P_IsCultural, bolIsCultural);
                objIData.AddParameter(P_IsPT, bolIsPT);

                // Note is sent here as in UpdateStandardOutput and Add.
                objIData.AddParameter(P_Note, strNote);
                objIData.AddParameter(P_IsExertion, bolIsExertion);
                objIData.AddParameter(P_IsSharp, bolIsSharp);
                objIData.AddParameter(P_IsReady, bolIsReady);
                objIData.AddParameter(P_StudentPositionID, intStudentPositionID);
                objIData.AddParameter(P_ShirtSize, strShirtSize);
                objIData.AddParameter(P_ShoesSize, intShoesSize);
                objIData.AddParameter(P_IsReturnMoney, bolIsReturnMoney);
                objIData.AddParameter(P_GroupSmallClassRegister, intGroupSmallClassRegister);
                objIData.AddParameter(P_PromotionID, intPromotionID);
                objIData.AddParameter(P_PromotionOtherName, strPromotionOtherName);
                objIData.AddParameter(P_DiscountPercentFee, dblDiscountPercentFee);
                objIData.AddParameter(P_DiscountFee, intDiscountFee);
                objIData.AddParameter(P_LiveAddressEn, strLiveAddressEn);
                objIData.AddParameter(P_Mobi, strMobi);
                objIData.AddParameter(P_NextReceiptPlanDate, dtmNextReceiptPlanDate);
                objIData.AddParameter(P_NextReceiptPlanMoney, intNextReceiptPlanMoney);
                objIData.AddParameter(P_NextReceiptPlanUpdatedUser, strNextReceiptPlanUpdatedUser);
                // Sent from the field, so keep it when the plan is unchanged.
                objIData.AddParameter(P_NextReceiptPlanUpdatedDate, dtmNextReceiptPlanUpdatedDate);
                // The row count is not checked, so an unknown key still returns true.
                objIData.ExecNonQuery();
                // True means the store ran without error, not that a row matched.
                return true;
            }
            catch(Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                // ErrorException holds the cause; the message does not name the failing field.
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_Student", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xóa logic dòng hiện hành trong bảng
        /// </summary>
        /// <returns></returns>
        public bool Delete()
        {
            // This is a logical delete: only the key and DeletedUser are sent, and the row is
            // marked deleted by the store, not removed here.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            // The same connection choice as the other methods.
            try
            {
                // The store receives just the key and DeletedUser.
                objIData.CreateNewStoredProcedure("SIM_Student_DELETE");
                // A null key is sent as null.
                objIData.AddParameter(P_StudentID, lngStudentID);
                // Who deleted the row comes from strDeletedUser, which Get may have loaded; set it
                // just before deleting.
                objIData.AddParameter(P_DeletedUser, strDeletedUser);
                objIData.ExecNonQuery();
                // The row count is discarded, so deleting an unknown student still returns true.
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                // Failure is reported only as false and ErrorException.
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_Student", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xóa một record khỏi bảng
        /// </summary>
        /// <returns></returns>
        public bool Delete(long? lngStudentID, string strDeletedUser)
        {
            // Overwrites this object's key and DeletedUser before deleting, so the instance refers
            // to the deleted student afterwards.
            this.lngStudentID = lngStudentID;
            // Both fields are replaced before Delete runs, even if it then fails.
            this.strDeletedUser = strDeletedUser;
            // Uses the current connection mode, so inside a transaction the delete joins it.
            return Delete();
        }
        #endregion 5. Add, Update, Delete - Begin
		
        #region 6. Connect DB - Begin
        /// <summary>
		/// Khởi động transaction
		/// </summary>
		/// <returns></returns>
        public bool BeginTransaction()
        {
            // A new IData replaces objIData before connecting, so the object now refers to this
            // one.
            objIData = Data.CreateData();
            try
            {
                // Connect comes first, because a transaction needs an open connection.
                objIData.Connect();
                // Started on the connection just opened; every later method call reuses it.
                objIData.BeginTransaction();
                // Set last, so a failure in Connect or BeginTransaction leaves the flag false.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {
                // On failure the flag stays as it was, so later calls still open their own
                // connections. The IData created above is left unconnected.
                objErrorException = ex;
                // No SystemError record is created here, unlike the other methods; only
                // ErrorException shows the cause.
                return false;
            }
        }

        /// <summary>
        /// Thi hành transaction
        /// </summary>
        public void CommitTransaction()
        {
            // Commits, then closes the connection and clears the flag so later calls go back to
            // one connection per call. This must not be called after a failed method has already
            // rolled back.
            objIData.CommitTransaction();
            // Disconnect runs only after a commit that did not throw; an exception from the commit
            // escapes to the caller.
            objIData.Disconnect();
            // From now on each call opens and closes its own connection again.
            bolIsExistIData = false;
        }

        /// <summary>
        /// Hủy transaction
        /// </summary>
        public void RollBackTransaction()
        {
            // Called from every catch block when a transaction is shared, and callable directly.
            // It closes the connection and clears the flag, so the object cannot continue in that
            // transaction.
            objIData.RollBackTransaction();
            // The rollback comes first, so the work is undone before the connection closes.
            objIData.Disconnect();
            // Cleared last; the next method call creates a fresh per-call IData.
            bolIsExistIData = false;
        }
		
        #endregion 6. Connect DB - End
        
        #region 8. Internal Variables - Begin
        /// <summary>
        /// Null until set, loaded, or filled by Add; every single-record method sends it.
        /// </summary>
        private long? lngStudentID = null;
		private string strStudentCode = null;
		private string strStudentFirstName = null;
		private string strStudentLastName = null;
		private string strFullnameEn = null;
		private string strClassID = null;
		private int? intBirthDay = null;
		private int? intBirthMonth = null;
		private int? intBirthYear = null;
		private string strBirthDateText = null;
		private string strBirthDateTextEn = null;
		/// <summary>
		/// bool fields default to false and cannot hold an unknown state, unlike the nullable
		/// fields around them.
		/// </summary>
		private bool bolGender = false;
		private string strEthnicityID = null;
		private string strReligionID = null;
		private string strBirthPlace = null;
		private string strOriginPlace = null;
		private string strLiveAddress = null;
		private string strLiveProvinceID = null;
		private string strLiveDistrictID = null;
		private string strLiveWardID = null;
		private string strLiveVillageID = null;
		private string strTel = null;
		private string strEmail = null;
		private string strPersonID = null;
		private DateTime? dtmPersionIDDate = null;
		private string strPersionIDPlace = null;
		private string strAreaID = null;
		private string strPreferentialObjectID = null;
		private string strPreferentialObjectID2 = null;
		private string strPreferentialObjectID3 = null;
		private string strComponentFamilyID = null;
		private double? dblClassEthicMark = null;
		private string strClassEthicLevel = null;
		private double? dblEthicMark = null;
		private string strEthicLevel = null;
		private double? dblLearningSummary = null;
		private string strLearningLevel = null;
		private int? intFailedSubjectCount = null;
		private int? intFailedUnitTextSum = null;
		private int? intUnitTextSum = null;
		private int? intAllowGraduateAt = null;
		private string strFatherName = null;
		private string strFatherJob = null;
		private string strFatherAddress = null;
		private string strMortherName = null;
		private string strMortherJob = null;
		private string strMortherAddress = null;
		private string strContactName = null;
		private string strContactAddress = null;
		private string strContactTel = null;
		private string strContactName2 = null;
		private string strContactAddress2 = null;
		private string strContactTel2 = null;
		private int? intSubType = null;
		private bool bolIsInDorm = false;
		private DateTime? dtmLiveFromDate = null;
		private DateTime? dtmLiveToDate = null;
		private double? dblSemesterMoney = null;
		private string strSpecialBranchID = null;
		private string strCourseID = null;
		private int? intGraduationLevel = null;
		private int? intGraduationYear = null;
		private string strSystem = null;
		private string strGraduationSchool = null;
		private string strExamStudentNumber = null;
		private double? dblMark1 = null;
		private double? dblMark2 = null;
		private double? dblMark3 = null;
		private double? dblMark4 = null;
		private bool bolIsReceiveLearningForm = false;
		private bool bolIsReceiveCandidateForm = false;
		private bool bolIsReceivePersonCer = false;
		private bool bolIsReceiveNotifyCopy = false;
		private bool bolIsReceiveTranscripts = false;
		private bool bolIsReceiveTranscripts2 = false;
		private bool bolIsReceiveDiploma = false;
		private bool bolIsReceiveTempDiploma = false;
		private bool bolIsReceiveSubjectMark = false;
		private bool bolIsReceiveHealthCer = false;
		private bool bolIsReceiveWorkingCer = false;
		private string strAddress = null;
		private string strGCNKNCM = null;
		private DateTime? dtmGCNKNCMIssued = null;
		private string strRank = null;
		private int? intLenWorking = null;
		private int? intCompanyID = null;
		private string strEduLevel = null;
		private bool bolIsChangeCer = false;
		private string strPublicServiceCode = null;
		private bool bolIsReceived_GCNKNCM = false;
		private string strComputerLevel = null;
		private string strForeignLanguageLevel = null;
		/// <summary>
		/// Written to the store only by UpdateStatus.
		/// </summary>
		private string strResultReviewLearning = null;
		private bool bolIsReceived = false;
		private bool bolIsReceiveAssure = false;
		private bool bolIsReceivePreferentialObjectCer = false;
		private bool bolIsReceiveImage = false;
		private bool bolIsReceiveMoney = false;
		private bool bolIsUnionCard = false;
		private bool bolIsUnionBook = false;
		private bool bolIsOkCollection = false;
		private string strImage = null;
		private int? intStatus = null;
		private int? intSourceInfoID = null;
		private long? lngFunds = null;
		private long? lngBudget = null;
		private string strDescription = null;
		private long? lngOrderIndex = null;
		private DateTime? dtmReceivedDate = null;
		private DateTime? dtmRealLearningDate = null;
		private long? lngStudentCollectionID = null;
		private string strTempClass1 = null;
		private string strTempClass2 = null;
		private string strTempClass3 = null;
		/// <summary>
		/// Filled only by Parse.
		/// </summary>
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		/// <summary>
		/// Overwritten by Parse; sent by Update and several narrow updates.
		/// </summary>
		private string strUpdatedUser = null;
		private bool bolIsDeleted = false;
		private DateTime? dtmDeletedDate = null;
		/// <summary>
		/// Sent only by Delete.
		/// </summary>
		private string strDeletedUser = null;
		private bool bolIsReceiveHousehold = false;
		private int? intLevelStudentID = null;
		private int? intLevelClass = null;
		private int? intSchoolID = null;
		private bool bolIsForeignLanguage = false;
		private bool bolIsInformaticsCertificate = false;
		private bool bolIsLifeSkills = false;
		private bool bolIsCultural = false;
		private bool bolIsPT = false;
		private string strNote = null;
		private bool bolIsExertion = false;
		private bool bolIsSharp = false;
		private bool bolIsReady = false;
		private int? intStudentPositionID = null;
		private string strShirtSize = null;
		private int? intShoesSize = null;
		private bool bolIsReturnMoney = false;
		private int? intGroupSmallClassRegister = null;
		private int? intPromotionID = null;
		private string strPromotionOtherName = null;
		private double? dblDiscountPercentFee = null;
		private int? intDiscountFee = null;
		private string strLiveAddressEn = null;
		private string strMobi = null;
		private DateTime? dtmNextReceiptPlanDate = null;
		private int? intNextReceiptPlanMoney = null;
		private string strNextReceiptPlanUpdatedUser = null;
		private DateTime? dtmNextReceiptPlanUpdatedDate = null;
        /// <summary>
        /// objIData is either owned per call or borrowed from a transaction, and bolIsExistIData
        /// says which. These two must change together, as the IDB setter and the transaction
        /// methods do.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True while a shared IData is in use; set by BeginTransaction or a non-null IDB, and
        /// cleared by CommitTransaction, RollBackTransaction or a null IDB.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Holds the last exception from any method. It is never cleared on success, so check it
        /// only after a method has returned false or null.
        /// </summary>
        private Exception objErrorException = null;
        #endregion 8. Internal Variables - End
        
        #region 9- Constructor Methods - Begin
        /// <summary>
        /// Hàm dựng mặc định của lớp
        /// </summary>
        public SIM_Student() { }

        /// <summary>
        /// Hàm dựng của lớp do người dùng định nghĩa
        /// </summary>
        /// <param name="lngStudentID"></param>
        public SIM_Student(long? lngStudentID)
        {
            // The constructor loads at once on its own connection and ignores the result. A
            // missing or failed load is seen only as unset fields and, on error, ErrorException.
            this.lngStudentID = lngStudentID;
            // The result is discarded, so a missing student leaves only the key set.
            Get();
        }
        #endregion 9- Constructor Methods - End

        /// <summary>
        /// Values of Status, as UStudentStatus lists them (4: Buộc thôi học).
        /// </summary>
        public enum StudentStatus
        {
            /// <summary>
            /// Cast to int to compare with Status or to assign it, since Status is an int?.
            /// </summary>
            HasDropped = 4
        }
    }
}
