/*
 * Maps one class record between the database and a plain object that has one field per column, and
 * wraps the stored procedures that read, search, add, edit and delete those records. Parse copies
 * a data reader row or a DataRow into the fields. Get loads a record by ClassID through Parse, and
 * Add and Update send every field back as a named parameter. Each data method runs either on its
 * own IData, created and disconnected inside the call, or on one shared IData. The shared one is
 * set by BeginTransaction or IDB and stays open until CommitTransaction or RollBackTransaction.
 * Apart from those two methods, failures are caught, stored in ErrorException and reported as a
 * false, null or 0 result rather than thrown.
 */
using System;
using System.ComponentModel;
using System.Data;
using JalvoZo;

namespace SimsObject
{
	/// <summary>
	/// Holds one class record in memory. An instance is also the handle through which its own
	/// record and related lists are read and written, so the connection state fields below belong
	/// to each instance.
	/// </summary>
	public class  SIM_Class
	{
		#region Constructor and variable declaration

		/// <summary>
		/// One backing field per column. Reference and nullable fields start as null. Parse
		/// overwrites a field only when the source column is not DBNull, so a reused instance keeps
		/// its earlier values wherever a later row has nulls.
		/// </summary>
		private System.String   strClassID = null;
		private System.String   strClassName = null;
		private System.String   strClassShortName = null;
		private System.Int32?   intRegulationID = null;
		private System.String   strScienceID = null;
		private System.String   strBranchID = null;
		private System.String   strSpecialBranchID = null;
		private System.String   strTrainingLevelID = null;
		private System.String   strTrainingType = null;
		private System.String   strCourseID = null;
		private System.Int32?   intClassSize = null;
		private System.Int32?   intClassType = null;
		private System.Int64?   lngClassSubjectID = null;
		private System.String   strSubjectUsedID = null;
		/// <summary>
		/// Boolean columns have no null state here. A DBNull column leaves them at false, or at
		/// whatever an earlier Parse set, and Add or Update then passes that value.
		/// </summary>
		private System.Boolean   bolAllowScheduling = false;
		private System.Boolean   bolAllowTestScheduling = false;
		private System.DateTime?   dtmStartAt = null;
		private System.DateTime?   dtmFinishAt = null;
		private System.Int32?   intMainSession = null;
		private System.String   strMainRoom = null;
		private System.Boolean   bolIsActived = false;
		private System.Int32?   intGroupSmallClass = null;
		private System.Int32?   intSpecialBranchSubjectID = null;
		private System.String   strManagerTeacherID = null;
		private System.Decimal?   decFee = null;
		private System.Decimal?   decOtherFee = null;
		private System.Boolean   bolIsCollecting = false;
		private System.Boolean   bolIsRegulation43 = false;
		private System.String   strOfficeID = null;
		private System.Int32?   intUnitTextOfCourse = null;
		private System.String   strContractNo = null;
		private System.DateTime?   dtmContractDate = null;
		private System.String   strDecisionNo = null;
		private System.DateTime?   dtmDecisionDate = null;
		private System.Boolean   bolIsSubjectCounting = false;
		private System.Boolean   bolIsTempClass = false;
		private System.String   strDescription = null;
		private System.String   strCreatedBy = null;
		private System.DateTime?   dtmCreatedAt = null;
		private System.String   strModifiedBy = null;
		private System.DateTime?   dtmModifiedAt = null;
		private System.Int64?   lngTClassID = null;
		private System.Boolean   bolIsTempClass1 = false;
		private System.Boolean   bolIsLogicClass = false;
		
		/// <summary>
		/// Data access object used by every query method. It is either created for each call or
		/// shared through IDB or BeginTransaction; isExistIData tells the two cases apart.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// When true, methods reuse objIData without disconnecting it and, on error, roll back the
		/// shared transaction. When false, each method creates its own IData and disconnects it in
		/// its finally block.
		/// </summary>
		private System.Boolean isExistIData = false;
		/// <summary>
		/// Last exception caught by a method of this instance. It is overwritten by the next
		/// failure and not cleared on success, so read it only right after a call returned false,
		/// null or 0.
		/// </summary>
		private System.Exception objErrorException = null;		
		/// <summary>
		/// Creates an empty record with no connection. Set fields and call Add, or set ClassID and
		/// call Get.
		/// </summary>
		public SIM_Class(){}
		/// <summary>
		/// Loads the record at once through Get on a per-call connection. A constructor cannot
		/// return a result, so a missing record or an error shows only as unset fields or as
		/// ErrorException.
		/// </summary>
		public SIM_Class(System.String strClassID)
		{
			this.strClassID = strClassID;
			Get();
		}
		#endregion

		#region Properties of Member

		/// <summary>
		/// Stored procedure parameter names, one per column. Add and Update pass all of them, Get
		/// and Delete pass only P_ClassID, and DeleteForSmallClass and SearchChildrenClass pass
		/// P_ClassSubjectID.
		/// </summary>
		public const string P_ClassID="@ClassID";
		public const string P_ClassName="@ClassName";
		public const string P_ClassShortName="@ClassShortName";
		public const string P_RegulationID="@RegulationID";
		public const string P_ScienceID="@ScienceID";
		public const string P_BranchID="@BranchID";
		public const string P_SpecialBranchID="@SpecialBranchID";
		public const string P_TrainingLevelID="@TrainingLevelID";
		public const string P_TrainingType="@TrainingType";
		public const string P_CourseID="@CourseID";
		public const string P_ClassSize="@ClassSize";
		public const string P_ClassType="@ClassType";
		public const string P_ClassSubjectID="@ClassSubjectID";
		public const string P_SubjectUsedID="@SubjectUsedID";
		public const string P_AllowScheduling="@AllowScheduling";
		public const string P_AllowTestScheduling="@AllowTestScheduling";
		public const string P_StartAt="@StartAt";
		public const string P_FinishAt="@FinishAt";
		public const string P_MainSession="@MainSession";
		public const string P_MainRoom="@MainRoom";
		public const string P_IsActived="@IsActived";
		public const string P_GroupSmallClass="@GroupSmallClass";
		public const string P_SpecialBranchSubjectID="@SpecialBranchSubjectID";
		public const string P_ManagerTeacherID="@ManagerTeacherID";
		public const string P_Fee="@Fee";
		public const string P_OtherFee="@OtherFee";
		public const string P_IsCollecting="@IsCollecting";
		public const string P_IsRegulation43="@IsRegulation43";
		public const string P_OfficeID="@OfficeID";
		public const string P_UnitTextOfCourse="@UnitTextOfCourse";
		public const string P_ContractNo="@ContractNo";
		public const string P_ContractDate="@ContractDate";
		public const string P_DecisionNo="@DecisionNo";
		public const string P_DecisionDate="@DecisionDate";
		public const string P_IsSubjectCounting="@IsSubjectCounting";
		public const string P_IsTempClass="@IsTempClass";
		public const string P_Description="@Description";
		public const string P_CreatedBy="@CreatedBy";
		public const string P_CreatedAt="@CreatedAt";
		public const string P_ModifiedBy="@ModifiedBy";
		public const string P_ModifiedAt="@ModifiedAt";
		public const string P_TClassID="@TClassID";
		public const string P_IsTempClass1="@IsTempClass1";
		public const string P_IsLogicClass="@IsLogicClass";

