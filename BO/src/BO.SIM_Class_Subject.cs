/*
 * Holds one class-subject record as an in-memory object and maps it from database rows by column
 * name. Populate builds a new object from the current row of an IDataReader, and the static Parse
 * builds one from a DataRow. Both read the same columns with the same conversions, and both leave
 * a property at its field default when the column holds DBNull. The C_ constants supply the column
 * names those loaders index by. The SP_ and P_ constants hold procedure and parameter names as
 * strings, and a static SearchColumns list pairs part of the columns with a ColumnType for search.
 * Every field sits behind a pass-through property with no validation, so an object can hold any
 * mix of values.
 */
using System;
using System.Data;
using Libs;
using System.Collections.Generic;
using Libs.Enums;

namespace BO
{
	/// <summary>
    /// Description of BO class SIM_Class_Subject.
	/// </summary>
	
	public class SIM_Class_Subject : IDisposable, Core.IPopulatable<SIM_Class_Subject>
    {
        #region Protected attribute

        /// <summary>
        /// Every backing field except the two teaching prices at the end starts as null. The
        /// loaders assign a field only when its column is not DBNull, so after Populate or Parse a
        /// null property means the database held NULL for that column.
        /// </summary>
        private long? lngClassSubjectID = null;
        private int? intSemester = null;
        private int? intYearID = null;
        private string strClassID = null;
        private string strSubjectID = null;
        private int? intTheoryQuantity = null;
        private int? intPracticeQuantity = null;
        private int? intTestQuantity = null;
        private int? intDoneQuantity = null;
        /// <summary>
        /// Stored as int? and read with Convert.ToInt32, so the column must hold something
        /// convertible to a 32-bit integer; a stored string such as "abc" throws FormatException
        /// while loading.
        /// </summary>
        private int? intUnitText = null;
        private string strTeachingBy = null;
        private string strTeachingAtRoom = null;
        private string strTeachingAtRoomPractice = null;
        private int? intClassSubjectStatus = null;
        private int? intClassSubjectStatusType = null;
        private string strBigClassID = null;
        private int? intStartTestWeek = null;
        private int? intFinishTestWeek = null;
        private string strTestTeacher1 = null;
        private string strTestTeacher2 = null;
        private string strTestAtRoom = null;
        private string strTestAtRoom2 = null;
        private string strDays = null;
        private int? intClassSubjectSession = null;
        private string strDaysOfPractice = null;
        private int? intClassSubjectSessionOfPractice = null;
        /// <summary>
        /// The five ratio fields are double?, so a decimal column value such as 0.3 arrives as the
        /// nearest double rather than an exact decimal.
        /// </summary>
        private double? dblMarkRatio1 = null;
        private double? dblMarkRatio2 = null;
        private double? dblMarkRatio3 = null;
        private double? dblMarkRatio4 = null;
        private double? dblMarkRatio5 = null;
        private int? intMark1Number = null;
        private int? intMark2Number = null;
        private int? intTotalFee = null;
        private long? lngOrderIndex = null;
        /// <summary>
        /// These flags are three-state. Null means the column was NULL or the object was never
        /// loaded, and callers must handle that separately from false.
        /// </summary>
        private bool? bolIsLockedMark = null;
        private bool? bolIsLockedExam1 = null;
        private bool? bolIsLocked = null;
        private bool? bolIsOldData = null;
        private string strCreatedBy = null;
        /// <summary>
        /// Created and modified values change only through their setters or the loaders; nothing in
        /// this class stamps them with the current time.
        /// </summary>
        private DateTime? dtmCreatedAt = null;
        private string strModifiedBy = null;
        private DateTime? dtmModifiedAt = null;
        private int? intTheoryQuantityOfTraining = null;
        private int? intPracticeQuantityOfTraining = null;
        private int? intTestQuantityOfTraining = null;
        private int? intMethodTestID = null;
        private bool? bolIsContractTeaching = null;
        private bool? bolIsContractTeachingOfPractice = null;
        private string strReplaceTeacherID = null;
        private string strReplaceTeacherIDOfPractice = null;
        /// <summary>
        /// Unlike every other field, both teaching prices start at 0 instead of null. A new object
        /// therefore reports TeachingPrice 0, and so does a loaded row whose price column was
        /// DBNull, because the loader skips that column. A null check cannot tell an unset price
        /// from a zero one.
        /// </summary>
        private long? lngTeachingPrice = 0;
        private long? lngTeachingPriceForPractice = 0;
       
        #endregion
		
		#region Public attribute
		
		/// <summary>
		/// Stored procedure names for add, update, delete, get, get-all and search. They are plain
		/// strings, so a renamed procedure in the database must be renamed here too.
		/// </summary>
		public const string SP_ADD = "SIM_Class_Subject_Add";
        public const string SP_UPDATE = "SIM_Class_Subject_Update";
        public const string SP_DELETE = "SIM_Class_Subject_Delete";
        public const string SP_GET = "SIM_Class_Subject_Get";
        public const string SP_GETALL = "SIM_Class_Subject_GetAll";
        public const string SP_SEARCH = "SIM_Class_Subject_Search";

