/*
 * Maps one intake record to an object and runs its stored procedures. Get and the two Parse
 * overloads fill the private fields from a reader or a DataRow. Add, Update, UpdateResult, Delete
 * and Remove send those fields as named parameters built from the P_ constants, while results are
 * read back through the C_ column names. The search and statistics wrappers all go through
 * GetDataTable. Every database call uses the objIData field, and the bolIsExistIData flag decides
 * whether a method creates and disconnects its own IData or reuses one shared through IDB or
 * BeginTransaction until CommitTransaction or a rollback ends the sharing. Failures inside the try
 * blocks are logged through SystemError, stored in ErrorException and reported as false, null or
 * an empty string.
 */
using System;
using System.Data;
using JalvoZo;

namespace SimsObject
{
    /// <summary>
    /// Data-access entity for one intake record. Every database call either uses the connection set
    /// through IDB or BeginTransaction, or opens its own connection and closes it before returning.
    /// Failures are logged and stored in ErrorException rather than thrown.
    /// </summary>
    public class SIM_StudentCollection
    {
        #region UPDATE

        /// <summary>
        /// Writes only the result-related fields: ID, Result, CerNo, IsSendNotice and UpdatedUser.
        /// Any other field changed on this instance is not saved by this call.
        /// </summary>
        public bool UpdateResult()
        {
            // With no shared connection, each call creates its own IData, and the finally block
            // disconnects it. With a shared one, the caller owns connecting and committing.
            if ( !bolIsExistIData ) objIData = Data.CreateData();
            // CreateData runs before this try, so if creating the IData fails, the exception
            // reaches the caller directly. It is not logged and not stored in ErrorException,
            // unlike failures inside the block below.
            try
            {
         	    // The row is chosen by lngStudentCollectionID, so the instance must already hold
         	    // the ID, from Get, Add or the property. Nothing here checks that the ID is set
         	    // before the procedure runs.
         	    objIData.CreateNewStoredProcedure("SIM_StudentCollection_UpdateResult");
                objIData.AddParameter(P_StudentCollectionID, lngStudentCollectionID);                
                // intResult is nullable and is passed without a check. What a missing result means
                // in the stored row is decided by the procedure, not by this method.
                objIData.AddParameter(P_Result, intResult);
                objIData.AddParameter(P_CerNo, strCerNo);
                // IsSendNotice is a plain bool, so this call always sends true or false and can
                // never send a missing value for the notice flag.
                objIData.AddParameter(P_IsSendNotice, bolIsSendNotice);
                // UpdatedUser is the only audit value this call sends. CreatedUser and the date
                // fields do not take part, so they are not changed by UpdateResult.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                // Nothing that ExecNonQuery returns is checked. True therefore means only that no
                // exception was raised, not that a row with this ID was found and changed.
                objIData.ExecNonQuery();
                return true;
            }
            catch( Exception objEx)
            {
                // A failure inside a caller's transaction rolls back the whole transaction, not
                // just this call. It then disconnects and clears the shared flag, so later calls
                // on this instance open their own connections.
                if( bolIsExistIData ) RollBackTransaction();
                // The logger gets SystemConfig.ConnectionString instead of objIData, so logging
                // does not go through the IData that just failed or was rolled back. The
                // SystemError object is created only for its constructor's work and is not kept.
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin trúng tuyển SIM_StudentCollection", objEx);
                // Callers see only false. The cause stays in ErrorException until it is
                // overwritten or reset.
                objErrorException = objEx;
                // The finally block runs before this value reaches the caller. In per-call mode
                // the IData is disconnected first, and then false is returned.
                return false;
            }
            finally
            {
                // After a rollback in the catch block the flag is already false. On that path this
                // line reaches Disconnect again for the IData that RollBackTransaction has just
                // disconnected.
                if( !bolIsExistIData ) objIData.Disconnect();
            }
        }
       
        #endregion
        /// <summary>
        /// Returns null when the procedure fails, because GetDataTable swallows the exception.
        /// </summary>
        public DataTable SearchForReview(params object[] conditions)
        {
            // The conditions array goes to GetDataTable unchanged, and from there to AddParameter.
            // How its elements become named parameters is decided by IData, not here.
            return GetDataTable("[SIM_StudentCollection_SearchForReview]", conditions);
        }

        //--------------------------------------------------------------------------------------------------------------------
        public  bool FillToClass(string listStudentCollectionID, string classID, string createdUser)
        {
            // Unlike the other write methods, FillToClass takes all its values as arguments and
            // reads no instance field. It can therefore be called on any instance, including one
            // that holds no loaded record.
            if ( !bolIsExistIData ) objIData = Data.CreateData();
            try
            {
         	    // All the records arrive as one string in listStudentCollectionID. Splitting and
         	    // validating that list is left entirely to the procedure.
         	    objIData.CreateNewStoredProcedure("SIM_StudentCollection_FillToClass");
                // This parameter name has no P_ constant, so it must be kept in step with the
                // procedure by hand.
                objIData.AddParameter("@ListStudentCollectionID", listStudentCollectionID);
                // classID is the argument, not the instance's strClassID. Setting the ClassID
                // property has no effect on this call.
                objIData.AddParameter(P_ClassID, classID);
                // The caller's createdUser is sent as CreatedUser. The instance's strCreatedUser
                // and strUpdatedUser are not used.
                objIData.AddParameter(P_CreatedUser, createdUser);
                // Everything is done in one procedure call. If it raises an error in shared mode,
                // the catch below rolls back the whole transaction, including any writes made
                // before FillToClass.
                objIData.ExecNonQuery();
                return true;
            }
            catch( Exception objEx)
            {
                if( bolIsExistIData ) RollBackTransaction();
                // The logged message is fixed and includes neither classID nor the list of IDs.
                // Which records were involved has to come from the exception itself.
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi khi chuyển thông hồ sơ sinh viên vào lớp học", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                // In per-call mode the IData created at the top of the method is always
                // disconnected here, whether the procedure succeeded or threw.
                if( !bolIsExistIData ) objIData.Disconnect();
            }
        }

        /// <summary>
        /// The statistics methods forward their arguments unchanged to the procedure. They return
        /// null on failure, just like GetDataTable.
        /// </summary>
        public DataTable EthnicityStatistic(params object[] conditions)
        {
            // Called with no arguments, conditions is an empty array and the procedure receives no
            // parameters. If it needs some, the call fails, the error is logged and null is
            // returned.
            return GetDataTable("SIM_StudentCollection_Ethnicity", conditions);
        }
        public DataTable ReligionStatistic(params object[] conditions)
        {
            // Same forwarding as EthnicityStatistic. Only the procedure name differs, so the
            // returned columns are whatever that procedure selects.
            return GetDataTable("SIM_StudentCollection_Religion", conditions);
        }
        public DataTable SpecialBranchStatistic(params object[] conditions)
        {
            // This wrapper runs SIM_SpecialBranch_Search, a procedure outside the
            // SIM_StudentCollection set. Its result columns follow that procedure and need not
            // match the C_ constants.
            return GetDataTable("SIM_SpecialBranch_Search", conditions);
        }
        public DataTable SearchForStatistic(params object[] conditions)
        {
            // The connection mode of the instance applies here too. In shared mode the query runs
            // inside the open transaction, and a failure rolls that transaction back.
            return GetDataTable("SIM_StudentCollection_SearchForStatistic", conditions);
        }


