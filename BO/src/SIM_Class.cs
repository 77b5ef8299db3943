using System;
using System.Collections.Generic;
using System.Data;
using Core;
using Libs.Enums;
using Libs;
namespace BO
{
	#region Class Info
	/// <summary>
	/// Date: 03/24/2012 09:09:14
	/// </summary>
	public class SIM_Class:IPopulatable<SIM_Class>, IDisposable
	{

		#region Fields

		#region Stored Name
		///<summary>Name of Stored Procedure</summary>
		public const string SP_ADD = "SIM_Class_Add";
		///<summary>Name of Stored Procedure</summary>
		public const string SP_UPDATE = "SIM_Class_Update";
		///<summary>Name of Stored Procedure</summary>
		public const string SP_DELETE = "SIM_Class_Delete";
		///<summary>Name of Stored Procedure</summary>
		public const string SP_GET = "SIM_Class_Get";
		///<summary>Name of Stored Procedure</summary>
		public const string SP_GETALL = "SIM_Class_GetAll";
		///<summary>Name of Stored Procedure</summary>
		public const string SP_SEARCH = "SIM_Class_Search";
		#endregion
		#region Param Name
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_CLASSID = "@ClassID";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_CLASSNAME = "@ClassName";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_CLASSSHORTNAME = "@ClassShortName";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_REGULATIONID = "@RegulationID";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_SCIENCEID = "@ScienceID";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_BRANCHID = "@BranchID";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_SPECIALBRANCHID = "@SpecialBranchID";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_TRAININGLEVELID = "@TrainingLevelID";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_TRAININGTYPE = "@TrainingType";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_COURSEID = "@CourseID";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_CLASSSIZE = "@ClassSize";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_CLASSTYPE = "@ClassType";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_CLASSSUBJECTID = "@ClassSubjectID";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_SUBJECTUSEDID = "@SubjectUsedID";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_ALLOWSCHEDULING = "@AllowScheduling";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_ALLOWTESTSCHEDULING = "@AllowTestScheduling";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_STARTAT = "@StartAt";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_FINISHAT = "@FinishAt";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_MAINSESSION = "@MainSession";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_MAINROOM = "@MainRoom";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_MANAGERTEACHERID = "@ManagerTeacherID";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_ISACTIVED = "@IsActived";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_GROUPSMALLCLASS = "@GroupSmallClass";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_SPECIALBRANCHSUBJECTID = "@SpecialBranchSubjectID";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_FEE = "@Fee";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_OtherFee = "@OtherFee";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_ISCOLLECTING = "@IsCollecting";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_IsRegulation43 = "@IsRegulation43";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_OfficeID = "@OfficeID";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_UnitTextOfCourse = "@UnitTextOfCourse";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_CONTRACTNO = "@ContractNo";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_CONTRACTDATE = "@ContractDate";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_ISSUBJECTCOUNTING = "@IsSubjectCounting";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_Description = "@Description";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_IsLogicClass = "@IsLogicClass";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_CREATEDBY = "@CreatedBy";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_CREATEDAT = "@CreatedAt";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_MODIFIEDBY = "@ModifiedBy";
		///<summary>Parameter name of Stored Procedure</summary>
		public const string P_MODIFIEDAT = "@ModifiedAt";
		#endregion
		#region Column Name
		///<summary>Column name of View</summary>
		public const string C_CLASSID = "ClassID";
		///<summary>Column name of View</summary>
		public const string C_CLASSNAME = "ClassName";
		///<summary>Column name of View</summary>
		public const string C_CLASSSHORTNAME = "ClassShortName";
		///<summary>Column name of View</summary>
		public const string C_REGULATIONID = "RegulationID";
		///<summary>Column name of View</summary>
		public const string C_SCIENCEID = "ScienceID";
		///<summary>Column name of View</summary>
		public const string C_BRANCHID = "BranchID";
		///<summary>Column name of View</summary>
		public const string C_SPECIALBRANCHID = "SpecialBranchID";
		///<summary>Column name of View</summary>
		public const string C_TRAININGLEVELID = "TrainingLevelID";
		///<summary>Column name of View</summary>
		public const string C_TRAININGTYPE = "TrainingType";
		///<summary>Column name of View</summary>
		public const string C_COURSEID = "CourseID";
		///<summary>Column name of View</summary>
		public const string C_CLASSSIZE = "ClassSize";
		///<summary>Column name of View</summary>
		public const string C_CLASSTYPE = "ClassType";
		///<summary>Column name of View</summary>
		public const string C_CLASSSUBJECTID = "ClassSubjectID";
		///<summary>Column name of View</summary>
		public const string C_SUBJECTUSEDID = "SubjectUsedID";
		///<summary>Column name of View</summary>
		public const string C_ALLOWSCHEDULING = "AllowScheduling";
		///<summary>Column name of View</summary>
		public const string C_ALLOWTESTSCHEDULING = "AllowTestScheduling";
		///<summary>Column name of View</summary>
		public const string C_STARTAT = "StartAt";
		///<summary>Column name of View</summary>
		public const string C_FINISHAT = "FinishAt";
		///<summary>Column name of View</summary>
		public const string C_MAINSESSION = "MainSession";
		///<summary>Column name of View</summary>
		public const string C_MAINROOM = "MainRoom";
		///<summary>Column name of View</summary>
		public const string C_MANAGERTEACHERID = "ManagerTeacherID";
		///<summary>Column name of View</summary>
		public const string C_ISACTIVED = "IsActived";
		///<summary>Column name of View</summary>
		public const string C_GROUPSMALLCLASS = "GroupSmallClass";
		///<summary>Column name of View</summary>
		public const string C_SPECIALBRANCHSUBJECTID = "SpecialBranchSubjectID";
		///<summary>Column name of View</summary>
		public const string C_FEE = "Fee";
		///<summary>Column name of View</summary>
		public const string C_OtherFee = "OtherFee";
		///<summary>Column name of View</summary>
		public const string C_ISCOLLECTING = "IsCollecting";
		///<summary>Column name of View</summary>
		public const string C_IsRegulation43 = "IsRegulation43";
		///<summary>Column name of View</summary>
		public const string C_OfficeID = "OfficeID";
		///<summary>Column name of View</summary>
		public const string C_UnitTextOfCourse = "UnitTextOfCourse";
		///<summary>Column name of View</summary>
		public const string C_CONTRACTNO = "ContractNo";
		///<summary>Column name of View</summary>
		public const string C_CONTRACTDATE = "ContractDate";
		///<summary>Column name of View</summary>
		public const string C_ISSUBJECTCOUNTING = "IsSubjectCounting";
		///<summary>Column name of View</summary>
		public const string C_IsLogicClass = "IsLogicClass";
		///<summary>Column name of View</summary>
		public const string C_Description = "Description";
		///<summary>Column name of View</summary>
		public const string C_CREATEDBY = "CreatedBy";
		///<summary>Column name of View</summary>
		public const string C_CREATEDAT = "CreatedAt";
		///<summary>Column name of View</summary>
		public const string C_MODIFIEDBY = "ModifiedBy";
		///<summary>Column name of View</summary>
		public const string C_MODIFIEDAT = "ModifiedAt";
		#endregion
		#region Search Column Name
		/// <summary>
		/// This holds the static list behind SearchColumns. It is shared by all instances and
		/// callers, so a change made through the setter or to the list contents is seen everywhere.
		/// </summary>
		private static List<SearchColumn> lstSearchColumns;
		#endregion