        public const string P_CLASSSUBJECTID = "@ClassSubjectID";
        public const string P_SEMESTER = "@Semester";
        public const string P_YEARID = "@YearID";
        public const string P_CLASSID = "@ClassID";
        public const string P_SUBJECTID = "@SubjectID";
        public const string P_THEORYQUANTITY = "@TheoryQuantity";
        public const string P_PRACTICEQUANTITY = "@PracticeQuantity";
        public const string P_TESTQUANTITY = "@TestQuantity";
        public const string P_DONEQUANTITY = "@DoneQuantity";
        public const string P_UNITTEXT = "@UnitText";
        public const string P_TEACHINGBY = "@TeachingBy";
        public const string P_TEACHINGATROOM = "@TeachingAtRoom";
        public const string P_TEACHINGATROOMPRACTICE = "@TeachingAtRoomPractice";
        public const string P_CLASSSUBJECTSTATUS = "@ClassSubjectStatus";
        public const string P_CLASSSUBJECTSTATUSTYPE = "@ClassSubjectStatusType";
        public const string P_BIGCLASSID = "@BigClassID";
        public const string P_STARTTESTWEEK = "@StartTestWeek";
        public const string P_FINISHTESTWEEK = "@FinishTestWeek";
        public const string P_TESTTEACHER1 = "@TestTeacher1";
        public const string P_TESTTEACHER2 = "@TestTeacher2";
        public const string P_TESTATROOM = "@TestAtRoom";
        public const string P_TESTATROOM2 = "@TestAtRoom2";
        public const string P_DAYS = "@Days";
        public const string P_CLASSSUBJECTSESSION = "@ClassSubjectSession";
        public const string P_DAYSOFPRACTICE = "@DaysOfPractice";
        public const string P_CLASSSUBJECTSESSIONOFPRACTICE = "@ClassSubjectSessionOfPractice";
        public const string P_MARKRATIO1 = "@MarkRatio1";
        public const string P_MARKRATIO2 = "@MarkRatio2";
        public const string P_MARKRATIO3 = "@MarkRatio3";
        public const string P_MARKRATIO4 = "@MarkRatio4";
        public const string P_MARKRATIO5 = "@MarkRatio5";
        public const string P_MARK1NUMBER = "@Mark1Number";
        public const string P_MARK2NUMBER = "@Mark2Number";
        /// <summary>
        /// From here the constant identifiers switch to mixed case (P_TotalFee, P_MethodTestID and
        /// so on), but the string values keep the same '@' plus column-name pattern.
        /// </summary>
        public const string P_TotalFee = "@TotalFee";
        public const string P_ORDERINDEX = "@OrderIndex";
        public const string P_ISLOCKEDMARK = "@IsLockedMark";
        public const string P_ISLOCKEDEXAM1 = "@IsLockedExam1";
        public const string P_ISLOCKED = "@IsLocked";
        public const string P_ISOLDDATA = "@IsOldData";
        public const string P_CREATEDBY = "@CreatedBy";
        public const string P_CREATEDAT = "@CreatedAt";
        public const string P_MODIFIEDBY = "@ModifiedBy";
        public const string P_MODIFIEDAT = "@ModifiedAt";
        public const string P_THEORYQUANTITYOFTRAINING = "@TheoryQuantityOfTraining";
        public const string P_PRACTICEQUANTITYOFTRAINING = "@PracticeQuantityOfTraining";
        public const string P_TESTQUANTITYOFTRAINING = "@TestQuantityOfTraining";
        public const string P_MethodTestID = "@MethodTestID";
        public const string P_IsContractTeaching = "@IsContractTeaching";
        public const string P_IsContractTeachingOfPractice = "@IsContractTeachingOfPractice";
        public const string P_ReplaceTeacherID = "@ReplaceTeacherID";
        public const string P_ReplaceTeacherIDOfPractice = "@ReplaceTeacherIDOfPractice";
        public const string P_TeachingPrice = "@TeachingPrice";
        public const string P_TeachingPriceForPractice = "@TeachingPriceForPractice";

        /// <summary>
        /// Column names used as the indexer keys in Populate and Parse and as the entries of the
        /// search list. Lookup is by name, so the order of columns in a result set does not matter,
        /// but each name must match the database column exactly as spelled here.
        /// </summary>
        public const string C_CLASSSUBJECTID = "ClassSubjectID";
        public const string C_SEMESTER = "Semester";
        public const string C_YEARID = "YearID";
        public const string C_CLASSID = "ClassID";
        public const string C_SUBJECTID = "SubjectID";
        public const string C_THEORYQUANTITY = "TheoryQuantity";
        public const string C_PRACTICEQUANTITY = "PracticeQuantity";
        public const string C_TESTQUANTITY = "TestQuantity";
        public const string C_DONEQUANTITY = "DoneQuantity";
        public const string C_UNITTEXT = "UnitText";
        public const string C_TEACHINGBY = "TeachingBy";
        public const string C_TEACHINGATROOM = "TeachingAtRoom";
        public const string C_TEACHINGATROOMPRACTICE = "TeachingAtRoomPractice";
        public const string C_CLASSSUBJECTSTATUS = "ClassSubjectStatus";
        public const string C_CLASSSUBJECTSTATUSTYPE = "ClassSubjectStatusType";
        public const string C_BIGCLASSID = "BigClassID";
        public const string C_STARTTESTWEEK = "StartTestWeek";
        public const string C_FINISHTESTWEEK = "FinishTestWeek";
        public const string C_TESTTEACHER1 = "TestTeacher1";
        public const string C_TESTTEACHER2 = "TestTeacher2";
        public const string C_TESTATROOM = "TestAtRoom";
        public const string C_TESTATROOM2 = "TestAtRoom2";
        public const string C_DAYS = "Days";
        public const string C_CLASSSUBJECTSESSION = "ClassSubjectSession";
        public const string C_DAYSOFPRACTICE = "DaysOfPractice";
        public const string C_CLASSSUBJECTSESSIONOFPRACTICE = "ClassSubjectSessionOfPractice";
        public const string C_MARKRATIO1 = "MarkRatio1";
        public const string C_MARKRATIO2 = "MarkRatio2";
        public const string C_MARKRATIO3 = "MarkRatio3";
        public const string C_MARKRATIO4 = "MarkRatio4";
        public const string C_MARKRATIO5 = "MarkRatio5";
        public const string C_MARK1NUMBER = "Mark1Number";
        public const string C_MARK2NUMBER = "Mark2Number";
        public const string C_TotalFee = "TotalFee";
        public const string C_ORDERINDEX = "OrderIndex";
        public const string C_ISLOCKEDMARK = "IsLockedMark";
        public const string C_ISLOCKEDEXAM1 = "IsLockedExam1";
        public const string C_ISLOCKED = "IsLocked";
        public const string C_ISOLDDATA = "IsOldData";
        public const string C_CREATEDBY = "CreatedBy";
        public const string C_CREATEDAT = "CreatedAt";
        public const string C_MODIFIEDBY = "ModifiedBy";
        public const string C_MODIFIEDAT = "ModifiedAt";
        public const string C_THEORYQUANTITYOFTRAINING = "TheoryQuantityOfTraining";
        public const string C_PRACTICEQUANTITYOFTRAINING = "PracticeQuantityOfTraining";
        public const string C_TESTQUANTITYOFTRAINING = "TestQuantityOfTraining";
        public const string C_MethodTestID = "MethodTestID";
        public const string C_IsContractTeaching = "IsContractTeaching";
        public const string C_IsContractTeachingOfPractice = "IsContractTeachingOfPractice";
        public const string C_ReplaceTeacherID = "ReplaceTeacherID";
        public const string C_ReplaceTeacherIDOfPractice = "ReplaceTeacherIDOfPractice";
        public const string C_TeachingPrice = "TeachingPrice";
        public const string C_TeachingPriceForPractice = "TeachingPriceForPractice";
		
		/// <summary>
        /// Get or set the value of attribute ClassSubjectID.
        /// </summary>
        public long? ClassSubjectID
        {
            // Holds the 64-bit key; both loaders fill it with Convert.ToInt64, so a key beyond the
            // int range still loads intact.
            get { return this.lngClassSubjectID; }
            set { this.lngClassSubjectID = value; }
        }

		/// <summary>
        /// Get or set the value of attribute Semester.
        /// </summary>
        public int? Semester
        {
            get { return this.intSemester; }
            set { this.intSemester = value; }
        }

		/// <summary>
        /// Get or set the value of attribute YearID.
        /// </summary>
        public int? YearID
        {
            get { return this.intYearID; }
            set { this.intYearID = value; }
        }

		/// <summary>
        /// Get or set the value of attribute ClassID.
        /// </summary>
        public string ClassID
        {
            // The setter stores exactly the reference passed, including null, with no trimming or
            // length check.
            get { return this.strClassID; }
            set { this.strClassID = value; }
        }