        /// <summary>
        /// Returns the first cell of the first row as text. Returns an empty string when the
        /// procedure returns no rows or fails, so an empty result cannot tell those two cases
        /// apart.
        /// </summary>
        public string CheckForEdit(params object[] conditions)
        {
            // A failed call gives a null table, and an empty result gives a table with no rows.
            // Both fall through to the empty string below. ErrorException can separate the two,
            // but only if it was cleared before the call, because success never resets it.
            DataTable dt = GetDataTable("SIM_StudentCollection_CheckForEdit", conditions);
            // Only column 0 of row 0 is read, and any other columns or rows are ignored. A DBNull
            // cell turns into an empty string through DBNull.ToString, so a NULL answer also looks
            // like the empty result.
            if (dt != null && dt.Rows.Count > 0)
                return dt.Rows[0][0].ToString() ;
            return "";
        }
        /// <summary>
        /// Xóa sinh viên dựa vào Code
        /// </summary>
        public bool Remove()
        {
            // Remove finds the record by StudentCollectionCode and sends no user. Delete uses
            // StudentCollectionID and also sends DeletedUser. The two methods therefore need
            // different fields set beforehand.
            if ( !bolIsExistIData ) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_StudentCollection_Remove");
                // strStudentCollectionCode must already hold the code, from Parse, Get or the
                // property. The instance's ID is not sent, so a code that does not match the
                // loaded ID still decides which record is affected.
                objIData.AddParameter(P_StudentCollectionCode, strStudentCollectionCode);
                // As in the other writes, the outcome of ExecNonQuery is not checked. True means
                // the procedure raised no error, even if no row had this code.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                // In shared mode, a failed Remove ends the caller's transaction and undoes earlier
                // work in it. Later calls on this instance then open their own IData.
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_StudentCollection", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #region CONSTANTS

        /// <summary>
        /// Parameter name for StudentCollectionID
        /// </summary>
        public const string P_StudentCollectionID = "@StudentCollectionID";

        /// <summary>
        /// Parameter name for StudentCollectionPeriodID
        /// </summary>
        public const string P_StudentCollectionPeriodID = "@StudentCollectionPeriodID";

        /// <summary>
        /// Parameter name for ExamStudentNumber
        /// </summary>
        public const string P_ExamStudentNumber = "@ExamStudentNumber";

        /// <summary>
        /// Parameter name for StudentFirstName
        /// </summary>
        public const string P_StudentFirstName = "@StudentFirstName";

        /// <summary>
        /// Parameter name for StudentLastName
        /// </summary>
        public const string P_StudentLastName = "@StudentLastName";

        /// <summary>
        /// Parameter name for FullnameEn
        /// </summary>
        public const string P_FullnameEn = "@FullnameEn";

        /// <summary>
        /// Parameter name for BirthDay
        /// </summary>
        public const string P_BirthDay = "@BirthDay";

        /// <summary>
        /// Parameter name for BirthMonth
        /// </summary>
        public const string P_BirthMonth = "@BirthMonth";

        /// <summary>
        /// Parameter name for BirthYear
        /// </summary>
        public const string P_BirthYear = "@BirthYear";

        /// <summary>
        /// Parameter name for BirthDateText
        /// </summary>
        public const string P_BirthDateText = "@BirthDateText";

        /// <summary>
        /// Parameter name for Gender
        /// </summary>
        public const string P_Gender = "@Gender";

        /// <summary>
        /// Parameter name for EthnicityID
        /// </summary>
        public const string P_EthnicityID = "@EthnicityID";

        /// <summary>
        /// Parameter name for ReligionID
        /// </summary>
        public const string P_ReligionID = "@ReligionID";

        /// <summary>
        /// Parameter name for BirthPlace
        /// </summary>
        public const string P_BirthPlace = "@BirthPlace";

        /// <summary>
        /// Parameter name for OriginPlace
        /// </summary>
        public const string P_OriginPlace = "@OriginPlace";

        /// <summary>
        /// Parameter name for LiveAddress
        /// </summary>
        public const string P_LiveAddress = "@LiveAddress";

        /// <summary>
        /// Parameter name for LiveProvinceID
        /// </summary>
        public const string P_LiveProvinceID = "@LiveProvinceID";

        /// <summary>
        /// Parameter name for LiveDistrictID
        /// </summary>
        public const string P_LiveDistrictID = "@LiveDistrictID";

        /// <summary>
        /// Parameter name for LiveWardID
        /// </summary>
        public const string P_LiveWardID = "@LiveWardID";

        /// <summary>
        /// Parameter name for LiveVillageID
        /// </summary>
        public const string P_LiveVillageID = "@LiveVillageID";

        /// <summary>
        /// Parameter name for Tel
        /// </summary>
        public const string P_Tel = "@Tel";

        /// <summary>
        /// Parameter name for Email
        /// </summary>
        public const string P_Email = "@Email";

        /// <summary>
        /// Parameter name for PersonID
        /// </summary>
        public const string P_PersonID = "@PersonID";

        /// <summary>
        /// Parameter name for PersionIDDate
        /// </summary>
        public const string P_PersionIDDate = "@PersionIDDate";

        /// <summary>
        /// Parameter name for PersionIDPlace
        /// </summary>
        public const string P_PersionIDPlace = "@PersionIDPlace";

        /// <summary>
        /// Parameter name for ContactName
        /// </summary>
        public const string P_ContactName = "@ContactName";

        /// <summary>
        /// Parameter name for ContactAddress
        /// </summary>
        public const string P_ContactAddress = "@ContactAddress";

        /// <summary>
        /// Parameter name for ContactTel
        /// </summary>
        public const string P_ContactTel = "@ContactTel";

        /// <summary>
        /// Parameter name for ComponentFamilyID
        /// </summary>
        public const string P_ComponentFamilyID = "@ComponentFamilyID";

        /// <summary>
        /// Parameter name for AreaID
        /// </summary>
        public const string P_AreaID = "@AreaID";

        /// <summary>
        /// Parameter name for PreferentialObjectID
        /// </summary>
        public const string P_PreferentialObjectID = "@PreferentialObjectID";

        /// <summary>
        /// Parameter name for GraduationYear
        /// </summary>
        public const string P_GraduationYear = "@GraduationYear";

        /// <summary>
        /// Parameter name for GraduationSchool
        /// </summary>
        public const string P_GraduationSchool = "@GraduationSchool";

        /// <summary>
        /// Parameter name for System
        /// </summary>
        public const string P_System = "@System";

        /// <summary>
        /// Parameter name for Mark1
        /// </summary>
        public const string P_Mark1 = "@Mark1";

        /// <summary>
        /// Parameter name for Mark2
        /// </summary>
        public const string P_Mark2 = "@Mark2";

        /// <summary>
        /// Parameter name for Mark3
        /// </summary>
        public const string P_Mark3 = "@Mark3";

        /// <summary>
        /// Parameter name for Mark4
        /// </summary>
        public const string P_Mark4 = "@Mark4";

        /// <summary>
        /// Parameter name for Mark5
        /// </summary>
        public const string P_Mark5 = "@Mark5";

        /// <summary>
        /// Parameter name for Mark6
        /// </summary>
        public const string P_Mark6 = "@Mark6";

        /// <summary>
        /// Parameter name for Mark7
        /// </summary>
        public const string P_Mark7 = "@Mark7";

        /// <summary>
        /// Parameter name for SummaryMark
        /// </summary>
        public const string P_SummaryMark = "@SummaryMark";

        /// <summary>
        /// Parameter name for EthicMark
        /// </summary>
        public const string P_EthicMark = "@EthicMark";

        /// <summary>
        /// Parameter name for SpecialBranchID
        /// </summary>
        public const string P_SpecialBranchID = "@SpecialBranchID";

        /// <summary>
        /// Parameter name for SpecialBranchID2
        /// </summary>
        public const string P_SpecialBranchID2 = "@SpecialBranchID2";

        /// <summary>
        /// Parameter name for IsReceiveDiploma
        /// </summary>
        public const string P_IsReceiveDiploma = "@IsReceiveDiploma";

        /// <summary>
        /// Parameter name for IsReceiveTempDiploma
        /// </summary>
        public const string P_IsReceiveTempDiploma = "@IsReceiveTempDiploma";

        /// <summary>
        /// Parameter name for IsReceiveImage
        /// </summary>
        public const string P_IsReceiveImage = "@IsReceiveImage";

        /// <summary>
        /// Parameter name for IsReceiveCandidateForm
        /// </summary>
        public const string P_IsReceiveCandidateForm = "@IsReceiveCandidateForm";

        /// <summary>
        /// Parameter name for IsReceiveTranscripts
        /// </summary>
        public const string P_IsReceiveTranscripts = "@IsReceiveTranscripts";

        /// <summary>
        /// Parameter name for IsReceiveHousehold
        /// </summary>
        public const string P_IsReceiveHousehold = "@IsReceiveHousehold";

        /// <summary>
        /// Parameter name for IsReceiveHealthCer
        /// </summary>
        public const string P_IsReceiveHealthCer = "@IsReceiveHealthCer";

        /// <summary>
        /// Parameter name for IsReceivePreferentialObjectCer
        /// </summary>
        public const string P_IsReceivePreferentialObjectCer = "@IsReceivePreferentialObjectCer";

        /// <summary>
        /// Parameter name for IsReceiveNotifyCopy
        /// </summary>
        public const string P_IsReceiveNotifyCopy = "@IsReceiveNotifyCopy";

        /// <summary>
        /// Parameter name for IsReceiveAssure
        /// </summary>
        public const string P_IsReceiveAssure = "@IsReceiveAssure";

        /// <summary>
        /// Parameter name for IsReceived
        /// </summary>
        public const string P_IsReceived = "@IsReceived";

        /// <summary>
        /// Parameter name for ReceiveDate
        /// </summary>
        public const string P_ReceiveDate = "@ReceiveDate";

        /// <summary>
        /// Parameter name for ReceiveUser
        /// </summary>
        public const string P_ReceiveUser = "@ReceiveUser";

        /// <summary>
        /// Parameter name for IsSendNotice
        /// </summary>
        public const string P_IsSendNotice = "@IsSendNotice";

        /// <summary>
        /// Parameter name for CreatedDate
        /// </summary>
        public const string P_CreatedDate = "@CreatedDate";

        /// <summary>
        /// Parameter name for CreatedUser
        /// </summary>
        public const string P_CreatedUser = "@CreatedUser";

        /// <summary>
        /// Parameter name for UpdatedDate
        /// </summary>
        public const string P_UpdatedDate = "@UpdatedDate";

        /// <summary>
        /// Parameter name for UpdatedUser
        /// </summary>
        public const string P_UpdatedUser = "@UpdatedUser";

        /// <summary>
        /// Parameter name for IsDeleted
        /// </summary>
        public const string P_IsDeleted = "@IsDeleted";

        /// <summary>
        /// Parameter name for DeletedDate
        /// </summary>
        public const string P_DeletedDate = "@DeletedDate";

        /// <summary>
        /// Parameter name for DeletedUser
        /// </summary>
        public const string P_DeletedUser = "@DeletedUser";

        /// <summary>
        /// Parameter name for StudentCollectionCode
        /// </summary>
        public const string P_StudentCollectionCode = "@StudentCollectionCode";

        /// <summary>
        /// Parameter name for FatherName
        /// </summary>
        public const string P_FatherName = "@FatherName";

        /// <summary>
        /// Parameter name for FatherJob
        /// </summary>
        public const string P_FatherJob = "@FatherJob";

        /// <summary>
        /// Parameter name for FatherAddress
        /// </summary>
        public const string P_FatherAddress = "@FatherAddress";

        /// <summary>
        /// Parameter name for MortherName
        /// </summary>
        public const string P_MortherName = "@MortherName";

        /// <summary>
        /// Parameter name for MortherJob
        /// </summary>
        public const string P_MortherJob = "@MortherJob";

        /// <summary>
        /// Parameter name for MortherAddress
        /// </summary>
        public const string P_MortherAddress = "@MortherAddress";

        /// <summary>
        /// Parameter name for GraduationLevel
        /// </summary>
        public const string P_GraduationLevel = "@GraduationLevel";

        /// <summary>
        /// Parameter name for Experience
        /// </summary>
        public const string P_Experience = "@Experience";

        /// <summary>
        /// Parameter name for SpecialBranchID3
        /// </summary>
        public const string P_SpecialBranchID3 = "@SpecialBranchID3";

        /// <summary>
        /// Parameter name for Result
        /// </summary>
        public const string P_Result = "@Result";

        /// <summary>
        /// Parameter name for PreferentialObjectID2
        /// </summary>
        public const string P_PreferentialObjectID2 = "@PreferentialObjectID2";

        /// <summary>
        /// Parameter name for PreferentialObjectID3
        /// </summary>
        public const string P_PreferentialObjectID3 = "@PreferentialObjectID3";

        /// <summary>
        /// Parameter name for ContactEmail
        /// </summary>
        public const string P_ContactEmail = "@ContactEmail";

        /// <summary>
        /// Parameter name for IsReceivePersonCer
        /// </summary>
        public const string P_IsReceivePersonCer = "@IsReceivePersonCer";

        /// <summary>
        /// Parameter name for IsReceivePersonInfo
        /// </summary>
        public const string P_IsReceivePersonInfo = "@IsReceivePersonInfo";

        /// <summary>
        /// Parameter name for IsDeptDiploma
        /// </summary>
        public const string P_IsDeptDiploma = "@IsDeptDiploma";

        /// <summary>
        /// Parameter name for AcademicRecords
        /// </summary>
        public const string P_AcademicRecords = "@AcademicRecords";

        /// <summary>
        /// Parameter name for CerNo
        /// </summary>
        public const string P_CerNo = "@CerNo";

        /// <summary>
        /// Parameter name for Description
        /// </summary>
        public const string P_Description = "@Description";

        /// <summary>
        /// Parameter name for EthicLevel1
        /// </summary>
        public const string P_EthicLevel1 = "@EthicLevel1";

        /// <summary>
        /// Parameter name for EthicLevel2
        /// </summary>
        public const string P_EthicLevel2 = "@EthicLevel2";

        /// <summary>
        /// Parameter name for EthicLevel3
        /// </summary>
        public const string P_EthicLevel3 = "@EthicLevel3";

        /// <summary>
        /// Parameter name for EthicLevel4
        /// </summary>
        public const string P_EthicLevel4 = "@EthicLevel4";

        /// <summary>
        /// Parameter name for EthicLevel5
        /// </summary>
        public const string P_EthicLevel5 = "@EthicLevel5";

        /// <summary>
        /// Parameter name for EthicLevel6
        /// </summary>
        public const string P_EthicLevel6 = "@EthicLevel6";

        /// <summary>
        /// Parameter name for EthicLevel7
        /// </summary>
        public const string P_EthicLevel7 = "@EthicLevel7";

        /// <summary>
        /// Parameter name for SpecialBranchIDOk
        /// </summary>
        public const string P_SpecialBranchIDOk = "@SpecialBranchIDOk";

        /// <summary>
        /// Parameter name for LiveDate
        /// </summary>
        public const string P_LiveDate = "@LiveDate";

        /// <summary>
        /// Parameter name for CompanyID
        /// </summary>
        public const string P_CompanyID = "@CompanyID";

        /// <summary>
        /// Parameter name for RegisterPerson
        /// </summary>
        public const string P_RegisterPerson = "@RegisterPerson";

        /// <summary>
        /// Parameter name for Units
        /// </summary>
        public const string P_Units = "@Units";

        /// <summary>
        /// Parameter name for ClassID
        /// </summary>
        public const string P_ClassID = "@ClassID";

        /// <summary>
        /// Parameter name for Fee
        /// </summary>
        public const string P_Fee = "@Fee";

        /// <summary>
        /// Parameter name for LevelStudentID
        /// </summary>
        public const string P_LevelStudentID = "@LevelStudentID";

        /// <summary>
        /// Parameter name for LevelClass
        /// </summary>
        public const string P_LevelClass = "@LevelClass";

        /// <summary>
        /// Parameter name for SchoolID
        /// </summary>
        public const string P_SchoolID = "@SchoolID";

        /// <summary>
        /// Parameter name for GroupNumber
        /// </summary>
        public const string P_GroupNumber = "@GroupNumber";

        /// <summary>
        /// Parameter name for ShirtSize
        /// </summary>
        public const string P_ShirtSize = "@ShirtSize";

        /// <summary>
        /// Parameter name for ShoesSize
        /// </summary>
        public const string P_ShoesSize = "@ShoesSize";

        /// <summary>
        /// Parameter name for IsReturnMoney
        /// </summary>
        public const string P_IsReturnMoney = "@IsReturnMoney";

        /// <summary>
        /// Parameter name for SourceInfoID
        /// </summary>
        public const string P_SourceInfoID = "@SourceInfoID";

        /// <summary>
        /// Parameter name for PromotionID
        /// </summary>
        public const string P_PromotionID = "@PromotionID";

        /// <summary>
        /// Parameter name for PromotionOtherName
        /// </summary>
        public const string P_PromotionOtherName = "@PromotionOtherName";

        /// <summary>
        /// Parameter name for DiscountPercentFee
        /// </summary>
        public const string P_DiscountPercentFee = "@DiscountPercentFee";

        /// <summary>
        /// Parameter name for DiscountFee
        /// </summary>
        public const string P_DiscountFee = "@DiscountFee";

        /// <summary>
        /// Parameter name for LiveAddressEn
        /// </summary>
        public const string P_LiveAddressEn = "@LiveAddressEn";

        /// <summary>
        /// Parameter name for Mobi
        /// </summary>
        public const string P_Mobi = "@Mobi";

        /// <summary>
        /// Parameter name for LogicClassID
        /// </summary>
        public const string P_LogicClassID = "@LogicClassID";

        /// <summary>
        /// Parameter name for WebStudentCollectionID
        /// </summary>
        public const string P_WebStudentCollectionID = "@WebStudentCollectionID";


        /// <summary>
        /// Column name for StudentCollectionID
        /// </summary>
        public const string C_StudentCollectionID = "StudentCollectionID";

        /// <summary>
        /// Column name for StudentCollectionPeriodID
        /// </summary>
        public const string C_StudentCollectionPeriodID = "StudentCollectionPeriodID";

        /// <summary>
        /// Column name for ExamStudentNumber
        /// </summary>
        public const string C_ExamStudentNumber = "ExamStudentNumber";

        /// <summary>
        /// Column name for StudentFirstName
        /// </summary>
        public const string C_StudentFirstName = "StudentFirstName";

        /// <summary>
        /// Column name for StudentLastName
        /// </summary>
        public const string C_StudentLastName = "StudentLastName";

        /// <summary>
        /// Column name for FullnameEn
        /// </summary>
        public const string C_FullnameEn = "FullnameEn";

        /// <summary>
        /// Column name for BirthDay
        /// </summary>
        public const string C_BirthDay = "BirthDay";

        /// <summary>
        /// Column name for BirthMonth
        /// </summary>
        public const string C_BirthMonth = "BirthMonth";

        /// <summary>
        /// Column name for BirthYear
        /// </summary>
        public const string C_BirthYear = "BirthYear";

        /// <summary>
        /// Column name for BirthDateText
        /// </summary>
        public const string C_BirthDateText = "BirthDateText";

        /// <summary>
        /// Column name for Gender
        /// </summary>
        public const string C_Gender = "Gender";

        /// <summary>
        /// Column name for EthnicityID
        /// </summary>
        public const string C_EthnicityID = "EthnicityID";

        /// <summary>
        /// Column name for ReligionID
        /// </summary>
        public const string C_ReligionID = "ReligionID";

        /// <summary>
        /// Column name for BirthPlace
        /// </summary>
        public const string C_BirthPlace = "BirthPlace";

        /// <summary>
        /// Column name for OriginPlace
        /// </summary>
        public const string C_OriginPlace = "OriginPlace";

        /// <summary>
        /// Column name for LiveAddress
        /// </summary>
        public const string C_LiveAddress = "LiveAddress";

        /// <summary>
        /// Column name for LiveProvinceID
        /// </summary>
        public const string C_LiveProvinceID = "LiveProvinceID";

        /// <summary>
        /// Column name for LiveDistrictID
        /// </summary>
        public const string C_LiveDistrictID = "LiveDistrictID";

        /// <summary>
        /// Column name for LiveWardID
        /// </summary>
        public const string C_LiveWardID = "LiveWardID";

        /// <summary>
        /// Column name for LiveVillageID
        /// </summary>
        public const string C_LiveVillageID = "LiveVillageID";

        /// <summary>
        /// Column name for Tel
        /// </summary>
        public const string C_Tel = "Tel";

        /// <summary>
        /// Column name for Email
        /// </summary>
        public const string C_Email = "Email";

        /// <summary>
        /// Column name for PersonID
        /// </summary>
        public const string C_PersonID = "PersonID";

        /// <summary>
        /// Column name for PersionIDDate
        /// </summary>
        public const string C_PersionIDDate = "PersionIDDate";

        /// <summary>
        /// Column name for PersionIDPlace
        /// </summary>
        public const string C_PersionIDPlace = "PersionIDPlace";

        /// <summary>
        /// Column name for ContactName
        /// </summary>
        public const string C_ContactName = "ContactName";

        /// <summary>
        /// Column name for ContactAddress
        /// </summary>
        public const string C_ContactAddress = "ContactAddress";

        /// <summary>
        /// Column name for ContactTel
        /// </summary>
        public const string C_ContactTel = "ContactTel";

        /// <summary>
        /// Column name for ComponentFamilyID
        /// </summary>
        public const string C_ComponentFamilyID = "ComponentFamilyID";

        /// <summary>
        /// Column name for AreaID
        /// </summary>
        public const string C_AreaID = "AreaID";

        /// <summary>
        /// Column name for PreferentialObjectID
        /// </summary>
        public const string C_PreferentialObjectID = "PreferentialObjectID";

        /// <summary>
        /// Column name for GraduationYear
        /// </summary>
        public const string C_GraduationYear = "GraduationYear";

        /// <summary>
        /// Column name for GraduationSchool
        /// </summary>
        public const string C_GraduationSchool = "GraduationSchool";

        /// <summary>
        /// Column name for System
        /// </summary>
        public const string C_System = "System";

        /// <summary>
        /// Column name for Mark1
        /// </summary>
        public const string C_Mark1 = "Mark1";

        /// <summary>
        /// Column name for Mark2
        /// </summary>
        public const string C_Mark2 = "Mark2";

        /// <summary>
        /// Column name for Mark3
        /// </summary>
        public const string C_Mark3 = "Mark3";

        /// <summary>
        /// Column name for Mark4
        /// </summary>
        public const string C_Mark4 = "Mark4";

        /// <summary>
        /// Column name for Mark5
        /// </summary>
        public const string C_Mark5 = "Mark5";

        /// <summary>
        /// Column name for Mark6
        /// </summary>
        public const string C_Mark6 = "Mark6";

        /// <summary>
        /// Column name for Mark7
        /// </summary>
        public const string C_Mark7 = "Mark7";

        /// <summary>
        /// Column name for SummaryMark
        /// </summary>
        public const string C_SummaryMark = "SummaryMark";

        /// <summary>
        /// Column name for EthicMark
        /// </summary>
        public const string C_EthicMark = "EthicMark";

        /// <summary>
        /// Column name for SpecialBranchID
        /// </summary>
        public const string C_SpecialBranchID = "SpecialBranchID";

        /// <summary>
        /// Column name for SpecialBranchID2
        /// </summary>
        public const string C_SpecialBranchID2 = "SpecialBranchID2";

        /// <summary>
        /// Column name for IsReceiveDiploma
        /// </summary>
        public const string C_IsReceiveDiploma = "IsReceiveDiploma";

        /// <summary>
        /// Column name for IsReceiveTempDiploma
        /// </summary>
        public const string C_IsReceiveTempDiploma = "IsReceiveTempDiploma";

        /// <summary>
        /// Column name for IsReceiveImage
        /// </summary>
        public const string C_IsReceiveImage = "IsReceiveImage";

        /// <summary>
        /// Column name for IsReceiveCandidateForm
        /// </summary>
        public const string C_IsReceiveCandidateForm = "IsReceiveCandidateForm";

        /// <summary>
        /// Column name for IsReceiveTranscripts
        /// </summary>
        public const string C_IsReceiveTranscripts = "IsReceiveTranscripts";

        /// <summary>
        /// Column name for IsReceiveHousehold
        /// </summary>
        public const string C_IsReceiveHousehold = "IsReceiveHousehold";

        /// <summary>
        /// Column name for IsReceiveHealthCer
        /// </summary>
        public const string C_IsReceiveHealthCer = "IsReceiveHealthCer";

        /// <summary>
        /// Column name for IsReceivePreferentialObjectCer
        /// </summary>
        public const string C_IsReceivePreferentialObjectCer = "IsReceivePreferentialObjectCer";

        /// <summary>
        /// Column name for IsReceiveNotifyCopy
        /// </summary>
        public const string C_IsReceiveNotifyCopy = "IsReceiveNotifyCopy";

        /// <summary>
        /// Column name for IsReceiveAssure
        /// </summary>
        public const string C_IsReceiveAssure = "IsReceiveAssure";

        /// <summary>
        /// Column name for IsReceived
        /// </summary>
        public const string C_IsReceived = "IsReceived";

        /// <summary>
        /// Column name for ReceiveDate
        /// </summary>
        public const string C_ReceiveDate = "ReceiveDate";

        /// <summary>
        /// Column name for ReceiveUser
        /// </summary>
        public const string C_ReceiveUser = "ReceiveUser";

        /// <summary>
        /// Column name for IsSendNotice
        /// </summary>
        public const string C_IsSendNotice = "IsSendNotice";

        /// <summary>
        /// Column name for CreatedDate
        /// </summary>
        public const string C_CreatedDate = "CreatedDate";

        /// <summary>
        /// Column name for CreatedUser
        /// </summary>
        public const string C_CreatedUser = "CreatedUser";

        /// <summary>
        /// Column name for UpdatedDate
        /// </summary>
        public const string C_UpdatedDate = "UpdatedDate";

        /// <summary>
        /// Column name for UpdatedUser
        /// </summary>
        public const string C_UpdatedUser = "UpdatedUser";

        /// <summary>
        /// Column name for IsDeleted
        /// </summary>
        public const string C_IsDeleted = "IsDeleted";

        /// <summary>
        /// Column name for DeletedDate
        /// </summary>
        public const string C_DeletedDate = "DeletedDate";

        /// <summary>
        /// Column name for DeletedUser
        /// </summary>
        public const string C_DeletedUser = "DeletedUser";

        /// <summary>
        /// Column name for StudentCollectionCode
        /// </summary>
        public const string C_StudentCollectionCode = "StudentCollectionCode";

        /// <summary>
        /// Column name for FatherName
        /// </summary>
        public const string C_FatherName = "FatherName";

        /// <summary>
        /// Column name for FatherJob
        /// </summary>
        public const string C_FatherJob = "FatherJob";

        /// <summary>
        /// Column name for FatherAddress
        /// </summary>
        public const string C_FatherAddress = "FatherAddress";

        /// <summary>
        /// Column name for MortherName
        /// </summary>
        public const string C_MortherName = "MortherName";

        /// <summary>
        /// Column name for MortherJob
        /// </summary>
        public const string C_MortherJob = "MortherJob";

        /// <summary>
        /// Column name for MortherAddress
        /// </summary>
        public const string C_MortherAddress = "MortherAddress";

        /// <summary>
        /// Column name for GraduationLevel
        /// </summary>
        public const string C_GraduationLevel = "GraduationLevel";

        /// <summary>
        /// Column name for Experience
        /// </summary>
        public const string C_Experience = "Experience";

        /// <summary>
        /// Column name for SpecialBranchID3
        /// </summary>
        public const string C_SpecialBranchID3 = "SpecialBranchID3";

        /// <summary>
        /// Column name for Result
        /// </summary>
        public const string C_Result = "Result";

        /// <summary>
        /// Column name for PreferentialObjectID2
        /// </summary>
        public const string C_PreferentialObjectID2 = "PreferentialObjectID2";

        /// <summary>
        /// Column name for PreferentialObjectID3
        /// </summary>
        public const string C_PreferentialObjectID3 = "PreferentialObjectID3";

        /// <summary>
        /// Column name for ContactEmail
        /// </summary>
        public const string C_ContactEmail = "ContactEmail";

        /// <summary>
        /// Column name for IsReceivePersonCer
        /// </summary>
        public const string C_IsReceivePersonCer = "IsReceivePersonCer";

        /// <summary>
        /// Column name for IsReceivePersonInfo
        /// </summary>
        public const string C_IsReceivePersonInfo = "IsReceivePersonInfo";

        /// <summary>
        /// Column name for IsDeptDiploma
        /// </summary>
        public const string C_IsDeptDiploma = "IsDeptDiploma";

        /// <summary>
        /// Column name for AcademicRecords
        /// </summary>
        public const string C_AcademicRecords = "AcademicRecords";

        /// <summary>
        /// Column name for CerNo
        /// </summary>
        public const string C_CerNo = "CerNo";

        /// <summary>
        /// Column name for Description
        /// </summary>
        public const string C_Description = "Description";

        /// <summary>
        /// Column name for EthicLevel1
        /// </summary>
        public const string C_EthicLevel1 = "EthicLevel1";

        /// <summary>
        /// Column name for EthicLevel2
        /// </summary>
        public const string C_EthicLevel2 = "EthicLevel2";

        /// <summary>
        /// Column name for EthicLevel3
        /// </summary>
        public const string C_EthicLevel3 = "EthicLevel3";

        /// <summary>
        /// Column name for EthicLevel4
        /// </summary>
        public const string C_EthicLevel4 = "EthicLevel4";

        /// <summary>
        /// Column name for EthicLevel5
        /// </summary>
        public const string C_EthicLevel5 = "EthicLevel5";

        /// <summary>
        /// Column name for EthicLevel6
        /// </summary>
        public const string C_EthicLevel6 = "EthicLevel6";

        /// <summary>
        /// Column name for EthicLevel7
        /// </summary>
        public const string C_EthicLevel7 = "EthicLevel7";

        /// <summary>
        /// Column name for SpecialBranchIDOk
        /// </summary>
        public const string C_SpecialBranchIDOk = "SpecialBranchIDOk";

        /// <summary>
        /// Column name for LiveDate
        /// </summary>
        public const string C_LiveDate = "LiveDate";

        /// <summary>
        /// Column name for CompanyID
        /// </summary>
        public const string C_CompanyID = "CompanyID";

        /// <summary>
        /// Column name for RegisterPerson
        /// </summary>
        public const string C_RegisterPerson = "RegisterPerson";

        /// <summary>
        /// Column name for Units
        /// </summary>
        public const string C_Units = "Units";

        /// <summary>
        /// Column name for ClassID
        /// </summary>
        public const string C_ClassID = "ClassID";

        /// <summary>
        /// Column name for Fee
        /// </summary>
        public const string C_Fee = "Fee";

        /// <summary>
        /// Column name for LevelStudentID
        /// </summary>
        public const string C_LevelStudentID = "LevelStudentID";

        /// <summary>
        /// Column name for LevelClass
        /// </summary>
        public const string C_LevelClass = "LevelClass";

        /// <summary>
        /// Column name for SchoolID
        /// </summary>
        public const string C_SchoolID = "SchoolID";

        /// <summary>
        /// Column name for GroupNumber
        /// </summary>
        public const string C_GroupNumber = "GroupNumber";

        /// <summary>
        /// Column name for ShirtSize
        /// </summary>
        public const string C_ShirtSize = "ShirtSize";

        /// <summary>
        /// Column name for ShoesSize
        /// </summary>
        public const string C_ShoesSize = "ShoesSize";

        /// <summary>
        /// Column name for IsReturnMoney
        /// </summary>
        public const string C_IsReturnMoney = "IsReturnMoney";

        /// <summary>
        /// Column name for SourceInfoID
        /// </summary>
        public const string C_SourceInfoID = "SourceInfoID";

        /// <summary>
        /// Column name for PromotionID
        /// </summary>
        public const string C_PromotionID = "PromotionID";

        /// <summary>
        /// Column name for PromotionOtherName
        /// </summary>
        public const string C_PromotionOtherName = "PromotionOtherName";

        /// <summary>
        /// Column name for DiscountPercentFee
        /// </summary>
        public const string C_DiscountPercentFee = "DiscountPercentFee";

        /// <summary>
        /// Column name for DiscountFee
        /// </summary>
        public const string C_DiscountFee = "DiscountFee";

        /// <summary>
        /// Column name for LiveAddressEn
        /// </summary>
        public const string C_LiveAddressEn = "LiveAddressEn";

        /// <summary>
        /// Column name for Mobi
        /// </summary>
        public const string C_Mobi = "Mobi";

        /// <summary>
        /// Column name for LogicClassID
        /// </summary>
        public const string C_LogicClassID = "LogicClassID";

        /// <summary>
        /// Column name for WebStudentCollectionID
        /// </summary>
        public const string C_WebStudentCollectionID = "WebStudentCollectionID";

        #endregion
        #region PROPERTIES

        /// <summary>
        /// This is the key read by Get, Update, UpdateResult and Delete, and Add overwrites it with
        /// the new ID. Setting it loads nothing; call Get afterward to fill the other fields.
        /// </summary>
        public Nullable<Int64> StudentCollectionID
        {
            // Like every setter in this region, it stores any value with no validation or change
            // tracking. Update later sends whatever each field holds at that moment.
            set { lngStudentCollectionID = value; }
            get { return lngStudentCollectionID; }
        }

        /// <summary>
        /// The period ID is kept as text. Parse converts any column type with Convert.ToString, so
        /// a numeric column value 12 is stored as "12".
        /// </summary>
        public string StudentCollectionPeriodID
        {
            set { strStudentCollectionPeriodID = value; }
            get { return strStudentCollectionPeriodID; }
        }

        public string ExamStudentNumber
        {
            set { strExamStudentNumber = value; }
            get { return strExamStudentNumber; }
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
        /// BirthDay, BirthMonth and BirthYear are three separate nullable numbers, and
        /// BirthDateText is kept alongside them. Nothing in this class checks that they form a real
        /// date or agree with the text.
        /// </summary>
        public Nullable<int> BirthDay
        {
            set { intBirthDay = value; }
            get { return intBirthDay; }
        }

        public Nullable<int> BirthMonth
        {
            set { intBirthMonth = value; }
            get { return intBirthMonth; }
        }

        public Nullable<int> BirthYear
        {
            set { intBirthYear = value; }
            get { return intBirthYear; }
        }

        public string BirthDateText
        {
            set { strBirthDateText = value; }
            get { return strBirthDateText; }
        }

        /// <summary>
        /// Gender is a plain bool, so a fresh instance reads false for it. Add and Update always
        /// send true or false and can never send a missing value for this field.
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
        /// The property name has the same spelling as P_PersionIDDate and C_PersionIDDate. Renaming
        /// the property alone does not change which parameter is sent or which column is read.
        /// </summary>
        public Nullable<DateTime> PersionIDDate
        {
            set { dtmPersionIDDate = value; }
            get { return dtmPersionIDDate; }
        }

        public string PersionIDPlace
        {
            set { strPersionIDPlace = value; }
            get { return strPersionIDPlace; }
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

        public string ComponentFamilyID
        {
            set { strComponentFamilyID = value; }
            get { return strComponentFamilyID; }
        }

        public string AreaID
        {
            set { strAreaID = value; }
            get { return strAreaID; }
        }

        /// <summary>
        /// PreferentialObjectID, PreferentialObjectID2 and PreferentialObjectID3 are three
        /// independent text fields. Nothing here orders them or checks them for duplicates.
        /// </summary>
        public string PreferentialObjectID
        {
            set { strPreferentialObjectID = value; }
            get { return strPreferentialObjectID; }
        }

        public Nullable<int> GraduationYear
        {
            set { intGraduationYear = value; }
            get { return intGraduationYear; }
        }

        public string GraduationSchool
        {
            set { strGraduationSchool = value; }
            get { return strGraduationSchool; }
        }

        /// <summary>
        /// Because a member of this class is named System, writing System.Something inside the
        /// class resolves to this property rather than the namespace. The file relies on its using
        /// directives, and a fully qualified framework name here would need the global:: prefix.
        /// </summary>
        public string System
        {
            set { strSystem = value; }
            get { return strSystem; }
        }

        /// <summary>
        /// Mark1 to Mark7, SummaryMark and EthicMark are independent nullable doubles. SummaryMark
        /// is stored as given and is not computed from the other marks anywhere in this class.
        /// </summary>
        public Nullable<double> Mark1
        {
            set { dblMark1 = value; }
            get { return dblMark1; }
        }

        public Nullable<double> Mark2
        {
            set { dblMark2 = value; }
            get { return dblMark2; }
        }

        public Nullable<double> Mark3
        {
            set { dblMark3 = value; }
            get { return dblMark3; }
        }

        public Nullable<double> Mark4
        {
            set { dblMark4 = value; }
            get { return dblMark4; }
        }

        public Nullable<double> Mark5
        {
            set { dblMark5 = value; }
            get { return dblMark5; }
        }

        public Nullable<double> Mark6
        {
            set { dblMark6 = value; }
            get { return dblMark6; }
        }

        public Nullable<double> Mark7
        {
            set { dblMark7 = value; }
            get { return dblMark7; }
        }

        public Nullable<double> SummaryMark
        {
            set { dblSummaryMark = value; }
            get { return dblSummaryMark; }
        }

        public Nullable<double> EthicMark
        {
            set { dblEthicMark = value; }
            get { return dblEthicMark; }
        }

        /// <summary>
        /// SpecialBranchID, SpecialBranchID2, SpecialBranchID3 and SpecialBranchIDOk are separate
        /// text fields. Each one is saved and loaded on its own, with no link between them in this
        /// class.
        /// </summary>
        public string SpecialBranchID
        {
            set { strSpecialBranchID = value; }
            get { return strSpecialBranchID; }
        }

        public string SpecialBranchID2
        {
            set { strSpecialBranchID2 = value; }
            get { return strSpecialBranchID2; }
        }

        /// <summary>
        /// The IsReceive flags are plain bools that default to false. An instance filled without
        /// Parse sends false for every document flag that was not set explicitly.
        /// </summary>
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

        public bool IsReceiveImage
        {
            set { bolIsReceiveImage = value; }
            get { return bolIsReceiveImage; }
        }

        public bool IsReceiveCandidateForm
        {
            set { bolIsReceiveCandidateForm = value; }
            get { return bolIsReceiveCandidateForm; }
        }

        public bool IsReceiveTranscripts
        {
            set { bolIsReceiveTranscripts = value; }
            get { return bolIsReceiveTranscripts; }
        }

        public bool IsReceiveHousehold
        {
            set { bolIsReceiveHousehold = value; }
            get { return bolIsReceiveHousehold; }
        }

        public bool IsReceiveHealthCer
        {
            set { bolIsReceiveHealthCer = value; }
            get { return bolIsReceiveHealthCer; }
        }

        public bool IsReceivePreferentialObjectCer
        {
            set { bolIsReceivePreferentialObjectCer = value; }
            get { return bolIsReceivePreferentialObjectCer; }
        }

        public bool IsReceiveNotifyCopy
        {
            set { bolIsReceiveNotifyCopy = value; }
            get { return bolIsReceiveNotifyCopy; }
        }

        public bool IsReceiveAssure
        {
            set { bolIsReceiveAssure = value; }
            get { return bolIsReceiveAssure; }
        }

        /// <summary>
        /// IsReceived is stored independently of the individual IsReceive flags. This class never
        /// derives it from them or updates it when they change.
        /// </summary>
        public bool IsReceived
        {
            set { bolIsReceived = value; }
            get { return bolIsReceived; }
        }

        public Nullable<DateTime> ReceiveDate
        {
            set { dtmReceiveDate = value; }
            get { return dtmReceiveDate; }
        }

        public string ReceiveUser
        {
            set { strReceiveUser = value; }
            get { return strReceiveUser; }
        }

        /// <summary>
        /// IsSendNotice is sent by Add, Update and UpdateResult, so any of the three can change the
        /// stored flag.
        /// </summary>
        public bool IsSendNotice
        {
            set { bolIsSendNotice = value; }
            get { return bolIsSendNotice; }
        }

        /// <summary>
        /// Only Parse fills CreatedDate. Neither Add nor Update sends it, so a value set here is
        /// never saved.
        /// </summary>
        public Nullable<DateTime> CreatedDate
        {
            set { dtmCreatedDate = value; }
            get { return dtmCreatedDate; }
        }

        /// <summary>
        /// CreatedUser is sent only by Add. Update sends UpdatedUser in its place, so changing
        /// CreatedUser on a loaded record is not saved by Update.
        /// </summary>
        public string CreatedUser
        {
            set { strCreatedUser = value; }
            get { return strCreatedUser; }
        }

        /// <summary>
        /// UpdatedDate is filled only by Parse. Add, Update and UpdateResult do not send it.
        /// </summary>
        public Nullable<DateTime> UpdatedDate
        {
            set { dtmUpdatedDate = value; }
            get { return dtmUpdatedDate; }
        }

        /// <summary>
        /// UpdatedUser is sent by Update and UpdateResult and not by Add. Set it before either of
        /// those calls, because nothing fills it automatically.
        /// </summary>
        public string UpdatedUser
        {
            set { strUpdatedUser = value; }
            get { return strUpdatedUser; }
        }

        /// <summary>
        /// IsDeleted is read by Parse but never sent by any method here. It changes in the database
        /// only through whatever the delete procedures do.
        /// </summary>
        public bool IsDeleted
        {
            set { bolIsDeleted = value; }
            get { return bolIsDeleted; }
        }

        /// <summary>
        /// DeletedDate is filled only by Parse. No method in this class sends it.
        /// </summary>
        public Nullable<DateTime> DeletedDate
        {
            set { dtmDeletedDate = value; }
            get { return dtmDeletedDate; }
        }

        /// <summary>
        /// Delete sends DeletedUser, and the two-argument Delete overwrites it first. Remove does
        /// not use it.
        /// </summary>
        public string DeletedUser
        {
            set { strDeletedUser = value; }
            get { return strDeletedUser; }
        }

        /// <summary>
        /// StudentCollectionCode is the key for Remove. Add and Update also send it as an ordinary
        /// field, so changing it and then calling Update changes which code Remove will later
        /// match.
        /// </summary>
        public string StudentCollectionCode
        {
            set { strStudentCollectionCode = value; }
            get { return strStudentCollectionCode; }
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

        /// <summary>
        /// MortherName, MortherJob and MortherAddress use the same spelling as their P_ and C_
        /// constants. Renaming the properties alone leaves the database names unchanged.
        /// </summary>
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

        public Nullable<int> GraduationLevel
        {
            set { intGraduationLevel = value; }
            get { return intGraduationLevel; }
        }

        public Nullable<int> Experience
        {
            set { intExperience = value; }
            get { return intExperience; }
        }

        public string SpecialBranchID3
        {
            set { strSpecialBranchID3 = value; }
            get { return strSpecialBranchID3; }
        }

        /// <summary>
        /// Result is written by UpdateResult together with CerNo and IsSendNotice. Add and Update
        /// send it as well.
        /// </summary>
        public Nullable<int> Result
        {
            set { intResult = value; }
            get { return intResult; }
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

        public string ContactEmail
        {
            set { strContactEmail = value; }
            get { return strContactEmail; }
        }

        public bool IsReceivePersonCer
        {
            set { bolIsReceivePersonCer = value; }
            get { return bolIsReceivePersonCer; }
        }

        public bool IsReceivePersonInfo
        {
            set { bolIsReceivePersonInfo = value; }
            get { return bolIsReceivePersonInfo; }
        }

        public bool IsDeptDiploma
        {
            set { bolIsDeptDiploma = value; }
            get { return bolIsDeptDiploma; }
        }

        /// <summary>
        /// AcademicRecords has no Is prefix, but it is still a bool. Parse reads it with
        /// Convert.ToBoolean, and Add and Update always send true or false.
        /// </summary>
        public bool AcademicRecords
        {
            set { bolAcademicRecords = value; }
            get { return bolAcademicRecords; }
        }

        /// <summary>
        /// CerNo is sent by UpdateResult, Add and Update. Nothing here checks that it is unique or
        /// non-empty.
        /// </summary>
        public string CerNo
        {
            set { strCerNo = value; }
            get { return strCerNo; }
        }

        public string Description
        {
            set { strDescription = value; }
            get { return strDescription; }
        }

        public string EthicLevel1
        {
            set { strEthicLevel1 = value; }
            get { return strEthicLevel1; }
        }

        public string EthicLevel2
        {
            set { strEthicLevel2 = value; }
            get { return strEthicLevel2; }
        }

        public string EthicLevel3
        {
            set { strEthicLevel3 = value; }
            get { return strEthicLevel3; }
        }

        public string EthicLevel4
        {
            set { strEthicLevel4 = value; }
            get { return strEthicLevel4; }
        }

        public string EthicLevel5
        {
            set { strEthicLevel5 = value; }
            get { return strEthicLevel5; }
        }

        public string EthicLevel6
        {
            set { strEthicLevel6 = value; }
            get { return strEthicLevel6; }
        }

        public string EthicLevel7
        {
            set { strEthicLevel7 = value; }
            get { return strEthicLevel7; }
        }

        public string SpecialBranchIDOk
        {
            set { strSpecialBranchIDOk = value; }
            get { return strSpecialBranchIDOk; }
        }

        public Nullable<DateTime> LiveDate
        {
            set { dtmLiveDate = value; }
            get { return dtmLiveDate; }
        }

        public Nullable<int> CompanyID
        {
            set { intCompanyID = value; }
            get { return intCompanyID; }
        }

        public string RegisterPerson
        {
            set { strRegisterPerson = value; }
            get { return strRegisterPerson; }
        }

        public string Units
        {
            set { strUnits = value; }
            get { return strUnits; }
        }

        /// <summary>
        /// ClassID holds a single class ID sent by Add and Update. FillToClass does not read it and
        /// takes its class as an argument instead.
        /// </summary>
        public string ClassID
        {
            set { strClassID = value; }
            get { return strClassID; }
        }

        /// <summary>
        /// Fee is a decimal, DiscountFee an int and DiscountPercentFee a double. Nothing in this
        /// class combines them into a final amount.
        /// </summary>
        public Nullable<decimal> Fee
        {
            set { decFee = value; }
            get { return decFee; }
        }

        public Nullable<int> LevelStudentID
        {
            set { intLevelStudentID = value; }
            get { return intLevelStudentID; }
        }

        public Nullable<int> LevelClass
        {
            set { intLevelClass = value; }
            get { return intLevelClass; }
        }

        public Nullable<int> SchoolID
        {
            set { intSchoolID = value; }
            get { return intSchoolID; }
        }

        public Nullable<int> GroupNumber
        {
            set { intGroupNumber = value; }
            get { return intGroupNumber; }
        }

        public string ShirtSize
        {
            set { strShirtSize = value; }
            get { return strShirtSize; }
        }

        public Nullable<int> ShoesSize
        {
            set { intShoesSize = value; }
            get { return intShoesSize; }
        }

        public bool IsReturnMoney
        {
            set { bolIsReturnMoney = value; }
            get { return bolIsReturnMoney; }
        }

        public Nullable<int> SourceInfoID
        {
            set { intSourceInfoID = value; }
            get { return intSourceInfoID; }
        }

        public Nullable<int> PromotionID
        {
            set { intPromotionID = value; }
            get { return intPromotionID; }
        }

        public string PromotionOtherName
        {
            set { strPromotionOtherName = value; }
            get { return strPromotionOtherName; }
        }

        public Nullable<double> DiscountPercentFee
        {
            set { dblDiscountPercentFee = value; }
            get { return dblDiscountPercentFee; }
        }

        /// <summary>
        /// DiscountFee is an int, so Parse converts the column with Convert.ToInt32. A fractional
        /// value is rounded half to even: 2.5 becomes 2, and 3.5 becomes 4.
        /// </summary>
        public Nullable<int> DiscountFee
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

        public string LogicClassID
        {
            set { strLogicClassID = value; }
            get { return strLogicClassID; }
        }

        /// <summary>
        /// WebStudentCollectionID is a 64-bit value like StudentCollectionID. Parse reads it with
        /// Convert.ToInt64, and Add and Update send it unchanged.
        /// </summary>
        public Nullable<Int64> WebStudentCollectionID
        {
            set { lngWebStudentCollectionID = value; }
            get { return lngWebStudentCollectionID; }
        }

        #endregion
        #region EXTENSION PROPERTY


        /// <summary>
        /// Tham chiếu đến một đối tượng CSDL có sẵn
        /// </summary>
        public IData IDB
        {
            // Assigning a non-null IData makes every later call share it without opening or
            // closing a connection. Assigning null goes back to one connection per call.
            set
            {
                objIData = value;
                // This flag decides, in every method, who creates, rolls back and disconnects the
                // IData.
                bolIsExistIData = value != null;
            }
            // The getter returns objIData even when it is not shared. After a per-call operation
            // this is the IData that operation already disconnected, so a non-null value does not
            // mean a shared connection is active.
            get { return objIData; }
        }
        /// <summary>
        /// Trả về thông tin Error nếu thực hiện thất bại (hoặc bằng null nếu thực hiện thành công)
        /// </summary>
        public Exception ErrorException
        {
            // Success never clears this field, so callers can set it to null before a call and
            // then tell whether that call stored a new error.
            set { objErrorException = value; }
            get { return objErrorException; }
        }
        #endregion
        #region METHODS

        /// <summary>
        /// Điền thông tin vào đối tượng từ một IDataReader
        /// </summary>
        /// <param name="reader">IDataReader cần chuyển thành đối tượng</param>
        /// <returns>Kết quả thành công hay thất bại</returns>
        public bool Parse(IDataReader reader)
        {
            // Parse does not call reader.Read. The caller must have positioned the reader on a
            // row, as Get does, before calling this method.
            try
            {
                // Each column matches at most one field, and continue skips the remaining
                // comparisons once a match is found. Columns with unknown names are ignored.
                for(int nIndex = 0; nIndex < reader.FieldCount; nIndex++)
                {
                    // Each comparison calls GetName and upper-cases both names. A column near the
                    // end of the list is therefore tested against more than a hundred earlier
                    // names before it matches.
                    if(reader.GetName(nIndex).ToUpper() == C_StudentCollectionID.ToUpper())
                    {
                        // Each field is read by name, not by nIndex. If two columns differ only in
                        // letter case, the value can come from the other column.
                        if(!Convert.IsDBNull(reader[C_StudentCollectionID])) lngStudentCollectionID = Convert.ToInt64(reader[C_StudentCollectionID]);
                        continue;
                    }
                    // A DBNull value is skipped rather than stored as null. If one instance is
                    // reused for several rows, a value from an earlier row stays in a field whose
                    // column is NULL in the next row.
                    if(reader.GetName(nIndex).ToUpper() == C_StudentCollectionPeriodID.ToUpper())
                    {
                        // Convert.ToString turns any column type into text, so a numeric column
                        // value 12 becomes "12" here.
                        if(!Convert.IsDBNull(reader[C_StudentCollectionPeriodID])) strStudentCollectionPeriodID = Convert.ToString(reader[C_StudentCollectionPeriodID]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_ExamStudentNumber.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_ExamStudentNumber])) strExamStudentNumber = Convert.ToString(reader[C_ExamStudentNumber]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_StudentFirstName.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_StudentFirstName])) strStudentFirstName = Convert.ToString(reader[C_StudentFirstName]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_StudentLastName.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_StudentLastName])) strStudentLastName = Convert.ToString(reader[C_StudentLastName]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_FullnameEn.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_FullnameEn])) strFullnameEn = Convert.ToString(reader[C_FullnameEn]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_BirthDay.ToUpper())
                    {
                        // Convert.ToInt32 accepts any convertible column value, including a
                        // numeric string. Text that is not a number throws FormatException, and
                        // that ends parsing for every later column.
                        if(!Convert.IsDBNull(reader[C_BirthDay])) intBirthDay = Convert.ToInt32(reader[C_BirthDay]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_BirthMonth.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_BirthMonth])) intBirthMonth = Convert.ToInt32(reader[C_BirthMonth]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_BirthYear.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_BirthYear])) intBirthYear = Convert.ToInt32(reader[C_BirthYear]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_BirthDateText.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_BirthDateText])) strBirthDateText = Convert.ToString(reader[C_BirthDateText]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_Gender.ToUpper())
                    {
                        // Convert.ToBoolean reads a bit column as a bool and a number as true when
                        // nonzero. A string must read True or False, in any letter case, or it
                        // throws.
                        if(!Convert.IsDBNull(reader[C_Gender])) bolGender = Convert.ToBoolean(reader[C_Gender]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_EthnicityID.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_EthnicityID])) strEthnicityID = Convert.ToString(reader[C_EthnicityID]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_ReligionID.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_ReligionID])) strReligionID = Convert.ToString(reader[C_ReligionID]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_BirthPlace.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_BirthPlace])) strBirthPlace = Convert.ToString(reader[C_BirthPlace]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_OriginPlace.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_OriginPlace])) strOriginPlace = Convert.ToString(reader[C_OriginPlace]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_LiveAddress.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_LiveAddress])) strLiveAddress = Convert.ToString(reader[C_LiveAddress]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_LiveProvinceID.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_LiveProvinceID])) strLiveProvinceID = Convert.ToString(reader[C_LiveProvinceID]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_LiveDistrictID.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_LiveDistrictID])) strLiveDistrictID = Convert.ToString(reader[C_LiveDistrictID]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_LiveWardID.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_LiveWardID])) strLiveWardID = Convert.ToString(reader[C_LiveWardID]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_LiveVillageID.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_LiveVillageID])) strLiveVillageID = Convert.ToString(reader[C_LiveVillageID]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_Tel.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_Tel])) strTel = Convert.ToString(reader[C_Tel]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_Email.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_Email])) strEmail = Convert.ToString(reader[C_Email]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_PersonID.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_PersonID])) strPersonID = Convert.ToString(reader[C_PersonID]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_PersionIDDate.ToUpper())
                    {
                        // A date column is taken as it is. A string column is parsed with the
                        // current culture, so the same text can give different dates on machines
                        // with different settings.
                        if(!Convert.IsDBNull(reader[C_PersionIDDate])) dtmPersionIDDate = Convert.ToDateTime(reader[C_PersionIDDate]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_PersionIDPlace.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_PersionIDPlace])) strPersionIDPlace = Convert.ToString(reader[C_PersionIDPlace]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_ContactName.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_ContactName])) strContactName = Convert.ToString(reader[C_ContactName]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_ContactAddress.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_ContactAddress])) strContactAddress = Convert.ToString(reader[C_ContactAddress]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_ContactTel.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_ContactTel])) strContactTel = Convert.ToString(reader[C_ContactTel]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_ComponentFamilyID.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_ComponentFamilyID])) strComponentFamilyID = Convert.ToString(reader[C_ComponentFamilyID]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_AreaID.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_AreaID])) strAreaID = Convert.ToString(reader[C_AreaID]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_PreferentialObjectID.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_PreferentialObjectID])) strPreferentialObjectID = Convert.ToString(reader[C_PreferentialObjectID]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_GraduationYear.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_GraduationYear])) intGraduationYear = Convert.ToInt32(reader[C_GraduationYear]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_GraduationSchool.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_GraduationSchool])) strGraduationSchool = Convert.ToString(reader[C_GraduationSchool]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_System.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_System])) strSystem = Convert.ToString(reader[C_System]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_Mark1.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_Mark1])) dblMark1 = Convert.ToDouble(reader[C_Mark1]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_Mark2.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_Mark2])) dblMark2 = Convert.ToDouble(reader[C_Mark2]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_Mark3.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_Mark3])) dblMark3 = Convert.ToDouble(reader[C_Mark3]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_Mark4.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_Mark4])) dblMark4 = Convert.ToDouble(reader[C_Mark4]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_Mark5.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_Mark5])) dblMark5 = Convert.ToDouble(reader[C_Mark5]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_Mark6.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_Mark6])) dblMark6 = Convert.ToDouble(reader[C_Mark6]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_Mark7.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_Mark7])) dblMark7 = Convert.ToDouble(reader[C_Mark7]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_SummaryMark.ToUpper())
                    {
                        // SummaryMark is read like the individual marks and is not checked against
                        // them.
                        if(!Convert.IsDBNull(reader[C_SummaryMark])) dblSummaryMark = Convert.ToDouble(reader[C_SummaryMark]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_EthicMark.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_EthicMark])) dblEthicMark = Convert.ToDouble(reader[C_EthicMark]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_SpecialBranchID.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_SpecialBranchID])) strSpecialBranchID = Convert.ToString(reader[C_SpecialBranchID]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_SpecialBranchID2.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_SpecialBranchID2])) strSpecialBranchID2 = Convert.ToString(reader[C_SpecialBranchID2]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_IsReceiveDiploma.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_IsReceiveDiploma])) bolIsReceiveDiploma = Convert.ToBoolean(reader[C_IsReceiveDiploma]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_IsReceiveTempDiploma.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_IsReceiveTempDiploma])) bolIsReceiveTempDiploma = Convert.ToBoolean(reader[C_IsReceiveTempDiploma]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_IsReceiveImage.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_IsReceiveImage])) bolIsReceiveImage = Convert.ToBoolean(reader[C_IsReceiveImage]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_IsReceiveCandidateForm.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_IsReceiveCandidateForm])) bolIsReceiveCandidateForm = Convert.ToBoolean(reader[C_IsReceiveCandidateForm]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_IsReceiveTranscripts.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_IsReceiveTranscripts])) bolIsReceiveTranscripts = Convert.ToBoolean(reader[C_IsReceiveTranscripts]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_IsReceiveHousehold.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_IsReceiveHousehold])) bolIsReceiveHousehold = Convert.ToBoolean(reader[C_IsReceiveHousehold]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_IsReceiveHealthCer.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_IsReceiveHealthCer])) bolIsReceiveHealthCer = Convert.ToBoolean(reader[C_IsReceiveHealthCer]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_IsReceivePreferentialObjectCer.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_IsReceivePreferentialObjectCer])) bolIsReceivePreferentialObjectCer = Convert.ToBoolean(reader[C_IsReceivePreferentialObjectCer]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_IsReceiveNotifyCopy.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_IsReceiveNotifyCopy])) bolIsReceiveNotifyCopy = Convert.ToBoolean(reader[C_IsReceiveNotifyCopy]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_IsReceiveAssure.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_IsReceiveAssure])) bolIsReceiveAssure = Convert.ToBoolean(reader[C_IsReceiveAssure]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_IsReceived.ToUpper())
                    {
                        // IsReceived is read on its own and is not compared with the individual
                        // IsReceive columns.
                        if(!Convert.IsDBNull(reader[C_IsReceived])) bolIsReceived = Convert.ToBoolean(reader[C_IsReceived]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_ReceiveDate.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_ReceiveDate])) dtmReceiveDate = Convert.ToDateTime(reader[C_ReceiveDate]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_ReceiveUser.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_ReceiveUser])) strReceiveUser = Convert.ToString(reader[C_ReceiveUser]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_IsSendNotice.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_IsSendNotice])) bolIsSendNotice = Convert.ToBoolean(reader[C_IsSendNotice]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_CreatedDate.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_CreatedUser.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_UpdatedDate.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_UpdatedUser.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_IsDeleted.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_IsDeleted])) bolIsDeleted = Convert.ToBoolean(reader[C_IsDeleted]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_DeletedDate.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_DeletedDate])) dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_DeletedUser.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_DeletedUser])) strDeletedUser = Convert.ToString(reader[C_DeletedUser]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_StudentCollectionCode.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_StudentCollectionCode])) strStudentCollectionCode = Convert.ToString(reader[C_StudentCollectionCode]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_FatherName.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_FatherName])) strFatherName = Convert.ToString(reader[C_FatherName]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_FatherJob.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_FatherJob])) strFatherJob = Convert.ToString(reader[C_FatherJob]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_FatherAddress.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_FatherAddress])) strFatherAddress = Convert.ToString(reader[C_FatherAddress]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_MortherName.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_MortherName])) strMortherName = Convert.ToString(reader[C_MortherName]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_MortherJob.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_MortherJob])) strMortherJob = Convert.ToString(reader[C_MortherJob]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_MortherAddress.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_MortherAddress])) strMortherAddress = Convert.ToString(reader[C_MortherAddress]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_GraduationLevel.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_GraduationLevel])) intGraduationLevel = Convert.ToInt32(reader[C_GraduationLevel]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_Experience.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_Experience])) intExperience = Convert.ToInt32(reader[C_Experience]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_SpecialBranchID3.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_SpecialBranchID3])) strSpecialBranchID3 = Convert.ToString(reader[C_SpecialBranchID3]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_Result.ToUpper())
                    {
                        // If the Result column has a wider integer type, Convert.ToInt32 throws
                        // OverflowException for values outside the int range, and Parse returns
                        // false.
                        if(!Convert.IsDBNull(reader[C_Result])) intResult = Convert.ToInt32(reader[C_Result]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_PreferentialObjectID2.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_PreferentialObjectID2])) strPreferentialObjectID2 = Convert.ToString(reader[C_PreferentialObjectID2]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_PreferentialObjectID3.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_PreferentialObjectID3])) strPreferentialObjectID3 = Convert.ToString(reader[C_PreferentialObjectID3]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_ContactEmail.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_ContactEmail])) strContactEmail = Convert.ToString(reader[C_ContactEmail]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_IsReceivePersonCer.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_IsReceivePersonCer])) bolIsReceivePersonCer = Convert.ToBoolean(reader[C_IsReceivePersonCer]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_IsReceivePersonInfo.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_IsReceivePersonInfo])) bolIsReceivePersonInfo = Convert.ToBoolean(reader[C_IsReceivePersonInfo]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_IsDeptDiploma.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_IsDeptDiploma])) bolIsDeptDiploma = Convert.ToBoolean(reader[C_IsDeptDiploma]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_AcademicRecords.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_AcademicRecords])) bolAcademicRecords = Convert.ToBoolean(reader[C_AcademicRecords]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_CerNo.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_CerNo])) strCerNo = Convert.ToString(reader[C_CerNo]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_Description.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_EthicLevel1.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_EthicLevel1])) strEthicLevel1 = Convert.ToString(reader[C_EthicLevel1]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_EthicLevel2.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_EthicLevel2])) strEthicLevel2 = Convert.ToString(reader[C_EthicLevel2]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_EthicLevel3.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_EthicLevel3])) strEthicLevel3 = Convert.ToString(reader[C_EthicLevel3]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_EthicLevel4.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_EthicLevel4])) strEthicLevel4 = Convert.ToString(reader[C_EthicLevel4]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_EthicLevel5.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_EthicLevel5])) strEthicLevel5 = Convert.ToString(reader[C_EthicLevel5]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_EthicLevel6.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_EthicLevel6])) strEthicLevel6 = Convert.ToString(reader[C_EthicLevel6]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_EthicLevel7.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_EthicLevel7])) strEthicLevel7 = Convert.ToString(reader[C_EthicLevel7]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_SpecialBranchIDOk.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_SpecialBranchIDOk])) strSpecialBranchIDOk = Convert.ToString(reader[C_SpecialBranchIDOk]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_LiveDate.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_LiveDate])) dtmLiveDate = Convert.ToDateTime(reader[C_LiveDate]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_CompanyID.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_CompanyID])) intCompanyID = Convert.ToInt32(reader[C_CompanyID]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_RegisterPerson.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_RegisterPerson])) strRegisterPerson = Convert.ToString(reader[C_RegisterPerson]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_Units.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_Units])) strUnits = Convert.ToString(reader[C_Units]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_ClassID.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_ClassID])) strClassID = Convert.ToString(reader[C_ClassID]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_Fee.ToUpper())
                    {
                        // Convert.ToDecimal keeps a decimal or money column exactly. Fee is the
                        // only decimal field parsed here.
                        if(!Convert.IsDBNull(reader[C_Fee])) decFee = Convert.ToDecimal(reader[C_Fee]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_LevelStudentID.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_LevelStudentID])) intLevelStudentID = Convert.ToInt32(reader[C_LevelStudentID]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_LevelClass.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_LevelClass])) intLevelClass = Convert.ToInt32(reader[C_LevelClass]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_SchoolID.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_SchoolID])) intSchoolID = Convert.ToInt32(reader[C_SchoolID]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_GroupNumber.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_GroupNumber])) intGroupNumber = Convert.ToInt32(reader[C_GroupNumber]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_ShirtSize.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_ShirtSize])) strShirtSize = Convert.ToString(reader[C_ShirtSize]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_ShoesSize.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_ShoesSize])) intShoesSize = Convert.ToInt32(reader[C_ShoesSize]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_IsReturnMoney.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_IsReturnMoney])) bolIsReturnMoney = Convert.ToBoolean(reader[C_IsReturnMoney]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_SourceInfoID.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_SourceInfoID])) intSourceInfoID = Convert.ToInt32(reader[C_SourceInfoID]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_PromotionID.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_PromotionID])) intPromotionID = Convert.ToInt32(reader[C_PromotionID]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_PromotionOtherName.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_PromotionOtherName])) strPromotionOtherName = Convert.ToString(reader[C_PromotionOtherName]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_DiscountPercentFee.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_DiscountPercentFee])) dblDiscountPercentFee = Convert.ToDouble(reader[C_DiscountPercentFee]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_DiscountFee.ToUpper())
                    {
                        // A fractional DiscountFee column is rounded half to even by
                        // Convert.ToInt32. A stored 2.5 becomes 2, not 3.
                        if(!Convert.IsDBNull(reader[C_DiscountFee])) intDiscountFee = Convert.ToInt32(reader[C_DiscountFee]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_LiveAddressEn.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_LiveAddressEn])) strLiveAddressEn = Convert.ToString(reader[C_LiveAddressEn]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_Mobi.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_Mobi])) strMobi = Convert.ToString(reader[C_Mobi]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_LogicClassID.ToUpper())
                    {
                        if(!Convert.IsDBNull(reader[C_LogicClassID])) strLogicClassID = Convert.ToString(reader[C_LogicClassID]);
                        continue;
                    }
                    if(reader.GetName(nIndex).ToUpper() == C_WebStudentCollectionID.ToUpper())
                    {
                        // This is the last name in the chain. A column that matches none of the
                        // names reaches the end of the loop body and is ignored.
                        if(!Convert.IsDBNull(reader[C_WebStudentCollectionID])) lngWebStudentCollectionID = Convert.ToInt64(reader[C_WebStudentCollectionID]);
                        continue;
                    }
                }
                // A conversion failure midway leaves the fields read before it already assigned,
                // and the method returns false.
                return true;
			}
			catch(Exception objEx)
			{
				// The message names the reader overload, which tells these log entries apart from
				// those of the DataRow overload.
				new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_StudentCollection", objEx);
				objErrorException = objEx;
				// Parse does not touch objIData, so there is no rollback here, and a failed parse
				// does not end a shared transaction.
				return false;
			}
        }

        /// <summary>
        /// Điền thông tin vào đối tượng từ một IDataRow
        /// </summary>
        /// <param name="drw">IDataRow cần chuyển thành đối tượng</param>
        /// <returns>Kết quả thành công hay thất bại</returns>
        public bool Parse(DataRow drw)
        {
            // Unlike the reader overload, every column is looked up by name on the row, so the
            // row's table must contain all of them. A missing column makes the DataRow indexer
            // throw ArgumentException, and the method returns false.
            try
            {
                // Fields are assigned in a fixed order. If the row fails at C_Mark1, the name and
                // birth fields already come from this row, while Mark1 and every later field keep
                // their earlier values.
                if(!Convert.IsDBNull(drw[C_StudentCollectionID]))
                    lngStudentCollectionID = Convert.ToInt64(drw[C_StudentCollectionID]);
                // As in the reader overload, a DBNull cell is skipped rather than stored as null.
                // A reused instance keeps an older value wherever this row holds NULL.
                if(!Convert.IsDBNull(drw[C_StudentCollectionPeriodID]))
                    strStudentCollectionPeriodID = Convert.ToString(drw[C_StudentCollectionPeriodID]);
                if(!Convert.IsDBNull(drw[C_ExamStudentNumber]))
                    strExamStudentNumber = Convert.ToString(drw[C_ExamStudentNumber]);
                if(!Convert.IsDBNull(drw[C_StudentFirstName]))
                    strStudentFirstName = Convert.ToString(drw[C_StudentFirstName]);
                if(!Convert.IsDBNull(drw[C_StudentLastName]))
                    strStudentLastName = Convert.ToString(drw[C_StudentLastName]);
                if(!Convert.IsDBNull(drw[C_FullnameEn]))
                    strFullnameEn = Convert.ToString(drw[C_FullnameEn]);
                if(!Convert.IsDBNull(drw[C_BirthDay]))
                    intBirthDay = Convert.ToInt32(drw[C_BirthDay]);
                if(!Convert.IsDBNull(drw[C_BirthMonth]))
                    intBirthMonth = Convert.ToInt32(drw[C_BirthMonth]);
                if(!Convert.IsDBNull(drw[C_BirthYear]))
                    intBirthYear = Convert.ToInt32(drw[C_BirthYear]);
                if(!Convert.IsDBNull(drw[C_BirthDateText]))
                    strBirthDateText = Convert.ToString(drw[C_BirthDateText]);
                // Convert.ToBoolean reads a bit column directly and treats any nonzero number as
                // true.
                if(!Convert.IsDBNull(drw[C_Gender]))
                    bolGender = Convert.ToBoolean(drw[C_Gender]);
                if(!Convert.IsDBNull(drw[C_EthnicityID]))
                    strEthnicityID = Convert.ToString(drw[C_EthnicityID]);
                if(!Convert.IsDBNull(drw[C_ReligionID]))
                    strReligionID = Convert.ToString(drw[C_ReligionID]);
                if(!Convert.IsDBNull(drw[C_BirthPlace]))
                    strBirthPlace = Convert.ToString(drw[C_BirthPlace]);
                if(!Convert.IsDBNull(drw[C_OriginPlace]))
                    strOriginPlace = Convert.ToString(drw[C_OriginPlace]);
                if(!Convert.IsDBNull(drw[C_LiveAddress]))
                    strLiveAddress = Convert.ToString(drw[C_LiveAddress]);
                if(!Convert.IsDBNull(drw[C_LiveProvinceID]))
                    strLiveProvinceID = Convert.ToString(drw[C_LiveProvinceID]);
                if(!Convert.IsDBNull(drw[C_LiveDistrictID]))
                    strLiveDistrictID = Convert.ToString(drw[C_LiveDistrictID]);
                if(!Convert.IsDBNull(drw[C_LiveWardID]))
                    strLiveWardID = Convert.ToString(drw[C_LiveWardID]);
                if(!Convert.IsDBNull(drw[C_LiveVillageID]))
                    strLiveVillageID = Convert.ToString(drw[C_LiveVillageID]);
                if(!Convert.IsDBNull(drw[C_Tel]))
                    strTel = Convert.ToString(drw[C_Tel]);
                if(!Convert.IsDBNull(drw[C_Email]))
                    strEmail = Convert.ToString(drw[C_Email]);
                if(!Convert.IsDBNull(drw[C_PersonID]))
                    strPersonID = Convert.ToString(drw[C_PersonID]);
                // A string cell is parsed with the current culture. A date column is copied as it
                // is.
                if(!Convert.IsDBNull(drw[C_PersionIDDate]))
                    dtmPersionIDDate = Convert.ToDateTime(drw[C_PersionIDDate]);
                if(!Convert.IsDBNull(drw[C_PersionIDPlace]))
                    strPersionIDPlace = Convert.ToString(drw[C_PersionIDPlace]);
                if(!Convert.IsDBNull(drw[C_ContactName]))
                    strContactName = Convert.ToString(drw[C_ContactName]);
                if(!Convert.IsDBNull(drw[C_ContactAddress]))
                    strContactAddress = Convert.ToString(drw[C_ContactAddress]);
                if(!Convert.IsDBNull(drw[C_ContactTel]))
                    strContactTel = Convert.ToString(drw[C_ContactTel]);
                if(!Convert.IsDBNull(drw[C_ComponentFamilyID]))
                    strComponentFamilyID = Convert.ToString(drw[C_ComponentFamilyID]);
                if(!Convert.IsDBNull(drw[C_AreaID]))
                    strAreaID = Convert.ToString(drw[C_AreaID]);
                if(!Convert.IsDBNull(drw[C_PreferentialObjectID]))
                    strPreferentialObjectID = Convert.ToString(drw[C_PreferentialObjectID]);
                if(!Convert.IsDBNull(drw[C_GraduationYear]))
                    intGraduationYear = Convert.ToInt32(drw[C_GraduationYear]);
                if(!Convert.IsDBNull(drw[C_GraduationSchool]))
                    strGraduationSchool = Convert.ToString(drw[C_GraduationSchool]);
                if(!Convert.IsDBNull(drw[C_System]))
                    strSystem = Convert.ToString(drw[C_System]);
                if(!Convert.IsDBNull(drw[C_Mark1]))
                    dblMark1 = Convert.ToDouble(drw[C_Mark1]);
                if(!Convert.IsDBNull(drw[C_Mark2]))
                    dblMark2 = Convert.ToDouble(drw[C_Mark2]);
                if(!Convert.IsDBNull(drw[C_Mark3]))
                    dblMark3 = Convert.ToDouble(drw[C_Mark3]);
                if(!Convert.IsDBNull(drw[C_Mark4]))
                    dblMark4 = Convert.ToDouble(drw[C_Mark4]);
                if(!Convert.IsDBNull(drw[C_Mark5]))
                    dblMark5 = Convert.ToDouble(drw[C_Mark5]);
                if(!Convert.IsDBNull(drw[C_Mark6]))
                    dblMark6 = Convert.ToDouble(drw[C_Mark6]);
                if(!Convert.IsDBNull(drw[C_Mark7]))
                    dblMark7 = Convert.ToDouble(drw[C_Mark7]);
                if(!Convert.IsDBNull(drw[C_SummaryMark]))
                    dblSummaryMark = Convert.ToDouble(drw[C_SummaryMark]);
                if(!Convert.IsDBNull(drw[C_EthicMark]))
                    dblEthicMark = Convert.ToDouble(drw[C_EthicMark]);
                if(!Convert.IsDBNull(drw[C_SpecialBranchID]))
                    strSpecialBranchID = Convert.ToString(drw[C_SpecialBranchID]);
                if(!Convert.IsDBNull(drw[C_SpecialBranchID2]))
                    strSpecialBranchID2 = Convert.ToString(drw[C_SpecialBranchID2]);
                if(!Convert.IsDBNull(drw[C_IsReceiveDiploma]))
                    bolIsReceiveDiploma = Convert.ToBoolean(drw[C_IsReceiveDiploma]);
                if(!Convert.IsDBNull(drw[C_IsReceiveTempDiploma]))
                    bolIsReceiveTempDiploma = Convert.ToBoolean(drw[C_IsReceiveTempDiploma]);
                if(!Convert.IsDBNull(drw[C_IsReceiveImage]))
                    bolIsReceiveImage = Convert.ToBoolean(drw[C_IsReceiveImage]);
                if(!Convert.IsDBNull(drw[C_IsReceiveCandidateForm]))
                    bolIsReceiveCandidateForm = Convert.ToBoolean(drw[C_IsReceiveCandidateForm]);
                if(!Convert.IsDBNull(drw[C_IsReceiveTranscripts]))
                    bolIsReceiveTranscripts = Convert.ToBoolean(drw[C_IsReceiveTranscripts]);
                if(!Convert.IsDBNull(drw[C_IsReceiveHousehold]))
                    bolIsReceiveHousehold = Convert.ToBoolean(drw[C_IsReceiveHousehold]);
                if(!Convert.IsDBNull(drw[C_IsReceiveHealthCer]))
                    bolIsReceiveHealthCer = Convert.ToBoolean(drw[C_IsReceiveHealthCer]);
                if(!Convert.IsDBNull(drw[C_IsReceivePreferentialObjectCer]))
                    bolIsReceivePreferentialObjectCer = Convert.ToBoolean(drw[C_IsReceivePreferentialObjectCer]);
                if(!Convert.IsDBNull(drw[C_IsReceiveNotifyCopy]))
                    bolIsReceiveNotifyCopy = Convert.ToBoolean(drw[C_IsReceiveNotifyCopy]);
                if(!Convert.IsDBNull(drw[C_IsReceiveAssure]))
                    bolIsReceiveAssure = Convert.ToBoolean(drw[C_IsReceiveAssure]);
                if(!Convert.IsDBNull(drw[C_IsReceived]))
                    bolIsReceived = Convert.ToBoolean(drw[C_IsReceived]);
                if(!Convert.IsDBNull(drw[C_ReceiveDate]))
                    dtmReceiveDate = Convert.ToDateTime(drw[C_ReceiveDate]);
                if(!Convert.IsDBNull(drw[C_ReceiveUser]))
                    strReceiveUser = Convert.ToString(drw[C_ReceiveUser]);
                if(!Convert.IsDBNull(drw[C_IsSendNotice]))
                    bolIsSendNotice = Convert.ToBoolean(drw[C_IsSendNotice]);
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
                if(!Convert.IsDBNull(drw[C_DeletedDate]))
                    dtmDeletedDate = Convert.ToDateTime(drw[C_DeletedDate]);
                if(!Convert.IsDBNull(drw[C_DeletedUser]))
                    strDeletedUser = Convert.ToString(drw[C_DeletedUser]);
                if(!Convert.IsDBNull(drw[C_StudentCollectionCode]))
                    strStudentCollectionCode = Convert.ToString(drw[C_StudentCollectionCode]);
                if(!Convert.IsDBNull(drw[C_FatherName]))
                    strFatherName = Convert.ToString(drw[C_FatherName]);
                if(!Convert.IsDBNull(drw[C_FatherJob]))
                    strFatherJob = Convert.ToString(drw[C_FatherJob]);
                if(!Convert.IsDBNull(drw[C_FatherAddress]))
                    strFatherAddress = Convert.ToString(drw[C_FatherAddress]);
                if(!Convert.IsDBNull(drw[C_MortherName]))
                    strMortherName = Convert.ToString(drw[C_MortherName]);
                if(!Convert.IsDBNull(drw[C_MortherJob]))
                    strMortherJob = Convert.ToString(drw[C_MortherJob]);
                if(!Convert.IsDBNull(drw[C_MortherAddress]))
                    strMortherAddress = Convert.ToString(drw[C_MortherAddress]);
                if(!Convert.IsDBNull(drw[C_GraduationLevel]))
                    intGraduationLevel = Convert.ToInt32(drw[C_GraduationLevel]);
                if(!Convert.IsDBNull(drw[C_Experience]))
                    intExperience = Convert.ToInt32(drw[C_Experience]);
                if(!Convert.IsDBNull(drw[C_SpecialBranchID3]))
                    strSpecialBranchID3 = Convert.ToString(drw[C_SpecialBranchID3]);
                // A Result value outside the int range throws OverflowException, and the fields
                // after this one keep their earlier values.
                if(!Convert.IsDBNull(drw[C_Result]))
                    intResult = Convert.ToInt32(drw[C_Result]);
                if(!Convert.IsDBNull(drw[C_PreferentialObjectID2]))
                    strPreferentialObjectID2 = Convert.ToString(drw[C_PreferentialObjectID2]);
                if(!Convert.IsDBNull(drw[C_PreferentialObjectID3]))
                    strPreferentialObjectID3 = Convert.ToString(drw[C_PreferentialObjectID3]);
                if(!Convert.IsDBNull(drw[C_ContactEmail]))
                    strContactEmail = Convert.ToString(drw[C_ContactEmail]);
                if(!Convert.IsDBNull(drw[C_IsReceivePersonCer]))
                    bolIsReceivePersonCer = Convert.ToBoolean(drw[C_IsReceivePersonCer]);
                if(!Convert.IsDBNull(drw[C_IsReceivePersonInfo]))
                    bolIsReceivePersonInfo = Convert.ToBoolean(drw[C_IsReceivePersonInfo]);
                if(!Convert.IsDBNull(drw[C_IsDeptDiploma]))
                    bolIsDeptDiploma = Convert.ToBoolean(drw[C_IsDeptDiploma]);
                if(!Convert.IsDBNull(drw[C_AcademicRecords]))
                    bolAcademicRecords = Convert.ToBoolean(drw[C_AcademicRecords]);
                if(!Convert.IsDBNull(drw[C_CerNo]))
                    strCerNo = Convert.ToString(drw[C_CerNo]);
                if(!Convert.IsDBNull(drw[C_Description]))
                    strDescription = Convert.ToString(drw[C_Description]);
                if(!Convert.IsDBNull(drw[C_EthicLevel1]))
                    strEthicLevel1 = Convert.ToString(drw[C_EthicLevel1]);
                if(!Convert.IsDBNull(drw[C_EthicLevel2]))
                    strEthicLevel2 = Convert.ToString(drw[C_EthicLevel2]);
                if(!Convert.IsDBNull(drw[C_EthicLevel3]))
                    strEthicLevel3 = Convert.ToString(drw[C_EthicLevel3]);
                if(!Convert.IsDBNull(drw[C_EthicLevel4]))
                    strEthicLevel4 = Convert.ToString(drw[C_EthicLevel4]);
                if(!Convert.IsDBNull(drw[C_EthicLevel5]))
                    strEthicLevel5 = Convert.ToString(drw[C_EthicLevel5]);
                if(!Convert.IsDBNull(drw[C_EthicLevel6]))
                    strEthicLevel6 = Convert.ToString(drw[C_EthicLevel6]);
                if(!Convert.IsDBNull(drw[C_EthicLevel7]))
                    strEthicLevel7 = Convert.ToString(drw[C_EthicLevel7]);
                if(!Convert.IsDBNull(drw[C_SpecialBranchIDOk]))
                    strSpecialBranchIDOk = Convert.ToString(drw[C_SpecialBranchIDOk]);
                if(!Convert.IsDBNull(drw[C_LiveDate]))
                    dtmLiveDate = Convert.ToDateTime(drw[C_LiveDate]);
                if(!Convert.IsDBNull(drw[C_CompanyID]))
                    intCompanyID = Convert.ToInt32(drw[C_CompanyID]);
                if(!Convert.IsDBNull(drw[C_RegisterPerson]))
                    strRegisterPerson = Convert.ToString(drw[C_RegisterPerson]);
                if(!Convert.IsDBNull(drw[C_Units]))
                    strUnits = Convert.ToString(drw[C_Units]);
                if(!Convert.IsDBNull(drw[C_ClassID]))
                    strClassID = Convert.ToString(drw[C_ClassID]);
                // Fee is converted to decimal, so a money or decimal column keeps its exact value.
                if(!Convert.IsDBNull(drw[C_Fee]))
                    decFee = Convert.ToDecimal(drw[C_Fee]);
                if(!Convert.IsDBNull(drw[C_LevelStudentID]))
                    intLevelStudentID = Convert.ToInt32(drw[C_LevelStudentID]);
                if(!Convert.IsDBNull(drw[C_LevelClass]))
                    intLevelClass = Convert.ToInt32(drw[C_LevelClass]);
                if(!Convert.IsDBNull(drw[C_SchoolID]))
                    intSchoolID = Convert.ToInt32(drw[C_SchoolID]);
                if(!Convert.IsDBNull(drw[C_GroupNumber]))
                    intGroupNumber = Convert.ToInt32(drw[C_GroupNumber]);
                if(!Convert.IsDBNull(drw[C_ShirtSize]))
                    strShirtSize = Convert.ToString(drw[C_ShirtSize]);
                if(!Convert.IsDBNull(drw[C_ShoesSize]))
                    intShoesSize = Convert.ToInt32(drw[C_ShoesSize]);
                if(!Convert.IsDBNull(drw[C_IsReturnMoney]))
                    bolIsReturnMoney = Convert.ToBoolean(drw[C_IsReturnMoney]);
                if(!Convert.IsDBNull(drw[C_SourceInfoID]))
                    intSourceInfoID = Convert.ToInt32(drw[C_SourceInfoID]);
                if(!Convert.IsDBNull(drw[C_PromotionID]))
                    intPromotionID = Convert.ToInt32(drw[C_PromotionID]);
                if(!Convert.IsDBNull(drw[C_PromotionOtherName]))
                    strPromotionOtherName = Convert.ToString(drw[C_PromotionOtherName]);
                if(!Convert.IsDBNull(drw[C_DiscountPercentFee]))
                    dblDiscountPercentFee = Convert.ToDouble(drw[C_DiscountPercentFee]);
                // A fractional DiscountFee is rounded half to even: 2.5 becomes 2.
                if(!Convert.IsDBNull(drw[C_DiscountFee]))
                    intDiscountFee = Convert.ToInt32(drw[C_DiscountFee]);
                if(!Convert.IsDBNull(drw[C_LiveAddressEn]))
                    strLiveAddressEn = Convert.ToString(drw[C_LiveAddressEn]);
                if(!Convert.IsDBNull(drw[C_Mobi]))
                    strMobi = Convert.ToString(drw[C_Mobi]);
                if(!Convert.IsDBNull(drw[C_LogicClassID]))
                    strLogicClassID = Convert.ToString(drw[C_LogicClassID]);
                if(!Convert.IsDBNull(drw[C_WebStudentCollectionID]))
                    lngWebStudentCollectionID = Convert.ToInt64(drw[C_WebStudentCollectionID]);
                // True means only that every lookup and conversion ran without an exception. Some
                // fields may still be left over from before, because DBNull cells are skipped.
                return true;
			}
			catch(Exception objEx)
			{
				new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_StudentCollection", objEx);
				// No rollback happens here, because Parse does not use objIData. A shared
				// transaction survives a failed DataRow parse.
				objErrorException = objEx;
				return false;
			}
        }

        /// <summary>
        /// Nạp thông tin cho đối tượng
        /// </summary>
        /// <returns>Kết quả thành công hay thất bại</returns>
        public bool Get()
        {
            // In per-call mode a new IData replaces whatever objIData held, and in shared mode the
            // existing one is reused. Creating it happens outside the try, so a failure here is
            // not logged.
            if( !bolIsExistIData ) objIData = Data.CreateData();
            try
            {
         	    objIData.CreateNewStoredProcedure("SIM_StudentCollection_GET");
                // The key is taken from lngStudentCollectionID. It is not checked for null, so an
                // unset ID simply finds no row or fails inside the procedure.
                objIData.AddParameter(P_StudentCollectionID, lngStudentCollectionID);
                // The reader belongs to objIData and is closed on both normal paths below. This
                // happens before the finally block disconnects a per-call IData.
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is used. Any extra rows are discarded when the reader closes.
                if(reader.Read())
                {
                     // If Parse fails, execution falls through to the close and the method returns
                     // false. Fields parsed before the failure stay set.
                     if(Parse(reader))
                     {
                         // Closing before return lets the finally block disconnect a per-call
                         // IData with no reader still open on it.
                         reader.Close(); 
                         return true;
                     }
                }
                reader.Close();
                // When no row matches, false is returned without touching ErrorException. A
                // not-found result therefore leaves whatever error an earlier call stored.
                return false;
            }
            catch( Exception objEx)
            {
                // A failed read in shared mode rolls back the caller's whole transaction. Even a
                // Get can undo earlier writes made through the same IData.
                if( bolIsExistIData ) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_StudentCollection", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if( !bolIsExistIData ) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Loads the record into a new instance and leaves this one untouched. Returns null when
        /// not found or on failure, and copies the inner ErrorException, which is null in the
        /// not-found case.
        /// </summary>
        public SIM_StudentCollection Get(Nullable<Int64> lngStudentCollectionID)
        {
            // The new instance starts with every field at its default, so no value held by this
            // instance carries into the loaded record.
            SIM_StudentCollection objObject = new SIM_StudentCollection();
            // Passes on the connection only when it is shared, so an IData left over from an
            // earlier per-call operation is not handed over.
            if(bolIsExistIData) objObject.IDB = objIData;
            // The ID is set through the property. The inner Get then sends it as the key.
            objObject.StudentCollectionID = lngStudentCollectionID;
            // On success the new instance is returned. This instance's own fields and
            // ErrorException stay as they were.
            if(objObject.Get()) return objObject;
            else
            {
                // This always overwrites ErrorException. In the not-found case the inner value is
                // null, so an earlier stored error is cleared.
                objErrorException = objObject.ErrorException;
                // If the inner Get failed inside the shared transaction, it rolled back and
                // cleared its own flag. This line clears this instance's flag too, so it stops
                // treating the now-closed IData as shared.
                bolIsExistIData = bolIsExistIData && objObject.bolIsExistIData;
                return null;
            }
        }

        /// <summary>
        /// Runs any procedure with the given parameters, passed straight to AddParameter. Returns
        /// false on failure, and the procedure name appears in the logged message.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Per-call or shared, the same mode rules apply as in the typed write methods.
            if( !bolIsExistIData ) objIData = Data.CreateData();
            try
            {
                // storeName can be any procedure name the caller chooses. Nothing limits it to the
                // SIM_StudentCollection procedures.
                objIData.CreateNewStoredProcedure(storeName);
                // The whole pars array goes to a single AddParameter overload. The layout it
                // expects, such as names paired with values, is defined by IData.
                objIData.AddParameter(pars);
         	    // Nothing returned by ExecNonQuery is inspected, so true means no exception was
         	    // raised.
         	    objIData.ExecNonQuery();
                return true;
            }
            catch( Exception objEx)
            {
                // A failure in shared mode rolls back the transaction, like every other method
                // that uses objIData.
                if( bolIsExistIData ) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName +" trong SIM_StudentCollection", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if( !bolIsExistIData ) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Returns null on failure, so callers must check for null before reading Rows.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            // Every search, statistics, GetAll and CheckForEdit call passes through here. The
            // connection mode and the rollback rule below therefore apply to all of them.
            if( !bolIsExistIData ) objIData = Data.CreateData();
            try
            {
         	    objIData.CreateNewStoredProcedure(storeName);
                // The array is handed over as a whole. An empty array, as GetAll passes, means no
                // parameters are added.
                objIData.AddParameter(pars);
                // Returning inside try still runs the finally block, so a per-call connection is
                // closed after the table has been filled.
                return objIData.ExecStoreToDataTable();
            }
            catch( Exception objEx)
            {
                // In shared mode a failed query rolls back the whole transaction, so a read can
                // undo earlier writes made on the same IData.
                if( bolIsExistIData ) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName +" trong SIM_StudentCollection", objEx);
                objErrorException = objEx;
                // Callers such as CheckForEdit test for null before using the result.
                return null;
            }
            finally
            {
                if( !bolIsExistIData ) objIData.Disconnect();
            }
        }

        /// <summary>
        /// pars is an empty array here, so the procedure is called with no parameters.
        /// </summary>
        public DataTable GetAll()
        {
            return GetDataTable("SIM_StudentCollection_GETALL");
        }

        /// <summary>
        /// Search forwards its parameters unchanged. Which filters it supports is defined only by
        /// the procedure.
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            return GetDataTable("SIM_StudentCollection_SEARCH", pars);
        }

        /// <summary>
        /// Sends every field except StudentCollectionID, UpdatedUser and the deleted fields. The
        /// new ID is expected back as the procedure's scalar result.
        /// </summary>
        public  bool Add()
        {
            // Per-call mode opens and disconnects its own IData. In shared mode the insert joins
            // the current transaction and is kept only if the caller later commits.
            if ( !bolIsExistIData ) objIData = Data.CreateData();
            try
            {
         	    // StudentCollectionID is not sent. The procedure creates it, and its scalar result
         	    // is read back at the end of this method.
         	    objIData.CreateNewStoredProcedure("SIM_StudentCollection_ADD");
                objIData.AddParameter(P_StudentCollectionPeriodID, strStudentCollectionPeriodID);
                objIData.AddParameter(P_ExamStudentNumber, strExamStudentNumber);
                objIData.AddParameter(P_StudentFirstName, strStudentFirstName);
                objIData.AddParameter(P_StudentLastName, strStudentLastName);
                objIData.AddParameter(P_FullnameEn, strFullnameEn);
                objIData.AddParameter(P_BirthDay, intBirthDay);
                objIData.AddParameter(P_BirthMonth, intBirthMonth);
                objIData.AddParameter(P_BirthYear, intBirthYear);
                objIData.AddParameter(P_BirthDateText, strBirthDateText);
                // Gender and every other bool field below are always sent as true or false, never
                // as a missing value.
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
                objIData.AddParameter(P_PersionIDDate, dtmPersionIDDate);
                objIData.AddParameter(P_PersionIDPlace, strPersionIDPlace);
                objIData.AddParameter(P_ContactName, strContactName);
                objIData.AddParameter(P_ContactAddress, strContactAddress);
                objIData.AddParameter(P_ContactTel, strContactTel);
                objIData.AddParameter(P_ComponentFamilyID, strComponentFamilyID);
                objIData.AddParameter(P_AreaID, strAreaID);
                objIData.AddParameter(P_PreferentialObjectID, strPreferentialObjectID);
                objIData.AddParameter(P_GraduationYear, intGraduationYear);
                objIData.AddParameter(P_GraduationSchool, strGraduationSchool);
                objIData.AddParameter(P_System, strSystem);
                objIData.AddParameter(P_Mark1, dblMark1);
                objIData.AddParameter(P_Mark2, dblMark2);
                objIData.AddParameter(P_Mark3, dblMark3);
                objIData.AddParameter(P_Mark4, dblMark4);
                objIData.AddParameter(P_Mark5, dblMark5);
                objIData.AddParameter(P_Mark6, dblMark6);
                objIData.AddParameter(P_Mark7, dblMark7);
                objIData.AddParameter(P_SummaryMark, dblSummaryMark);
                objIData.AddParameter(P_EthicMark, dblEthicMark);
                objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID);
                objIData.AddParameter(P_SpecialBranchID2, strSpecialBranchID2);
                objIData.AddParameter(P_IsReceiveDiploma, bolIsReceiveDiploma);
                objIData.AddParameter(P_IsReceiveTempDiploma, bolIsReceiveTempDiploma);
                objIData.AddParameter(P_IsReceiveImage, bolIsReceiveImage);
                objIData.AddParameter(P_IsReceiveCandidateForm, bolIsReceiveCandidateForm);
                objIData.AddParameter(P_IsReceiveTranscripts, bolIsReceiveTranscripts);
                objIData.AddParameter(P_IsReceiveHousehold, bolIsReceiveHousehold);
                objIData.AddParameter(P_IsReceiveHealthCer, bolIsReceiveHealthCer);
                objIData.AddParameter(P_IsReceivePreferentialObjectCer, bolIsReceivePreferentialObjectCer);
                objIData.AddParameter(P_IsReceiveNotifyCopy, bolIsReceiveNotifyCopy);
                objIData.AddParameter(P_IsReceiveAssure, bolIsReceiveAssure);
                objIData.AddParameter(P_IsReceived, bolIsReceived);
                objIData.AddParameter(P_ReceiveDate, dtmReceiveDate);
                objIData.AddParameter(P_ReceiveUser, strReceiveUser);
                objIData.AddParameter(P_IsSendNotice, bolIsSendNotice);
                // Add sends CreatedUser where Update sends UpdatedUser. Set CreatedUser before
                // calling Add, because nothing fills it automatically.
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The code is sent as an ordinary field. Remove later finds the record by this
                // value.
                objIData.AddParameter(P_StudentCollectionCode, strStudentCollectionCode);
                objIData.AddParameter(P_FatherName, strFatherName);
                objIData.AddParameter(P_FatherJob, strFatherJob);
                objIData.AddParameter(P_FatherAddress, strFatherAddress);
                objIData.AddParameter(P_MortherName, strMortherName);
                objIData.AddParameter(P_MortherJob, strMortherJob);
                objIData.AddParameter(P_MortherAddress, strMortherAddress);
                objIData.AddParameter(P_GraduationLevel, intGraduationLevel);
                objIData.AddParameter(P_Experience, intExperience);
                objIData.AddParameter(P_SpecialBranchID3, strSpecialBranchID3);
                objIData.AddParameter(P_Result, intResult);
                objIData.AddParameter(P_PreferentialObjectID2, strPreferentialObjectID2);
                objIData.AddParameter(P_PreferentialObjectID3, strPreferentialObjectID3);
                objIData.AddParameter(P_ContactEmail, strContactEmail);
                objIData.AddParameter(P_IsReceivePersonCer, bolIsReceivePersonCer);
                objIData.AddParameter(P_IsReceivePersonInfo, bolIsReceivePersonInfo);
                objIData.AddParameter(P_IsDeptDiploma, bolIsDeptDiploma);
                objIData.AddParameter(P_AcademicRecords, bolAcademicRecords);
                objIData.AddParameter(P_CerNo, strCerNo);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_EthicLevel1, strEthicLevel1);
                objIData.AddParameter(P_EthicLevel2, strEthicLevel2);
                objIData.AddParameter(P_EthicLevel3, strEthicLevel3);
                objIData.AddParameter(P_EthicLevel4, strEthicLevel4);
                objIData.AddParameter(P_EthicLevel5, strEthicLevel5);
                objIData.AddParameter(P_EthicLevel6, strEthicLevel6);
                objIData.AddParameter(P_EthicLevel7, strEthicLevel7);
                objIData.AddParameter(P_SpecialBranchIDOk, strSpecialBranchIDOk);
                objIData.AddParameter(P_LiveDate, dtmLiveDate);
                objIData.AddParameter(P_CompanyID, intCompanyID);
                objIData.AddParameter(P_RegisterPerson, strRegisterPerson);
                objIData.AddParameter(P_Units, strUnits);
                objIData.AddParameter(P_ClassID, strClassID);
                // Fee is sent as a nullable decimal, and DiscountFee and DiscountPercentFee follow
                // further down. No total is computed here.
                objIData.AddParameter(P_Fee, decFee);
                objIData.AddParameter(P_LevelStudentID, intLevelStudentID);
                objIData.AddParameter(P_LevelClass, intLevelClass);
                objIData.AddParameter(P_SchoolID, intSchoolID);
                objIData.AddParameter(P_GroupNumber, intGroupNumber);
                objIData.AddParameter(P_ShirtSize, strShirtSize);
                objIData.AddParameter(P_ShoesSize, intShoesSize);
                objIData.AddParameter(P_IsReturnMoney, bolIsReturnMoney);
                objIData.AddParameter(P_SourceInfoID, intSourceInfoID);
                objIData.AddParameter(P_PromotionID, intPromotionID);
                objIData.AddParameter(P_PromotionOtherName, strPromotionOtherName);
                objIData.AddParameter(P_DiscountPercentFee, dblDiscountPercentFee);
                objIData.AddParameter(P_DiscountFee, intDiscountFee);
                objIData.AddParameter(P_LiveAddressEn, strLiveAddressEn);
                objIData.AddParameter(P_Mobi, strMobi);
                objIData.AddParameter(P_LogicClassID, strLogicClassID);
                // This is the last parameter. The insert runs in the ExecStoreToString call that
                // follows, which also returns the new key.
                objIData.AddParameter(P_WebStudentCollectionID, lngWebStudentCollectionID);
                // The returned text is parsed as Int64, the field's type. Text that is empty or
                // non-numeric throws, and Add returns false even though the insert may already
                // have run.
                lngStudentCollectionID= Convert.ToInt64(objIData.ExecStoreToString());
                // On success this instance now holds the new ID, so a following Update,
                // UpdateResult or Get acts on the inserted record.
                return true;
            }
            catch( Exception objEx)
            {
                // In shared mode a failed insert rolls back the transaction, and later calls on
                // this instance open their own IData.
                if( bolIsExistIData ) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_StudentCollection", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if( !bolIsExistIData ) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Saves every field, keyed by StudentCollectionID. UpdatedUser is sent in place of
        /// CreatedUser, so unchanged fields must still hold their loaded values, otherwise they are
        /// overwritten.
        /// </summary>
        public  bool Update()
        {
            // The same mode rule applies: a new IData per call, or the shared one when IDB or
            // BeginTransaction set it.
            if ( !bolIsExistIData ) objIData = Data.CreateData();
            try
            {
         	    objIData.CreateNewStoredProcedure("SIM_StudentCollection_EDIT");
                // Every field below is sent whether or not it changed. For example, an instance
                // with only StudentCollectionID and Tel set sends null for the names and false for
                // every IsReceive flag.
                objIData.AddParameter(P_StudentCollectionID, lngStudentCollectionID);
                objIData.AddParameter(P_StudentCollectionPeriodID, strStudentCollectionPeriodID);
                objIData.AddParameter(P_ExamStudentNumber, strExamStudentNumber);
                objIData.AddParameter(P_StudentFirstName, strStudentFirstName);
                objIData.AddParameter(P_StudentLastName, strStudentLastName);
                objIData.AddParameter(P_FullnameEn, strFullnameEn);
                objIData.AddParameter(P_BirthDay, intBirthDay);
                objIData.AddParameter(P_BirthMonth, intBirthMonth);
                objIData.AddParameter(P_BirthYear, intBirthYear);
                objIData.AddParameter(P_BirthDateText, strBirthDateText);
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
                objIData.AddParameter(P_PersionIDDate, dtmPersionIDDate);
                objIData.AddParameter(P_PersionIDPlace, strPersionIDPlace);
                objIData.AddParameter(P_ContactName, strContactName);
                objIData.AddParameter(P_ContactAddress, strContactAddress);
                objIData.AddParameter(P_ContactTel, strContactTel);
                objIData.AddParameter(P_ComponentFamilyID, strComponentFamilyID);
                objIData.AddParameter(P_AreaID, strAreaID);
                objIData.AddParameter(P_PreferentialObjectID, strPreferentialObjectID);
                objIData.AddParameter(P_GraduationYear, intGraduationYear);
                objIData.AddParameter(P_GraduationSchool, strGraduationSchool);
                objIData.AddParameter(P_System, strSystem);
                objIData.AddParameter(P_Mark1, dblMark1);
                objIData.AddParameter(P_Mark2, dblMark2);
                objIData.AddParameter(P_Mark3, dblMark3);
                objIData.AddParameter(P_Mark4, dblMark4);
                objIData.AddParameter(P_Mark5, dblMark5);
                objIData.AddParameter(P_Mark6, dblMark6);
                objIData.AddParameter(P_Mark7, dblMark7);
                objIData.AddParameter(P_SummaryMark, dblSummaryMark);
                objIData.AddParameter(P_EthicMark, dblEthicMark);
                objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID);
                objIData.AddParameter(P_SpecialBranchID2, strSpecialBranchID2);
                objIData.AddParameter(P_IsReceiveDiploma, bolIsReceiveDiploma);
                objIData.AddParameter(P_IsReceiveTempDiploma, bolIsReceiveTempDiploma);
                objIData.AddParameter(P_IsReceiveImage, bolIsReceiveImage);
                objIData.AddParameter(P_IsReceiveCandidateForm, bolIsReceiveCandidateForm);
                objIData.AddParameter(P_IsReceiveTranscripts, bolIsReceiveTranscripts);
                objIData.AddParameter(P_IsReceiveHousehold, bolIsReceiveHousehold);
                objIData.AddParameter(P_IsReceiveHealthCer, bolIsReceiveHealthCer);
                objIData.AddParameter(P_IsReceivePreferentialObjectCer, bolIsReceivePreferentialObjectCer);
                objIData.AddParameter(P_IsReceiveNotifyCopy, bolIsReceiveNotifyCopy);
                objIData.AddParameter(P_IsReceiveAssure, bolIsReceiveAssure);
                objIData.AddParameter(P_IsReceived, bolIsReceived);
                objIData.AddParameter(P_ReceiveDate, dtmReceiveDate);
                objIData.AddParameter(P_ReceiveUser, strReceiveUser);
                objIData.AddParameter(P_IsSendNotice, bolIsSendNotice);
                // UpdatedUser takes the place of CreatedUser from Add. The stored creator is not
                // sent, so this call cannot change it.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.AddParameter(P_StudentCollectionCode, strStudentCollectionCode);
                objIData.AddParameter(P_FatherName, strFatherName);
                objIData.AddParameter(P_FatherJob, strFatherJob);
                objIData.AddParameter(P_FatherAddress, strFatherAddress);
                objIData.AddParameter(P_MortherName, strMortherName);
                objIData.AddParameter(P_MortherJob, strMortherJob);
                objIData.AddParameter(P_MortherAddress, strMortherAddress);
                objIData.AddParameter(P_GraduationLevel, intGraduationLevel);
                objIData.AddParameter(P_Experience, intExperience);
                objIData.AddParameter(P_SpecialBranchID3, strSpecialBranchID3);
                objIData.AddParameter(P_Result, intResult);
                objIData.AddParameter(P_PreferentialObjectID2, strPreferentialObjectID2);
                objIData.AddParameter(P_PreferentialObjectID3, strPreferentialObjectID3);
                objIData.AddParameter(P_ContactEmail, strContactEmail);
                objIData.AddParameter(P_IsReceivePersonCer, bolIsReceivePersonCer);
                objIData.AddParameter(P_IsReceivePersonInfo, bolIsReceivePersonInfo);
                objIData.AddParameter(P_IsDeptDiploma, bolIsDeptDiploma);
                objIData.AddParameter(P_AcademicRecords, bolAcademicRecords);
                objIData.AddParameter(P_CerNo, strCerNo);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_EthicLevel1, strEthicLevel1);
                objIData.AddParameter(P_EthicLevel2, strEthicLevel2);
                objIData.AddParameter(P_EthicLevel3, strEthicLevel3);
                objIData.AddParameter(P_EthicLevel4, strEthicLevel4);
                objIData.AddParameter(P_EthicLevel5, strEthicLevel5);
                objIData.AddParameter(P_EthicLevel6, strEthicLevel6);
                objIData.AddParameter(P_EthicLevel7, strEthicLevel7);
                objIData.AddParameter(P_SpecialBranchIDOk, strSpecialBranchIDOk);
                objIData.AddParameter(P_LiveDate, dtmLiveDate);
                objIData.AddParameter(P_CompanyID, intCompanyID);
                objIData.AddParameter(P_RegisterPerson, strRegisterPerson);
                objIData.AddParameter(P_Units, strUnits);
                objIData.AddParameter(P_ClassID, strClassID);
                objIData.AddParameter(P_Fee, decFee);
                objIData.AddParameter(P_LevelStudentID, intLevelStudentID);
                objIData.AddParameter(P_LevelClass, intLevelClass);
                objIData.AddParameter(P_SchoolID, intSchoolID);
                objIData.AddParameter(P_GroupNumber, intGroupNumber);
                objIData.AddParameter(P_ShirtSize, strShirtSize);
                objIData.AddParameter(P_ShoesSize, intShoesSize);
                objIData.AddParameter(P_IsReturnMoney, bolIsReturnMoney);
                objIData.AddParameter(P_SourceInfoID, intSourceInfoID);
                objIData.AddParameter(P_PromotionID, intPromotionID);
                objIData.AddParameter(P_PromotionOtherName, strPromotionOtherName);
                objIData.AddParameter(P_DiscountPercentFee, dblDiscountPercentFee);
                objIData.AddParameter(P_DiscountFee, intDiscountFee);
                objIData.AddParameter(P_LiveAddressEn, strLiveAddressEn);
                objIData.AddParameter(P_Mobi, strMobi);
                objIData.AddParameter(P_LogicClassID, strLogicClassID);
                objIData.AddParameter(P_WebStudentCollectionID, lngWebStudentCollectionID);
                // Nothing returned by ExecNonQuery is checked. True does not show that a row with
                // this ID existed.
                objIData.ExecNonQuery();
                return true;
            }
            catch( Exception objEx)
            {
                // A failed Update inside a transaction undoes all earlier work in it, not only
                // this call.
                if( bolIsExistIData ) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_StudentCollection", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if( !bolIsExistIData ) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Deletes by StudentCollectionID and records DeletedUser. Both must be set beforehand.
        /// </summary>
        public  bool Delete()
        {
            // Delete follows the same connection mode as every other write in this class.
            if ( !bolIsExistIData ) objIData = Data.CreateData();
            try
            {
         	    objIData.CreateNewStoredProcedure("SIM_StudentCollection_DELETE");
                // The key comes from lngStudentCollectionID, which must be set first, for example
                // by Get, Add or the overload below.
                objIData.AddParameter(P_StudentCollectionID, lngStudentCollectionID);
                // strDeletedUser is sent as it is, with no check that it is set.
                objIData.AddParameter(P_DeletedUser, strDeletedUser);
                // As elsewhere, only the absence of an exception is reported. A missing row still
                // gives true.
                objIData.ExecNonQuery();
                return true;
            }
            catch( Exception objEx)
            {
                // In shared mode a failed delete rolls back the whole transaction.
                if( bolIsExistIData ) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_StudentCollection", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if( !bolIsExistIData ) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Overwrites this instance's ID and DeletedUser before deleting, so the instance no longer
        /// refers to any record it held before.
        /// </summary>
        public bool Delete(Nullable<Int64> lngStudentCollectionID, string strDeletedUser)
        {
            // The fields are assigned directly, bypassing the properties. With the current plain
            // setters the effect is the same.
            this.lngStudentCollectionID = lngStudentCollectionID;
            this.strDeletedUser = strDeletedUser;
            // Delete then runs in this instance's connection mode, so in shared mode it joins the
            // open transaction.
            return Delete();
        }

        /// <summary>
        /// Tạo Transaction
        /// </summary>
        /// <returns>Kết quả thành công hay thất bại</returns>
        public bool BeginTransaction()
        {
            // objIData is replaced whether or not a shared IData is already set, and this instance
            // no longer refers to the earlier one. Creating it happens outside the try.
            objIData = Data.CreateData();
            try
            {
                // The connection is opened here, before the transaction starts. This is the only
                // place in this class that calls Connect.
                objIData.Connect();
                // From here on, every method on this instance uses this transaction until
                // CommitTransaction or RollBackTransaction ends it.
                objIData.BeginTransaction();
                // The flag is set only after the connection and the transaction have both started.
                // If either fails, later calls keep opening their own connections.
                bolIsExistIData = true;
                // True means the connection and the transaction are both open and this instance is
                // now in shared mode.
                return true;
            }
            catch( Exception objEx)
            {
                // The error is stored but not logged, unlike the other methods.
                objErrorException = objEx;
                // False leaves the flag unchanged, so later calls use per-call IData and run
                // outside any transaction.
                return false;
            }
        }

        /// <summary>
        /// Chấp nhận các thay đổi trên CSDL
        /// </summary>
        public void CommitTransaction()
        {
            // Assumes objIData is set. Calling this with no transaction started throws a
            // NullReferenceException.
            objIData.CommitTransaction();
            // Disconnecting after the commit releases the connection. The flag reset below sends
            // later calls back to per-call IData.
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Trả về CSDL trước khi gọi BeginTransaction
        /// </summary>
        public void RollBackTransaction()
        {
            // Every catch block calls this in shared mode. Other instances given the same IData
            // through IDB keep their own flag set and are not told of the rollback.
            objIData.RollBackTransaction();
            // The IData is disconnected once the rollback finishes. A catch block's finally then
            // sees the cleared flag and calls Disconnect on it once more.
            objIData.Disconnect();
            // With the flag cleared, later calls on this instance open their own IData outside any
            // transaction.
            bolIsExistIData = false;
        }


        #endregion
        #region MEMBER VARIABLES

        /// <summary>
        /// Null until it is set, loaded by Parse or written by Add. Get, Update, UpdateResult and
        /// Delete send it as the key without checking it.
        /// </summary>
        private Nullable<Int64> lngStudentCollectionID = null;

        private string strStudentCollectionPeriodID = null;

        private string strExamStudentNumber = null;

        private string strStudentFirstName = null;

        private string strStudentLastName = null;

        private string strFullnameEn = null;

        private Nullable<int> intBirthDay = null;

        private Nullable<int> intBirthMonth = null;

        private Nullable<int> intBirthYear = null;

        private string strBirthDateText = null;

        /// <summary>
        /// A plain bool, so it stays false unless it is set or parsed. A NULL column never changes
        /// it.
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

        private Nullable<DateTime> dtmPersionIDDate = null;

        private string strPersionIDPlace = null;

        private string strContactName = null;

        private string strContactAddress = null;

        private string strContactTel = null;

        private string strComponentFamilyID = null;

        private string strAreaID = null;

        private string strPreferentialObjectID = null;

        private Nullable<int> intGraduationYear = null;

        private string strGraduationSchool = null;

        private string strSystem = null;

        private Nullable<double> dblMark1 = null;

        private Nullable<double> dblMark2 = null;

        private Nullable<double> dblMark3 = null;

        private Nullable<double> dblMark4 = null;

        private Nullable<double> dblMark5 = null;

        private Nullable<double> dblMark6 = null;

        private Nullable<double> dblMark7 = null;

        private Nullable<double> dblSummaryMark = null;

        private Nullable<double> dblEthicMark = null;

        private string strSpecialBranchID = null;

        private string strSpecialBranchID2 = null;

        /// <summary>
        /// Each document flag starts false and changes only through its property or Parse.
        /// </summary>
        private bool bolIsReceiveDiploma = false;

        private bool bolIsReceiveTempDiploma = false;

        private bool bolIsReceiveImage = false;

        private bool bolIsReceiveCandidateForm = false;

        private bool bolIsReceiveTranscripts = false;

        private bool bolIsReceiveHousehold = false;

        private bool bolIsReceiveHealthCer = false;

        private bool bolIsReceivePreferentialObjectCer = false;

        private bool bolIsReceiveNotifyCopy = false;

        private bool bolIsReceiveAssure = false;

        private bool bolIsReceived = false;

        private Nullable<DateTime> dtmReceiveDate = null;

        private string strReceiveUser = null;

        private bool bolIsSendNotice = false;

        private Nullable<DateTime> dtmCreatedDate = null;

        private string strCreatedUser = null;

        private Nullable<DateTime> dtmUpdatedDate = null;

        private string strUpdatedUser = null;

        private bool bolIsDeleted = false;

        private Nullable<DateTime> dtmDeletedDate = null;

        private string strDeletedUser = null;

        private string strStudentCollectionCode = null;

        private string strFatherName = null;

        private string strFatherJob = null;

        private string strFatherAddress = null;

        private string strMortherName = null;

        private string strMortherJob = null;

        private string strMortherAddress = null;

        private Nullable<int> intGraduationLevel = null;

        private Nullable<int> intExperience = null;

        private string strSpecialBranchID3 = null;

        /// <summary>
        /// Null until Parse, the property or a caller sets it. UpdateResult and Update send it as
        /// it is.
        /// </summary>
        private Nullable<int> intResult = null;

        private string strPreferentialObjectID2 = null;

        private string strPreferentialObjectID3 = null;

        private string strContactEmail = null;

        private bool bolIsReceivePersonCer = false;

        private bool bolIsReceivePersonInfo = false;

        private bool bolIsDeptDiploma = false;

        private bool bolAcademicRecords = false;

        private string strCerNo = null;

        private string strDescription = null;

        private string strEthicLevel1 = null;

        private string strEthicLevel2 = null;

        private string strEthicLevel3 = null;

        private string strEthicLevel4 = null;

        private string strEthicLevel5 = null;

        private string strEthicLevel6 = null;

        private string strEthicLevel7 = null;

        private string strSpecialBranchIDOk = null;

        private Nullable<DateTime> dtmLiveDate = null;

        private Nullable<int> intCompanyID = null;

        private string strRegisterPerson = null;

        private string strUnits = null;

        private string strClassID = null;

        /// <summary>
        /// The only decimal field here. Parse converts the column with Convert.ToDecimal.
        /// </summary>
        private Nullable<decimal> decFee = null;

        private Nullable<int> intLevelStudentID = null;

        private Nullable<int> intLevelClass = null;

        private Nullable<int> intSchoolID = null;

        private Nullable<int> intGroupNumber = null;

        private string strShirtSize = null;

        private Nullable<int> intShoesSize = null;

        private bool bolIsReturnMoney = false;

        private Nullable<int> intSourceInfoID = null;

        private Nullable<int> intPromotionID = null;

        private string strPromotionOtherName = null;

        private Nullable<double> dblDiscountPercentFee = null;

        private Nullable<int> intDiscountFee = null;

        private string strLiveAddressEn = null;

        private string strMobi = null;

        private string strLogicClassID = null;

        /// <summary>
        /// A second 64-bit identifier. It is stored and sent like any other field and is never used
        /// as a key in this class.
        /// </summary>
        private Nullable<Int64> lngWebStudentCollectionID = null;

        /// <summary>
        /// Đối tượng CSDL
        /// </summary>
        private IData objIData = null;

        /// <summary>
        /// True only while an externally set IData or a transaction started here is in use. It is
        /// cleared by commit, by rollback, and by any failed call in shared mode.
        /// </summary>
        private bool bolIsExistIData = false;

        /// <summary>
        /// Every catch block sets it, and Get with an ID overwrites it. Success never clears it, so
        /// a non-null value may belong to an earlier call.
        /// </summary>
        private Exception objErrorException = null;
        #endregion

        #region CONSTRUCTORS

		/// <summary>
		/// Builds an empty record and opens no connection. An IData is created only when a database
		/// method runs or BeginTransaction is called.
		/// </summary>
		public SIM_StudentCollection()
		{
		}

		/// <summary>
        /// procedure lấy thông tin với params
        /// </summary>
		public SIM_StudentCollection(Nullable<Int64> lngStudentCollectionID)
		{
			// The ID is set before Get because Get reads the field to find the record.
			this.lngStudentCollectionID = lngStudentCollectionID;

            // The result is ignored. Failure or not-found is not thrown, so after constructing,
            // check ErrorException or the loaded fields.
            Get();
		}
        #endregion
    }
}