		/// <summary>
		/// Column names read by both Parse overloads. They must match the result-set columns of any
		/// procedure whose rows are parsed, though the data reader overload compares them
		/// case-insensitively.
		/// </summary>
		public const string C_ClassID="ClassID";
		public const string C_ClassName="ClassName";
		public const string C_ClassShortName="ClassShortName";
		public const string C_RegulationID="RegulationID";
		public const string C_ScienceID="ScienceID";
		public const string C_BranchID="BranchID";
		public const string C_SpecialBranchID="SpecialBranchID";
		public const string C_TrainingLevelID="TrainingLevelID";
		public const string C_TrainingType="TrainingType";
		public const string C_CourseID="CourseID";
		public const string C_ClassSize="ClassSize";
		public const string C_ClassType="ClassType";
		public const string C_ClassSubjectID="ClassSubjectID";
		public const string C_SubjectUsedID="SubjectUsedID";
		public const string C_AllowScheduling="AllowScheduling";
		public const string C_AllowTestScheduling="AllowTestScheduling";
		public const string C_StartAt="StartAt";
		public const string C_FinishAt="FinishAt";
		public const string C_MainSession="MainSession";
		public const string C_MainRoom="MainRoom";
		public const string C_IsActived="IsActived";
		public const string C_GroupSmallClass="GroupSmallClass";
		public const string C_SpecialBranchSubjectID="SpecialBranchSubjectID";
		public const string C_ManagerTeacherID="ManagerTeacherID";
		public const string C_Fee="Fee";
		public const string C_OtherFee="OtherFee";
		public const string C_IsCollecting="IsCollecting";
		public const string C_IsRegulation43="IsRegulation43";
		public const string C_OfficeID="OfficeID";
		public const string C_UnitTextOfCourse="UnitTextOfCourse";
		public const string C_ContractNo="ContractNo";
		public const string C_ContractDate="ContractDate";
		public const string C_DecisionNo="DecisionNo";
		public const string C_DecisionDate="DecisionDate";
		public const string C_IsSubjectCounting="IsSubjectCounting";
		public const string C_IsTempClass="IsTempClass";
		public const string C_Description="Description";
		public const string C_CreatedBy="CreatedBy";
		public const string C_CreatedAt="CreatedAt";
		public const string C_ModifiedBy="ModifiedBy";
		public const string C_ModifiedAt="ModifiedAt";
		public const string C_TClassID="TClassID";
		public const string C_IsTempClass1="IsTempClass1";
		public const string C_IsLogicClass="IsLogicClass";

		/// <summary>
		/// Pass-through properties with no validation. Whatever is set here, null included, is the
		/// value Add or Update passes for that parameter.
		/// </summary>
		public System.String ClassID
		{
		  get { return strClassID;}
		  set { strClassID = value; }
		}
		public System.String ClassName
		{
		  get { return strClassName;}
		  set { strClassName = value; }
		}
		public System.String ClassShortName
		{
		  get { return strClassShortName;}
		  set { strClassShortName = value; }
		}
		public System.Int32? RegulationID
		{
		  get { return intRegulationID;}
		  set { intRegulationID = value; }
		}
		public System.String ScienceID
		{
		  get { return strScienceID;}
		  set { strScienceID = value; }
		}
		public System.String BranchID
		{
		  get { return strBranchID;}
		  set { strBranchID = value; }
		}
		public System.String SpecialBranchID
		{
		  get { return strSpecialBranchID;}
		  set { strSpecialBranchID = value; }
		}
		public System.String TrainingLevelID
		{
		  get { return strTrainingLevelID;}
		  set { strTrainingLevelID = value; }
		}
		public System.String TrainingType
		{
		  get { return strTrainingType;}
		  set { strTrainingType = value; }
		}
		public System.String CourseID
		{
		  get { return strCourseID;}
		  set { strCourseID = value; }
		}
		public System.Int32? ClassSize
		{
		  get { return intClassSize;}
		  set { intClassSize = value; }
		}
		public System.Int32? ClassType
		{
		  get { return intClassType;}
		  set { intClassType = value; }
		}
		public System.Int64? ClassSubjectID
		{
		  get { return lngClassSubjectID;}
		  set { lngClassSubjectID = value; }
		}
		public System.String SubjectUsedID
		{
		  get { return strSubjectUsedID;}
		  set { strSubjectUsedID = value; }
		}
		public System.Boolean AllowScheduling
		{
		  get { return bolAllowScheduling;}
		  set { bolAllowScheduling = value; }
		}
		public System.Boolean AllowTestScheduling
		{
		  get { return bolAllowTestScheduling;}
		  set { bolAllowTestScheduling = value; }
		}
		public System.DateTime? StartAt
		{
		  get { return dtmStartAt;}
		  set { dtmStartAt = value; }
		}
		public System.DateTime? FinishAt
		{
		  get { return dtmFinishAt;}
		  set { dtmFinishAt = value; }
		}
		public System.Int32? MainSession
		{
		  get { return intMainSession;}
		  set { intMainSession = value; }
		}
		public System.String MainRoom
		{
		  get { return strMainRoom;}
		  set { strMainRoom = value; }
		}
		public System.Boolean IsActived
		{
		  get { return bolIsActived;}
		  set { bolIsActived = value; }
		}
		public System.Int32? GroupSmallClass
		{
		  get { return intGroupSmallClass;}
		  set { intGroupSmallClass = value; }
		}
		public System.Int32? SpecialBranchSubjectID
		{
		  get { return intSpecialBranchSubjectID;}
		  set { intSpecialBranchSubjectID = value; }
		}
		public System.String ManagerTeacherID
		{
		  get { return strManagerTeacherID;}
		  set { strManagerTeacherID = value; }
		}
		public System.Decimal? Fee
		{
		  get { return decFee;}
		  set { decFee = value; }
		}
		public System.Decimal? OtherFee
		{
		  get { return decOtherFee;}
		  set { decOtherFee = value; }
		}
		public System.Boolean IsCollecting
		{
		  get { return bolIsCollecting;}
		  set { bolIsCollecting = value; }
		}
		public System.Boolean IsRegulation43
		{
		  get { return bolIsRegulation43;}
		  set { bolIsRegulation43 = value; }
		}
		public System.String OfficeID
		{
		  get { return strOfficeID;}
		  set { strOfficeID = value; }
		}
		public System.Int32? UnitTextOfCourse
		{
		  get { return intUnitTextOfCourse;}
		  set { intUnitTextOfCourse = value; }
		}
		public System.String ContractNo
		{
		  get { return strContractNo;}
		  set { strContractNo = value; }
		}
		public System.DateTime? ContractDate
		{
		  get { return dtmContractDate;}
		  set { dtmContractDate = value; }
		}
		public System.String DecisionNo
		{
		  get { return strDecisionNo;}
		  set { strDecisionNo = value; }
		}
		public System.DateTime? DecisionDate
		{
		  get { return dtmDecisionDate;}
		  set { dtmDecisionDate = value; }
		}
		public System.Boolean IsSubjectCounting
		{
		  get { return bolIsSubjectCounting;}
		  set { bolIsSubjectCounting = value; }
		}
		public System.Boolean IsTempClass
		{
		  get { return bolIsTempClass;}
		  set { bolIsTempClass = value; }
		}
		public System.String Description
		{
		  get { return strDescription;}
		  set { strDescription = value; }
		}
		public System.String CreatedBy
		{
		  get { return strCreatedBy;}
		  set { strCreatedBy = value; }
		}
		public System.DateTime? CreatedAt
		{
		  get { return dtmCreatedAt;}
		  set { dtmCreatedAt = value; }
		}
		public System.String ModifiedBy
		{
		  get { return strModifiedBy;}
		  set { strModifiedBy = value; }
		}
		public System.DateTime? ModifiedAt
		{
		  get { return dtmModifiedAt;}
		  set { dtmModifiedAt = value; }
		}
		public System.Int64? TClassID
		{
		  get { return lngTClassID;}
		  set { lngTClassID = value; }
		}
		public System.Boolean IsTempClass1
		{
		  get { return bolIsTempClass1;}
		  set { bolIsTempClass1 = value; }
		}
		public System.Boolean IsLogicClass
		{
		  get { return bolIsLogicClass;}
		  set { bolIsLogicClass = value; }
		}