		/// <summary>
        /// Get or set the value of attribute SubjectID.
        /// </summary>
        public string SubjectID
        {
            get { return this.strSubjectID; }
            set { this.strSubjectID = value; }
        }

		/// <summary>
        /// Get or set the value of attribute TheoryQuantity.
        /// </summary>
        public int? TheoryQuantity
        {
            get { return this.intTheoryQuantity; }
            set { this.intTheoryQuantity = value; }
        }

		/// <summary>
        /// Get or set the value of attribute PracticeQuantity.
        /// </summary>
        public int? PracticeQuantity
        {
            get { return this.intPracticeQuantity; }
            set { this.intPracticeQuantity = value; }
        }

		/// <summary>
        /// Get or set the value of attribute TestQuantity.
        /// </summary>
        public int? TestQuantity
        {
            get { return this.intTestQuantity; }
            set { this.intTestQuantity = value; }
        }

		/// <summary>
        /// Get or set the value of attribute DoneQuantity.
        /// </summary>
        public int? DoneQuantity
        {
            get { return this.intDoneQuantity; }
            set { this.intDoneQuantity = value; }
        }

		/// <summary>
        /// Get or set the value of attribute UnitText.
        /// </summary>
        public int? UnitText
        {
            // Pass-through for the int? field above; assigning a value here performs no conversion
            // or range check.
            get { return this.intUnitText; }
            set { this.intUnitText = value; }
        }

		/// <summary>
        /// Get or set the value of attribute TeachingBy.
        /// </summary>
        public string TeachingBy
        {
            get { return this.strTeachingBy; }
            set { this.strTeachingBy = value; }
        }

		/// <summary>
        /// Get or set the value of attribute TeachingAtRoom.
        /// </summary>
        public string TeachingAtRoom
        {
            get { return this.strTeachingAtRoom; }
            set { this.strTeachingAtRoom = value; }
        }

		/// <summary>
        /// Get or set the value of attribute TeachingAtRoomPractice.
        /// </summary>
        public string TeachingAtRoomPractice
        {
            get { return this.strTeachingAtRoomPractice; }
            set { this.strTeachingAtRoomPractice = value; }
        }

		/// <summary>
        /// Get or set the value of attribute ClassSubjectStatus.
        /// </summary>
        public int? ClassSubjectStatus
        {
            get { return this.intClassSubjectStatus; }
            set { this.intClassSubjectStatus = value; }
        }

		/// <summary>
        /// Get or set the value of attribute ClassSubjectStatusType.
        /// </summary>
        public int? ClassSubjectStatusType
        {
            get { return this.intClassSubjectStatusType; }
            set { this.intClassSubjectStatusType = value; }
        }

		/// <summary>
        /// Get or set the value of attribute BigClassID.
        /// </summary>
        public string BigClassID
        {
            get { return this.strBigClassID; }
            set { this.strBigClassID = value; }
        }

		/// <summary>
        /// Get or set the value of attribute StartTestWeek.
        /// </summary>
        public int? StartTestWeek
        {
            // Nothing ties StartTestWeek to FinishTestWeek, so a start later than the finish is
            // stored as given.
            get { return this.intStartTestWeek; }
            set { this.intStartTestWeek = value; }
        }

		/// <summary>
        /// Get or set the value of attribute FinishTestWeek.
        /// </summary>
        public int? FinishTestWeek
        {
            get { return this.intFinishTestWeek; }
            set { this.intFinishTestWeek = value; }
        }

		/// <summary>
        /// Get or set the value of attribute TestTeacher1.
        /// </summary>
        public string TestTeacher1
        {
            get { return this.strTestTeacher1; }
            set { this.strTestTeacher1 = value; }
        }

		/// <summary>
        /// Get or set the value of attribute TestTeacher2.
        /// </summary>
        public string TestTeacher2
        {
            get { return this.strTestTeacher2; }
            set { this.strTestTeacher2 = value; }
        }

		/// <summary>
        /// Get or set the value of attribute TestAtRoom.
        /// </summary>
        public string TestAtRoom
        {
            get { return this.strTestAtRoom; }
            set { this.strTestAtRoom = value; }
        }

		/// <summary>
        /// Get or set the value of attribute TestAtRoom2.
        /// </summary>
        public string TestAtRoom2
        {
            get { return this.strTestAtRoom2; }
            set { this.strTestAtRoom2 = value; }
        }

		/// <summary>
        /// Get or set the value of attribute Days.
        /// </summary>
        public string Days
        {
            // Days is a free string that this class neither parses nor checks for format.
            get { return this.strDays; }
            set { this.strDays = value; }
        }

		/// <summary>
        /// Get or set the value of attribute ClassSubjectSession.
        /// </summary>
        public int? ClassSubjectSession
        {
            get { return this.intClassSubjectSession; }
            set { this.intClassSubjectSession = value; }
        }

		/// <summary>
        /// Get or set the value of attribute DaysOfPractice.
        /// </summary>
        public string DaysOfPractice
        {
            get { return this.strDaysOfPractice; }
            set { this.strDaysOfPractice = value; }
        }

		/// <summary>
        /// Get or set the value of attribute ClassSubjectSessionOfPractice.
        /// </summary>
        public int? ClassSubjectSessionOfPractice
        {
            get { return this.intClassSubjectSessionOfPractice; }
            set { this.intClassSubjectSessionOfPractice = value; }
        }

		/// <summary>
        /// Get or set the value of attribute MarkRatio1.
        /// </summary>
        public double? MarkRatio1
        {
            // Each ratio is independent; nothing here checks that the five ratios lie in a range
            // or add up to any total.
            get { return this.dblMarkRatio1; }
            set { this.dblMarkRatio1 = value; }
        }

		/// <summary>
        /// Get or set the value of attribute MarkRatio2.
        /// </summary>
        public double? MarkRatio2
        {
            get { return this.dblMarkRatio2; }
            set { this.dblMarkRatio2 = value; }
        }

		/// <summary>
        /// Get or set the value of attribute MarkRatio3.
        /// </summary>
        public double? MarkRatio3
        {
            get { return this.dblMarkRatio3; }
            set { this.dblMarkRatio3 = value; }
        }

		/// <summary>
        /// Get or set the value of attribute MarkRatio4.
        /// </summary>
        public double? MarkRatio4
        {
            get { return this.dblMarkRatio4; }
            set { this.dblMarkRatio4 = value; }
        }

		/// <summary>
        /// Get or set the value of attribute MarkRatio5.
        /// </summary>
        public double? MarkRatio5
        {
            get { return this.dblMarkRatio5; }
            set { this.dblMarkRatio5 = value; }
        }

		/// <summary>
        /// Get or set the value of attribute Mark1Number.
        /// </summary>
        public int? Mark1Number
        {
            get { return this.intMark1Number; }
            set { this.intMark1Number = value; }
        }