		#region Members

		/// <summary>
		/// ClassID is a string key with no default. A new object has a null ClassID until one is
		/// assigned or populated.
		/// </summary>
		private string strClassID = null;

		private string strClassName = null;

		private string strClassShortName = null;

		/// <summary>
		/// Several foreign-key style fields start at 0 or "0" instead of null. A new object
		/// therefore sends 0 or "0" for these parameters unless the caller sets them, and that
		/// value is also what remains when the database column is NULL.
		/// </summary>
		private int? intRegulationID = 0;

		private string strScienceID = "0";

		private string strBranchID = "0";

		private string strSpecialBranchID = "0";

		private string strTrainingLevelID = "0";

		private string strTrainingType = "0";

		private string strCourseID = "0";

		/// <summary>
		/// The size, type, session, fee and date fields start at null, so a new object carries no
		/// value for them until one is assigned or read from the database.
		/// </summary>
		private int? intClassSize = null;

		private int? intClassType = null;

		private long? lngClassSubjectID = 0;

		private string strSubjectUsedID = "0";

		/// <summary>
		/// The scheduling and flag fields start at false rather than null, so an unset flag cannot
		/// be told apart from an explicit false.
		/// </summary>
		private bool? bolAllowScheduling = false;

		private bool? bolAllowTestScheduling = false;

		private DateTime? dtmStartAt = null;

		private DateTime? dtmFinishAt = null;

		private int? intMainSession = null;

		private string strMainRoom = null;

		private string strManagerTeacherID = "0";

		private decimal? decFee = null;

		private decimal? decOtherFee = null;

		private bool? bolIsCollecting = false;

		private bool? bolIsRegulation43 = false;

