/*
 * Maps one row of the SIM_Class_Subject table onto an object and runs that table's procedures
 * through an IData object. Parse fills the private nullable fields from a reader or a DataRow, Add
 * and Update send them all as procedure parameters, and the search helpers pass their arguments to
 * GetDataTable or ExecNonQuery. The flag bolIsExistIData decides who owns the connection. When it
 * is false, each database call creates its own IData and disconnects it afterwards. When a
 * transaction or an outside IData is active, calls reuse it and leave it open. Failures are passed
 * to JalvoZo.SystemError, kept in ErrorException and reported as false or null.
 */
using System;
using System.Data;
using JalvoZo;

namespace SimsObject
{	/// <summary>
	/// Lop doi tuong cho bang SIM_Class_Subject 
	/// </summary>

	public  class SIM_Class_Subject
	{

		#region Constant Parameters

		/// <summary>
		/// Procedure parameter names, each being the matching column name with an @ prefix. Get,
		/// Add, Update, Delete, LockList and GetTotalQuantity pair them with field values, and the
		/// search helpers pair them with caller values.
		/// </summary>
		public const string P_ClassSubjectID = "@ClassSubjectID",
		P_Semester = "@Semester",
		P_YearID = "@YearID",
		P_ClassID = "@ClassID",
		P_SubjectID = "@SubjectID",
		P_TheoryQuantity = "@TheoryQuantity",
		P_PracticeQuantity = "@PracticeQuantity",
		P_TestQuantity = "@TestQuantity",
		P_DoneQuantity = "@DoneQuantity",
		P_UnitText = "@UnitText",
		P_TeachingBy = "@TeachingBy",
		P_TeachingAtRoom = "@TeachingAtRoom",
		P_TeachingAtRoomPractice = "@TeachingAtRoomPractice",
		P_ClassSubjectStatus = "@ClassSubjectStatus",
		P_ClassSubjectStatusType = "@ClassSubjectStatusType",
		P_BigClassID = "@BigClassID",
		P_StartTestWeek = "@StartTestWeek",
		P_FinishTestWeek = "@FinishTestWeek",
		P_TestTeacher1 = "@TestTeacher1",
		P_TestTeacher2 = "@TestTeacher2",
		P_TestAtRoom = "@TestAtRoom",
		P_TestAtRoom2 = "@TestAtRoom2",
		P_Days = "@Days",
		P_ClassSubjectSession = "@ClassSubjectSession",
		P_DaysOfPractice = "@DaysOfPractice",
		P_ClassSubjectSessionOfPractice = "@ClassSubjectSessionOfPractice",
		P_MarkRatio1 = "@MarkRatio1",
		P_MarkRatio2 = "@MarkRatio2",
		P_MarkRatio3 = "@MarkRatio3",
		P_MarkRatio4 = "@MarkRatio4",
		P_MarkRatio5 = "@MarkRatio5",
		P_Mark1Number = "@Mark1Number",
		P_Mark2Number = "@Mark2Number",
		P_TotalFee = "@TotalFee",
		P_OrderIndex = "@OrderIndex",
		P_IsLockedMark = "@IsLockedMark",
		P_IsLockedExam1 = "@IsLockedExam1",
		P_IsLocked = "@IsLocked",
		P_IsOldData = "@IsOldData",
		P_CreatedBy = "@CreatedBy",
		P_CreatedAt = "@CreatedAt",
		P_ModifiedBy = "@ModifiedBy",
		P_ModifiedAt = "@ModifiedAt",
		P_TheoryQuantityOfTraining = "@TheoryQuantityOfTraining",
		P_PracticeQuantityOfTraining = "@PracticeQuantityOfTraining",
		P_TestQuantityOfTraining = "@TestQuantityOfTraining",
		P_MethodTestID = "@MethodTestID",
		P_IsContractTeaching = "@IsContractTeaching",
		P_IsContractTeachingOfPractice = "@IsContractTeachingOfPractice",
		P_ReplaceTeacherID = "@ReplaceTeacherID",
		P_ReplaceTeacherIDOfPractice = "@ReplaceTeacherIDOfPractice",
		P_TeachingPrice = "@TeachingPrice",
		P_TeachingPriceForPractice = "@TeachingPriceForPractice";

		#endregion

		#region Constant Columns

		/// <summary>
		/// Column names read by both Parse overloads. The reader overload matches them to result
		/// columns ignoring case and skips any that are absent. The DataRow overload indexes every
		/// one of them directly, so a row that lacks any of these columns makes Parse(DataRow)
		/// return false.
		/// </summary>
		public const string C_ClassSubjectID = "ClassSubjectID",
		C_Semester = "Semester",
		C_YearID = "YearID",
		C_ClassID = "ClassID",
		C_SubjectID = "SubjectID",
		C_TheoryQuantity = "TheoryQuantity",
		C_PracticeQuantity = "PracticeQuantity",
		C_TestQuantity = "TestQuantity",
		C_DoneQuantity = "DoneQuantity",
		C_UnitText = "UnitText",
		C_TeachingBy = "TeachingBy",
		C_TeachingAtRoom = "TeachingAtRoom",
		C_TeachingAtRoomPractice = "TeachingAtRoomPractice",
		C_ClassSubjectStatus = "ClassSubjectStatus",
		C_ClassSubjectStatusType = "ClassSubjectStatusType",
		C_BigClassID = "BigClassID",
		C_StartTestWeek = "StartTestWeek",
		C_FinishTestWeek = "FinishTestWeek",
		C_TestTeacher1 = "TestTeacher1",
		C_TestTeacher2 = "TestTeacher2",
		C_TestAtRoom = "TestAtRoom",
		C_TestAtRoom2 = "TestAtRoom2",
		C_Days = "Days",
		C_ClassSubjectSession = "ClassSubjectSession",
		C_DaysOfPractice = "DaysOfPractice",
		C_ClassSubjectSessionOfPractice = "ClassSubjectSessionOfPractice",
		C_MarkRatio1 = "MarkRatio1",
		C_MarkRatio2 = "MarkRatio2",
		C_MarkRatio3 = "MarkRatio3",
		C_MarkRatio4 = "MarkRatio4",
		C_MarkRatio5 = "MarkRatio5",
		C_Mark1Number = "Mark1Number",
		C_Mark2Number = "Mark2Number",
		C_TotalFee = "TotalFee",
		C_OrderIndex = "OrderIndex",
		C_IsLockedMark = "IsLockedMark",
		C_IsLockedExam1 = "IsLockedExam1",
		C_IsLocked = "IsLocked",
		C_IsOldData = "IsOldData",
		C_CreatedBy = "CreatedBy",
		C_CreatedAt = "CreatedAt",
		C_ModifiedBy = "ModifiedBy",
		C_ModifiedAt = "ModifiedAt",
		C_TheoryQuantityOfTraining = "TheoryQuantityOfTraining",
		C_PracticeQuantityOfTraining = "PracticeQuantityOfTraining",
		C_TestQuantityOfTraining = "TestQuantityOfTraining",
		C_MethodTestID = "MethodTestID",
		C_IsContractTeaching = "IsContractTeaching",
		C_IsContractTeachingOfPractice = "IsContractTeachingOfPractice",
		C_ReplaceTeacherID = "ReplaceTeacherID",
		C_ReplaceTeacherIDOfPractice = "ReplaceTeacherIDOfPractice",
		C_TeachingPrice = "TeachingPrice",
		C_TeachingPriceForPractice = "TeachingPriceForPractice";

		#endregion

		#region Members

		/// <summary>
		/// Column values start as null, meaning not loaded or not set. Parse only overwrites a
		/// field when its column holds a non-null value, so reusing an instance keeps old values
		/// wherever the new row has DBNull. Add and Update pass whatever the fields hold, nulls
		/// included.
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
		/// The five ratios are stored as doubles as read, with no range check or relation between
		/// them enforced here.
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
		/// The flag fields are plain bool, so they can't record a database null. They stay false
		/// until Parse reads a non-null value, and Add and Update always send either true or false.
		/// </summary>
		private bool bolIsLockedMark = false;
		private bool bolIsLockedExam1 = false;
		private bool bolIsLocked = false;
		private bool bolIsOldData = false;
		private string strCreatedBy = null;
		/// <summary>
		/// Neither timestamp is filled in by this class; Add and Update send whatever callers set,
		/// or null.
		/// </summary>
		private DateTime? dtmCreatedAt = null;
		private string strModifiedBy = null;
		private DateTime? dtmModifiedAt = null;
		private int? intTheoryQuantityOfTraining = null;
		private int? intPracticeQuantityOfTraining = null;
		private int? intTestQuantityOfTraining = null;
		private int? intMethodTestID = null;
		private bool bolIsContractTeaching = false;
		private bool bolIsContractTeachingOfPractice = false;
		private string strReplaceTeacherID = null;
		private string strReplaceTeacherIDOfPractice = null;
		/// <summary>
		/// Unlike the other numeric fields, the two prices start at 0, so a record added without
		/// setting them sends 0 rather than null.
		/// </summary>
		private long? lngTeachingPrice = 0;
		private long? lngTeachingPriceForPractice = 0;
		/// <summary>
		/// Connection object shared by every database method. It is replaced by a fresh instance
		/// from Data.CreateData whenever a call runs with bolIsExistIData false, and again by
		/// BeginTransaction; the IDB setter lets a caller supply one.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// True while objIData belongs to an open transaction or was supplied through IDB. While it
		/// is true, methods neither create nor disconnect objIData, and on error they call
		/// RollBackTransaction, which also resets this flag to false.
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Last caught exception. Nothing resets it after a successful call, so it is meaningful
		/// only right after a false or null result.
		/// </summary>
		private Exception objErrorException = null;