		/// <summary>
        /// Get or set the value of attribute Mark2Number.
        /// </summary>
        public int? Mark2Number
        {
            get { return this.intMark2Number; }
            set { this.intMark2Number = value; }
        }

		/// <summary>
        /// Get or set the value of attribute TotalFee.
        /// </summary>
        public int? TotalFee
        {
            // Assigning any int is accepted here; the 32-bit limit matters only when loading,
            // where a larger stored value throws.
            get { return this.intTotalFee; }
            set { this.intTotalFee = value; }
        }

		/// <summary>
        /// Get or set the value of attribute OrderIndex.
        /// </summary>
        public long? OrderIndex
        {
            // Like ClassSubjectID this is long?, so both loaders read it with Convert.ToInt64.
            get { return this.lngOrderIndex; }
            set { this.lngOrderIndex = value; }
        }

		/// <summary>
        /// Get or set the value of attribute IsLockedMark.
        /// </summary>
        public bool? IsLockedMark
        {
            // The lock flags are plain data in this class; no setter or loader consults them or
            // refuses a change while they are true.
            get { return this.bolIsLockedMark; }
            set { this.bolIsLockedMark = value; }
        }

		/// <summary>
        /// Get or set the value of attribute IsLockedExam1.
        /// </summary>
        public bool? IsLockedExam1
        {
            get { return this.bolIsLockedExam1; }
            set { this.bolIsLockedExam1 = value; }
        }

		/// <summary>
        /// Get or set the value of attribute IsLocked.
        /// </summary>
        public bool? IsLocked
        {
            get { return this.bolIsLocked; }
            set { this.bolIsLocked = value; }
        }

		/// <summary>
        /// Get or set the value of attribute IsOldData.
        /// </summary>
        public bool? IsOldData
        {
            get { return this.bolIsOldData; }
            set { this.bolIsOldData = value; }
        }

		/// <summary>
        /// Get or set the value of attribute CreatedBy.
        /// </summary>
        public string CreatedBy
        {
            get { return this.strCreatedBy; }
            set { this.strCreatedBy = value; }
        }

		/// <summary>
        /// Get or set the value of attribute CreatedAt.
        /// </summary>
        public DateTime? CreatedAt
        {
            // A DateTime assigned here keeps whatever Kind it carried; the property does not
            // convert between local and universal time.
            get { return this.dtmCreatedAt; }
            set { this.dtmCreatedAt = value; }
        }

		/// <summary>
        /// Get or set the value of attribute ModifiedBy.
        /// </summary>
        public string ModifiedBy
        {
            get { return this.strModifiedBy; }
            set { this.strModifiedBy = value; }
        }

		/// <summary>
        /// Get or set the value of attribute ModifiedAt.
        /// </summary>
        public DateTime? ModifiedAt
        {
            get { return this.dtmModifiedAt; }
            set { this.dtmModifiedAt = value; }
        }

        //for search

        private static List<SearchColumn> lstSearchColumns = new List<SearchColumn>()
        {
            new SearchColumn(C_CLASSSUBJECTID, C_CLASSSUBJECTID, ColumnType.INT),
            new SearchColumn(C_SEMESTER, C_SEMESTER, ColumnType.INT), 
            new SearchColumn(C_YEARID, C_YEARID, ColumnType.INT),
            new SearchColumn(C_CLASSID, C_CLASSID, ColumnType.STRING),
            new SearchColumn(C_SUBJECTID, C_SUBJECTID, ColumnType.STRING),
            new SearchColumn(C_THEORYQUANTITY, C_THEORYQUANTITY, ColumnType.INT), 
            new SearchColumn(C_PRACTICEQUANTITY, C_PRACTICEQUANTITY, ColumnType.INT),
            new SearchColumn(C_TESTQUANTITY, C_TESTQUANTITY, ColumnType.INT),
            new SearchColumn(C_DONEQUANTITY, C_DONEQUANTITY, ColumnType.INT),
            new SearchColumn(C_UNITTEXT, C_UNITTEXT, ColumnType.INT), 
            new SearchColumn(C_TEACHINGBY, C_TEACHINGBY, ColumnType.STRING),
            new SearchColumn(C_TEACHINGATROOM, C_TEACHINGATROOM, ColumnType.STRING),
            new SearchColumn(C_TEACHINGATROOMPRACTICE, C_TEACHINGATROOMPRACTICE, ColumnType.STRING),
            new SearchColumn(C_CLASSSUBJECTSTATUS, C_CLASSSUBJECTSTATUS, ColumnType.INT), 
            new SearchColumn(C_CLASSSUBJECTSTATUSTYPE, C_CLASSSUBJECTSTATUSTYPE, ColumnType.INT),
            new SearchColumn(C_BIGCLASSID, C_BIGCLASSID, ColumnType.STRING),
            new SearchColumn(C_STARTTESTWEEK, C_STARTTESTWEEK, ColumnType.INT),
            new SearchColumn(C_FINISHTESTWEEK, C_FINISHTESTWEEK, ColumnType.INT), 
            new SearchColumn(C_TESTTEACHER1, C_TESTTEACHER1, ColumnType.STRING),
            new SearchColumn(C_TESTTEACHER2, C_TESTTEACHER2, ColumnType.STRING),
            new SearchColumn(C_TESTATROOM, C_TESTATROOM, ColumnType.STRING),
            new SearchColumn(C_TESTATROOM2, C_TESTATROOM2, ColumnType.STRING), 
            new SearchColumn(C_DAYS, C_DAYS, ColumnType.STRING),
            new SearchColumn(C_CLASSSUBJECTSESSION, C_CLASSSUBJECTSESSION, ColumnType.INT),
            new SearchColumn(C_DAYSOFPRACTICE, C_DAYSOFPRACTICE, ColumnType.STRING),
            new SearchColumn(C_CLASSSUBJECTSESSIONOFPRACTICE, C_CLASSSUBJECTSESSIONOFPRACTICE, ColumnType.INT), 
            new SearchColumn(C_MARKRATIO1, C_MARKRATIO1, ColumnType.INT),
            new SearchColumn(C_MARKRATIO2, C_MARKRATIO2, ColumnType.INT),
            new SearchColumn(C_MARKRATIO3, C_MARKRATIO3, ColumnType.INT),
            new SearchColumn(C_MARKRATIO4, C_MARKRATIO4, ColumnType.INT), 
            new SearchColumn(C_MARKRATIO5, C_MARKRATIO5, ColumnType.INT),
            new SearchColumn(C_MARK1NUMBER, C_MARK1NUMBER, ColumnType.INT),
            new SearchColumn(C_MARK2NUMBER, C_MARK2NUMBER, ColumnType.INT),
            new SearchColumn(C_ISLOCKED, C_ISLOCKED, ColumnType.BOOLEAN), 
            new SearchColumn(C_ISOLDDATA, C_ISOLDDATA, ColumnType.BOOLEAN)
        };