		/// <summary>
		/// Lets several instances share one IData, for example one whose transaction was opened by
		/// BeginTransaction on another instance. Assigning null sets isExistIData to false, so this
		/// instance goes back to per-call connections.
		/// </summary>
		public IData IDB
		{
			get {return objIData;}
			set {objIData = value; isExistIData = (value != null);}
		}
		/// <summary>
		/// Exposes the last caught exception. Get(String) copies a child instance's error into it
		/// so the caller can see why a lookup failed.
		/// </summary>
		public System.Exception ErrorException
		{
			get {return objErrorException;}
			set {objErrorException = value;}
		}
		#endregion
	

		#region Methods of Member
		/// <summary>
		/// Copies the current row of a reader that is already on a row into the fields. It returns
		/// true, or builds an error report, stores the exception and returns false. Only columns
		/// present in the reader are touched: a procedure returning just ClassID and ClassName sets
		/// those two fields and leaves the other 42 as they were. The caller must call Read first,
		/// as Get does.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// For each reader column, its name is upper-cased and compared with every known
				// column name. On a match the value is read again by name rather than by index.
				for(int i=0; i<reader.FieldCount; i++)
				{
					// Each line follows the same pattern: match the column name, skip DBNull so
					// the field keeps its earlier value, then convert with the Convert method for
					// the field's type. A failed conversion, such as a non-numeric string into
					// Int32, throws and sends the whole parse to the catch block, with the fields
					// already assigned left as they are.
					if((reader.GetName(i).ToUpper().Equals(C_ClassID.ToUpper())) && (!Convert.IsDBNull(reader[C_ClassID]))) strClassID = Convert.ToString(reader[C_ClassID]);
					if((reader.GetName(i).ToUpper().Equals(C_ClassName.ToUpper())) && (!Convert.IsDBNull(reader[C_ClassName]))) strClassName = Convert.ToString(reader[C_ClassName]);
					if((reader.GetName(i).ToUpper().Equals(C_ClassShortName.ToUpper())) && (!Convert.IsDBNull(reader[C_ClassShortName]))) strClassShortName = Convert.ToString(reader[C_ClassShortName]);
					if((reader.GetName(i).ToUpper().Equals(C_RegulationID.ToUpper())) && (!Convert.IsDBNull(reader[C_RegulationID]))) intRegulationID = Convert.ToInt32(reader[C_RegulationID]);
					if((reader.GetName(i).ToUpper().Equals(C_ScienceID.ToUpper())) && (!Convert.IsDBNull(reader[C_ScienceID]))) strScienceID = Convert.ToString(reader[C_ScienceID]);
					if((reader.GetName(i).ToUpper().Equals(C_BranchID.ToUpper())) && (!Convert.IsDBNull(reader[C_BranchID]))) strBranchID = Convert.ToString(reader[C_BranchID]);
					if((reader.GetName(i).ToUpper().Equals(C_SpecialBranchID.ToUpper())) && (!Convert.IsDBNull(reader[C_SpecialBranchID]))) strSpecialBranchID = Convert.ToString(reader[C_SpecialBranchID]);
					if((reader.GetName(i).ToUpper().Equals(C_TrainingLevelID.ToUpper())) && (!Convert.IsDBNull(reader[C_TrainingLevelID]))) strTrainingLevelID = Convert.ToString(reader[C_TrainingLevelID]);
					if((reader.GetName(i).ToUpper().Equals(C_TrainingType.ToUpper())) && (!Convert.IsDBNull(reader[C_TrainingType]))) strTrainingType = Convert.ToString(reader[C_TrainingType]);
					if((reader.GetName(i).ToUpper().Equals(C_CourseID.ToUpper())) && (!Convert.IsDBNull(reader[C_CourseID]))) strCourseID = Convert.ToString(reader[C_CourseID]);
					if((reader.GetName(i).ToUpper().Equals(C_ClassSize.ToUpper())) && (!Convert.IsDBNull(reader[C_ClassSize]))) intClassSize = Convert.ToInt32(reader[C_ClassSize]);
					if((reader.GetName(i).ToUpper().Equals(C_ClassType.ToUpper())) && (!Convert.IsDBNull(reader[C_ClassType]))) intClassType = Convert.ToInt32(reader[C_ClassType]);
					if((reader.GetName(i).ToUpper().Equals(C_ClassSubjectID.ToUpper())) && (!Convert.IsDBNull(reader[C_ClassSubjectID]))) lngClassSubjectID = Convert.ToInt64(reader[C_ClassSubjectID]);
					if((reader.GetName(i).ToUpper().Equals(C_SubjectUsedID.ToUpper())) && (!Convert.IsDBNull(reader[C_SubjectUsedID]))) strSubjectUsedID = Convert.ToString(reader[C_SubjectUsedID]);
					if((reader.GetName(i).ToUpper().Equals(C_AllowScheduling.ToUpper())) && (!Convert.IsDBNull(reader[C_AllowScheduling]))) bolAllowScheduling = Convert.ToBoolean(reader[C_AllowScheduling]);
					if((reader.GetName(i).ToUpper().Equals(C_AllowTestScheduling.ToUpper())) && (!Convert.IsDBNull(reader[C_AllowTestScheduling]))) bolAllowTestScheduling = Convert.ToBoolean(reader[C_AllowTestScheduling]);
					if((reader.GetName(i).ToUpper().Equals(C_StartAt.ToUpper())) && (!Convert.IsDBNull(reader[C_StartAt]))) dtmStartAt = Convert.ToDateTime(reader[C_StartAt]);
					if((reader.GetName(i).ToUpper().Equals(C_FinishAt.ToUpper())) && (!Convert.IsDBNull(reader[C_FinishAt]))) dtmFinishAt = Convert.ToDateTime(reader[C_FinishAt]);
					if((reader.GetName(i).ToUpper().Equals(C_MainSession.ToUpper())) && (!Convert.IsDBNull(reader[C_MainSession]))) intMainSession = Convert.ToInt32(reader[C_MainSession]);
					if((reader.GetName(i).ToUpper().Equals(C_MainRoom.ToUpper())) && (!Convert.IsDBNull(reader[C_MainRoom]))) strMainRoom = Convert.ToString(reader[C_MainRoom]);
					if((reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper())) && (!Convert.IsDBNull(reader[C_IsActived]))) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if((reader.GetName(i).ToUpper().Equals(C_GroupSmallClass.ToUpper())) && (!Convert.IsDBNull(reader[C_GroupSmallClass]))) intGroupSmallClass = Convert.ToInt32(reader[C_GroupSmallClass]);
					if((reader.GetName(i).ToUpper().Equals(C_SpecialBranchSubjectID.ToUpper())) && (!Convert.IsDBNull(reader[C_SpecialBranchSubjectID]))) intSpecialBranchSubjectID = Convert.ToInt32(reader[C_SpecialBranchSubjectID]);
					if((reader.GetName(i).ToUpper().Equals(C_ManagerTeacherID.ToUpper())) && (!Convert.IsDBNull(reader[C_ManagerTeacherID]))) strManagerTeacherID = Convert.ToString(reader[C_ManagerTeacherID]);
					if((reader.GetName(i).ToUpper().Equals(C_Fee.ToUpper())) && (!Convert.IsDBNull(reader[C_Fee]))) decFee = Convert.ToDecimal(reader[C_Fee]);
					if((reader.GetName(i).ToUpper().Equals(C_OtherFee.ToUpper())) && (!Convert.IsDBNull(reader[C_OtherFee]))) decOtherFee = Convert.ToDecimal(reader[C_OtherFee]);
					if((reader.GetName(i).ToUpper().Equals(C_IsCollecting.ToUpper())) && (!Convert.IsDBNull(reader[C_IsCollecting]))) bolIsCollecting = Convert.ToBoolean(reader[C_IsCollecting]);
					if((reader.GetName(i).ToUpper().Equals(C_IsRegulation43.ToUpper())) && (!Convert.IsDBNull(reader[C_IsRegulation43]))) bolIsRegulation43 = Convert.ToBoolean(reader[C_IsRegulation43]);
					if((reader.GetName(i).ToUpper().Equals(C_OfficeID.ToUpper())) && (!Convert.IsDBNull(reader[C_OfficeID]))) strOfficeID = Convert.ToString(reader[C_OfficeID]);
					if((reader.GetName(i).ToUpper().Equals(C_UnitTextOfCourse.ToUpper())) && (!Convert.IsDBNull(reader[C_UnitTextOfCourse]))) intUnitTextOfCourse = Convert.ToInt32(reader[C_UnitTextOfCourse]);
					if((reader.GetName(i).ToUpper().Equals(C_ContractNo.ToUpper())) && (!Convert.IsDBNull(reader[C_ContractNo]))) strContractNo = Convert.ToString(reader[C_ContractNo]);
					if((reader.GetName(i).ToUpper().Equals(C_ContractDate.ToUpper())) && (!Convert.IsDBNull(reader[C_ContractDate]))) dtmContractDate = Convert.ToDateTime(reader[C_ContractDate]);
					if((reader.GetName(i).ToUpper().Equals(C_DecisionNo.ToUpper())) && (!Convert.IsDBNull(reader[C_DecisionNo]))) strDecisionNo = Convert.ToString(reader[C_DecisionNo]);
					if((reader.GetName(i).ToUpper().Equals(C_DecisionDate.ToUpper())) && (!Convert.IsDBNull(reader[C_DecisionDate]))) dtmDecisionDate = Convert.ToDateTime(reader[C_DecisionDate]);
					if((reader.GetName(i).ToUpper().Equals(C_IsSubjectCounting.ToUpper())) && (!Convert.IsDBNull(reader[C_IsSubjectCounting]))) bolIsSubjectCounting = Convert.ToBoolean(reader[C_IsSubjectCounting]);
					if((reader.GetName(i).ToUpper().Equals(C_IsTempClass.ToUpper())) && (!Convert.IsDBNull(reader[C_IsTempClass]))) bolIsTempClass = Convert.ToBoolean(reader[C_IsTempClass]);
					if((reader.GetName(i).ToUpper().Equals(C_Description.ToUpper())) && (!Convert.IsDBNull(reader[C_Description]))) strDescription = Convert.ToString(reader[C_Description]);
					if((reader.GetName(i).ToUpper().Equals(C_CreatedBy.ToUpper())) && (!Convert.IsDBNull(reader[C_CreatedBy]))) strCreatedBy = Convert.ToString(reader[C_CreatedBy]);
					if((reader.GetName(i).ToUpper().Equals(C_CreatedAt.ToUpper())) && (!Convert.IsDBNull(reader[C_CreatedAt]))) dtmCreatedAt = Convert.ToDateTime(reader[C_CreatedAt]);
					if((reader.GetName(i).ToUpper().Equals(C_ModifiedBy.ToUpper())) && (!Convert.IsDBNull(reader[C_ModifiedBy]))) strModifiedBy = Convert.ToString(reader[C_ModifiedBy]);
					if((reader.GetName(i).ToUpper().Equals(C_ModifiedAt.ToUpper())) && (!Convert.IsDBNull(reader[C_ModifiedAt]))) dtmModifiedAt = Convert.ToDateTime(reader[C_ModifiedAt]);
					if((reader.GetName(i).ToUpper().Equals(C_TClassID.ToUpper())) && (!Convert.IsDBNull(reader[C_TClassID]))) lngTClassID = Convert.ToInt64(reader[C_TClassID]);
					if((reader.GetName(i).ToUpper().Equals(C_IsTempClass1.ToUpper())) && (!Convert.IsDBNull(reader[C_IsTempClass1]))) bolIsTempClass1 = Convert.ToBoolean(reader[C_IsTempClass1]);
					if((reader.GetName(i).ToUpper().Equals(C_IsLogicClass.ToUpper())) && (!Convert.IsDBNull(reader[C_IsLogicClass]))) bolIsLogicClass = Convert.ToBoolean(reader[C_IsLogicClass]);
				}
				// Reaching here means no conversion threw, not that any column matched. A reader
				// with none of the known columns still returns true.
				return true;
			}
			catch(Exception objEx)
			{
				// A SystemError is built from the configured connection string, a message and the
				// exception, and is not kept. The exception is then stored, because the caller
				// sees only false.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_Class", objEx);
				objErrorException = objEx;
				return false;
			}
        }

		/// <summary>
		/// Same mapping for a DataRow, but each column is looked up by name directly, so the row's
		/// table must contain all 44 columns. DataRow throws on an unknown column name; that lands
		/// in the catch and returns false, with the fields before that column already assigned.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				// As in the reader overload, DBNull leaves the field unchanged rather than
				// resetting it to null or false.
				if(!Convert.IsDBNull(drw[C_ClassID])) strClassID = Convert.ToString(drw[C_ClassID]);
				if(!Convert.IsDBNull(drw[C_ClassName])) strClassName = Convert.ToString(drw[C_ClassName]);
				if(!Convert.IsDBNull(drw[C_ClassShortName])) strClassShortName = Convert.ToString(drw[C_ClassShortName]);
				if(!Convert.IsDBNull(drw[C_RegulationID])) intRegulationID = Convert.ToInt32(drw[C_RegulationID]);
				if(!Convert.IsDBNull(drw[C_ScienceID])) strScienceID = Convert.ToString(drw[C_ScienceID]);
				if(!Convert.IsDBNull(drw[C_BranchID])) strBranchID = Convert.ToString(drw[C_BranchID]);
				if(!Convert.IsDBNull(drw[C_SpecialBranchID])) strSpecialBranchID = Convert.ToString(drw[C_SpecialBranchID]);
				if(!Convert.IsDBNull(drw[C_TrainingLevelID])) strTrainingLevelID = Convert.ToString(drw[C_TrainingLevelID]);
				if(!Convert.IsDBNull(drw[C_TrainingType])) strTrainingType = Convert.ToString(drw[C_TrainingType]);
				if(!Convert.IsDBNull(drw[C_CourseID])) strCourseID = Convert.ToString(drw[C_CourseID]);
				if(!Convert.IsDBNull(drw[C_ClassSize])) intClassSize = Convert.ToInt32(drw[C_ClassSize]);
				if(!Convert.IsDBNull(drw[C_ClassType])) intClassType = Convert.ToInt32(drw[C_ClassType]);
				if(!Convert.IsDBNull(drw[C_ClassSubjectID])) lngClassSubjectID = Convert.ToInt64(drw[C_ClassSubjectID]);
				if(!Convert.IsDBNull(drw[C_SubjectUsedID])) strSubjectUsedID = Convert.ToString(drw[C_SubjectUsedID]);
				if(!Convert.IsDBNull(drw[C_AllowScheduling])) bolAllowScheduling = Convert.ToBoolean(drw[C_AllowScheduling]);
				if(!Convert.IsDBNull(drw[C_AllowTestScheduling])) bolAllowTestScheduling = Convert.ToBoolean(drw[C_AllowTestScheduling]);
				if(!Convert.IsDBNull(drw[C_StartAt])) dtmStartAt = Convert.ToDateTime(drw[C_StartAt]);
				if(!Convert.IsDBNull(drw[C_FinishAt])) dtmFinishAt = Convert.ToDateTime(drw[C_FinishAt]);
				if(!Convert.IsDBNull(drw[C_MainSession])) intMainSession = Convert.ToInt32(drw[C_MainSession]);
				if(!Convert.IsDBNull(drw[C_MainRoom])) strMainRoom = Convert.ToString(drw[C_MainRoom]);
				if(!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if(!Convert.IsDBNull(drw[C_GroupSmallClass])) intGroupSmallClass = Convert.ToInt32(drw[C_GroupSmallClass]);
				if(!Convert.IsDBNull(drw[C_SpecialBranchSubjectID])) intSpecialBranchSubjectID = Convert.ToInt32(drw[C_SpecialBranchSubjectID]);
				if(!Convert.IsDBNull(drw[C_ManagerTeacherID])) strManagerTeacherID = Convert.ToString(drw[C_ManagerTeacherID]);
				if(!Convert.IsDBNull(drw[C_Fee])) decFee = Convert.ToDecimal(drw[C_Fee]);
				if(!Convert.IsDBNull(drw[C_OtherFee])) decOtherFee = Convert.ToDecimal(drw[C_OtherFee]);
				if(!Convert.IsDBNull(drw[C_IsCollecting])) bolIsCollecting = Convert.ToBoolean(drw[C_IsCollecting]);
				if(!Convert.IsDBNull(drw[C_IsRegulation43])) bolIsRegulation43 = Convert.ToBoolean(drw[C_IsRegulation43]);
				if(!Convert.IsDBNull(drw[C_OfficeID])) strOfficeID = Convert.ToString(drw[C_OfficeID]);
				if(!Convert.IsDBNull(drw[C_UnitTextOfCourse])) intUnitTextOfCourse = Convert.ToInt32(drw[C_UnitTextOfCourse]);
				if(!Convert.IsDBNull(drw[C_ContractNo])) strContractNo = Convert.ToString(drw[C_ContractNo]);
				if(!Convert.IsDBNull(drw[C_ContractDate])) dtmContractDate = Convert.ToDateTime(drw[C_ContractDate]);
				if(!Convert.IsDBNull(drw[C_DecisionNo])) strDecisionNo = Convert.ToString(drw[C_DecisionNo]);
				if(!Convert.IsDBNull(drw[C_DecisionDate])) dtmDecisionDate = Convert.ToDateTime(drw[C_DecisionDate]);
				if(!Convert.IsDBNull(drw[C_IsSubjectCounting])) bolIsSubjectCounting = Convert.ToBoolean(drw[C_IsSubjectCounting]);
				if(!Convert.IsDBNull(drw[C_IsTempClass])) bolIsTempClass = Convert.ToBoolean(drw[C_IsTempClass]);
				if(!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
				if(!Convert.IsDBNull(drw[C_CreatedBy])) strCreatedBy = Convert.ToString(drw[C_CreatedBy]);
				if(!Convert.IsDBNull(drw[C_CreatedAt])) dtmCreatedAt = Convert.ToDateTime(drw[C_CreatedAt]);
				if(!Convert.IsDBNull(drw[C_ModifiedBy])) strModifiedBy = Convert.ToString(drw[C_ModifiedBy]);
				if(!Convert.IsDBNull(drw[C_ModifiedAt])) dtmModifiedAt = Convert.ToDateTime(drw[C_ModifiedAt]);
				if(!Convert.IsDBNull(drw[C_TClassID])) lngTClassID = Convert.ToInt64(drw[C_TClassID]);
				if(!Convert.IsDBNull(drw[C_IsTempClass1])) bolIsTempClass1 = Convert.ToBoolean(drw[C_IsTempClass1]);
				if(!Convert.IsDBNull(drw[C_IsLogicClass])) bolIsLogicClass = Convert.ToBoolean(drw[C_IsLogicClass]);
				return true;
			}
			catch(Exception objEx)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_Class", objEx);
				objErrorException = objEx;
				return false;
			}
        }

		/// <summary>
		/// Loads the record keyed by the current ClassID through SIM_Class_GET and fills the fields
		/// from the first returned row. Returns false when no row comes back, when Parse fails or
		/// when the call throws.
		/// </summary>
		public bool Get()
		{
			// Without a shared IData, a new one is created here and disconnected in the finally
			// block, so each standalone call opens and closes its own connection.
			if(!isExistIData) objIData = JalvoZo.Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SIM_Class_GET");
				objIData.AddParameter(P_ClassID,strClassID);

				// Only the first row is read; any further rows from the procedure are ignored.
				IDataReader reader = objIData.ExecStoreToDataReader();
				if (reader.Read())
				{
					// The reader is closed on both the success path and the not-found path before
					// returning. If Parse fails, its own catch has already stored the error.
					if(Parse(reader)) { reader.Close(); return true;}
				}
				reader.Close();
				return false;
			}
			catch(Exception objEx)
			{
				// Inside a shared transaction, any failure rolls back everything done on that
				// IData so far, not just this read. RollBackTransaction also clears isExistIData,
				// so later calls on this instance use their own connections.
				if(isExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_Class", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				// A shared connection is left open for whoever owns the transaction to commit or
				// roll back; only a connection created by this call is closed here.
				if(!isExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Returns a new instance loaded by ClassID instead of filling this one, so this instance's
		/// fields stay unchanged. When this instance has a shared IData, the new instance uses it
		/// too, so the lookup joins any open transaction.
		/// </summary>
		public SIM_Class Get(String strClassID)
		{
			SIM_Class objSIM_Class = new SIM_Class();
			if(isExistIData) objSIM_Class.IDB = objIData;
			objSIM_Class.ClassID = strClassID;
			if(objSIM_Class.Get())
				return objSIM_Class;
			else
			{
				objErrorException = objSIM_Class.ErrorException;
				// If the child's Get threw inside the shared transaction, the child rolled it back
				// and cleared its own flag. Clearing this flag as well stops this instance from
				// using an IData whose transaction has ended. A plain not-found result leaves the
				// child's flag true, so this flag keeps its value.
				isExistIData = isExistIData && objSIM_Class.isExistIData;
				return null;
			}
		}

		/// <summary>
		/// Runs a stored procedure that returns no rows, with pars handed to AddParameter as a
		/// single list. The callers in this class pass a parameter name followed by its value.
		/// Returns true whenever nothing throws, whatever the procedure did.
		/// </summary>
		public bool ExecNonQuery(String storeName, params object[] pars)
		{
			if(!isExistIData) objIData = JalvoZo.Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
				if(isExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Class", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if(!isExistIData) objIData.Disconnect();
			}
		}

        /// <summary>
        /// Passes listID as a single string parameter to SIM_Class_DeleteList; how the list is
        /// split is left to that procedure.
        /// </summary>
        public bool DeleteListClass(string listID)
        {
            return ExecNonQuery("SIM_Class_DeleteList", "@ListID", listID);
        }

        /// <summary>
        /// This and the next four search methods differ only in the procedure they name. conditions
        /// is forwarded unchanged to GetDataTable, so a failed call returns null rather than an
        /// empty table.
        /// </summary>
        public DataTable SearchBigClass(params object[] conditions)
        {
            return GetDataTable("SIM_Class_SearchBigClass", conditions);
        }

        public DataTable SearchSmallClass(params object[] conditions)
        {
            return GetDataTable("SIM_Class_SearchSmallClass", conditions);
        }

        public DataTable SearchForBigClass(params object[] conditions)
        {
            return GetDataTable("SIM_Class_SearchForBigClass", conditions);
        }  

        public DataTable SearchBigAndSmallForAutoScheduling(params object[] conditions)
        {
            return GetDataTable("SIM_Class_SearchBigAndSmallForAutoScheduling", conditions);
        }

        public DataTable SearchForAutoScheduling(params object[] conditions)
        {
            return GetDataTable("SIM_Class_SearchForAutoScheduling", conditions);
        }

        /// <summary>
        /// Deletes by the ClassSubjectID parameter, not by ClassID. The int? argument is passed as
        /// it is, null included.
        /// </summary>
        public bool DeleteForSmallClass(int? classSubjectID)
        {
            return ExecNonQuery("SIM_Class_DeleteForSmallClass", P_ClassSubjectID, classSubjectID);
        }

        /// <summary>
        /// Lists the rows tied to one ClassSubjectID through SIM_Class_SearchChildrenClass, or
        /// returns null on failure.
        /// </summary>
        public DataTable SearchChildrenClass(int? classSubjectID)
        {
            return GetDataTable("SIM_Class_SearchChildrenClass", P_ClassSubjectID, classSubjectID);
        }

        public Object GetReferenceClassID(object classID)
        {
            try
            {
                // A null key returns at once without touching the database.
                if (classID == null)
                {
                    return null;
                }
                // Goes through Get(String), so the lookup runs on this instance's shared IData if
                // one is set. A failed lookup copies its error into ErrorException and may clear
                // isExistIData.
                SimsObject.SIM_Class objS_CL_ClassID = Get(classID.ToString());
                if (objS_CL_ClassID != null)
                {
                    // Only the values 1 and 2 are handled; a null ClassType compares false with
                    // both and falls through to null.
                    if (objS_CL_ClassID.ClassType == 1)
                    {
                        SimsObject.SIM_Class_Subject objS_CL_Subject = new SIM_Class_Subject();
                        // Rows[0] throws when the search table has no rows, and the catch below
                        // turns that into null.
                        return objS_CL_Subject.Search("@BigClassID", classID).Rows[0][C_ClassID].ToString();
                    }
                    else if (objS_CL_ClassID.ClassType == 2)
                    {
                        SimsObject.SIM_Class_Subject objS_CL_Subject = new SIM_Class_Subject();
                        // ClassSubjectID.Value throws when that field is null, and the catch turns
                        // this into null as well.
                        objS_CL_Subject = objS_CL_Subject.Get(objS_CL_ClassID.ClassSubjectID.Value);
                        return objS_CL_Subject.ClassID;
                    }
                }
                return null;
            }
            catch
            {
                // The exception is neither reported nor stored in ErrorException here. A null
                // result therefore looks the same whether the link is missing or the database
                // failed.
                return null;
            }
        }

        /// <summary>
        /// Forwards conditions to SIM_Class_SearchSimpleList through GetDataTable.
        /// </summary>
        public DataTable SearchSimpleList(params object[] conditions)
        {
            return GetDataTable("SIM_Class_SearchSimpleList", conditions);
        }

        public DataTable SearchForGraduationExamSchedule(params object[] conditions)
        {
            return GetDataTable("SIM_Class_SearchForGraduationExamSchedule", conditions);
        }

        /// <summary>
        /// Returns UnitTextOfCourse as an integer from one of two procedures. With isRegulation43
        /// true, the default, the lookup uses this instance's SpecialBranchID, TrainingLevelID,
        /// TrainingType and CourseID, which must be set first. With false, it uses ClassID. The
        /// result is not written into the UnitTextOfCourse field.
        /// </summary>
        public Int32 GetUnitTextOfCourse(bool isRegulation43 = true)
        {
            if (!isExistIData) objIData = Data.CreateData();

            try
            {
                // The choice comes from the argument alone; the IsRegulation43 field of this
                // record does not affect it.
                if (isRegulation43)
                {
                    objIData.CreateNewStoredProcedure("SIM_SpecialBranch_Subject_GetUnitTextOfCourse");                    
                    objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID);
                    objIData.AddParameter(P_TrainingLevelID, strTrainingLevelID);
                    objIData.AddParameter(P_TrainingType, strTrainingType);
                    objIData.AddParameter(P_CourseID, strCourseID);
                }
                else
                {
                    objIData.CreateNewStoredProcedure("SIM_Class_Subject_GetUnitTextOfCourse");
                    objIData.AddParameter(P_ClassID, strClassID);
                }

                // The procedure's scalar arrives through ExecStoreToString and is converted with
                // Convert.ToInt32. A returned "24" gives 24, a null value gives 0, and a
                // non-numeric value throws and, through the catch, also gives 0. Only
                // ErrorException distinguishes a real 0 from a failure.
                return Convert.ToInt32(objIData.ExecStoreToString());

            }
            catch (Exception objex)
            {
                if (isExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi lấy tổng tín chỉ của chương trình khung", objex);
                objErrorException = objex;
                return 0;
            }
            finally
            {
                if (!isExistIData) objIData.Disconnect();
            }
        }

		/// <summary>
		/// Shared helper behind every search method. It runs storeName with pars as one parameter
		/// list and returns the table that ExecStoreToDataTable produces, or null if anything
		/// throws. A per-call IData is disconnected afterwards; a shared one is kept open, and on
		/// error its transaction is rolled back.
		/// </summary>
		public DataTable GetDataTable(String storeName, params object[] pars)
		{
			if(!isExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception objEx)
			{
				if(isExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Class", objEx);
				objErrorException = objEx;
				return null;
			}
			finally
			{
				if(!isExistIData) objIData.Disconnect();
			}

		}

		/// <summary>
		/// Runs SIM_Class_GETALL with no parameters.
		/// </summary>
		public DataTable GetAll()
		{
			return GetDataTable("SIM_Class_GETALL");
		}

        /// <summary>
        /// Generic search through SIM_Class_SEARCH; pars is forwarded unchanged.
        /// </summary>
        public DataTable Search(params object[] pars)
		{
			return GetDataTable("SIM_Class_SEARCH", pars);
		}

		/// <summary>
		/// Inserts the current field values through SIM_Class_ADD, passing all 44 parameters
		/// whether or not they were set. Nothing is read back afterwards, so the object holds only
		/// what was sent.
		/// </summary>
		public bool Add()
		{

			if(!isExistIData)objIData = JalvoZo.Data.CreateData();

			try
			{
				// Parameters follow the field declaration order, and Update repeats the same list.
				// A new column therefore needs a field, a P_ and a C_ constant, a property, a line
				// in both Parse overloads, and a parameter line here and in Update.
				objIData.CreateNewStoredProcedure("SIM_Class_ADD");
				objIData.AddParameter(P_ClassID,strClassID);
				objIData.AddParameter(P_ClassName,strClassName);
				objIData.AddParameter(P_ClassShortName,strClassShortName);
				objIData.AddParameter(P_RegulationID,intRegulationID);
				objIData.AddParameter(P_ScienceID,strScienceID);
				objIData.AddParameter(P_BranchID,strBranchID);
				objIData.AddParameter(P_SpecialBranchID,strSpecialBranchID);
				objIData.AddParameter(P_TrainingLevelID,strTrainingLevelID);
				objIData.AddParameter(P_TrainingType,strTrainingType);
				objIData.AddParameter(P_CourseID,strCourseID);
				objIData.AddParameter(P_ClassSize,intClassSize);
				objIData.AddParameter(P_ClassType,intClassType);
				objIData.AddParameter(P_ClassSubjectID,lngClassSubjectID);
				objIData.AddParameter(P_SubjectUsedID,strSubjectUsedID);
				objIData.AddParameter(P_AllowScheduling,bolAllowScheduling);
				objIData.AddParameter(P_AllowTestScheduling,bolAllowTestScheduling);
				objIData.AddParameter(P_StartAt,dtmStartAt);
				objIData.AddParameter(P_FinishAt,dtmFinishAt);
				objIData.AddParameter(P_MainSession,intMainSession);
				objIData.AddParameter(P_MainRoom,strMainRoom);
				objIData.AddParameter(P_IsActived,bolIsActived);
				objIData.AddParameter(P_GroupSmallClass,intGroupSmallClass);
				objIData.AddParameter(P_SpecialBranchSubjectID,intSpecialBranchSubjectID);
				objIData.AddParameter(P_ManagerTeacherID,strManagerTeacherID);
				objIData.AddParameter(P_Fee,decFee);
				objIData.AddParameter(P_OtherFee,decOtherFee);
				objIData.AddParameter(P_IsCollecting,bolIsCollecting);
				objIData.AddParameter(P_IsRegulation43,bolIsRegulation43);
				objIData.AddParameter(P_OfficeID,strOfficeID);
				objIData.AddParameter(P_UnitTextOfCourse,intUnitTextOfCourse);
				objIData.AddParameter(P_ContractNo,strContractNo);
				objIData.AddParameter(P_ContractDate,dtmContractDate);
				objIData.AddParameter(P_DecisionNo,strDecisionNo);
				objIData.AddParameter(P_DecisionDate,dtmDecisionDate);
				objIData.AddParameter(P_IsSubjectCounting,bolIsSubjectCounting);
				objIData.AddParameter(P_IsTempClass,bolIsTempClass);
				objIData.AddParameter(P_Description,strDescription);
				objIData.AddParameter(P_CreatedBy,strCreatedBy);
				objIData.AddParameter(P_CreatedAt,dtmCreatedAt);
				objIData.AddParameter(P_ModifiedBy,strModifiedBy);
				objIData.AddParameter(P_ModifiedAt,dtmModifiedAt);
				objIData.AddParameter(P_TClassID,lngTClassID);
				objIData.AddParameter(P_IsTempClass1,bolIsTempClass1);
				objIData.AddParameter(P_IsLogicClass,bolIsLogicClass);
				// Success here means only that the call did not throw; no affected-row count is
				// checked.
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
				if(isExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_Class", objEx);
				objErrorException = objEx;
				return false;	
			}
			finally
			{
				if(!isExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Sends every field, ClassID among them, to SIM_Class_EDIT. Fields that were never loaded
		/// or set go out as their current null or false values, so call Get first when only some
		/// columns should change.
		/// </summary>
		public bool Update()
		{
			if(!isExistIData) objIData = JalvoZo.Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SIM_Class_EDIT");
				objIData.AddParameter(P_ClassID,strClassID);
				objIData.AddParameter(P_ClassName,strClassName);
				objIData.AddParameter(P_ClassShortName,strClassShortName);
				objIData.AddParameter(P_RegulationID,intRegulationID);
				objIData.AddParameter(P_ScienceID,strScienceID);
				objIData.AddParameter(P_BranchID,strBranchID);
				objIData.AddParameter(P_SpecialBranchID,strSpecialBranchID);
				objIData.AddParameter(P_TrainingLevelID,strTrainingLevelID);
				objIData.AddParameter(P_TrainingType,strTrainingType);
				objIData.AddParameter(P_CourseID,strCourseID);
				objIData.AddParameter(P_ClassSize,intClassSize);
				objIData.AddParameter(P_ClassType,intClassType);
				objIData.AddParameter(P_ClassSubjectID,lngClassSubjectID);
				objIData.AddParameter(P_SubjectUsedID,strSubjectUsedID);
				objIData.AddParameter(P_AllowScheduling,bolAllowScheduling);
				objIData.AddParameter(P_AllowTestScheduling,bolAllowTestScheduling);
				objIData.AddParameter(P_StartAt,dtmStartAt);
				objIData.AddParameter(P_FinishAt,dtmFinishAt);
				objIData.AddParameter(P_MainSession,intMainSession);
				objIData.AddParameter(P_MainRoom,strMainRoom);
				objIData.AddParameter(P_IsActived,bolIsActived);
				objIData.AddParameter(P_GroupSmallClass,intGroupSmallClass);
				objIData.AddParameter(P_SpecialBranchSubjectID,intSpecialBranchSubjectID);
				objIData.AddParameter(P_ManagerTeacherID,strManagerTeacherID);
				objIData.AddParameter(P_Fee,decFee);
				objIData.AddParameter(P_OtherFee,decOtherFee);
				objIData.AddParameter(P_IsCollecting,bolIsCollecting);
				objIData.AddParameter(P_IsRegulation43,bolIsRegulation43);
				objIData.AddParameter(P_OfficeID,strOfficeID);
				objIData.AddParameter(P_UnitTextOfCourse,intUnitTextOfCourse);
				objIData.AddParameter(P_ContractNo,strContractNo);
				objIData.AddParameter(P_ContractDate,dtmContractDate);
				objIData.AddParameter(P_DecisionNo,strDecisionNo);
				objIData.AddParameter(P_DecisionDate,dtmDecisionDate);
				objIData.AddParameter(P_IsSubjectCounting,bolIsSubjectCounting);
				objIData.AddParameter(P_IsTempClass,bolIsTempClass);
				objIData.AddParameter(P_Description,strDescription);
				objIData.AddParameter(P_CreatedBy,strCreatedBy);
				objIData.AddParameter(P_CreatedAt,dtmCreatedAt);
				objIData.AddParameter(P_ModifiedBy,strModifiedBy);
				objIData.AddParameter(P_ModifiedAt,dtmModifiedAt);
				objIData.AddParameter(P_TClassID,lngTClassID);
				objIData.AddParameter(P_IsTempClass1,bolIsTempClass1);
				objIData.AddParameter(P_IsLogicClass,bolIsLogicClass);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
				if(isExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_Class", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if(!isExistIData) objIData.Disconnect();
			}

		}

		/// <summary>
		/// Deletes through SIM_Class_DELETE using only the current ClassID; the in-memory fields
		/// are left as they were.
		/// </summary>
		public bool Delete()
		{
			if(!isExistIData) objIData = JalvoZo.Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SIM_Class_DELETE");
				objIData.AddParameter(P_ClassID,strClassID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
				if(isExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_Class", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if(!isExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Overwrites this instance's ClassID with the argument before deleting, so afterwards the
		/// instance still carries the deleted key.
		/// </summary>
		public bool Delete(String strClassID)
		{
			this.strClassID = strClassID;
			return Delete();
		}

		/// <summary>
		/// Opens a new IData, connects and starts a transaction, then marks it shared. Get, Add,
		/// Update, Delete and the search and execute methods then all run inside it until
		/// CommitTransaction or RollBackTransaction. Other instances join through IDB.
		/// </summary>
		public bool BeginTransaction()
		{
			// Any IData this instance already held is replaced without being committed or
			// disconnected, so call this only when no transaction is open on the instance.
			objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// The flag is set only after both Connect and BeginTransaction succeed. On failure
				// it keeps its previous value, and the exception is stored but not reported
				// through SystemError.
				isExistIData = true;
				return true;
			}
			catch (Exception objEx)
			{
				objErrorException = objEx;
				return false;
			}
		}

		/// <summary>
		/// Commits, disconnects and returns this instance to per-call connections. It has no catch,
		/// so a failing commit throws to the caller, and it needs objIData to have been set by
		/// BeginTransaction or IDB. Instances sharing the same IData through IDB keep their own
		/// flag set.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			isExistIData = false;
		}

		/// <summary>
		/// Rolls back and disconnects the shared IData, without a catch. The data methods call this
		/// themselves when they fail inside a transaction, so after a false, null or 0 result in
		/// that mode the transaction has already ended.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			isExistIData = false;
		}

		#endregion
	}
}