		#endregion

		#region Properties

		/// <summary>
		/// The column properties below only store and return their field, with no checks or
		/// conversions; values reach the database only as parameters of the methods that read these
		/// fields.
		/// </summary>
		public long? ClassSubjectID
		{
			set { lngClassSubjectID = value; }
			get { return lngClassSubjectID; }
		}

		public int? Semester
		{
			set { intSemester = value; }
			get { return intSemester; }
		}

		public int? YearID
		{
			set { intYearID = value; }
			get { return intYearID; }
		}

		public string ClassID
		{
			set { strClassID = value; }
			get { return strClassID; }
		}

		public string SubjectID
		{
			set { strSubjectID = value; }
			get { return strSubjectID; }
		}

		public int? TheoryQuantity
		{
			set { intTheoryQuantity = value; }
			get { return intTheoryQuantity; }
		}

		public int? PracticeQuantity
		{
			set { intPracticeQuantity = value; }
			get { return intPracticeQuantity; }
		}

		public int? TestQuantity
		{
			set { intTestQuantity = value; }
			get { return intTestQuantity; }
		}

		public int? DoneQuantity
		{
			set { intDoneQuantity = value; }
			get { return intDoneQuantity; }
		}

		public int? UnitText
		{
			set { intUnitText = value; }
			get { return intUnitText; }
		}

		public string TeachingBy
		{
			set { strTeachingBy = value; }
			get { return strTeachingBy; }
		}

		public string TeachingAtRoom
		{
			set { strTeachingAtRoom = value; }
			get { return strTeachingAtRoom; }
		}

		public string TeachingAtRoomPractice
		{
			set { strTeachingAtRoomPractice = value; }
			get { return strTeachingAtRoomPractice; }
		}

		public int? ClassSubjectStatus
		{
			set { intClassSubjectStatus = value; }
			get { return intClassSubjectStatus; }
		}

		public int? ClassSubjectStatusType
		{
			set { intClassSubjectStatusType = value; }
			get { return intClassSubjectStatusType; }
		}

		public string BigClassID
		{
			set { strBigClassID = value; }
			get { return strBigClassID; }
		}

		public int? StartTestWeek
		{
			set { intStartTestWeek = value; }
			get { return intStartTestWeek; }
		}

		public int? FinishTestWeek
		{
			set { intFinishTestWeek = value; }
			get { return intFinishTestWeek; }
		}

		public string TestTeacher1
		{
			set { strTestTeacher1 = value; }
			get { return strTestTeacher1; }
		}

		public string TestTeacher2
		{
			set { strTestTeacher2 = value; }
			get { return strTestTeacher2; }
		}

		public string TestAtRoom
		{
			set { strTestAtRoom = value; }
			get { return strTestAtRoom; }
		}

		public string TestAtRoom2
		{
			set { strTestAtRoom2 = value; }
			get { return strTestAtRoom2; }
		}

		public string Days
		{
			set { strDays = value; }
			get { return strDays; }
		}

		public int? ClassSubjectSession
		{
			set { intClassSubjectSession = value; }
			get { return intClassSubjectSession; }
		}

		public string DaysOfPractice
		{
			set { strDaysOfPractice = value; }
			get { return strDaysOfPractice; }
		}

		public int? ClassSubjectSessionOfPractice
		{
			set { intClassSubjectSessionOfPractice = value; }
			get { return intClassSubjectSessionOfPractice; }
		}

		public double? MarkRatio1
		{
			set { dblMarkRatio1 = value; }
			get { return dblMarkRatio1; }
		}

		public double? MarkRatio2
		{
			set { dblMarkRatio2 = value; }
			get { return dblMarkRatio2; }
		}

		public double? MarkRatio3
		{
			set { dblMarkRatio3 = value; }
			get { return dblMarkRatio3; }
		}

		public double? MarkRatio4
		{
			set { dblMarkRatio4 = value; }
			get { return dblMarkRatio4; }
		}

		public double? MarkRatio5
		{
			set { dblMarkRatio5 = value; }
			get { return dblMarkRatio5; }
		}

		public int? Mark1Number
		{
			set { intMark1Number = value; }
			get { return intMark1Number; }
		}

		public int? Mark2Number
		{
			set { intMark2Number = value; }
			get { return intMark2Number; }
		}

		public int? TotalFee
		{
			set { intTotalFee = value; }
			get { return intTotalFee; }
		}

		public long? OrderIndex
		{
			set { lngOrderIndex = value; }
			get { return lngOrderIndex; }
		}

		/// <summary>
		/// IsLockedMark, IsLockedExam1 and IsLocked are separate flags; LockList sends only
		/// IsLocked, while Add and Update send all three.
		/// </summary>
		public bool IsLockedMark
		{
			set { bolIsLockedMark = value; }
			get { return bolIsLockedMark; }
		}

		public bool IsLockedExam1
		{
			set { bolIsLockedExam1 = value; }
			get { return bolIsLockedExam1; }
		}

		public bool IsLocked
		{
			set { bolIsLocked = value; }
			get { return bolIsLocked; }
		}

		public bool IsOldData
		{
			set { bolIsOldData = value; }
			get { return bolIsOldData; }
		}

		public string CreatedBy
		{
			set { strCreatedBy = value; }
			get { return strCreatedBy; }
		}

		public DateTime? CreatedAt
		{
			set { dtmCreatedAt = value; }
			get { return dtmCreatedAt; }
		}

		public string ModifiedBy
		{
			set { strModifiedBy = value; }
			get { return strModifiedBy; }
		}

		public DateTime? ModifiedAt
		{
			set { dtmModifiedAt = value; }
			get { return dtmModifiedAt; }
		}

		public int? TheoryQuantityOfTraining
		{
			set { intTheoryQuantityOfTraining = value; }
			get { return intTheoryQuantityOfTraining; }
		}

		public int? PracticeQuantityOfTraining
		{
			set { intPracticeQuantityOfTraining = value; }
			get { return intPracticeQuantityOfTraining; }
		}

		public int? TestQuantityOfTraining
		{
			set { intTestQuantityOfTraining = value; }
			get { return intTestQuantityOfTraining; }
		}

		public int? MethodTestID
		{
			set { intMethodTestID = value; }
			get { return intMethodTestID; }
		}

		public bool IsContractTeaching
		{
			set { bolIsContractTeaching = value; }
			get { return bolIsContractTeaching; }
		}

		public bool IsContractTeachingOfPractice
		{
			set { bolIsContractTeachingOfPractice = value; }
			get { return bolIsContractTeachingOfPractice; }
		}

		public string ReplaceTeacherID
		{
			set { strReplaceTeacherID = value; }
			get { return strReplaceTeacherID; }
		}

		public string ReplaceTeacherIDOfPractice
		{
			set { strReplaceTeacherIDOfPractice = value; }
			get { return strReplaceTeacherIDOfPractice; }
		}

		public long? TeachingPrice
		{
			set { lngTeachingPrice = value; }
			get { return lngTeachingPrice; }
		}

		public long? TeachingPriceForPractice
		{
			set { lngTeachingPriceForPractice = value; }
			get { return lngTeachingPriceForPractice; }
		}

		/// <summary>
		/// Hands an existing IData to this object, for example one already inside a transaction.
		/// Setting a non-null value makes later calls reuse it without disconnecting, and setting
		/// null returns to the create-and-disconnect mode. A failing call on a supplied IData still
		/// rolls it back and disconnects it.
		/// </summary>
		public IData IDB
		{
			set { objIData = value; bolIsExistIData = (value != null); }
			get { return objIData; }
		}

		/// <summary>
		/// Get(long?) reads this from the temporary instance it creates, to pass a failure back to
		/// the calling object.
		/// </summary>
		public Exception ErrorException
		{
			set { objErrorException = value; }
			get { return objErrorException; }
		}

		#endregion