        /// <summary>
        /// Exposes the static list declared above, which passes each column name as both of its
        /// first two SearchColumn arguments together with a ColumnType. The list has thirty-five
        /// entries and covers only part of the columns. It has no entry for the audit columns, the
        /// mark-lock and exam-lock flags, TotalFee, OrderIndex, the training quantities,
        /// MethodTestID, the contract flags, the replacement teachers or the teaching prices. One
        /// list is shared by the whole class rather than kept per instance.
        /// </summary>
        public static List<SearchColumn> SearchColumns
        {
            // Returns the live list, not a copy, so a caller that adds or removes entries changes
            // the search columns for every later caller in the process.
            get { return SIM_Class_Subject.lstSearchColumns; }
            // Replaces the shared list for all later readers; nothing here rejects null, so
            // assigning null makes the getter return null from then on.
            set { SIM_Class_Subject.lstSearchColumns = value; }
        }

        /// <summary>
        /// The properties from here down back the training quantities, test method, contract flags,
        /// replacement teachers and teaching prices. They behave like those above, and both loaders
        /// fill them after the audit columns.
        /// </summary>
        public int? TheoryQuantityOfTraining
        {
            get { return intTheoryQuantityOfTraining; }
            set { intTheoryQuantityOfTraining = value; }
        }

        public int? PracticeQuantityOfTraining
        {
            get { return intPracticeQuantityOfTraining; }
            set { intPracticeQuantityOfTraining = value; }
        }

        public int? TestQuantityOfTraining
        {
            get { return intTestQuantityOfTraining; }
            set { intTestQuantityOfTraining = value; }
        }

        public int? MethodTestID
        {
            get { return intMethodTestID; }
            set { intMethodTestID = value; }
        }

        /// <summary>
        /// The contract flags are bool?, so like the lock flags they stay null when their column
        /// was NULL.
        /// </summary>
        public bool? IsContractTeaching
        {
            get { return bolIsContractTeaching; }
            set { bolIsContractTeaching = value; }
        }

        public bool? IsContractTeachingOfPractice
        {
            get { return bolIsContractTeachingOfPractice; }
            set { bolIsContractTeachingOfPractice = value; }
        }

        public string ReplaceTeacherID
        {
            get { return strReplaceTeacherID; }
            set { strReplaceTeacherID = value; }
        }

        public string ReplaceTeacherIDOfPractice
        {
            get { return strReplaceTeacherIDOfPractice; }
            set { strReplaceTeacherIDOfPractice = value; }
        }

        /// <summary>
        /// After construction this reads 0, not null. It becomes null only if a caller assigns null
        /// explicitly, because the loaders never write null into it.
        /// </summary>
        public long? TeachingPrice
        {
            get { return lngTeachingPrice; }
            set { lngTeachingPrice = value; }
        }

        public long? TeachingPriceForPractice
        {
            get { return lngTeachingPriceForPractice; }
            set { lngTeachingPriceForPractice = value; }
        }

        #endregion