		/// <summary>
		/// IsActived alone among the flags starts at null, so "not yet known" stays distinct from
		/// false until a value is set or read.
		/// </summary>
		private bool? bolIsActived = null;

		private int? intGroupSmallClass = null;

		private int? intSpecialBranchSubjectID = 0;

		private string strOfficeID = "0";

		private int? intUnitTextOfCourse = null;

		private string strContractNo = null;

		private DateTime? dtmContractDate = null;

		private bool? bolIsSubjectCounting = false;

		/// <summary>
		/// Description starts as an empty string, so code that reads it on a new object gets ""
		/// rather than null. A NULL Description column also leaves it at "".
		/// </summary>
		private string strDescription = "";

		/// <summary>
		/// This is the only non-nullable flag, so it always holds true or false.
		/// </summary>
		private bool bolIsLogicClass = false;

		private string strCreatedBy = null;

		private DateTime? dtmCreatedAt = null;

		private string strModifiedBy = null;

		private DateTime? dtmModifiedAt = null;

		#endregion
		#endregion
		#region Construction
		/// <summary>
		/// Static Construction
		/// </summary>
		static SIM_Class()
		{
			// This runs once, before the first use of SIM_Class, so the list is built a single
			// time and shared by every caller in the AppDomain.
			lstSearchColumns = new List<SearchColumn>();
			// Each entry pairs a column name with itself as its display name, plus a ColumnType
			// that decides how a search value is compared. The ID columns stored as strings, such
			// as ScienceID and BranchID, are registered as String, so they are matched as text,
			// not as numbers.
			lstSearchColumns.Add(new SearchColumn(C_CLASSID, C_CLASSID, ColumnType.String));
			lstSearchColumns.Add(new SearchColumn(C_CLASSNAME, C_CLASSNAME, ColumnType.String));
			lstSearchColumns.Add(new SearchColumn(C_CLASSSHORTNAME, C_CLASSSHORTNAME, ColumnType.String));
			lstSearchColumns.Add(new SearchColumn(C_REGULATIONID, C_REGULATIONID, ColumnType.Number));
			lstSearchColumns.Add(new SearchColumn(C_SCIENCEID, C_SCIENCEID, ColumnType.String));
			lstSearchColumns.Add(new SearchColumn(C_BRANCHID, C_BRANCHID, ColumnType.String));
			lstSearchColumns.Add(new SearchColumn(C_SPECIALBRANCHID, C_SPECIALBRANCHID, ColumnType.String));
			lstSearchColumns.Add(new SearchColumn(C_TRAININGLEVELID, C_TRAININGLEVELID, ColumnType.String));
			lstSearchColumns.Add(new SearchColumn(C_TRAININGTYPE, C_TRAININGTYPE, ColumnType.String));
			lstSearchColumns.Add(new SearchColumn(C_COURSEID, C_COURSEID, ColumnType.String));
			lstSearchColumns.Add(new SearchColumn(C_CLASSSIZE, C_CLASSSIZE, ColumnType.Number));
			lstSearchColumns.Add(new SearchColumn(C_CLASSTYPE, C_CLASSTYPE, ColumnType.Number));
			lstSearchColumns.Add(new SearchColumn(C_CLASSSUBJECTID, C_CLASSSUBJECTID, ColumnType.Number));
			lstSearchColumns.Add(new SearchColumn(C_SUBJECTUSEDID, C_SUBJECTUSEDID, ColumnType.String));
			// Bool columns take true or false search values only; the nullable properties do not
			// add a third "unknown" choice here.
			lstSearchColumns.Add(new SearchColumn(C_ALLOWSCHEDULING, C_ALLOWSCHEDULING, ColumnType.Bool));
			lstSearchColumns.Add(new SearchColumn(C_ALLOWTESTSCHEDULING, C_ALLOWTESTSCHEDULING, ColumnType.Bool));
			// StartAt and FinishAt are searched as DateTime, so a search value must parse as a
			// date for these columns.
			lstSearchColumns.Add(new SearchColumn(C_STARTAT, C_STARTAT, ColumnType.DateTime));
			lstSearchColumns.Add(new SearchColumn(C_FINISHAT, C_FINISHAT, ColumnType.DateTime));
			lstSearchColumns.Add(new SearchColumn(C_MAINSESSION, C_MAINSESSION, ColumnType.Number));
			lstSearchColumns.Add(new SearchColumn(C_MAINROOM, C_MAINROOM, ColumnType.String));
			lstSearchColumns.Add(new SearchColumn(C_MANAGERTEACHERID, C_MANAGERTEACHERID, ColumnType.String));
			lstSearchColumns.Add(new SearchColumn(C_ISACTIVED, C_ISACTIVED, ColumnType.Bool));
			lstSearchColumns.Add(new SearchColumn(C_GROUPSMALLCLASS, C_GROUPSMALLCLASS, ColumnType.Number));
			// Only the columns added above can be searched. The fee, contract, office, description
			// and audit columns are not listed, so they cannot be used as search filters unless
			// they are added here.
			lstSearchColumns.Add(new SearchColumn(C_SPECIALBRANCHSUBJECTID, C_SPECIALBRANCHSUBJECTID, ColumnType.Number));
		}
		/// <summary>
		/// Default Construction
		/// </summary>
		public SIM_Class()
		{
		}
		#endregion