		#region Method Parse IDataReader
		/// <summary>
		/// Fills fields from the current row of a reader that the caller has already advanced with
		/// Read. For each result column it compares the upper-cased name with every known column
		/// name. Extra columns are therefore ignored, missing ones leave their field unchanged, and
		/// column order doesn't matter. It returns true even when no column matched.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for (int i = 0; i < reader.FieldCount; i++)
				{
					// A match is found through GetName(i), ignoring case, but the value is then
					// fetched through the indexer using the constant name. The DBNull test and the
					// conversion therefore read the column by name rather than by position i.
					if ((reader.GetName(i).ToUpper().Equals(C_ClassSubjectID.ToUpper())) && (!Convert.IsDBNull(reader[C_ClassSubjectID])))
						lngClassSubjectID = Convert.ToInt64(reader[C_ClassSubjectID]);
					if ((reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper())) && (!Convert.IsDBNull(reader[C_Semester])))
						intSemester = Convert.ToInt32(reader[C_Semester]);
					if ((reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper())) && (!Convert.IsDBNull(reader[C_YearID])))
						intYearID = Convert.ToInt32(reader[C_YearID]);
					if ((reader.GetName(i).ToUpper().Equals(C_ClassID.ToUpper())) && (!Convert.IsDBNull(reader[C_ClassID])))
						strClassID = Convert.ToString(reader[C_ClassID]);
					if ((reader.GetName(i).ToUpper().Equals(C_SubjectID.ToUpper())) && (!Convert.IsDBNull(reader[C_SubjectID])))
						strSubjectID = Convert.ToString(reader[C_SubjectID]);
					if ((reader.GetName(i).ToUpper().Equals(C_TheoryQuantity.ToUpper())) && (!Convert.IsDBNull(reader[C_TheoryQuantity])))
						intTheoryQuantity = Convert.ToInt32(reader[C_TheoryQuantity]);
					if ((reader.GetName(i).ToUpper().Equals(C_PracticeQuantity.ToUpper())) && (!Convert.IsDBNull(reader[C_PracticeQuantity])))
						intPracticeQuantity = Convert.ToInt32(reader[C_PracticeQuantity]);
					if ((reader.GetName(i).ToUpper().Equals(C_TestQuantity.ToUpper())) && (!Convert.IsDBNull(reader[C_TestQuantity])))
						intTestQuantity = Convert.ToInt32(reader[C_TestQuantity]);
					if ((reader.GetName(i).ToUpper().Equals(C_DoneQuantity.ToUpper())) && (!Convert.IsDBNull(reader[C_DoneQuantity])))
						intDoneQuantity = Convert.ToInt32(reader[C_DoneQuantity]);
					if ((reader.GetName(i).ToUpper().Equals(C_UnitText.ToUpper())) && (!Convert.IsDBNull(reader[C_UnitText])))
						intUnitText = Convert.ToInt32(reader[C_UnitText]);
					if ((reader.GetName(i).ToUpper().Equals(C_TeachingBy.ToUpper())) && (!Convert.IsDBNull(reader[C_TeachingBy])))
						strTeachingBy = Convert.ToString(reader[C_TeachingBy]);
					if ((reader.GetName(i).ToUpper().Equals(C_TeachingAtRoom.ToUpper())) && (!Convert.IsDBNull(reader[C_TeachingAtRoom])))
						strTeachingAtRoom = Convert.ToString(reader[C_TeachingAtRoom]);
					if ((reader.GetName(i).ToUpper().Equals(C_TeachingAtRoomPractice.ToUpper())) && (!Convert.IsDBNull(reader[C_TeachingAtRoomPractice])))
						strTeachingAtRoomPractice = Convert.ToString(reader[C_TeachingAtRoomPractice]);
					if ((reader.GetName(i).ToUpper().Equals(C_ClassSubjectStatus.ToUpper())) && (!Convert.IsDBNull(reader[C_ClassSubjectStatus])))
						intClassSubjectStatus = Convert.ToInt32(reader[C_ClassSubjectStatus]);
					if ((reader.GetName(i).ToUpper().Equals(C_ClassSubjectStatusType.ToUpper())) && (!Convert.IsDBNull(reader[C_ClassSubjectStatusType])))
						intClassSubjectStatusType = Convert.ToInt32(reader[C_ClassSubjectStatusType]);
					if ((reader.GetName(i).ToUpper().Equals(C_BigClassID.ToUpper())) && (!Convert.IsDBNull(reader[C_BigClassID])))
						strBigClassID = Convert.ToString(reader[C_BigClassID]);
					if ((reader.GetName(i).ToUpper().Equals(C_StartTestWeek.ToUpper())) && (!Convert.IsDBNull(reader[C_StartTestWeek])))
						intStartTestWeek = Convert.ToInt32(reader[C_StartTestWeek]);
					if ((reader.GetName(i).ToUpper().Equals(C_FinishTestWeek.ToUpper())) && (!Convert.IsDBNull(reader[C_FinishTestWeek])))
						intFinishTestWeek = Convert.ToInt32(reader[C_FinishTestWeek]);
					if ((reader.GetName(i).ToUpper().Equals(C_TestTeacher1.ToUpper())) && (!Convert.IsDBNull(reader[C_TestTeacher1])))
						strTestTeacher1 = Convert.ToString(reader[C_TestTeacher1]);
					if ((reader.GetName(i).ToUpper().Equals(C_TestTeacher2.ToUpper())) && (!Convert.IsDBNull(reader[C_TestTeacher2])))
						strTestTeacher2 = Convert.ToString(reader[C_TestTeacher2]);
					if ((reader.GetName(i).ToUpper().Equals(C_TestAtRoom.ToUpper())) && (!Convert.IsDBNull(reader[C_TestAtRoom])))
						strTestAtRoom = Convert.ToString(reader[C_TestAtRoom]);
					if ((reader.GetName(i).ToUpper().Equals(C_TestAtRoom2.ToUpper())) && (!Convert.IsDBNull(reader[C_TestAtRoom2])))
						strTestAtRoom2 = Convert.ToString(reader[C_TestAtRoom2]);
					if ((reader.GetName(i).ToUpper().Equals(C_Days.ToUpper())) && (!Convert.IsDBNull(reader[C_Days])))
						strDays = Convert.ToString(reader[C_Days]);
					if ((reader.GetName(i).ToUpper().Equals(C_ClassSubjectSession.ToUpper())) && (!Convert.IsDBNull(reader[C_ClassSubjectSession])))
						intClassSubjectSession = Convert.ToInt32(reader[C_ClassSubjectSession]);
					if ((reader.GetName(i).ToUpper().Equals(C_DaysOfPractice.ToUpper())) && (!Convert.IsDBNull(reader[C_DaysOfPractice])))
						strDaysOfPractice = Convert.ToString(reader[C_DaysOfPractice]);
					if ((reader.GetName(i).ToUpper().Equals(C_ClassSubjectSessionOfPractice.ToUpper())) && (!Convert.IsDBNull(reader[C_ClassSubjectSessionOfPractice])))
						intClassSubjectSessionOfPractice = Convert.ToInt32(reader[C_ClassSubjectSessionOfPractice]);
					if ((reader.GetName(i).ToUpper().Equals(C_MarkRatio1.ToUpper())) && (!Convert.IsDBNull(reader[C_MarkRatio1])))
						dblMarkRatio1 = Convert.ToDouble(reader[C_MarkRatio1]);
					if ((reader.GetName(i).ToUpper().Equals(C_MarkRatio2.ToUpper())) && (!Convert.IsDBNull(reader[C_MarkRatio2])))
						dblMarkRatio2 = Convert.ToDouble(reader[C_MarkRatio2]);
					if ((reader.GetName(i).ToUpper().Equals(C_MarkRatio3.ToUpper())) && (!Convert.IsDBNull(reader[C_MarkRatio3])))
						dblMarkRatio3 = Convert.ToDouble(reader[C_MarkRatio3]);
					if ((reader.GetName(i).ToUpper().Equals(C_MarkRatio4.ToUpper())) && (!Convert.IsDBNull(reader[C_MarkRatio4])))
						dblMarkRatio4 = Convert.ToDouble(reader[C_MarkRatio4]);
					if ((reader.GetName(i).ToUpper().Equals(C_MarkRatio5.ToUpper())) && (!Convert.IsDBNull(reader[C_MarkRatio5])))
						dblMarkRatio5 = Convert.ToDouble(reader[C_MarkRatio5]);
					if ((reader.GetName(i).ToUpper().Equals(C_Mark1Number.ToUpper())) && (!Convert.IsDBNull(reader[C_Mark1Number])))
						intMark1Number = Convert.ToInt32(reader[C_Mark1Number]);
					if ((reader.GetName(i).ToUpper().Equals(C_Mark2Number.ToUpper())) && (!Convert.IsDBNull(reader[C_Mark2Number])))
						intMark2Number = Convert.ToInt32(reader[C_Mark2Number]);
					// TotalFee is read with Convert.ToInt32, so a stored value above 2,147,483,647
					// throws OverflowException and Parse returns false.
					if ((reader.GetName(i).ToUpper().Equals(C_TotalFee.ToUpper())) && (!Convert.IsDBNull(reader[C_TotalFee])))
						intTotalFee = Convert.ToInt32(reader[C_TotalFee]);
					// OrderIndex is read with Convert.ToInt64 to match its long field, so values
					// past the int range load without overflow.
					if ((reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper())) && (!Convert.IsDBNull(reader[C_OrderIndex])))
						lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
					// Convert.ToBoolean turns a bit column into true or false. A numeric value
					// counts as true when non-zero, so 1 gives true and 0 gives false.
					if ((reader.GetName(i).ToUpper().Equals(C_IsLockedMark.ToUpper())) && (!Convert.IsDBNull(reader[C_IsLockedMark])))
						bolIsLockedMark = Convert.ToBoolean(reader[C_IsLockedMark]);
					if ((reader.GetName(i).ToUpper().Equals(C_IsLockedExam1.ToUpper())) && (!Convert.IsDBNull(reader[C_IsLockedExam1])))
						bolIsLockedExam1 = Convert.ToBoolean(reader[C_IsLockedExam1]);
					if ((reader.GetName(i).ToUpper().Equals(C_IsLocked.ToUpper())) && (!Convert.IsDBNull(reader[C_IsLocked])))
						bolIsLocked = Convert.ToBoolean(reader[C_IsLocked]);
					if ((reader.GetName(i).ToUpper().Equals(C_IsOldData.ToUpper())) && (!Convert.IsDBNull(reader[C_IsOldData])))
						bolIsOldData = Convert.ToBoolean(reader[C_IsOldData]);
					if ((reader.GetName(i).ToUpper().Equals(C_CreatedBy.ToUpper())) && (!Convert.IsDBNull(reader[C_CreatedBy])))
						strCreatedBy = Convert.ToString(reader[C_CreatedBy]);
					if ((reader.GetName(i).ToUpper().Equals(C_CreatedAt.ToUpper())) && (!Convert.IsDBNull(reader[C_CreatedAt])))
						dtmCreatedAt = Convert.ToDateTime(reader[C_CreatedAt]);
					if ((reader.GetName(i).ToUpper().Equals(C_ModifiedBy.ToUpper())) && (!Convert.IsDBNull(reader[C_ModifiedBy])))
						strModifiedBy = Convert.ToString(reader[C_ModifiedBy]);
					if ((reader.GetName(i).ToUpper().Equals(C_ModifiedAt.ToUpper())) && (!Convert.IsDBNull(reader[C_ModifiedAt])))
						dtmModifiedAt = Convert.ToDateTime(reader[C_ModifiedAt]);
					if ((reader.GetName(i).ToUpper().Equals(C_TheoryQuantityOfTraining.ToUpper())) && (!Convert.IsDBNull(reader[C_TheoryQuantityOfTraining])))
						intTheoryQuantityOfTraining = Convert.ToInt32(reader[C_TheoryQuantityOfTraining]);
					if ((reader.GetName(i).ToUpper().Equals(C_PracticeQuantityOfTraining.ToUpper())) && (!Convert.IsDBNull(reader[C_PracticeQuantityOfTraining])))
						intPracticeQuantityOfTraining = Convert.ToInt32(reader[C_PracticeQuantityOfTraining]);
					if ((reader.GetName(i).ToUpper().Equals(C_TestQuantityOfTraining.ToUpper())) && (!Convert.IsDBNull(reader[C_TestQuantityOfTraining])))
						intTestQuantityOfTraining = Convert.ToInt32(reader[C_TestQuantityOfTraining]);
					if ((reader.GetName(i).ToUpper().Equals(C_MethodTestID.ToUpper())) && (!Convert.IsDBNull(reader[C_MethodTestID])))
						intMethodTestID = Convert.ToInt32(reader[C_MethodTestID]);
					if ((reader.GetName(i).ToUpper().Equals(C_IsContractTeaching.ToUpper())) && (!Convert.IsDBNull(reader[C_IsContractTeaching])))
						bolIsContractTeaching = Convert.ToBoolean(reader[C_IsContractTeaching]);
					if ((reader.GetName(i).ToUpper().Equals(C_IsContractTeachingOfPractice.ToUpper())) && (!Convert.IsDBNull(reader[C_IsContractTeachingOfPractice])))
						bolIsContractTeachingOfPractice = Convert.ToBoolean(reader[C_IsContractTeachingOfPractice]);
					if ((reader.GetName(i).ToUpper().Equals(C_ReplaceTeacherID.ToUpper())) && (!Convert.IsDBNull(reader[C_ReplaceTeacherID])))
						strReplaceTeacherID = Convert.ToString(reader[C_ReplaceTeacherID]);
					if ((reader.GetName(i).ToUpper().Equals(C_ReplaceTeacherIDOfPractice.ToUpper())) && (!Convert.IsDBNull(reader[C_ReplaceTeacherIDOfPractice])))
						strReplaceTeacherIDOfPractice = Convert.ToString(reader[C_ReplaceTeacherIDOfPractice]);
					if ((reader.GetName(i).ToUpper().Equals(C_TeachingPrice.ToUpper())) && (!Convert.IsDBNull(reader[C_TeachingPrice])))
						lngTeachingPrice = Convert.ToInt64(reader[C_TeachingPrice]);
					if ((reader.GetName(i).ToUpper().Equals(C_TeachingPriceForPractice.ToUpper())) && (!Convert.IsDBNull(reader[C_TeachingPriceForPractice])))
						lngTeachingPriceForPractice = Convert.ToInt64(reader[C_TeachingPriceForPractice]);
				}
				// Reached after all columns are scanned, including the case where none of them
				// matched.
				return true;
			}
			catch (Exception objEx)
			{
				// The exception is passed to JalvoZo.SystemError with the configured connection
				// string and a message. Any fields assigned before the failing column keep their
				// new values.
				new JalvoZo.SystemError(
				JalvoZo.SystemConfig.ConnectionString, 
				"Lỗi khi Parse(IDataReader) trong SIM_Class_Subject", 
				objEx);

				// Keeping the exception lets the caller see why false came back.
				objErrorException = objEx;
				return false;
			}
		}

		#endregion

		#region Method Parse DataRow
		/// <summary>
		/// Phân tích DataRow để lấy giá trị
		/// </summary>
		public bool Parse(DataRow drw)
		{
			// Unlike the reader overload, every column is indexed directly. A DataRow whose table
			// lacks any of these columns throws ArgumentException on that lookup, which is caught
			// and turned into false, with earlier fields already assigned.
			try
			{
				// Rows from GetAll, Search or GetDataTable can be parsed here only if their table
				// carries the full column set listed above.
				if (!Convert.IsDBNull(drw[C_ClassSubjectID]))
					lngClassSubjectID = Convert.ToInt64(drw[C_ClassSubjectID]);
				if (!Convert.IsDBNull(drw[C_Semester]))
					intSemester = Convert.ToInt32(drw[C_Semester]);
				if (!Convert.IsDBNull(drw[C_YearID]))
					intYearID = Convert.ToInt32(drw[C_YearID]);
				if (!Convert.IsDBNull(drw[C_ClassID]))
					strClassID = Convert.ToString(drw[C_ClassID]);
				if (!Convert.IsDBNull(drw[C_SubjectID]))
					strSubjectID = Convert.ToString(drw[C_SubjectID]);
				if (!Convert.IsDBNull(drw[C_TheoryQuantity]))
					intTheoryQuantity = Convert.ToInt32(drw[C_TheoryQuantity]);
				if (!Convert.IsDBNull(drw[C_PracticeQuantity]))
					intPracticeQuantity = Convert.ToInt32(drw[C_PracticeQuantity]);
				if (!Convert.IsDBNull(drw[C_TestQuantity]))
					intTestQuantity = Convert.ToInt32(drw[C_TestQuantity]);
				if (!Convert.IsDBNull(drw[C_DoneQuantity]))
					intDoneQuantity = Convert.ToInt32(drw[C_DoneQuantity]);
				if (!Convert.IsDBNull(drw[C_UnitText]))
					intUnitText = Convert.ToInt32(drw[C_UnitText]);
				if (!Convert.IsDBNull(drw[C_TeachingBy]))
					strTeachingBy = Convert.ToString(drw[C_TeachingBy]);
				if (!Convert.IsDBNull(drw[C_TeachingAtRoom]))
					strTeachingAtRoom = Convert.ToString(drw[C_TeachingAtRoom]);
				if (!Convert.IsDBNull(drw[C_TeachingAtRoomPractice]))
					strTeachingAtRoomPractice = Convert.ToString(drw[C_TeachingAtRoomPractice]);
				if (!Convert.IsDBNull(drw[C_ClassSubjectStatus]))
					intClassSubjectStatus = Convert.ToInt32(drw[C_ClassSubjectStatus]);
				if (!Convert.IsDBNull(drw[C_ClassSubjectStatusType]))
					intClassSubjectStatusType = Convert.ToInt32(drw[C_ClassSubjectStatusType]);
				if (!Convert.IsDBNull(drw[C_BigClassID]))
					strBigClassID = Convert.ToString(drw[C_BigClassID]);
				if (!Convert.IsDBNull(drw[C_StartTestWeek]))
					intStartTestWeek = Convert.ToInt32(drw[C_StartTestWeek]);
				if (!Convert.IsDBNull(drw[C_FinishTestWeek]))
					intFinishTestWeek = Convert.ToInt32(drw[C_FinishTestWeek]);
				if (!Convert.IsDBNull(drw[C_TestTeacher1]))
					strTestTeacher1 = Convert.ToString(drw[C_TestTeacher1]);
				if (!Convert.IsDBNull(drw[C_TestTeacher2]))
					strTestTeacher2 = Convert.ToString(drw[C_TestTeacher2]);
				if (!Convert.IsDBNull(drw[C_TestAtRoom]))
					strTestAtRoom = Convert.ToString(drw[C_TestAtRoom]);
				if (!Convert.IsDBNull(drw[C_TestAtRoom2]))
					strTestAtRoom2 = Convert.ToString(drw[C_TestAtRoom2]);
				if (!Convert.IsDBNull(drw[C_Days]))
					strDays = Convert.ToString(drw[C_Days]);
				if (!Convert.IsDBNull(drw[C_ClassSubjectSession]))
					intClassSubjectSession = Convert.ToInt32(drw[C_ClassSubjectSession]);
				if (!Convert.IsDBNull(drw[C_DaysOfPractice]))
					strDaysOfPractice = Convert.ToString(drw[C_DaysOfPractice]);
				if (!Convert.IsDBNull(drw[C_ClassSubjectSessionOfPractice]))
					intClassSubjectSessionOfPractice = Convert.ToInt32(drw[C_ClassSubjectSessionOfPractice]);
				if (!Convert.IsDBNull(drw[C_MarkRatio1]))
					dblMarkRatio1 = Convert.ToDouble(drw[C_MarkRatio1]);
				if (!Convert.IsDBNull(drw[C_MarkRatio2]))
					dblMarkRatio2 = Convert.ToDouble(drw[C_MarkRatio2]);
				if (!Convert.IsDBNull(drw[C_MarkRatio3]))
					dblMarkRatio3 = Convert.ToDouble(drw[C_MarkRatio3]);
				if (!Convert.IsDBNull(drw[C_MarkRatio4]))
					dblMarkRatio4 = Convert.ToDouble(drw[C_MarkRatio4]);
				if (!Convert.IsDBNull(drw[C_MarkRatio5]))
					dblMarkRatio5 = Convert.ToDouble(drw[C_MarkRatio5]);
				if (!Convert.IsDBNull(drw[C_Mark1Number]))
					intMark1Number = Convert.ToInt32(drw[C_Mark1Number]);
				if (!Convert.IsDBNull(drw[C_Mark2Number]))
					intMark2Number = Convert.ToInt32(drw[C_Mark2Number]);
				if (!Convert.IsDBNull(drw[C_TotalFee]))
					intTotalFee = Convert.ToInt32(drw[C_TotalFee]);
				if (!Convert.IsDBNull(drw[C_OrderIndex]))
					lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
				if (!Convert.IsDBNull(drw[C_IsLockedMark]))
					bolIsLockedMark = Convert.ToBoolean(drw[C_IsLockedMark]);
				if (!Convert.IsDBNull(drw[C_IsLockedExam1]))
					bolIsLockedExam1 = Convert.ToBoolean(drw[C_IsLockedExam1]);
				if (!Convert.IsDBNull(drw[C_IsLocked]))
					bolIsLocked = Convert.ToBoolean(drw[C_IsLocked]);
				if (!Convert.IsDBNull(drw[C_IsOldData]))
					bolIsOldData = Convert.ToBoolean(drw[C_IsOldData]);
				if (!Convert.IsDBNull(drw[C_CreatedBy]))
					strCreatedBy = Convert.ToString(drw[C_CreatedBy]);
				if (!Convert.IsDBNull(drw[C_CreatedAt]))
					dtmCreatedAt = Convert.ToDateTime(drw[C_CreatedAt]);
				if (!Convert.IsDBNull(drw[C_ModifiedBy]))
					strModifiedBy = Convert.ToString(drw[C_ModifiedBy]);
				if (!Convert.IsDBNull(drw[C_ModifiedAt]))
					dtmModifiedAt = Convert.ToDateTime(drw[C_ModifiedAt]);
				if (!Convert.IsDBNull(drw[C_TheoryQuantityOfTraining]))
					intTheoryQuantityOfTraining = Convert.ToInt32(drw[C_TheoryQuantityOfTraining]);
				if (!Convert.IsDBNull(drw[C_PracticeQuantityOfTraining]))
					intPracticeQuantityOfTraining = Convert.ToInt32(drw[C_PracticeQuantityOfTraining]);
				if (!Convert.IsDBNull(drw[C_TestQuantityOfTraining]))
					intTestQuantityOfTraining = Convert.ToInt32(drw[C_TestQuantityOfTraining]);
				if (!Convert.IsDBNull(drw[C_MethodTestID]))
					intMethodTestID = Convert.ToInt32(drw[C_MethodTestID]);
				if (!Convert.IsDBNull(drw[C_IsContractTeaching]))
					bolIsContractTeaching = Convert.ToBoolean(drw[C_IsContractTeaching]);
				if (!Convert.IsDBNull(drw[C_IsContractTeachingOfPractice]))
					bolIsContractTeachingOfPractice = Convert.ToBoolean(drw[C_IsContractTeachingOfPractice]);
				if (!Convert.IsDBNull(drw[C_ReplaceTeacherID]))
					strReplaceTeacherID = Convert.ToString(drw[C_ReplaceTeacherID]);
				if (!Convert.IsDBNull(drw[C_ReplaceTeacherIDOfPractice]))
					strReplaceTeacherIDOfPractice = Convert.ToString(drw[C_ReplaceTeacherIDOfPractice]);
				if (!Convert.IsDBNull(drw[C_TeachingPrice]))
					lngTeachingPrice = Convert.ToInt64(drw[C_TeachingPrice]);
				if (!Convert.IsDBNull(drw[C_TeachingPriceForPractice]))
					lngTeachingPriceForPractice = Convert.ToInt64(drw[C_TeachingPriceForPractice]);
				// True means every column was present and convertible; DBNull columns were
				// skipped, not cleared.
				return true;
			}
			catch (Exception objEx)
			{
				new JalvoZo.SystemError(
				JalvoZo.SystemConfig.ConnectionString, 
				"Lỗi khi Parse(DataRow) trong SIM_Class_Subject", 
				objEx);

				objErrorException = objEx;
				return false;
			}
		}
		#endregion

		#region Method Get
		/// <summary>
		/// Lay thong tin doi tuong SIM_Class_Subject
		/// </summary>
		/// <returns>
		///	Nếu <c>true</c> là thành công, dữ liệu được nạp đầy đủ<br/>
		///	Nếu <c>false</c> không có dữ liệu hoặc có lỗi, đọc lỗi trong ErrorException
		///</returns> 
		public bool Get()
		{
			// Reuses objIData when a transaction or a supplied IData is active; otherwise it
			// creates one, which the finally block disconnects.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_Class_Subject_GET");

				// The key is the only input, so ClassSubjectID must be set first; a null key is
				// sent as null.
				objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
				
				IDataReader objIDR = objIData.ExecStoreToDataReader();
				// Only the first returned row is parsed, and any further rows are ignored. When no
				// row comes back, the method returns false without storing a new exception, which
				// is how not-found differs from an error.
				if (objIDR.Read())
				{
					// If Parse fails, it has already stored its own exception, and control falls
					// through to close the reader and return false.
					if (Parse(objIDR))
					{
						// The reader is closed before returning, which matters when objIData stays
						// open for later calls in a transaction.
						objIDR.Close();
						return true;
					}
				}
				// Shared exit for no row and for a failed Parse.
				objIDR.Close();
				return false;
			}
			catch (Exception objEx)
			{
				// Inside a transaction, a failure rolls back all work done so far in it and
				// disconnects. bolIsExistIData drops to false, so the finally block below does not
				// disconnect a second time.
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(
				JalvoZo.SystemConfig.ConnectionString,
				"Lỗi nạp thông tin SIM_Class_Subject", 
				objEx);

				objErrorException = objEx;
				return false;
			}
			finally
			{
				// Only a connection this call created is disconnected; a transaction's connection
				// stays open for the next call.
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Loads a record by key into a separate instance and leaves this one's fields untouched.
		/// It returns that instance, or null on not-found or error.
		/// </summary>
		public SIM_Class_Subject Get(long? lngClassSubjectID)
		{
			SIM_Class_Subject obj = new SIM_Class_Subject();
			// The test is bolIsExistIData, so an IData left over from a call that made its own
			// connection is not handed to the new instance.
			if (bolIsExistIData)
				obj.IDB = objIData;
			// Only the key is set on the helper; its Get fills the other fields from the returned
			// row.
			obj.ClassSubjectID = lngClassSubjectID;
			if (obj.Get())
				return obj;
			else
			{
				// A failed load is reported through this object's ErrorException. For not-found it
				// copies the helper's value, which is null for a fresh instance, so a null result
				// with a null ErrorException means no such row.
				objErrorException = obj.ErrorException;
				// If the helper's failure rolled back the shared transaction, its flag is now
				// false. This line then makes this object stop treating the transaction as open
				// too; for example, true && false gives false.
				bolIsExistIData = bolIsExistIData && obj.bolIsExistIData;
				return null;
			}
		}
		#endregion

		#region Method ExecNonQuery
		/// <summary>
		/// Thực hiện 1 thao tác theo storeName
		/// </summary>
		/// <param name="storeName">Tên store cần thực hiện</param>
		/// <param name="pars">Danh sách các thông số của store</param>
		/// <returns>
		///	Nếu <c>true</c> là thành công<br/>
		///	Nếu <c>false</c> là có lỗi, đọc lỗi trong ErrorException
		///</returns> 
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Runs a procedure that returns no result set, with the same connection rules as Get.
			// The delete helpers below use it with one name and value pair each.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				// pars is passed through whole. Callers in this class supply alternating parameter
				// names and values, for example P_BigClassID, bigClassID.
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(
				JalvoZo.SystemConfig.ConnectionString, 
				"Lỗi thực hiện store " + storeName + " trong SIM_Class_Subject", 
				objEx);

				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		#endregion

		#region Method GetDataTable
		/// <summary>
		/// Thực hiện 1 thao tác select data theo storeName
		/// </summary>
		/// <param name="storeName">Tên store cần thực hiện</param>
		/// <param name="pars">Danh sách các thông số của store</param>
		/// <returns>
		///	Nếu <c>DataTable</c> null là có lỗi, đọc lỗi trong ErrorException
		///	Nếu <c>DataTable</c> rows=0 không có dữ liệu
		///	Nếu <c>DataTable</c> rows>0 có dữ liệu
		///</returns> 
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			// Shared by GetAll, Search and the search helpers below. It runs the named procedure
			// and returns the result as a DataTable, or null after an error.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// The table is produced inside try, but the finally block runs before control
				// returns. A self-created connection is therefore already disconnected when the
				// caller receives the filled table.
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(
				JalvoZo.SystemConfig.ConnectionString, 
				"Lỗi thực hiện store " + storeName + " trong SIM_Class_Subject", 
				objEx);

				objErrorException = objEx;
				return null;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		#endregion

		#region Method GetAll
		/// <summary>
		/// Lấy toàn bộ dữ liệu
		/// </summary>
		/// <returns>
		///	Nếu <c>DataTable</c> null là có lỗi, đọc lỗi trong ErrorException
		///	Nếu <c>DataTable</c> rows=0 không có dữ liệu
		///	Nếu <c>DataTable</c> rows>0 có dữ liệu
		///</returns> 
		public DataTable GetAll()
		{
			// No name and value pairs are given, so pars is an empty array.
			return GetDataTable("SIM_Class_Subject_GETALL");
		}
		#endregion

		#region Method Search
		/// <summary>
		/// Tìm kiếm dữ liệu theo các tham số truyền vào
		/// </summary>
		/// <param name="pars">Danh sách các thông số để lọc</param>
		/// <returns>
		///	Nếu <c>DataTable</c> null là có lỗi, đọc lỗi trong ErrorException
		///	Nếu <c>DataTable</c> rows=0 không có dữ liệu
		///	Nếu <c>DataTable</c> rows>0 có dữ liệu
		///</returns> 
		public DataTable Search(params object[] pars)
		{
			// pars uses the same name and value pairing that GetRow builds, for example P_YearID,
			// yearID, P_Semester, semester.
			return GetDataTable("SIM_Class_Subject_SEARCH", pars);
		}
		#endregion

		#region Method Add
		/// <summary>
		/// Thêm thông tin SIM_Class_Subject
		/// </summary>
		public bool Add()
		{
			// Inserts the current field values. On success it stores the new key in
			// ClassSubjectID, so the same instance can then be updated or deleted.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				// Every field except the key is sent; ClassSubjectID is not a parameter of the add
				// procedure.
				objIData.CreateNewStoredProcedure("SIM_Class_Subject_ADD");
				objIData.AddParameter(P_Semester, intSemester);
				objIData.AddParameter(P_YearID, intYearID);
				objIData.AddParameter(P_ClassID, strClassID);
				objIData.AddParameter(P_SubjectID, strSubjectID);
				objIData.AddParameter(P_TheoryQuantity, intTheoryQuantity);
				objIData.AddParameter(P_PracticeQuantity, intPracticeQuantity);
				objIData.AddParameter(P_TestQuantity, intTestQuantity);
				objIData.AddParameter(P_DoneQuantity, intDoneQuantity);
				objIData.AddParameter(P_UnitText, intUnitText);
				objIData.AddParameter(P_TeachingBy, strTeachingBy);
				objIData.AddParameter(P_TeachingAtRoom, strTeachingAtRoom);
				objIData.AddParameter(P_TeachingAtRoomPractice, strTeachingAtRoomPractice);
				objIData.AddParameter(P_ClassSubjectStatus, intClassSubjectStatus);
				objIData.AddParameter(P_ClassSubjectStatusType, intClassSubjectStatusType);
				objIData.AddParameter(P_BigClassID, strBigClassID);
				objIData.AddParameter(P_StartTestWeek, intStartTestWeek);
				objIData.AddParameter(P_FinishTestWeek, intFinishTestWeek);
				objIData.AddParameter(P_TestTeacher1, strTestTeacher1);
				objIData.AddParameter(P_TestTeacher2, strTestTeacher2);
				objIData.AddParameter(P_TestAtRoom, strTestAtRoom);
				objIData.AddParameter(P_TestAtRoom2, strTestAtRoom2);
				objIData.AddParameter(P_Days, strDays);
				objIData.AddParameter(P_ClassSubjectSession, intClassSubjectSession);
				objIData.AddParameter(P_DaysOfPractice, strDaysOfPractice);
				objIData.AddParameter(P_ClassSubjectSessionOfPractice, intClassSubjectSessionOfPractice);
				objIData.AddParameter(P_MarkRatio1, dblMarkRatio1);
				objIData.AddParameter(P_MarkRatio2, dblMarkRatio2);
				objIData.AddParameter(P_MarkRatio3, dblMarkRatio3);
				objIData.AddParameter(P_MarkRatio4, dblMarkRatio4);
				objIData.AddParameter(P_MarkRatio5, dblMarkRatio5);
				objIData.AddParameter(P_Mark1Number, intMark1Number);
				objIData.AddParameter(P_Mark2Number, intMark2Number);
				objIData.AddParameter(P_TotalFee, intTotalFee);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_IsLockedMark, bolIsLockedMark);
				objIData.AddParameter(P_IsLockedExam1, bolIsLockedExam1);
				objIData.AddParameter(P_IsLocked, bolIsLocked);
				objIData.AddParameter(P_IsOldData, bolIsOldData);
				objIData.AddParameter(P_CreatedBy, strCreatedBy);
				objIData.AddParameter(P_CreatedAt, dtmCreatedAt);
				objIData.AddParameter(P_ModifiedBy, strModifiedBy);
				objIData.AddParameter(P_ModifiedAt, dtmModifiedAt);
				objIData.AddParameter(P_TheoryQuantityOfTraining, intTheoryQuantityOfTraining);
				objIData.AddParameter(P_PracticeQuantityOfTraining, intPracticeQuantityOfTraining);
				objIData.AddParameter(P_TestQuantityOfTraining, intTestQuantityOfTraining);
				objIData.AddParameter(P_MethodTestID, intMethodTestID);
				objIData.AddParameter(P_IsContractTeaching, bolIsContractTeaching);
				objIData.AddParameter(P_IsContractTeachingOfPractice, bolIsContractTeachingOfPractice);
				objIData.AddParameter(P_ReplaceTeacherID, strReplaceTeacherID);
				objIData.AddParameter(P_ReplaceTeacherIDOfPractice, strReplaceTeacherIDOfPractice);
				objIData.AddParameter(P_TeachingPrice, lngTeachingPrice);
				objIData.AddParameter(P_TeachingPriceForPractice, lngTeachingPriceForPractice);
				// The new key comes back as the procedure's scalar result and is converted with
				// Convert.ToInt64. A non-numeric or empty result throws here and Add reports false
				// even though the row may already have been inserted.
				lngClassSubjectID = Convert.ToInt64(objIData.ExecStoreToString());
			    // Success means the scalar converted to a long; for example, "57" gives 57 as the
			    // new ClassSubjectID.
			    return true;
			}
			catch (Exception objEx)
			{
				// As in Get, a failure inside a transaction undoes the earlier writes of that
				// transaction as well, not only this insert.
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(
				JalvoZo.SystemConfig.ConnectionString,
				"Lỗi thêm thông tin SIM_Class_Subject", 
				objEx);

				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		#endregion

		#region Method Update
		/// <summary>
		/// Cập nhật thông tin SIM_Class_Subject
		/// </summary>
		/// <returns>
		///	Nếu <c>true</c> là cập nhật thành công<br/>
		///	Nếu <c>false</c> là có lỗi, đọc lỗi trong ErrorException
		///</returns> 
		public bool Update()
		{
			// Writes every field, including the key that identifies the row, and sends fields left
			// null as null. To keep values the caller did not change, load the record with Get or
			// Parse first.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_Class_Subject_EDIT");
				// The key is sent first; after it, Add and Update send the same field list.
				objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
				objIData.AddParameter(P_Semester, intSemester);
				objIData.AddParameter(P_YearID, intYearID);
				objIData.AddParameter(P_ClassID, strClassID);
				objIData.AddParameter(P_SubjectID, strSubjectID);
				objIData.AddParameter(P_TheoryQuantity, intTheoryQuantity);
				objIData.AddParameter(P_PracticeQuantity, intPracticeQuantity);
				objIData.AddParameter(P_TestQuantity, intTestQuantity);
				objIData.AddParameter(P_DoneQuantity, intDoneQuantity);
				objIData.AddParameter(P_UnitText, intUnitText);
				objIData.AddParameter(P_TeachingBy, strTeachingBy);
				objIData.AddParameter(P_TeachingAtRoom, strTeachingAtRoom);
				objIData.AddParameter(P_TeachingAtRoomPractice, strTeachingAtRoomPractice);
				objIData.AddParameter(P_ClassSubjectStatus, intClassSubjectStatus);
				objIData.AddParameter(P_ClassSubjectStatusType, intClassSubjectStatusType);
				objIData.AddParameter(P_BigClassID, strBigClassID);
				objIData.AddParameter(P_StartTestWeek, intStartTestWeek);
				objIData.AddParameter(P_FinishTestWeek, intFinishTestWeek);
				objIData.AddParameter(P_TestTeacher1, strTestTeacher1);
				objIData.AddParameter(P_TestTeacher2, strTestTeacher2);
				objIData.AddParameter(P_TestAtRoom, strTestAtRoom);
				objIData.AddParameter(P_TestAtRoom2, strTestAtRoom2);
				objIData.AddParameter(P_Days, strDays);
				objIData.AddParameter(P_ClassSubjectSession, intClassSubjectSession);
				objIData.AddParameter(P_DaysOfPractice, strDaysOfPractice);
				objIData.AddParameter(P_ClassSubjectSessionOfPractice, intClassSubjectSessionOfPractice);
				objIData.AddParameter(P_MarkRatio1, dblMarkRatio1);
				objIData.AddParameter(P_MarkRatio2, dblMarkRatio2);
				objIData.AddParameter(P_MarkRatio3, dblMarkRatio3);
				objIData.AddParameter(P_MarkRatio4, dblMarkRatio4);
				objIData.AddParameter(P_MarkRatio5, dblMarkRatio5);
				objIData.AddParameter(P_Mark1Number, intMark1Number);
				objIData.AddParameter(P_Mark2Number, intMark2Number);
				objIData.AddParameter(P_TotalFee, intTotalFee);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_IsLockedMark, bolIsLockedMark);
				objIData.AddParameter(P_IsLockedExam1, bolIsLockedExam1);
				objIData.AddParameter(P_IsLocked, bolIsLocked);
				objIData.AddParameter(P_IsOldData, bolIsOldData);
				// CreatedBy and CreatedAt are sent on update too, so an instance built by hand
				// without them passes null for both.
				objIData.AddParameter(P_CreatedBy, strCreatedBy);
				objIData.AddParameter(P_CreatedAt, dtmCreatedAt);
				objIData.AddParameter(P_ModifiedBy, strModifiedBy);
				objIData.AddParameter(P_ModifiedAt, dtmModifiedAt);
				objIData.AddParameter(P_TheoryQuantityOfTraining, intTheoryQuantityOfTraining);
				objIData.AddParameter(P_PracticeQuantityOfTraining, intPracticeQuantityOfTraining);
				objIData.AddParameter(P_TestQuantityOfTraining, intTestQuantityOfTraining);
				objIData.AddParameter(P_MethodTestID, intMethodTestID);
				objIData.AddParameter(P_IsContractTeaching, bolIsContractTeaching);
				objIData.AddParameter(P_IsContractTeachingOfPractice, bolIsContractTeachingOfPractice);
				objIData.AddParameter(P_ReplaceTeacherID, strReplaceTeacherID);
				objIData.AddParameter(P_ReplaceTeacherIDOfPractice, strReplaceTeacherIDOfPractice);
				objIData.AddParameter(P_TeachingPrice, lngTeachingPrice);
				objIData.AddParameter(P_TeachingPriceForPractice, lngTeachingPriceForPractice);
				
				// Returns true whenever the call completes, because the number of affected rows is
				// not examined; a key that matches no row also yields true.
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(
				JalvoZo.SystemConfig.ConnectionString,
				"Lỗi cập nhật thông tin SIM_Class_Subject", 
				objEx);
				
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		#endregion
		
		#region Method Delete
		/// <summary>
		/// Xóa 1 SIM_Class_Subject
		/// </summary>
		/// <returns>
		///	Nếu <c>true</c> là xóa thành công<br/>
		///	Nếu <c>false</c> là có lỗi, đọc lỗi trong ErrorException
		///</returns> 
		public bool Delete()
		{
			// Deletes by the key currently in ClassSubjectID. As with Update, a key matching
			// nothing still returns true.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_Class_Subject_DELETE");
				objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(
				JalvoZo.SystemConfig.ConnectionString, 
				"Lỗi xóa thông tin SIM_Class_Subject", 
				objEx);

				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		#endregion

		#region Method Delete (long? lngID)
		/// <summary>
		/// Xóa 1 SIM_Class_Subject với khóa SIM_Class_Subject.ClassSubjectID
		/// </summary> 
		/// <returns>
		///	Nếu <c>true</c> là xóa thành công<br/>
		///	Nếu <c>false</c> là có lỗi, đọc lỗi trong ErrorException
		///</returns> 
		public bool Delete(long? lngClassSubjectID)
		{
			// Overwrites this instance's key before delegating, so ClassSubjectID afterwards holds
			// the deleted key.
			this.lngClassSubjectID = lngClassSubjectID;
			return Delete();
		}
		#endregion
		
		#region Method BeginTransaction
		/// <summary>
		/// Bắt đầu 1 transaction để thực hiện nhiều thao tác
		/// </summary>
		/// <returns>
		///	Nếu <c>true</c> là bắt đầu thành công<br/>
		///	Nếu <c>false</c> là có lỗi, đọc lỗi trong ErrorException
		///</returns> 
		public bool BeginTransaction()
		{
			// Starts grouped mode. Call this first, then run Add, Update, Delete or other calls on
			// this instance, or on others given this IData through IDB. End with CommitTransaction
			// or RollBackTransaction. A new IData is created on each call, replacing whatever
			// objIData held.
			objIData = Data.CreateData();
			try
			{
				// Connect is called explicitly here, so the transaction begins on an open
				// connection.
				objIData.Connect();
				objIData.BeginTransaction();
				// The flag is set only after both steps succeed, so a failed start leaves the flag
				// as it was.
				bolIsExistIData = true;
				return true;
			}
			catch (Exception objEx)
			{
				// Unlike the other database methods, the failure is only stored here and is not
				// passed to JalvoZo.SystemError.
				objErrorException = objEx;
				return false;
			}
		}
		#endregion
		
		#region Method CommitTransaction
		/// <summary>
		/// Xác nhận thực hiện các thao tác trong 1 transaction
		/// </summary>
	    public void CommitTransaction()
		{
			// Has no try block: a failing commit throws to the caller and leaves bolIsExistIData
			// true. On success the connection is closed, and later calls go back to their own
			// connections.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion

		#region Method RollBackTransaction
		/// <summary>
		/// Quay lui lại không thực hiện tất cả các thao tác trong 1 transaction
		/// </summary>
		public void RollBackTransaction()
		{
			// Called by callers and by the catch block of each database method while a transaction
			// is active. After any failed call inside a transaction, the whole transaction has
			// therefore already been rolled back and disconnected.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion

		#region Contructor Zone

		/// <summary>
		/// Leaves every field at its default; set the key or other fields through properties before
		/// calling Get, Add or Delete.
		/// </summary>
		public SIM_Class_Subject()
		{
		}

		/// <summary>
		/// Loads the record during construction, but Get's result is discarded. Check
		/// ErrorException or a loaded field such as ClassID to tell whether it worked; not-found
		/// leaves the fields at their defaults and ErrorException null.
		/// </summary>
		public SIM_Class_Subject(long? lngClassSubjectID)
		{
			this.lngClassSubjectID = lngClassSubjectID;
			Get();
		}

		#endregion
        #region Method SearchForAutoDivision
        /// <summary>
        /// Trả về danh sách tìm kiếm cho form chia lớp
        /// </summary>
        public DataTable SearchForAutoDivision(int? yearID, int? semester)
        {
            // The pairs are built from the two arguments. Semester comes before yearID in the
            // list, although the signature takes yearID first.
            return GetDataTable("SIM_Class_Subject_SearchForAutoDivision", P_Semester, semester, P_YearID, yearID);
        }
        #endregion
        #region Mehod SearchForPlanDetail
        /// <summary>
        /// Lấy thông tin môn học để nạp vào chi tiết chương trình
        /// </summary>
        /// <param name="classID"></param>
        /// <param name="yearID"></param>
        /// <param name="semester"></param>
        /// <returns></returns>
        public DataTable SearchForPlanDetail(string classID, int? yearID, int? semester)
        {
            // Sends class, semester and year, each paired with its parameter name.
            return GetDataTable("SIM_Class_Subject_SearchForDetailPlan", P_ClassID, classID, P_Semester, semester, P_YearID, yearID);
        }
        #endregion
        #region Mehod SearchForPlanWeekDetailPlan
        /// <summary>
        /// Lấy thông tin môn học để nạp vào chi tiết chương trình
        /// </summary>
        /// <param name="classID"></param>
        /// <param name="yearID"></param>
        /// <param name="semester"></param>
        /// <returns></returns>
        public DataTable SearchForPlanWeekDetailPlan(string classID, int? yearID, int? semester)
        {
            // Uses the same arguments and pairing as SearchForPlanDetail, but calls the
            // week-detail procedure.
            return GetDataTable("SIM_Class_Subject_SearchForWeekDetailPlan", P_ClassID, classID, P_Semester, semester, P_YearID, yearID);
        }
        #endregion

        #region Method SearchForBigClass
        /// <summary>
        /// Tìm kiếm môn lớp theo lớp ghép
        /// </summary>
        /// <param name="conditions">Danh sách các thông số để lọc</param>
        /// <returns>
        ///	Nếu <c>DataTable</c> null là có lỗi, đọc lỗi trong ErrorException
        ///	Nếu <c>DataTable</c> rows=0 không có dữ liệu
        ///	Nếu <c>DataTable</c> rows>0 có dữ liệu
        ///</returns> 
        public DataTable SearchForBigClass(params object[] conditions)
        {
            // conditions are passed through unchanged, so the caller builds the name and value
            // pairs.
            return GetDataTable("SIM_Class_Subject_SearchForBigClass", conditions);
        }
        #endregion
        #region Method DeleteForBigClass
        /// <summary>
        /// Hủy lớp ghép
        /// </summary>
        /// <param name="bigClassID">Mã lớp ghép</param>
        public bool DeleteForBigClass(string bigClassID)
        {
            // Removes records by BigClassID rather than by key, and returns true when the call
            // completes, however many rows matched.
            return ExecNonQuery("SIM_Class_Subject_DeleteForBigClass", P_BigClassID, bigClassID);
        }
        #endregion

        /// <summary>
        /// Xóa môn của lớp
        /// </summary>
        public bool DeleteOfClass(string classID)
        {
            // Same pattern as DeleteForBigClass, keyed on the class ID.
            return ExecNonQuery("SIM_Class_Subject_DeleteOfClass", P_ClassID, classID);
        }

        #region Method SearchForSmallClass
        /// <summary>
        /// Tìm kiếm môn lớp thường để ghép
        /// </summary>
        /// <returns>
        ///	Nếu <c>DataTable</c> null là có lỗi, đọc lỗi trong ErrorException
        ///	Nếu <c>DataTable</c> rows=0 không có dữ liệu
        ///	Nếu <c>DataTable</c> rows>0 có dữ liệu
        ///</returns> 
        public DataTable SearchForSmallClass(object classID, int? yearID, int? semester, long? currentClassSubjectID)
        {
            // classID is typed object, so any value can be bound. The current record's key is sent
            // under "@CurrentID", a name not among the P_ constants.
            return GetDataTable("SIM_Class_Subject_SearchForSmallClass", P_ClassID, classID, "@CurrentID", currentClassSubjectID, P_Semester, semester, P_YearID, yearID);
        }
        #endregion

        #region Method DeleteList
        /// <summary>
        /// Xóa danh sách
        /// </summary>
        /// <param name="listID"></param>
        /// <returns></returns>
        public bool DeleteList(string listID)
        {
            // The whole list is sent as one string under "@ListID"; its format is up to the
            // procedure.
            return ExecNonQuery("SIM_Class_Subject_DeleteList", "@ListID", listID);
        }
        #endregion
        #region Method SearchForAutoScheduling
        /// <summary>
        /// Tìm kiếm môn học theo điều kiện truyền vào để xếp thời khóa biểu tự động
        /// </summary>
        /// <param name="conditions"></param>
        /// <returns></returns>
        public DataTable SearchForAutoScheduling(params object[] conditions)
        {
            // conditions are passed through as name and value pairs built by the caller.
            return GetDataTable("SIM_Class_Subject_SearchForAutoScheduling", conditions);
        }
        #endregion
        #region Method GetStatusForClass
        /// <summary>
        /// Lấy trạng thái môn học của lớp theo điều kiện truyền vào
        /// </summary>
        /// <param name="conditions"></param>
        /// <returns></returns>
        public DataTable GetStatusForClass(params object[] conditions)
        {
            // Same pass-through pattern, calling the status procedure.
            return GetDataTable("SIM_Class_Subject_Status", conditions);
        }
        #endregion

        #region Method GetClassSubjectID
        /// <summary>
        /// Lấy class_subject thông qua năm học, học kỳ, lớp học, môn học
        /// </summary>
        public long? GetClassSubjectID(int? yearID, int? semester, string classID, string subjectID)
        {
            // Passes null for the big-class filter.
            return GetClassSubjectID(yearID, semester, classID, subjectID, null);
        }
        /// <summary>
        /// Lấy class_subject thông qua năm học, học kỳ, lớp học, môn học
        /// </summary>
        public long? GetClassSubjectID(int? yearID, int? semester, string classID, string subjectID, string bigClassID)
        {
            // Looks the record up through Search and takes the key from the first match.
            DataRow drSubject = GetRow(yearID, semester, classID, subjectID, bigClassID);
            // A null row, from no match or an error, gives null. A matching row whose
            // ClassSubjectID cell is DBNull makes Convert.ToInt64 throw InvalidCastException,
            // which is not caught here.
            if (drSubject != null)
                return Convert.ToInt64(drSubject[C_ClassSubjectID]);
            return null;
        }
        /// <summary>
        /// Lấy class_subject thông qua năm học, học kỳ, lớp học, môn học
        /// </summary>
        public DataRow GetRow(int? yearID, int? semester, string classID, string subjectID)
        {
            // Same as the five-argument overload, with bigClassID set to null.
            return GetRow(yearID, semester, classID, subjectID, null);
        }
        /// <summary>
        /// Lấy class_subject thông qua năm học, học kỳ, lớp học, môn học, bigClassID
        /// </summary>
        public DataRow GetRow(int? yearID, int? semester, string classID, string subjectID, string bigClassID)
        {
            // All five filters are sent, bigClassID included even when null; which rows a null
            // filter admits is decided by the procedure.
            DataTable dt = Search(P_YearID, yearID, P_Semester, semester, P_ClassID, classID, P_SubjectID, subjectID, P_BigClassID, bigClassID);
            // Only the first row is returned, so two matches give the first of them. No rows and a
            // failed search (a null table) both give null, and only the failure sets
            // ErrorException.
            if (dt != null)
                if (dt.Rows.Count > 0)
                    return dt.Rows[0];
            return null;
        }
        #endregion
        #region Method SearchSimpleList
        /// <summary>
        /// lay danh sach mon hoc
        /// </summary>
        /// <param name="conditions"></param>
        /// <returns></returns>
        public DataTable SearchSimpleList(params object[] conditions)
        {
            // The procedure name includes square brackets and is passed exactly as written; the
            // two methods below follow the same pattern.
            return GetDataTable("[SIM_Class_Subject_SearchSimpleList]", conditions);
        }
        #endregion
        #region Method SearchSubject_Graduation
        /// <summary>
        /// tìm kiếm ket qua hoc tap
        /// </summary>
        /// <param name="conditions"></param>
        /// <returns></returns>
        public DataTable SearchSubject_Graduation(params object[] conditions)
        {
            return GetDataTable("[SIM_Class_Subject_Graduation]", conditions);
        }
        #endregion
        #region Method SearchSubject
        /// <summary>
        /// tìm kiếm ket qua hoc tap
        /// </summary>
        /// <param name="conditions"></param>
        /// <returns></returns>
        public DataTable SearchSubject(params object[] conditions)
        {
            return GetDataTable("[SIM_Class_Subject_Search]", conditions);
        }
        #endregion
        #region Method SearchSubject_Graduation1
        public DataTable SearchSubject_Graduation1(long studentID)
        {
            return GetDataTable("[SIM_Student_Subject_Graduation]", "@StudentID", studentID);
        }
        #endregion
        #region Method SearchSubject_GraduationVH
        /// <summary>
        /// Same as SearchSubject_Graduation1 but calls the VH variant of the procedure.
        /// </summary>
        public DataTable SearchSubject_GraduationVH(long studentID)
        {
            return GetDataTable("[SIM_Student_SubjectVH_Graduation]", "@StudentID", studentID);
        }
        #endregion

        #region Method Search43
        /// <summary>
        /// tìm kiếm ket qua hoc tap
        /// </summary>
        /// <param name="conditions"></param>
        /// <returns></returns>
        public DataTable Search43(params object[] conditions)
        {
            // The methods whose names end in 43 differ only in the procedure called, and each
            // passes conditions through unchanged.
            return GetDataTable("SIM_Class_Subject_Search43", conditions);
        }
        #endregion

        #region Method GetDetail43
        /// <summary>
        /// lay chi tiet 
        /// </summary>
        /// <param name="conditions"></param>
        /// <returns></returns>
        public DataTable GetDetail43(params object[] conditions)
        {
            return GetDataTable("SIM_Class_Subject_GetDetail43", conditions);
        }
        #endregion

        #region Method SearchForRegister43
        /// <summary>
        /// Tìm kiếm dữ liệu theo các tham số truyền vào
        /// </summary>
        /// <param name="conditions">Danh sách các thông số để lọc</param>
        /// <returns>
        ///	Nếu <c>DataTable</c> null là có lỗi, đọc lỗi trong ErrorException
        ///	Nếu <c>DataTable</c> rows=0 không có dữ liệu
        ///	Nếu <c>DataTable</c> rows>0 có dữ liệu
        ///</returns> 
        public DataTable SearchForRegister43(params object[] conditions)
        {
            return GetDataTable("SIM_Class_Subject_SearchForRegister43", conditions);
        }
        #endregion

        #region Method SearchList43
        /// <summary>
        /// tìm kiếm ket qua hoc tap
        /// </summary>
        /// <param name="conditions"></param>
        /// <returns></returns>
        public DataTable SearchList43(params object[] conditions)
        {
            return GetDataTable("SIM_Class_Subject_SearchList43", conditions);
        }
        #endregion

        #region Method LockList
        /// <summary>
        /// Khóa hoặc mở khóa điểm
        /// Nếu khóa:
        /// - Không cho nhập điểm
        /// - Không cho sửa lịch dạy (người có quyền admin mới làm được)
        /// - Không cho sửa kế hoạch giảng dạy
        /// </summary>
        public bool LockList(string listID)
        {
            // Applies one lock state to a list of records at once. ModifiedBy and IsLocked come
            // from this instance's fields rather than from arguments, so set both before calling;
            // the IsLocked value is sent as given.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_Class_Subject_LockList");
                objIData.AddParameter("@ListID", listID);
                objIData.AddParameter(P_ModifiedBy, strModifiedBy);
                objIData.AddParameter(P_IsLocked, bolIsLocked);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                // As elsewhere, a failure inside a transaction rolls back all of that
                // transaction's work.
                if (bolIsExistIData)
                    RollBackTransaction();
                new JalvoZo.SystemError(
                JalvoZo.SystemConfig.ConnectionString,
                "Lỗi cập nhật khóa thông tin SIM_Class_Subject",
                objEx);

                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        #endregion
        #region Method GetTotalQuantity
        /// <summary>
        /// Lấy tổng số tiết dạy
        /// </summary>
        /// <returns></returns>
        public int? GetTotalQuantity()
        {
            // Returns a scalar from the total-quantity procedure for the Semester, YearID and
            // ClassID currently in the fields, so set those three first.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_Class_Subject_GetTotalQuantity");
                objIData.AddParameter(P_Semester, intSemester);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_ClassID, strClassID);
                // The procedure's text result is converted with Convert.ToInt32. For example,
                // "120" gives 120 and a null string gives 0, while a non-numeric string throws,
                // lands in catch and yields null.
                return Convert.ToInt32(objIData.ExecStoreToString());
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new JalvoZo.SystemError(
                JalvoZo.SystemConfig.ConnectionString,
                "Lỗi thêm thông tin SIM_Class_Subject_GetTotalQuantity",
                objEx);

                objErrorException = objEx;
                // null marks failure; a successful call returns a number, which may be 0.
                return null;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        #endregion


    }
}