        #region Populate Object from Table
        /// <summary>
        /// Create new object and populate with a data.
        /// </summary>
        /// <param name="reader">Data reader.</param>
        /// <returns>New object has been populated data.</returns>
        public SIM_Class_Subject Populate(IDataReader reader)
        {
            // Builds and returns a fresh object instead of filling this instance, so the instance
            // it is called on only gives access to the method and is left unchanged. The reader
            // must already sit on a row after a Read call that returned true.
            SIM_Class_Subject objSIM_Class_Subject = new SIM_Class_Subject();

            // Each line reads its column twice, once to test for DBNull and once to convert it. A
            // name missing from the result set makes the reader's indexer throw
            // IndexOutOfRangeException. The query behind the reader must therefore return every
            // column named below, even ones the caller does not use.
            if (!Convert.IsDBNull(reader[C_CLASSSUBJECTID])) objSIM_Class_Subject.ClassSubjectID = Convert.ToInt64(reader[C_CLASSSUBJECTID]);
            if (!Convert.IsDBNull(reader[C_SEMESTER])) objSIM_Class_Subject.Semester = Convert.ToInt32(reader[C_SEMESTER]);
            if (!Convert.IsDBNull(reader[C_YEARID])) objSIM_Class_Subject.YearID = Convert.ToInt32(reader[C_YEARID]);
            // Convert.ToString returns stored text unchanged, so a fixed-width character column
            // keeps any trailing spaces in the property.
            if (!Convert.IsDBNull(reader[C_CLASSID])) objSIM_Class_Subject.ClassID = Convert.ToString(reader[C_CLASSID]);
            if (!Convert.IsDBNull(reader[C_SUBJECTID])) objSIM_Class_Subject.SubjectID = Convert.ToString(reader[C_SUBJECTID]);
            // Convert.ToInt32 on a non-integer value such as a decimal rounds to the nearest even
            // integer instead of truncating, so 12.5 loads as 12 and 13.5 loads as 14.
            if (!Convert.IsDBNull(reader[C_THEORYQUANTITY])) objSIM_Class_Subject.TheoryQuantity = Convert.ToInt32(reader[C_THEORYQUANTITY]);
            if (!Convert.IsDBNull(reader[C_PRACTICEQUANTITY])) objSIM_Class_Subject.PracticeQuantity = Convert.ToInt32(reader[C_PRACTICEQUANTITY]);
            if (!Convert.IsDBNull(reader[C_TESTQUANTITY])) objSIM_Class_Subject.TestQuantity = Convert.ToInt32(reader[C_TESTQUANTITY]);
            if (!Convert.IsDBNull(reader[C_DONEQUANTITY])) objSIM_Class_Subject.DoneQuantity = Convert.ToInt32(reader[C_DONEQUANTITY]);
            if (!Convert.IsDBNull(reader[C_UNITTEXT])) objSIM_Class_Subject.UnitText = Convert.ToInt32(reader[C_UNITTEXT]);
            if (!Convert.IsDBNull(reader[C_TEACHINGBY])) objSIM_Class_Subject.TeachingBy = Convert.ToString(reader[C_TEACHINGBY]);
            if (!Convert.IsDBNull(reader[C_TEACHINGATROOM])) objSIM_Class_Subject.TeachingAtRoom = Convert.ToString(reader[C_TEACHINGATROOM]);
            if (!Convert.IsDBNull(reader[C_TEACHINGATROOMPRACTICE])) objSIM_Class_Subject.TeachingAtRoomPractice = Convert.ToString(reader[C_TEACHINGATROOMPRACTICE]);
            if (!Convert.IsDBNull(reader[C_CLASSSUBJECTSTATUS])) objSIM_Class_Subject.ClassSubjectStatus = Convert.ToInt32(reader[C_CLASSSUBJECTSTATUS]);
            if (!Convert.IsDBNull(reader[C_CLASSSUBJECTSTATUSTYPE])) objSIM_Class_Subject.ClassSubjectStatusType = Convert.ToInt32(reader[C_CLASSSUBJECTSTATUSTYPE]);
            if (!Convert.IsDBNull(reader[C_BIGCLASSID])) objSIM_Class_Subject.BigClassID = Convert.ToString(reader[C_BIGCLASSID]);
            if (!Convert.IsDBNull(reader[C_STARTTESTWEEK])) objSIM_Class_Subject.StartTestWeek = Convert.ToInt32(reader[C_STARTTESTWEEK]);
            if (!Convert.IsDBNull(reader[C_FINISHTESTWEEK])) objSIM_Class_Subject.FinishTestWeek = Convert.ToInt32(reader[C_FINISHTESTWEEK]);
            if (!Convert.IsDBNull(reader[C_TESTTEACHER1])) objSIM_Class_Subject.TestTeacher1 = Convert.ToString(reader[C_TESTTEACHER1]);
            if (!Convert.IsDBNull(reader[C_TESTTEACHER2])) objSIM_Class_Subject.TestTeacher2 = Convert.ToString(reader[C_TESTTEACHER2]);
            if (!Convert.IsDBNull(reader[C_TESTATROOM])) objSIM_Class_Subject.TestAtRoom = Convert.ToString(reader[C_TESTATROOM]);
            if (!Convert.IsDBNull(reader[C_TESTATROOM2])) objSIM_Class_Subject.TestAtRoom2 = Convert.ToString(reader[C_TESTATROOM2]);
            if (!Convert.IsDBNull(reader[C_DAYS])) objSIM_Class_Subject.Days = Convert.ToString(reader[C_DAYS]);
            if (!Convert.IsDBNull(reader[C_CLASSSUBJECTSESSION])) objSIM_Class_Subject.ClassSubjectSession = Convert.ToInt32(reader[C_CLASSSUBJECTSESSION]);
            if (!Convert.IsDBNull(reader[C_DAYSOFPRACTICE])) objSIM_Class_Subject.DaysOfPractice = Convert.ToString(reader[C_DAYSOFPRACTICE]);
            if (!Convert.IsDBNull(reader[C_CLASSSUBJECTSESSIONOFPRACTICE])) objSIM_Class_Subject.ClassSubjectSessionOfPractice = Convert.ToInt32(reader[C_CLASSSUBJECTSESSIONOFPRACTICE]);
            if (!Convert.IsDBNull(reader[C_MARKRATIO1])) objSIM_Class_Subject.MarkRatio1 = Convert.ToDouble(reader[C_MARKRATIO1]);
            if (!Convert.IsDBNull(reader[C_MARKRATIO2])) objSIM_Class_Subject.MarkRatio2 = Convert.ToDouble(reader[C_MARKRATIO2]);
            if (!Convert.IsDBNull(reader[C_MARKRATIO3])) objSIM_Class_Subject.MarkRatio3 = Convert.ToDouble(reader[C_MARKRATIO3]);
            if (!Convert.IsDBNull(reader[C_MARKRATIO4])) objSIM_Class_Subject.MarkRatio4 = Convert.ToDouble(reader[C_MARKRATIO4]);
            if (!Convert.IsDBNull(reader[C_MARKRATIO5])) objSIM_Class_Subject.MarkRatio5 = Convert.ToDouble(reader[C_MARKRATIO5]);
            if (!Convert.IsDBNull(reader[C_MARK1NUMBER])) objSIM_Class_Subject.Mark1Number = Convert.ToInt32(reader[C_MARK1NUMBER]);
            if (!Convert.IsDBNull(reader[C_MARK2NUMBER])) objSIM_Class_Subject.Mark2Number = Convert.ToInt32(reader[C_MARK2NUMBER]);
            // TotalFee is converted to a 32-bit int. A stored 3,000,000,000 exceeds 2,147,483,647
            // and throws OverflowException, which abandons the whole call with no partial object
            // returned.
            if (!Convert.IsDBNull(reader[C_TotalFee])) objSIM_Class_Subject.TotalFee = Convert.ToInt32(reader[C_TotalFee]);
            // OrderIndex goes through Convert.ToInt64, so values past the int range load without
            // overflow.
            if (!Convert.IsDBNull(reader[C_ORDERINDEX])) objSIM_Class_Subject.OrderIndex = Convert.ToInt64(reader[C_ORDERINDEX]);
            // A bit column arrives as bool and passes through unchanged. A numeric 0 gives false
            // and a numeric 2 gives true, while a string must read "True" or "False" ignoring case
            // or FormatException is thrown.
            if (!Convert.IsDBNull(reader[C_ISLOCKEDMARK])) objSIM_Class_Subject.IsLockedMark = Convert.ToBoolean(reader[C_ISLOCKEDMARK]);
            if (!Convert.IsDBNull(reader[C_ISLOCKEDEXAM1])) objSIM_Class_Subject.IsLockedExam1 = Convert.ToBoolean(reader[C_ISLOCKEDEXAM1]);
            if (!Convert.IsDBNull(reader[C_ISLOCKED])) objSIM_Class_Subject.IsLocked = Convert.ToBoolean(reader[C_ISLOCKED]);
            if (!Convert.IsDBNull(reader[C_ISOLDDATA])) objSIM_Class_Subject.IsOldData = Convert.ToBoolean(reader[C_ISOLDDATA]);
            if (!Convert.IsDBNull(reader[C_CREATEDBY])) objSIM_Class_Subject.CreatedBy = Convert.ToString(reader[C_CREATEDBY]);
            // Convert.ToDateTime returns a DateTime value unchanged, including the Kind the
            // provider gave it; a string value would instead be parsed with the current culture.
            if (!Convert.IsDBNull(reader[C_CREATEDAT])) objSIM_Class_Subject.CreatedAt = Convert.ToDateTime(reader[C_CREATEDAT]);
            if (!Convert.IsDBNull(reader[C_MODIFIEDBY])) objSIM_Class_Subject.ModifiedBy = Convert.ToString(reader[C_MODIFIEDBY]);
            if (!Convert.IsDBNull(reader[C_MODIFIEDAT])) objSIM_Class_Subject.ModifiedAt = Convert.ToDateTime(reader[C_MODIFIEDAT]);
            // These later columns use the same DBNull test and conversions as the earlier ones.
            // Because lookup is by name, their position in this method need not match their
            // position in the SELECT list.
            if (!Convert.IsDBNull(reader[C_THEORYQUANTITYOFTRAINING])) objSIM_Class_Subject.TheoryQuantityOfTraining = Convert.ToInt32(reader[C_THEORYQUANTITYOFTRAINING]);
            if (!Convert.IsDBNull(reader[C_PRACTICEQUANTITYOFTRAINING])) objSIM_Class_Subject.PracticeQuantityOfTraining = Convert.ToInt32(reader[C_PRACTICEQUANTITYOFTRAINING]);
            if (!Convert.IsDBNull(reader[C_TESTQUANTITYOFTRAINING])) objSIM_Class_Subject.TestQuantityOfTraining = Convert.ToInt32(reader[C_TESTQUANTITYOFTRAINING]);
            if (!Convert.IsDBNull(reader[C_MethodTestID])) objSIM_Class_Subject.MethodTestID = Convert.ToInt32(reader[C_MethodTestID]);
            if (!Convert.IsDBNull(reader[C_IsContractTeaching])) objSIM_Class_Subject.IsContractTeaching = Convert.ToBoolean(reader[C_IsContractTeaching]);
            if (!Convert.IsDBNull(reader[C_IsContractTeachingOfPractice])) objSIM_Class_Subject.IsContractTeachingOfPractice = Convert.ToBoolean(reader[C_IsContractTeachingOfPractice]);
            if (!Convert.IsDBNull(reader[C_ReplaceTeacherID])) objSIM_Class_Subject.ReplaceTeacherID = Convert.ToString(reader[C_ReplaceTeacherID]);
            if (!Convert.IsDBNull(reader[C_ReplaceTeacherIDOfPractice])) objSIM_Class_Subject.ReplaceTeacherIDOfPractice = Convert.ToString(reader[C_ReplaceTeacherIDOfPractice]);
            // Convert.ToInt64 accepts a decimal money value and rounds half to even, so a stored
            // 1500.5 loads as 1500 and 1501.5 loads as 1502.
            if (!Convert.IsDBNull(reader[C_TeachingPrice])) objSIM_Class_Subject.TeachingPrice = Convert.ToInt64(reader[C_TeachingPrice]);
            if (!Convert.IsDBNull(reader[C_TeachingPriceForPractice])) objSIM_Class_Subject.TeachingPriceForPractice = Convert.ToInt64(reader[C_TeachingPriceForPractice]);
            // The returned object holds converted values and string references only, so moving the
            // reader to the next row does not change it.
            return objSIM_Class_Subject;
        }