		#region Properties

		///<summary>
		///Auto create
		///</summary>
		public string ClassID
		{
			// The properties are plain pass-throughs with no checks: null, empty or out-of-range
			// values are stored as given, and any validation has to happen before they are set or
			// in the stored procedures.
			set { strClassID = value; }
			get { return strClassID; }
		}

		///<summary>
		///Auto create
		///</summary>
		public string ClassName
		{
			set { strClassName = value; }
			get { return strClassName; }
		}

		///<summary>
		///Auto create
		///</summary>
		public string ClassShortName
		{
			set { strClassShortName = value; }
			get { return strClassShortName; }
		}

		///<summary>
		///Auto create
		///</summary>
		public int? RegulationID
		{
			set { intRegulationID = value; }
			get { return intRegulationID; }
		}

		///<summary>
		///Auto create
		///</summary>
		public string ScienceID
		{
			set { strScienceID = value; }
			get { return strScienceID; }
		}

		///<summary>
		///Auto create
		///</summary>
		public string BranchID
		{
			set { strBranchID = value; }
			get { return strBranchID; }
		}

		///<summary>
		///Auto create
		///</summary>
		public string SpecialBranchID
		{
			set { strSpecialBranchID = value; }
			get { return strSpecialBranchID; }
		}

		///<summary>
		///Auto create
		///</summary>
		public string TrainingLevelID
		{
			set { strTrainingLevelID = value; }
			get { return strTrainingLevelID; }
		}

		///<summary>
		///Auto create
		///</summary>
		public string TrainingType
		{
			set { strTrainingType = value; }
			get { return strTrainingType; }
		}

		///<summary>
		///Auto create
		///</summary>
		public string CourseID
		{
			set { strCourseID = value; }
			get { return strCourseID; }
		}

		///<summary>
		///Auto create
		///</summary>
		public int? ClassSize
		{
			set { intClassSize = value; }
			get { return intClassSize; }
		}

		///<summary>
		///Auto create
		///</summary>
		public int? ClassType
		{
			set { intClassType = value; }
			get { return intClassType; }
		}

		///<summary>
		///Auto create
		///</summary>
		public long? ClassSubjectID
		{
			// This keeps the long width used by the ClassSubjectID column mapping, so values above
			// the int range still fit.
			set { lngClassSubjectID = value; }
			get { return lngClassSubjectID; }
		}

		///<summary>
		///Auto create
		///</summary>
		public string SubjectUsedID
		{
			set { strSubjectUsedID = value; }
			get { return strSubjectUsedID; }
		}

		///<summary>
		///Auto create
		///</summary>
		public bool? AllowScheduling
		{
			set { bolAllowScheduling = value; }
			get { return bolAllowScheduling; }
		}

		///<summary>
		///Auto create
		///</summary>
		public bool? AllowTestScheduling
		{
			set { bolAllowTestScheduling = value; }
			get { return bolAllowTestScheduling; }
		}

		///<summary>
		///Auto create
		///</summary>
		public DateTime? StartAt
		{
			// No order between StartAt and FinishAt is enforced here, so FinishAt may be earlier
			// than StartAt if the caller sets it that way.
			set { dtmStartAt = value; }
			get { return dtmStartAt; }
		}

		///<summary>
		///Auto create
		///</summary>
		public DateTime? FinishAt
		{
			set { dtmFinishAt = value; }
			get { return dtmFinishAt; }
		}

		///<summary>
		///Auto create
		///</summary>
		public int? MainSession
		{
			set { intMainSession = value; }
			get { return intMainSession; }
		}

		///<summary>
		///Auto create
		///</summary>
		public string MainRoom
		{
			set { strMainRoom = value; }
			get { return strMainRoom; }
		}

		///<summary>
		///Auto create
		///</summary>
		public string ManagerTeacherID
		{
			set { strManagerTeacherID = value; }
			get { return strManagerTeacherID; }
		}