        #endregion

        #region Populate from DataRow
        /// <summary>
        /// Create new object and populate with a datarow.
        /// </summary>
        /// <param name="drw">Datarow.</param>
        /// <returns>New object has been populated data.</returns>
        public static SIM_Class_Subject Parse(DataRow drw)
        {
            // Static counterpart of Populate for a DataRow already in memory, using the same
            // columns, conversions and order. A new column must be added to the constants, the
            // field and property, and both loaders together, or the two methods will disagree
            // about which properties get filled.
            SIM_Class_Subject objSIM_Class_Subject = new SIM_Class_Subject();

            // Indexing a DataRow by a name its table lacks throws ArgumentException, so the table
            // must contain every column listed here. Reading a deleted row this way throws
            // DeletedRowInaccessibleException. Any throw ends Parse without returning an object.
            if (!Convert.IsDBNull(drw[C_CLASSSUBJECTID])) objSIM_Class_Subject.ClassSubjectID = Convert.ToInt64(drw[C_CLASSSUBJECTID]);
            if (!Convert.IsDBNull(drw[C_SEMESTER])) objSIM_Class_Subject.Semester = Convert.ToInt32(drw[C_SEMESTER]);
            if (!Convert.IsDBNull(drw[C_YEARID])) objSIM_Class_Subject.YearID = Convert.ToInt32(drw[C_YEARID]);
            // As in Populate, text is copied without trimming and a DBNull value leaves ClassID
            // null.
            if (!Convert.IsDBNull(drw[C_CLASSID])) objSIM_Class_Subject.ClassID = Convert.ToString(drw[C_CLASSID]);
            if (!Convert.IsDBNull(drw[C_SUBJECTID])) objSIM_Class_Subject.SubjectID = Convert.ToString(drw[C_SUBJECTID]);
            if (!Convert.IsDBNull(drw[C_THEORYQUANTITY])) objSIM_Class_Subject.TheoryQuantity = Convert.ToInt32(drw[C_THEORYQUANTITY]);
            if (!Convert.IsDBNull(drw[C_PRACTICEQUANTITY])) objSIM_Class_Subject.PracticeQuantity = Convert.ToInt32(drw[C_PRACTICEQUANTITY]);
            if (!Convert.IsDBNull(drw[C_TESTQUANTITY])) objSIM_Class_Subject.TestQuantity = Convert.ToInt32(drw[C_TESTQUANTITY]);
            if (!Convert.IsDBNull(drw[C_DONEQUANTITY])) objSIM_Class_Subject.DoneQuantity = Convert.ToInt32(drw[C_DONEQUANTITY]);
            if (!Convert.IsDBNull(drw[C_UNITTEXT])) objSIM_Class_Subject.UnitText = Convert.ToInt32(drw[C_UNITTEXT]);
            if (!Convert.IsDBNull(drw[C_TEACHINGBY])) objSIM_Class_Subject.TeachingBy = Convert.ToString(drw[C_TEACHINGBY]);
            if (!Convert.IsDBNull(drw[C_TEACHINGATROOM])) objSIM_Class_Subject.TeachingAtRoom = Convert.ToString(drw[C_TEACHINGATROOM]);
            if (!Convert.IsDBNull(drw[C_TEACHINGATROOMPRACTICE])) objSIM_Class_Subject.TeachingAtRoomPractice = Convert.ToString(drw[C_TEACHINGATROOMPRACTICE]);
            if (!Convert.IsDBNull(drw[C_CLASSSUBJECTSTATUS])) objSIM_Class_Subject.ClassSubjectStatus = Convert.ToInt32(drw[C_CLASSSUBJECTSTATUS]);
            if (!Convert.IsDBNull(drw[C_CLASSSUBJECTSTATUSTYPE])) objSIM_Class_Subject.ClassSubjectStatusType = Convert.ToInt32(drw[C_CLASSSUBJECTSTATUSTYPE]);
            if (!Convert.IsDBNull(drw[C_BIGCLASSID])) objSIM_Class_Subject.BigClassID = Convert.ToString(drw[C_BIGCLASSID]);
            if (!Convert.IsDBNull(drw[C_STARTTESTWEEK])) objSIM_Class_Subject.StartTestWeek = Convert.ToInt32(drw[C_STARTTESTWEEK]);
            if (!Convert.IsDBNull(drw[C_FINISHTESTWEEK])) objSIM_Class_Subject.FinishTestWeek = Convert.ToInt32(drw[C_FINISHTESTWEEK]);
            if (!Convert.IsDBNull(drw[C_TESTTEACHER1])) objSIM_Class_Subject.TestTeacher1 = Convert.ToString(drw[C_TESTTEACHER1]);
            if (!Convert.IsDBNull(drw[C_TESTTEACHER2])) objSIM_Class_Subject.TestTeacher2 = Convert.ToString(drw[C_TESTTEACHER2]);
            if (!Convert.IsDBNull(drw[C_TESTATROOM])) objSIM_Class_Subject.TestAtRoom = Convert.ToString(drw[C_TESTATROOM]);
            if (!Convert.IsDBNull(drw[C_TESTATROOM2])) objSIM_Class_Subject.TestAtRoom2 = Convert.ToString(drw[C_TESTATROOM2]);
            if (!Convert.IsDBNull(drw[C_DAYS])) objSIM_Class_Subject.Days = Convert.ToString(drw[C_DAYS]);
            if (!Convert.IsDBNull(drw[C_CLASSSUBJECTSESSION])) objSIM_Class_Subject.ClassSubjectSession = Convert.ToInt32(drw[C_CLASSSUBJECTSESSION]);
            if (!Convert.IsDBNull(drw[C_DAYSOFPRACTICE])) objSIM_Class_Subject.DaysOfPractice = Convert.ToString(drw[C_DAYSOFPRACTICE]);
            if (!Convert.IsDBNull(drw[C_CLASSSUBJECTSESSIONOFPRACTICE])) objSIM_Class_Subject.ClassSubjectSessionOfPractice = Convert.ToInt32(drw[C_CLASSSUBJECTSESSIONOFPRACTICE]);
            if (!Convert.IsDBNull(drw[C_MARKRATIO1])) objSIM_Class_Subject.MarkRatio1 = Convert.ToDouble(drw[C_MARKRATIO1]);
            if (!Convert.IsDBNull(drw[C_MARKRATIO2])) objSIM_Class_Subject.MarkRatio2 = Convert.ToDouble(drw[C_MARKRATIO2]);
            if (!Convert.IsDBNull(drw[C_MARKRATIO3])) objSIM_Class_Subject.MarkRatio3 = Convert.ToDouble(drw[C_MARKRATIO3]);
            if (!Convert.IsDBNull(drw[C_MARKRATIO4])) objSIM_Class_Subject.MarkRatio4 = Convert.ToDouble(drw[C_MARKRATIO4]);
            if (!Convert.IsDBNull(drw[C_MARKRATIO5])) objSIM_Class_Subject.MarkRatio5 = Convert.ToDouble(drw[C_MARKRATIO5]);
            if (!Convert.IsDBNull(drw[C_MARK1NUMBER])) objSIM_Class_Subject.Mark1Number = Convert.ToInt32(drw[C_MARK1NUMBER]);
            if (!Convert.IsDBNull(drw[C_MARK2NUMBER])) objSIM_Class_Subject.Mark2Number = Convert.ToInt32(drw[C_MARK2NUMBER]);
            // The same 32-bit limit applies here as in Populate; a TotalFee above 2,147,483,647
            // throws OverflowException instead of wrapping to a negative number.
            if (!Convert.IsDBNull(drw[C_TotalFee])) objSIM_Class_Subject.TotalFee = Convert.ToInt32(drw[C_TotalFee]);
            if (!Convert.IsDBNull(drw[C_ORDERINDEX])) objSIM_Class_Subject.OrderIndex = Convert.ToInt64(drw[C_ORDERINDEX]);
            // Boolean conversion follows the same rules as in Populate: 0 is false, any other
            // number is true, and strings must spell True or False.
            if (!Convert.IsDBNull(drw[C_ISLOCKEDMARK])) objSIM_Class_Subject.IsLockedMark = Convert.ToBoolean(drw[C_ISLOCKEDMARK]);
            if (!Convert.IsDBNull(drw[C_ISLOCKEDEXAM1])) objSIM_Class_Subject.IsLockedExam1 = Convert.ToBoolean(drw[C_ISLOCKEDEXAM1]);
            if (!Convert.IsDBNull(drw[C_ISLOCKED])) objSIM_Class_Subject.IsLocked = Convert.ToBoolean(drw[C_ISLOCKED]);
            if (!Convert.IsDBNull(drw[C_ISOLDDATA])) objSIM_Class_Subject.IsOldData = Convert.ToBoolean(drw[C_ISOLDDATA]);
            if (!Convert.IsDBNull(drw[C_CREATEDBY])) objSIM_Class_Subject.CreatedBy = Convert.ToString(drw[C_CREATEDBY]);
            // Only DBNull is skipped; a DateTime column holding DateTime.MinValue is still
            // assigned as a real value rather than treated as missing.
            if (!Convert.IsDBNull(drw[C_CREATEDAT])) objSIM_Class_Subject.CreatedAt = Convert.ToDateTime(drw[C_CREATEDAT]);
            if (!Convert.IsDBNull(drw[C_MODIFIEDBY])) objSIM_Class_Subject.ModifiedBy = Convert.ToString(drw[C_MODIFIEDBY]);
            if (!Convert.IsDBNull(drw[C_MODIFIEDAT])) objSIM_Class_Subject.ModifiedAt = Convert.ToDateTime(drw[C_MODIFIEDAT]);
            if (!Convert.IsDBNull(drw[C_THEORYQUANTITYOFTRAINING])) objSIM_Class_Subject.TheoryQuantityOfTraining = Convert.ToInt32(drw[C_THEORYQUANTITYOFTRAINING]);
            if (!Convert.IsDBNull(drw[C_PRACTICEQUANTITYOFTRAINING])) objSIM_Class_Subject.PracticeQuantityOfTraining = Convert.ToInt32(drw[C_PRACTICEQUANTITYOFTRAINING]);
            if (!Convert.IsDBNull(drw[C_TESTQUANTITYOFTRAINING])) objSIM_Class_Subject.TestQuantityOfTraining = Convert.ToInt32(drw[C_TESTQUANTITYOFTRAINING]);
            if (!Convert.IsDBNull(drw[C_MethodTestID])) objSIM_Class_Subject.MethodTestID = Convert.ToInt32(drw[C_MethodTestID]);
            if (!Convert.IsDBNull(drw[C_IsContractTeaching])) objSIM_Class_Subject.IsContractTeaching = Convert.ToBoolean(drw[C_IsContractTeaching]);
            if (!Convert.IsDBNull(drw[C_IsContractTeachingOfPractice])) objSIM_Class_Subject.IsContractTeachingOfPractice = Convert.ToBoolean(drw[C_IsContractTeachingOfPractice]);
            if (!Convert.IsDBNull(drw[C_ReplaceTeacherID])) objSIM_Class_Subject.ReplaceTeacherID = Convert.ToString(drw[C_ReplaceTeacherID]);
            if (!Convert.IsDBNull(drw[C_ReplaceTeacherIDOfPractice])) objSIM_Class_Subject.ReplaceTeacherIDOfPractice = Convert.ToString(drw[C_ReplaceTeacherIDOfPractice]);
            // A DBNull price leaves the property at 0 rather than null, the same as in Populate.
            if (!Convert.IsDBNull(drw[C_TeachingPrice])) objSIM_Class_Subject.TeachingPrice = Convert.ToInt64(drw[C_TeachingPrice]);
            if (!Convert.IsDBNull(drw[C_TeachingPriceForPractice])) objSIM_Class_Subject.TeachingPriceForPractice = Convert.ToInt64(drw[C_TeachingPriceForPractice]);
            // The returned object does not stay linked to the DataRow, so later edits to the row
            // or its table do not reach it.
            return objSIM_Class_Subject;
        }

        #endregion

        /// <summary>
        /// Clean up all memory.
        /// </summary>
        public void Dispose()
        {
        }
	}
}