		///<summary>
		///Auto create
		///</summary>
		public decimal? Fee
		{
			// Fee may be null, meaning no value, which is kept distinct from zero.
			set { decFee = value; }
			get { return decFee; }
		}

		///<summary>
		///Auto create
		///</summary>
		public decimal? OtherFee
		{
			set { decOtherFee = value; }
			get { return decOtherFee; }
		}

		///<summary>
		///Auto create
		///</summary>
		public string ContractNo
		{
			set { strContractNo = value; }
			get { return strContractNo; }
		}

		///<summary>
		///Auto create
		///</summary>
		public DateTime? ContractDate
		{
			set { dtmContractDate = value; }
			get { return dtmContractDate; }
		}

		///<summary>
		///Auto create
		///</summary>
		public bool? IsSubjectCounting
		{
			set { bolIsSubjectCounting = value; }
			get { return bolIsSubjectCounting; }
		}

		///<summary>
		///Auto create
		///</summary>
		public bool? IsCollecting
		{
			set { bolIsCollecting = value; }
			get { return bolIsCollecting; }
		}

		///<summary>
		///Auto create
		///</summary>
		public bool? IsRegulation43
		{
			set { bolIsRegulation43 = value; }
			get { return bolIsRegulation43; }
		}

		///<summary>
		///Auto create
		///</summary>
		public string OfficeID
		{
			set { strOfficeID = value; }
			get { return strOfficeID; }
		}

		///<summary>
		///Auto create
		///</summary>
		public int? UnitTextOfCourse
		{
			set { intUnitTextOfCourse = value; }
			get { return intUnitTextOfCourse; }
		}

		///<summary>
		///Auto create
		///</summary>
		public bool? IsActived
		{
			set { bolIsActived = value; }
			get { return bolIsActived; }
		}

		///<summary>
		///Auto create
		///</summary>
		public int? GroupSmallClass
		{
			set { intGroupSmallClass = value; }
			get { return intGroupSmallClass; }
		}

		///<summary>
		///Auto create
		///</summary>
		public int? SpecialBranchSubjectID
		{
			set { intSpecialBranchSubjectID = value; }
			get { return intSpecialBranchSubjectID; }
		}

		///<summary>
		///Auto create
		///</summary>
		public string Description
		{
			set { strDescription = value; }
			get { return strDescription; }
		}

		///<summary>
		///Auto create
		///</summary>
		public bool IsLogicClass
		{
			// Assigning true or false is the only choice, since the property cannot hold null.
			set { bolIsLogicClass = value; }
			get { return bolIsLogicClass; }
		}

		///<summary>
		///Auto create
		///</summary>
		public string CreatedBy
		{
			set { strCreatedBy = value; }
			get { return strCreatedBy; }
		}

		///<summary>
		///Auto create
		///</summary>
		public DateTime? CreatedAt
		{
			// The CreatedAt and ModifiedAt values are kept exactly as given or as read; this class
			// does not stamp them.
			set { dtmCreatedAt = value; }
			get { return dtmCreatedAt; }
		}

		///<summary>
		///Auto create
		///</summary>
		public string ModifiedBy
		{
			set { strModifiedBy = value; }
			get { return strModifiedBy; }
		}

		///<summary>
		///Auto create
		///</summary>
		public DateTime? ModifiedAt
		{
			set { dtmModifiedAt = value; }
			get { return dtmModifiedAt; }
		}

		///<summary>
		///Auto create
		///</summary>
		public static List<SearchColumn> SearchColumns 
		{
			// Assigning a new list replaces the search columns for every caller in the process,
			// not just for one instance. Assigning null will make later readers that enumerate the
			// list throw.
			set{lstSearchColumns = value;} 
			get{return lstSearchColumns;}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Auto create
		/// </summary>
		public SIM_Class Populate(IDataReader reader)
		{
			// Populate never reads or changes the instance it is called on; it builds and returns
			// a new object, so any instance, even a throwaway one, can serve as the reader for
			// IPopulatable. The reader must already be positioned on a row, and every column named
			// here must be in the result set, because looking up an absent column name throws
			// instead of being skipped.
			SIM_Class objSIM_Class = new SIM_Class();
			// The same pattern holds on each line: a DBNull value is skipped, so the property
			// keeps its field default rather than being set to null. For example, a NULL ScienceID
			// leaves "0", a NULL RegulationID leaves 0, a NULL AllowScheduling leaves false, and a
			// NULL ClassSize leaves null.
			if(!Convert.IsDBNull(reader[C_CLASSID])) objSIM_Class.ClassID = Convert.ToString(reader[C_CLASSID]);
			if(!Convert.IsDBNull(reader[C_CLASSNAME])) objSIM_Class.ClassName = Convert.ToString(reader[C_CLASSNAME]);
			if(!Convert.IsDBNull(reader[C_CLASSSHORTNAME])) objSIM_Class.ClassShortName = Convert.ToString(reader[C_CLASSSHORTNAME]);
			// Convert.ToInt32 throws OverflowException if the stored value is outside the int
			// range, for instance a bigint above 2147483647, so the column types must fit the
			// property types used here.
			if(!Convert.IsDBNull(reader[C_REGULATIONID])) objSIM_Class.RegulationID = Convert.ToInt32(reader[C_REGULATIONID]);
			if(!Convert.IsDBNull(reader[C_SCIENCEID])) objSIM_Class.ScienceID = Convert.ToString(reader[C_SCIENCEID]);
			if(!Convert.IsDBNull(reader[C_BRANCHID])) objSIM_Class.BranchID = Convert.ToString(reader[C_BRANCHID]);
			if(!Convert.IsDBNull(reader[C_SPECIALBRANCHID])) objSIM_Class.SpecialBranchID = Convert.ToString(reader[C_SPECIALBRANCHID]);
			if(!Convert.IsDBNull(reader[C_TRAININGLEVELID])) objSIM_Class.TrainingLevelID = Convert.ToString(reader[C_TRAININGLEVELID]);
			if(!Convert.IsDBNull(reader[C_TRAININGTYPE])) objSIM_Class.TrainingType = Convert.ToString(reader[C_TRAININGTYPE]);
			if(!Convert.IsDBNull(reader[C_COURSEID])) objSIM_Class.CourseID = Convert.ToString(reader[C_COURSEID]);
			if(!Convert.IsDBNull(reader[C_CLASSSIZE])) objSIM_Class.ClassSize = Convert.ToInt32(reader[C_CLASSSIZE]);
			if(!Convert.IsDBNull(reader[C_CLASSTYPE])) objSIM_Class.ClassType = Convert.ToInt32(reader[C_CLASSTYPE]);
			// ClassSubjectID is read as Int64 to match its long? property. Changing it to ToInt32
			// would fail on any value above 2147483647.
			if(!Convert.IsDBNull(reader[C_CLASSSUBJECTID])) objSIM_Class.ClassSubjectID = Convert.ToInt64(reader[C_CLASSSUBJECTID]);
			if(!Convert.IsDBNull(reader[C_SUBJECTUSEDID])) objSIM_Class.SubjectUsedID = Convert.ToString(reader[C_SUBJECTUSEDID]);
			// Convert.ToBoolean accepts a bit or numeric value: 0 gives false and any other number
			// gives true. A string value must be exactly "True" or "False", ignoring case, or the
			// call throws FormatException.
			if(!Convert.IsDBNull(reader[C_ALLOWSCHEDULING])) objSIM_Class.AllowScheduling = Convert.ToBoolean(reader[C_ALLOWSCHEDULING]);
			if(!Convert.IsDBNull(reader[C_ALLOWTESTSCHEDULING])) objSIM_Class.AllowTestScheduling = Convert.ToBoolean(reader[C_ALLOWTESTSCHEDULING]);
			if(!Convert.IsDBNull(reader[C_STARTAT])) objSIM_Class.StartAt = Convert.ToDateTime(reader[C_STARTAT]);
			if(!Convert.IsDBNull(reader[C_FINISHAT])) objSIM_Class.FinishAt = Convert.ToDateTime(reader[C_FINISHAT]);
			if(!Convert.IsDBNull(reader[C_MAINSESSION])) objSIM_Class.MainSession = Convert.ToInt32(reader[C_MAINSESSION]);
			if(!Convert.IsDBNull(reader[C_MAINROOM])) objSIM_Class.MainRoom = Convert.ToString(reader[C_MAINROOM]);
			if(!Convert.IsDBNull(reader[C_MANAGERTEACHERID])) objSIM_Class.ManagerTeacherID = Convert.ToString(reader[C_MANAGERTEACHERID]);
			if(!Convert.IsDBNull(reader[C_ISACTIVED])) objSIM_Class.IsActived = Convert.ToBoolean(reader[C_ISACTIVED]);
			if(!Convert.IsDBNull(reader[C_GROUPSMALLCLASS])) objSIM_Class.GroupSmallClass = Convert.ToInt32(reader[C_GROUPSMALLCLASS]);
			if(!Convert.IsDBNull(reader[C_SPECIALBRANCHSUBJECTID])) objSIM_Class.SpecialBranchSubjectID = Convert.ToInt32(reader[C_SPECIALBRANCHSUBJECTID]);
			// Fee and OtherFee are read as decimal, so money keeps its exact value and does not
			// pick up binary rounding; 0.1 stays 0.1.
			if(!Convert.IsDBNull(reader[C_FEE])) objSIM_Class.Fee = Convert.ToDecimal(reader[C_FEE]);
			if(!Convert.IsDBNull(reader[C_OtherFee])) objSIM_Class.OtherFee = Convert.ToDecimal(reader[C_OtherFee]);
			if(!Convert.IsDBNull(reader[C_ISCOLLECTING])) objSIM_Class.IsCollecting = Convert.ToBoolean(reader[C_ISCOLLECTING]);
			if(!Convert.IsDBNull(reader[C_IsRegulation43])) objSIM_Class.IsRegulation43 = Convert.ToBoolean(reader[C_IsRegulation43]);
			if(!Convert.IsDBNull(reader[C_OfficeID])) objSIM_Class.OfficeID = Convert.ToString(reader[C_OfficeID]);
			if(!Convert.IsDBNull(reader[C_UnitTextOfCourse])) objSIM_Class.UnitTextOfCourse = Convert.ToInt32(reader[C_UnitTextOfCourse]);
			if(!Convert.IsDBNull(reader[C_Description])) objSIM_Class.Description = Convert.ToString(reader[C_Description]);
			// IsLogicClass is a plain bool, so when the column is NULL the result is false, the
			// same as a stored false, and the two cannot be told apart afterward.
			if(!Convert.IsDBNull(reader[C_IsLogicClass])) objSIM_Class.IsLogicClass = Convert.ToBoolean(reader[C_IsLogicClass]);
			if(!Convert.IsDBNull(reader[C_CREATEDBY])) objSIM_Class.CreatedBy = Convert.ToString(reader[C_CREATEDBY]);
			if(!Convert.IsDBNull(reader[C_CREATEDAT])) objSIM_Class.CreatedAt = Convert.ToDateTime(reader[C_CREATEDAT]);
			if(!Convert.IsDBNull(reader[C_MODIFIEDBY])) objSIM_Class.ModifiedBy = Convert.ToString(reader[C_MODIFIEDBY]);
			if(!Convert.IsDBNull(reader[C_MODIFIEDAT])) objSIM_Class.ModifiedAt = Convert.ToDateTime(reader[C_MODIFIEDAT]);
			return objSIM_Class;
		}
		/// <summary>
		/// Auto create
		/// </summary>
		public static SIM_Class Parse(DataRow drw) 
		{
			// Parse does the same mapping as Populate but reads from a DataRow, for callers that
			// hold a filled DataTable rather than an open reader. Each column indexed here must
			// exist in the row's table, or the lookup throws; an empty table gives no rows and so
			// no calls.
			SIM_Class objSIM_Class = new SIM_Class();
			if(!Convert.IsDBNull(drw[SIM_Class.C_CLASSID])) objSIM_Class.ClassID = Convert.ToString(drw[SIM_Class.C_CLASSID]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_CLASSNAME])) objSIM_Class.ClassName = Convert.ToString(drw[SIM_Class.C_CLASSNAME]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_CLASSSHORTNAME])) objSIM_Class.ClassShortName = Convert.ToString(drw[SIM_Class.C_CLASSSHORTNAME]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_REGULATIONID])) objSIM_Class.RegulationID = Convert.ToInt32(drw[SIM_Class.C_REGULATIONID]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_SCIENCEID])) objSIM_Class.ScienceID = Convert.ToString(drw[SIM_Class.C_SCIENCEID]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_BRANCHID])) objSIM_Class.BranchID = Convert.ToString(drw[SIM_Class.C_BRANCHID]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_SPECIALBRANCHID])) objSIM_Class.SpecialBranchID = Convert.ToString(drw[SIM_Class.C_SPECIALBRANCHID]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_TRAININGLEVELID])) objSIM_Class.TrainingLevelID = Convert.ToString(drw[SIM_Class.C_TRAININGLEVELID]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_TRAININGTYPE])) objSIM_Class.TrainingType = Convert.ToString(drw[SIM_Class.C_TRAININGTYPE]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_COURSEID])) objSIM_Class.CourseID = Convert.ToString(drw[SIM_Class.C_COURSEID]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_CLASSSIZE])) objSIM_Class.ClassSize = Convert.ToInt32(drw[SIM_Class.C_CLASSSIZE]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_CLASSTYPE])) objSIM_Class.ClassType = Convert.ToInt32(drw[SIM_Class.C_CLASSTYPE]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_CLASSSUBJECTID])) objSIM_Class.ClassSubjectID = Convert.ToInt64(drw[SIM_Class.C_CLASSSUBJECTID]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_SUBJECTUSEDID])) objSIM_Class.SubjectUsedID = Convert.ToString(drw[SIM_Class.C_SUBJECTUSEDID]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_ALLOWSCHEDULING])) objSIM_Class.AllowScheduling = Convert.ToBoolean(drw[SIM_Class.C_ALLOWSCHEDULING]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_ALLOWTESTSCHEDULING])) objSIM_Class.AllowTestScheduling = Convert.ToBoolean(drw[SIM_Class.C_ALLOWTESTSCHEDULING]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_STARTAT])) objSIM_Class.StartAt = Convert.ToDateTime(drw[SIM_Class.C_STARTAT]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_FINISHAT])) objSIM_Class.FinishAt = Convert.ToDateTime(drw[SIM_Class.C_FINISHAT]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_MAINSESSION])) objSIM_Class.MainSession = Convert.ToInt32(drw[SIM_Class.C_MAINSESSION]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_MAINROOM])) objSIM_Class.MainRoom = Convert.ToString(drw[SIM_Class.C_MAINROOM]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_MANAGERTEACHERID])) objSIM_Class.ManagerTeacherID = Convert.ToString(drw[SIM_Class.C_MANAGERTEACHERID]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_ISACTIVED])) objSIM_Class.IsActived = Convert.ToBoolean(drw[SIM_Class.C_ISACTIVED]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_GROUPSMALLCLASS])) objSIM_Class.GroupSmallClass = Convert.ToInt32(drw[SIM_Class.C_GROUPSMALLCLASS]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_SPECIALBRANCHSUBJECTID])) objSIM_Class.SpecialBranchSubjectID = Convert.ToInt32(drw[SIM_Class.C_SPECIALBRANCHSUBJECTID]);
			// Only this DataRow path fills ContractNo, ContractDate and IsSubjectCounting. An
			// object built by Populate keeps their defaults: null, null and false.
			if(!Convert.IsDBNull(drw[SIM_Class.C_CONTRACTNO])) objSIM_Class.ContractNo = Convert.ToString(drw[SIM_Class.C_CONTRACTNO]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_CONTRACTDATE])) objSIM_Class.ContractDate = Convert.ToDateTime(drw[SIM_Class.C_CONTRACTDATE]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_ISSUBJECTCOUNTING])) objSIM_Class.IsSubjectCounting = Convert.ToBoolean(drw[SIM_Class.C_ISSUBJECTCOUNTING]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_FEE])) objSIM_Class.Fee = Convert.ToDecimal(drw[SIM_Class.C_FEE]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_OtherFee])) objSIM_Class.OtherFee = Convert.ToDecimal(drw[SIM_Class.C_OtherFee]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_ISCOLLECTING])) objSIM_Class.IsCollecting = Convert.ToBoolean(drw[SIM_Class.C_ISCOLLECTING]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_IsRegulation43])) objSIM_Class.IsRegulation43 = Convert.ToBoolean(drw[SIM_Class.C_IsRegulation43]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_OfficeID])) objSIM_Class.OfficeID = Convert.ToString(drw[SIM_Class.C_OfficeID]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_UnitTextOfCourse])) objSIM_Class.UnitTextOfCourse = Convert.ToInt32(drw[SIM_Class.C_UnitTextOfCourse]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_Description])) objSIM_Class.Description = Convert.ToString(drw[SIM_Class.C_Description]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_IsLogicClass])) objSIM_Class.IsLogicClass = Convert.ToBoolean(drw[SIM_Class.C_IsLogicClass]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_CREATEDBY])) objSIM_Class.CreatedBy = Convert.ToString(drw[SIM_Class.C_CREATEDBY]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_CREATEDAT])) objSIM_Class.CreatedAt = Convert.ToDateTime(drw[SIM_Class.C_CREATEDAT]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_MODIFIEDBY])) objSIM_Class.ModifiedBy = Convert.ToString(drw[SIM_Class.C_MODIFIEDBY]);
			if(!Convert.IsDBNull(drw[SIM_Class.C_MODIFIEDAT])) objSIM_Class.ModifiedAt = Convert.ToDateTime(drw[SIM_Class.C_MODIFIEDAT]);
			return objSIM_Class;
		}
		#endregion
		#region IDisposable Members
		/// <summary>
		/// Auto create
		/// </summary>
		public void Dispose()
		{
		} 
		#endregion
	}
	#endregion
}
