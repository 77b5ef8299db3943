/*
 * Maps one subject row onto a plain object and moves it to and from the database through named
 * stored procedures. Parse copies a data reader row or a DataRow into the private fields by column
 * name. Get runs the single-row lookup and hands its reader to Parse, while Add, Update and Delete
 * send the fields back as named parameters. Each database method follows one rule: when
 * bolIsExistIData is false it builds a fresh JalvoZo data object and disconnects it in finally;
 * otherwise it reuses objIData and leaves closing to CommitTransaction or RollBackTransaction. The
 * transactional order is BeginTransaction, then the data calls, then CommitTransaction, and a
 * failure in any data call rolls back on its own.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;

namespace SimsObject
{
	/// <summary>
	/// One subject row with its stored-procedure access. Each call either opens and closes its own
	/// connection or, when IDB is set or a transaction is open, runs on that shared connection.
	/// Errors are logged through JalvoZo.SystemError and kept in ErrorException instead of being
	/// thrown.
	/// </summary>
	public class SIM_Subject
	{
		#region "Fields"

		/// <summary>
		/// Nullable fields start as null, so a value the database never supplied can be told apart
		/// from zero or an empty string. Parse assigns a field only when its column holds a
		/// non-null value, so a DBNull column leaves the earlier value in place rather than
		/// resetting it to null.
		/// </summary>
		private string strSubjectID = null;
		private string strSubjectName = null;
		private string strSubjectShortName = null;
		private string strSubjectGroupID = null;
		private int? intTheoryQuantity = null;
		private int? intPracticeQuantity = null;
		private int? intTestQuantity = null;
		private int? intUnitText = null;
		private string strSetType = null;
		private int? intTheoryRoomType = null;
		private int? intPracticeRoomType = null;
		private int? intSubjectType = null;
		private int? intSubjectKind = null;
		private string strQuantityGroupForSession = null;
		/// <summary>
		/// The bool fields have no null state. They start false, and a DBNull column in Parse
		/// leaves them false or at whatever an earlier Parse set, so false can mean either "never
		/// set" or "stored as false".
		/// </summary>
		private bool bolAllowScheduling = false;
		private bool bolIsPacingDay = false;
		private bool bolIsMorning = false;
		private bool bolIsEvening = false;
		private bool bolIsNight = false;
		private bool bolIsTeachingAtOutSchool = false;
		private int? intMinuteOfLession = null;
		private int? intSubjectSet = null;
		private bool bolAllowTestScheduling = false;
		private int? intMinuteOfTheoryTest = null;
		private int? intMinuteOfPracticeTest = null;
		private int? intSpecialType = null;
		private string strCreatedBy = null;
		private DateTime? dtmCreatedAt = null;
		private string strModifiedBy = null;
		private DateTime? dtmModifiedAt = null;
		private int? intMark1Number = null;
		private int? intMark2Number = null;
		private double? dblPracticeQuantityRatio = null;
		private int? intLearningLevel = null;
		private bool bolIsTextMark = false;
		private bool bolIsPractice = false;
		private int? intTheoryRatio = null;
		private int? intPracticeRatio = null;
		private int? intOrderIndex = null;
		private bool bolIsOnlyForScheduling = false;
		private long? lngTSubjectID = null;
		private double? dblRequestMinMark = null;

		#endregion

		#region "Public Constants"

		/// <summary>
		/// Stored-procedure parameter names. Get and Delete send only P_SubjectID, while Add and
		/// Update send every one of these in the same order. A new column therefore needs a
		/// constant here and a matching AddParameter line in both Add and Update.
		/// </summary>
		public const string P_SubjectID = "@SubjectID";
		public const string P_SubjectName = "@SubjectName";
		public const string P_SubjectShortName = "@SubjectShortName";
		public const string P_SubjectGroupID = "@SubjectGroupID";
		public const string P_TheoryQuantity = "@TheoryQuantity";
		public const string P_PracticeQuantity = "@PracticeQuantity";
		public const string P_TestQuantity = "@TestQuantity";
		public const string P_UnitText = "@UnitText";
		public const string P_SetType = "@SetType";
		public const string P_TheoryRoomType = "@TheoryRoomType";
		public const string P_PracticeRoomType = "@PracticeRoomType";
		public const string P_SubjectType = "@SubjectType";
		public const string P_SubjectKind = "@SubjectKind";
		public const string P_QuantityGroupForSession = "@QuantityGroupForSession";
		public const string P_AllowScheduling = "@AllowScheduling";
		public const string P_IsPacingDay = "@IsPacingDay";
		public const string P_IsMorning = "@IsMorning";
		public const string P_IsEvening = "@IsEvening";
		public const string P_IsNight = "@IsNight";
		public const string P_IsTeachingAtOutSchool = "@IsTeachingAtOutSchool";
		public const string P_MinuteOfLession = "@MinuteOfLession";
		public const string P_SubjectSet = "@SubjectSet";
		public const string P_AllowTestScheduling = "@AllowTestScheduling";
		public const string P_MinuteOfTheoryTest = "@MinuteOfTheoryTest";
		public const string P_MinuteOfPracticeTest = "@MinuteOfPracticeTest";
		public const string P_SpecialType = "@SpecialType";
		public const string P_CreatedBy = "@CreatedBy";
		public const string P_CreatedAt = "@CreatedAt";
		public const string P_ModifiedBy = "@ModifiedBy";
		public const string P_ModifiedAt = "@ModifiedAt";
		public const string P_Mark1Number = "@Mark1Number";
		public const string P_Mark2Number = "@Mark2Number";
		public const string P_PracticeQuantityRatio = "@PracticeQuantityRatio";
		public const string P_LearningLevel = "@LearningLevel";
		public const string P_IsTextMark = "@IsTextMark";
		public const string P_IsPractice = "@IsPractice";
		public const string P_TheoryRatio = "@TheoryRatio";
		public const string P_PracticeRatio = "@PracticeRatio";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_IsOnlyForScheduling = "@IsOnlyForScheduling";
		public const string P_TSubjectID = "@TSubjectID";
		public const string P_RequestMinMark = "@RequestMinMark";

		/// <summary>
		/// Result column names used by both Parse overloads. Parse(IDataReader) compares them
		/// against the reader's column names after upper-casing both sides. Parse(DataRow) indexes
		/// the row with them directly, so every one of them must exist in a row passed there.
		/// </summary>
		public const string C_SubjectID = "SubjectID";
		public const string C_SubjectName = "SubjectName";
		public const string C_SubjectShortName = "SubjectShortName";
		public const string C_SubjectGroupID = "SubjectGroupID";
		public const string C_TheoryQuantity = "TheoryQuantity";
		public const string C_PracticeQuantity = "PracticeQuantity";
		public const string C_TestQuantity = "TestQuantity";
		public const string C_UnitText = "UnitText";
		public const string C_SetType = "SetType";
		public const string C_TheoryRoomType = "TheoryRoomType";
		public const string C_PracticeRoomType = "PracticeRoomType";
		public const string C_SubjectType = "SubjectType";
		public const string C_SubjectKind = "SubjectKind";
		public const string C_QuantityGroupForSession = "QuantityGroupForSession";
		public const string C_AllowScheduling = "AllowScheduling";
		public const string C_IsPacingDay = "IsPacingDay";
		public const string C_IsMorning = "IsMorning";
		public const string C_IsEvening = "IsEvening";
		public const string C_IsNight = "IsNight";
		public const string C_IsTeachingAtOutSchool = "IsTeachingAtOutSchool";
		public const string C_MinuteOfLession = "MinuteOfLession";
		public const string C_SubjectSet = "SubjectSet";
		public const string C_AllowTestScheduling = "AllowTestScheduling";
		public const string C_MinuteOfTheoryTest = "MinuteOfTheoryTest";
		public const string C_MinuteOfPracticeTest = "MinuteOfPracticeTest";
		public const string C_SpecialType = "SpecialType";
		public const string C_CreatedBy = "CreatedBy";
		public const string C_CreatedAt = "CreatedAt";
		public const string C_ModifiedBy = "ModifiedBy";
		public const string C_ModifiedAt = "ModifiedAt";
		public const string C_Mark1Number = "Mark1Number";
		public const string C_Mark2Number = "Mark2Number";
		public const string C_PracticeQuantityRatio = "PracticeQuantityRatio";
		public const string C_LearningLevel = "LearningLevel";
		public const string C_IsTextMark = "IsTextMark";
		public const string C_IsPractice = "IsPractice";
		public const string C_TheoryRatio = "TheoryRatio";
		public const string C_PracticeRatio = "PracticeRatio";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_IsOnlyForScheduling = "IsOnlyForScheduling";
		public const string C_TSubjectID = "TSubjectID";
		public const string C_RequestMinMark = "RequestMinMark";

		#endregion

		#region "Constructor"

		/// <summary>
		/// Leaves every field at its default. Callers then fill the properties and call Add, or set
		/// SubjectID and call Get.
		/// </summary>
		public SIM_Subject()
		{
		}

		/// <summary>
		/// Loads the row immediately through Get and discards its bool result. At this point IDB
		/// cannot have been set yet, so this lookup always opens and closes its own connection. If
		/// no row matches, the fields stay at their defaults and ErrorException stays null; a
		/// database error leaves ErrorException set.
		/// </summary>
		public SIM_Subject(string strSubjectID)
		{
			this.strSubjectID = strSubjectID;

			this.Get();
		}

		#endregion

		#region "Properties"

		/// <summary>
		/// When bolIsExistIData is true, every database method runs on objIData and leaves it open.
		/// When it is false, each method replaces objIData with a fresh object and disconnects that
		/// object before returning.
		/// </summary>
		private JalvoZo.IData objIData = null;
		private bool bolIsExistIData = false;
		/// <summary>
		/// Written by the catch blocks and by Get(string), and never reset when a call succeeds. It
		/// can therefore still hold an earlier error after a later call has worked.
		/// </summary>
		private System.Exception objErrorException = null;

		public string SubjectID
		{
			get { return strSubjectID; }
			set { strSubjectID = value; }
		}
		public string SubjectName
		{
			get { return strSubjectName; }
			set { strSubjectName = value; }
		}
		public string SubjectShortName
		{
			get { return strSubjectShortName; }
			set { strSubjectShortName = value; }
		}
		public string SubjectGroupID
		{
			get { return strSubjectGroupID; }
			set { strSubjectGroupID = value; }
		}
		public int? TheoryQuantity
		{
			get { return intTheoryQuantity; }
			set { intTheoryQuantity = value; }
		}
		public int? PracticeQuantity
		{
			get { return intPracticeQuantity; }
			set { intPracticeQuantity = value; }
		}
		public int? TestQuantity
		{
			get { return intTestQuantity; }
			set { intTestQuantity = value; }
		}
		public int? UnitText
		{
			get { return intUnitText; }
			set { intUnitText = value; }
		}
		public string SetType
		{
			get { return strSetType; }
			set { strSetType = value; }
		}
		public int? TheoryRoomType
		{
			get { return intTheoryRoomType; }
			set { intTheoryRoomType = value; }
		}
		public int? PracticeRoomType
		{
			get { return intPracticeRoomType; }
			set { intPracticeRoomType = value; }
		}
		public int? SubjectType
		{
			get { return intSubjectType; }
			set { intSubjectType = value; }
		}
		public int? SubjectKind
		{
			get { return intSubjectKind; }
			set { intSubjectKind = value; }
		}
		public string QuantityGroupForSession
		{
			get { return strQuantityGroupForSession; }
			set { strQuantityGroupForSession = value; }
		}
		public bool AllowScheduling
		{
			get { return bolAllowScheduling; }
			set { bolAllowScheduling = value; }
		}
		public bool IsPacingDay
		{
			get { return bolIsPacingDay; }
			set { bolIsPacingDay = value; }
		}
		public bool IsMorning
		{
			get { return bolIsMorning; }
			set { bolIsMorning = value; }
		}
		public bool IsEvening
		{
			get { return bolIsEvening; }
			set { bolIsEvening = value; }
		}
		public bool IsNight
		{
			get { return bolIsNight; }
			set { bolIsNight = value; }
		}
		public bool IsTeachingAtOutSchool
		{
			get { return bolIsTeachingAtOutSchool; }
			set { bolIsTeachingAtOutSchool = value; }
		}
		public int? MinuteOfLession
		{
			get { return intMinuteOfLession; }
			set { intMinuteOfLession = value; }
		}
		public int? SubjectSet
		{
			get { return intSubjectSet; }
			set { intSubjectSet = value; }
		}
		public bool AllowTestScheduling
		{
			get { return bolAllowTestScheduling; }
			set { bolAllowTestScheduling = value; }
		}
		public int? MinuteOfTheoryTest
		{
			get { return intMinuteOfTheoryTest; }
			set { intMinuteOfTheoryTest = value; }
		}
		public int? MinuteOfPracticeTest
		{
			get { return intMinuteOfPracticeTest; }
			set { intMinuteOfPracticeTest = value; }
		}
		public int? SpecialType
		{
			get { return intSpecialType; }
			set { intSpecialType = value; }
		}
		public string CreatedBy
		{
			get { return strCreatedBy; }
			set { strCreatedBy = value; }
		}
		public DateTime? CreatedAt
		{
			get { return dtmCreatedAt; }
			set { dtmCreatedAt = value; }
		}
		public string ModifiedBy
		{
			get { return strModifiedBy; }
			set { strModifiedBy = value; }
		}
		public DateTime? ModifiedAt
		{
			get { return dtmModifiedAt; }
			set { dtmModifiedAt = value; }
		}
		public int? Mark1Number
		{
			get { return intMark1Number; }
			set { intMark1Number = value; }
		}
		public int? Mark2Number
		{
			get { return intMark2Number; }
			set { intMark2Number = value; }
		}
		public double? PracticeQuantityRatio
		{
			get { return dblPracticeQuantityRatio; }
			set { dblPracticeQuantityRatio = value; }
		}
		public int? LearningLevel
		{
			get { return intLearningLevel; }
			set { intLearningLevel = value; }
		}
		public bool IsTextMark
		{
			get { return bolIsTextMark; }
			set { bolIsTextMark = value; }
		}
		public bool IsPractice
		{
			get { return bolIsPractice; }
			set { bolIsPractice = value; }
		}
		public int? TheoryRatio
		{
			get { return intTheoryRatio; }
			set { intTheoryRatio = value; }
		}
		public int? PracticeRatio
		{
			get { return intPracticeRatio; }
			set { intPracticeRatio = value; }
		}
		public int? OrderIndex
		{
			get { return intOrderIndex; }
			set { intOrderIndex = value; }
		}
		public bool IsOnlyForScheduling
		{
			get { return bolIsOnlyForScheduling; }
			set { bolIsOnlyForScheduling = value; }
		}
		public long? TSubjectID
		{
			get { return lngTSubjectID; }
			set { lngTSubjectID = value; }
		}
		public double? RequestMinMark
		{
			get { return dblRequestMinMark; }
			set { dblRequestMinMark = value; }
		}

		/// <summary>
		/// Hands an outside data object to this instance, for example one already inside a
		/// transaction, so several entities can work on one connection. Assigning null drops back
		/// to per-call connections. A non-null value stops the database methods from disconnecting
		/// it, but a failure in any of them rolls back and disconnects that object.
		/// </summary>
		public JalvoZo.IData IDB
		{
			get
			{
				return objIData;
			}
			set
			{
				objIData = value;
				// The flag depends only on whether the value is null. Nothing here connects the
				// object or starts a transaction, so opening it is the caller's job.
				bolIsExistIData = (value != null);
			}
		}

		/// <summary>
		/// Callers can set this to null before a call, so that a non-null value afterwards belongs
		/// to that call.
		/// </summary>
		public System.Exception ErrorException
		{
			get
			{
				return objErrorException;
			}
			set
			{
				objErrorException = value;
			}
		}

		#endregion

		#region "Parse Methods"

		/// <summary>
		/// Copies the current row of a reader on which Read has already returned true. For each
		/// column the reader returns, every known name is compared case-insensitively, so a column
		/// named subjectname fills SubjectName. Unknown columns are ignored, and fields whose
		/// columns are absent or DBNull keep their previous values. If a conversion throws, the
		/// method logs the error and returns false, with fields from earlier columns already
		/// assigned.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for (int i = 0; i < reader.FieldCount; i++)
				{
					// Only the test whose constant equals the name at position i can fire. The
					// value is then fetched by the constant name rather than by the index i.
					if ((reader.GetName(i).ToUpper().Equals(C_SubjectID.ToUpper())) && (!Convert.IsDBNull(reader[C_SubjectID]))) strSubjectID = Convert.ToString(reader[C_SubjectID]);
					if ((reader.GetName(i).ToUpper().Equals(C_SubjectName.ToUpper())) && (!Convert.IsDBNull(reader[C_SubjectName]))) strSubjectName = Convert.ToString(reader[C_SubjectName]);
					if ((reader.GetName(i).ToUpper().Equals(C_SubjectShortName.ToUpper())) && (!Convert.IsDBNull(reader[C_SubjectShortName]))) strSubjectShortName = Convert.ToString(reader[C_SubjectShortName]);
					if ((reader.GetName(i).ToUpper().Equals(C_SubjectGroupID.ToUpper())) && (!Convert.IsDBNull(reader[C_SubjectGroupID]))) strSubjectGroupID = Convert.ToString(reader[C_SubjectGroupID]);
					// Convert.ToInt32 accepts any convertible numeric type and rounds halves to
					// even, so a decimal 2.5 becomes 2 and 3.5 becomes 4. A value outside the int
					// range, or non-numeric text, throws and ends the whole parse in the catch
					// block.
					if ((reader.GetName(i).ToUpper().Equals(C_TheoryQuantity.ToUpper())) && (!Convert.IsDBNull(reader[C_TheoryQuantity]))) intTheoryQuantity = Convert.ToInt32(reader[C_TheoryQuantity]);
					if ((reader.GetName(i).ToUpper().Equals(C_PracticeQuantity.ToUpper())) && (!Convert.IsDBNull(reader[C_PracticeQuantity]))) intPracticeQuantity = Convert.ToInt32(reader[C_PracticeQuantity]);
					if ((reader.GetName(i).ToUpper().Equals(C_TestQuantity.ToUpper())) && (!Convert.IsDBNull(reader[C_TestQuantity]))) intTestQuantity = Convert.ToInt32(reader[C_TestQuantity]);
					if ((reader.GetName(i).ToUpper().Equals(C_UnitText.ToUpper())) && (!Convert.IsDBNull(reader[C_UnitText]))) intUnitText = Convert.ToInt32(reader[C_UnitText]);
					if ((reader.GetName(i).ToUpper().Equals(C_SetType.ToUpper())) && (!Convert.IsDBNull(reader[C_SetType]))) strSetType = Convert.ToString(reader[C_SetType]);
					if ((reader.GetName(i).ToUpper().Equals(C_TheoryRoomType.ToUpper())) && (!Convert.IsDBNull(reader[C_TheoryRoomType]))) intTheoryRoomType = Convert.ToInt32(reader[C_TheoryRoomType]);
					if ((reader.GetName(i).ToUpper().Equals(C_PracticeRoomType.ToUpper())) && (!Convert.IsDBNull(reader[C_PracticeRoomType]))) intPracticeRoomType = Convert.ToInt32(reader[C_PracticeRoomType]);
					if ((reader.GetName(i).ToUpper().Equals(C_SubjectType.ToUpper())) && (!Convert.IsDBNull(reader[C_SubjectType]))) intSubjectType = Convert.ToInt32(reader[C_SubjectType]);
					if ((reader.GetName(i).ToUpper().Equals(C_SubjectKind.ToUpper())) && (!Convert.IsDBNull(reader[C_SubjectKind]))) intSubjectKind = Convert.ToInt32(reader[C_SubjectKind]);
					if ((reader.GetName(i).ToUpper().Equals(C_QuantityGroupForSession.ToUpper())) && (!Convert.IsDBNull(reader[C_QuantityGroupForSession]))) strQuantityGroupForSession = Convert.ToString(reader[C_QuantityGroupForSession]);
					// Convert.ToBoolean passes a bit value through, turns any nonzero number into
					// true, and accepts the strings "True" and "False" in any case. Any other text
					// throws.
					if ((reader.GetName(i).ToUpper().Equals(C_AllowScheduling.ToUpper())) && (!Convert.IsDBNull(reader[C_AllowScheduling]))) bolAllowScheduling = Convert.ToBoolean(reader[C_AllowScheduling]);
					if ((reader.GetName(i).ToUpper().Equals(C_IsPacingDay.ToUpper())) && (!Convert.IsDBNull(reader[C_IsPacingDay]))) bolIsPacingDay = Convert.ToBoolean(reader[C_IsPacingDay]);
					if ((reader.GetName(i).ToUpper().Equals(C_IsMorning.ToUpper())) && (!Convert.IsDBNull(reader[C_IsMorning]))) bolIsMorning = Convert.ToBoolean(reader[C_IsMorning]);
					if ((reader.GetName(i).ToUpper().Equals(C_IsEvening.ToUpper())) && (!Convert.IsDBNull(reader[C_IsEvening]))) bolIsEvening = Convert.ToBoolean(reader[C_IsEvening]);
					if ((reader.GetName(i).ToUpper().Equals(C_IsNight.ToUpper())) && (!Convert.IsDBNull(reader[C_IsNight]))) bolIsNight = Convert.ToBoolean(reader[C_IsNight]);
					if ((reader.GetName(i).ToUpper().Equals(C_IsTeachingAtOutSchool.ToUpper())) && (!Convert.IsDBNull(reader[C_IsTeachingAtOutSchool]))) bolIsTeachingAtOutSchool = Convert.ToBoolean(reader[C_IsTeachingAtOutSchool]);
					if ((reader.GetName(i).ToUpper().Equals(C_MinuteOfLession.ToUpper())) && (!Convert.IsDBNull(reader[C_MinuteOfLession]))) intMinuteOfLession = Convert.ToInt32(reader[C_MinuteOfLession]);
					if ((reader.GetName(i).ToUpper().Equals(C_SubjectSet.ToUpper())) && (!Convert.IsDBNull(reader[C_SubjectSet]))) intSubjectSet = Convert.ToInt32(reader[C_SubjectSet]);
					if ((reader.GetName(i).ToUpper().Equals(C_AllowTestScheduling.ToUpper())) && (!Convert.IsDBNull(reader[C_AllowTestScheduling]))) bolAllowTestScheduling = Convert.ToBoolean(reader[C_AllowTestScheduling]);
					if ((reader.GetName(i).ToUpper().Equals(C_MinuteOfTheoryTest.ToUpper())) && (!Convert.IsDBNull(reader[C_MinuteOfTheoryTest]))) intMinuteOfTheoryTest = Convert.ToInt32(reader[C_MinuteOfTheoryTest]);
					if ((reader.GetName(i).ToUpper().Equals(C_MinuteOfPracticeTest.ToUpper())) && (!Convert.IsDBNull(reader[C_MinuteOfPracticeTest]))) intMinuteOfPracticeTest = Convert.ToInt32(reader[C_MinuteOfPracticeTest]);
					if ((reader.GetName(i).ToUpper().Equals(C_SpecialType.ToUpper())) && (!Convert.IsDBNull(reader[C_SpecialType]))) intSpecialType = Convert.ToInt32(reader[C_SpecialType]);
					if ((reader.GetName(i).ToUpper().Equals(C_CreatedBy.ToUpper())) && (!Convert.IsDBNull(reader[C_CreatedBy]))) strCreatedBy = Convert.ToString(reader[C_CreatedBy]);
					// A DateTime value passes through unchanged. A string is parsed with the
					// current culture's date format.
					if ((reader.GetName(i).ToUpper().Equals(C_CreatedAt.ToUpper())) && (!Convert.IsDBNull(reader[C_CreatedAt]))) dtmCreatedAt = Convert.ToDateTime(reader[C_CreatedAt]);
					if ((reader.GetName(i).ToUpper().Equals(C_ModifiedBy.ToUpper())) && (!Convert.IsDBNull(reader[C_ModifiedBy]))) strModifiedBy = Convert.ToString(reader[C_ModifiedBy]);
					if ((reader.GetName(i).ToUpper().Equals(C_ModifiedAt.ToUpper())) && (!Convert.IsDBNull(reader[C_ModifiedAt]))) dtmModifiedAt = Convert.ToDateTime(reader[C_ModifiedAt]);
					if ((reader.GetName(i).ToUpper().Equals(C_Mark1Number.ToUpper())) && (!Convert.IsDBNull(reader[C_Mark1Number]))) intMark1Number = Convert.ToInt32(reader[C_Mark1Number]);
					if ((reader.GetName(i).ToUpper().Equals(C_Mark2Number.ToUpper())) && (!Convert.IsDBNull(reader[C_Mark2Number]))) intMark2Number = Convert.ToInt32(reader[C_Mark2Number]);
					// A decimal column converted to double keeps only about 15 to 17 significant
					// digits.
					if ((reader.GetName(i).ToUpper().Equals(C_PracticeQuantityRatio.ToUpper())) && (!Convert.IsDBNull(reader[C_PracticeQuantityRatio]))) dblPracticeQuantityRatio = Convert.ToDouble(reader[C_PracticeQuantityRatio]);
					if ((reader.GetName(i).ToUpper().Equals(C_LearningLevel.ToUpper())) && (!Convert.IsDBNull(reader[C_LearningLevel]))) intLearningLevel = Convert.ToInt32(reader[C_LearningLevel]);
					if ((reader.GetName(i).ToUpper().Equals(C_IsTextMark.ToUpper())) && (!Convert.IsDBNull(reader[C_IsTextMark]))) bolIsTextMark = Convert.ToBoolean(reader[C_IsTextMark]);
					if ((reader.GetName(i).ToUpper().Equals(C_IsPractice.ToUpper())) && (!Convert.IsDBNull(reader[C_IsPractice]))) bolIsPractice = Convert.ToBoolean(reader[C_IsPractice]);
					if ((reader.GetName(i).ToUpper().Equals(C_TheoryRatio.ToUpper())) && (!Convert.IsDBNull(reader[C_TheoryRatio]))) intTheoryRatio = Convert.ToInt32(reader[C_TheoryRatio]);
					if ((reader.GetName(i).ToUpper().Equals(C_PracticeRatio.ToUpper())) && (!Convert.IsDBNull(reader[C_PracticeRatio]))) intPracticeRatio = Convert.ToInt32(reader[C_PracticeRatio]);
					if ((reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper())) && (!Convert.IsDBNull(reader[C_OrderIndex]))) intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
					if ((reader.GetName(i).ToUpper().Equals(C_IsOnlyForScheduling.ToUpper())) && (!Convert.IsDBNull(reader[C_IsOnlyForScheduling]))) bolIsOnlyForScheduling = Convert.ToBoolean(reader[C_IsOnlyForScheduling]);
					// This field is read as Int64, so a bigint value above 2,147,483,647 fits
					// here, where the int fields above would throw.
					if ((reader.GetName(i).ToUpper().Equals(C_TSubjectID.ToUpper())) && (!Convert.IsDBNull(reader[C_TSubjectID]))) lngTSubjectID = Convert.ToInt64(reader[C_TSubjectID]);
					if ((reader.GetName(i).ToUpper().Equals(C_RequestMinMark.ToUpper())) && (!Convert.IsDBNull(reader[C_RequestMinMark]))) dblRequestMinMark = Convert.ToDouble(reader[C_RequestMinMark]);
				}

				// True only means that no conversion threw. It is also returned when the reader
				// had none of the known columns, in which case the object is unchanged.
				return true;
			}
			catch (Exception ex)
			{
				// The false return is the only signal Get receives from here. Get then closes the
				// reader and reports that no row was loaded.
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_Subject", ex);
				this.objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Unlike the reader overload, this one reads every column by name with no check that it
		/// exists. The row's table must contain all the C_ columns; a missing one makes the DataRow
		/// indexer throw ArgumentException, which is caught below.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Assignments follow the constant order. On a failure, the fields listed before
				// the failing column already hold the new row's values, while those after it keep
				// the old ones.
				if (!Convert.IsDBNull(drw[C_SubjectID])) strSubjectID = Convert.ToString(drw[C_SubjectID]);
				if (!Convert.IsDBNull(drw[C_SubjectName])) strSubjectName = Convert.ToString(drw[C_SubjectName]);
				if (!Convert.IsDBNull(drw[C_SubjectShortName])) strSubjectShortName = Convert.ToString(drw[C_SubjectShortName]);
				if (!Convert.IsDBNull(drw[C_SubjectGroupID])) strSubjectGroupID = Convert.ToString(drw[C_SubjectGroupID]);
				if (!Convert.IsDBNull(drw[C_TheoryQuantity])) intTheoryQuantity = Convert.ToInt32(drw[C_TheoryQuantity]);
				if (!Convert.IsDBNull(drw[C_PracticeQuantity])) intPracticeQuantity = Convert.ToInt32(drw[C_PracticeQuantity]);
				if (!Convert.IsDBNull(drw[C_TestQuantity])) intTestQuantity = Convert.ToInt32(drw[C_TestQuantity]);
				if (!Convert.IsDBNull(drw[C_UnitText])) intUnitText = Convert.ToInt32(drw[C_UnitText]);
				if (!Convert.IsDBNull(drw[C_SetType])) strSetType = Convert.ToString(drw[C_SetType]);
				if (!Convert.IsDBNull(drw[C_TheoryRoomType])) intTheoryRoomType = Convert.ToInt32(drw[C_TheoryRoomType]);
				if (!Convert.IsDBNull(drw[C_PracticeRoomType])) intPracticeRoomType = Convert.ToInt32(drw[C_PracticeRoomType]);
				if (!Convert.IsDBNull(drw[C_SubjectType])) intSubjectType = Convert.ToInt32(drw[C_SubjectType]);
				if (!Convert.IsDBNull(drw[C_SubjectKind])) intSubjectKind = Convert.ToInt32(drw[C_SubjectKind]);
				if (!Convert.IsDBNull(drw[C_QuantityGroupForSession])) strQuantityGroupForSession = Convert.ToString(drw[C_QuantityGroupForSession]);
				if (!Convert.IsDBNull(drw[C_AllowScheduling])) bolAllowScheduling = Convert.ToBoolean(drw[C_AllowScheduling]);
				if (!Convert.IsDBNull(drw[C_IsPacingDay])) bolIsPacingDay = Convert.ToBoolean(drw[C_IsPacingDay]);
				if (!Convert.IsDBNull(drw[C_IsMorning])) bolIsMorning = Convert.ToBoolean(drw[C_IsMorning]);
				if (!Convert.IsDBNull(drw[C_IsEvening])) bolIsEvening = Convert.ToBoolean(drw[C_IsEvening]);
				if (!Convert.IsDBNull(drw[C_IsNight])) bolIsNight = Convert.ToBoolean(drw[C_IsNight]);
				if (!Convert.IsDBNull(drw[C_IsTeachingAtOutSchool])) bolIsTeachingAtOutSchool = Convert.ToBoolean(drw[C_IsTeachingAtOutSchool]);
				if (!Convert.IsDBNull(drw[C_MinuteOfLession])) intMinuteOfLession = Convert.ToInt32(drw[C_MinuteOfLession]);
				if (!Convert.IsDBNull(drw[C_SubjectSet])) intSubjectSet = Convert.ToInt32(drw[C_SubjectSet]);
				if (!Convert.IsDBNull(drw[C_AllowTestScheduling])) bolAllowTestScheduling = Convert.ToBoolean(drw[C_AllowTestScheduling]);
				if (!Convert.IsDBNull(drw[C_MinuteOfTheoryTest])) intMinuteOfTheoryTest = Convert.ToInt32(drw[C_MinuteOfTheoryTest]);
				if (!Convert.IsDBNull(drw[C_MinuteOfPracticeTest])) intMinuteOfPracticeTest = Convert.ToInt32(drw[C_MinuteOfPracticeTest]);
				if (!Convert.IsDBNull(drw[C_SpecialType])) intSpecialType = Convert.ToInt32(drw[C_SpecialType]);
				if (!Convert.IsDBNull(drw[C_CreatedBy])) strCreatedBy = Convert.ToString(drw[C_CreatedBy]);
				if (!Convert.IsDBNull(drw[C_CreatedAt])) dtmCreatedAt = Convert.ToDateTime(drw[C_CreatedAt]);
				if (!Convert.IsDBNull(drw[C_ModifiedBy])) strModifiedBy = Convert.ToString(drw[C_ModifiedBy]);
				if (!Convert.IsDBNull(drw[C_ModifiedAt])) dtmModifiedAt = Convert.ToDateTime(drw[C_ModifiedAt]);
				if (!Convert.IsDBNull(drw[C_Mark1Number])) intMark1Number = Convert.ToInt32(drw[C_Mark1Number]);
				if (!Convert.IsDBNull(drw[C_Mark2Number])) intMark2Number = Convert.ToInt32(drw[C_Mark2Number]);
				if (!Convert.IsDBNull(drw[C_PracticeQuantityRatio])) dblPracticeQuantityRatio = Convert.ToDouble(drw[C_PracticeQuantityRatio]);
				if (!Convert.IsDBNull(drw[C_LearningLevel])) intLearningLevel = Convert.ToInt32(drw[C_LearningLevel]);
				if (!Convert.IsDBNull(drw[C_IsTextMark])) bolIsTextMark = Convert.ToBoolean(drw[C_IsTextMark]);
				if (!Convert.IsDBNull(drw[C_IsPractice])) bolIsPractice = Convert.ToBoolean(drw[C_IsPractice]);
				if (!Convert.IsDBNull(drw[C_TheoryRatio])) intTheoryRatio = Convert.ToInt32(drw[C_TheoryRatio]);
				if (!Convert.IsDBNull(drw[C_PracticeRatio])) intPracticeRatio = Convert.ToInt32(drw[C_PracticeRatio]);
				if (!Convert.IsDBNull(drw[C_OrderIndex])) intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
				if (!Convert.IsDBNull(drw[C_IsOnlyForScheduling])) bolIsOnlyForScheduling = Convert.ToBoolean(drw[C_IsOnlyForScheduling]);
				if (!Convert.IsDBNull(drw[C_TSubjectID])) lngTSubjectID = Convert.ToInt64(drw[C_TSubjectID]);
				if (!Convert.IsDBNull(drw[C_RequestMinMark])) dblRequestMinMark = Convert.ToDouble(drw[C_RequestMinMark]);
				// Parsing several rows into one reused instance carries values over from the
				// previous row wherever the next row has DBNull. A fresh instance per row keeps
				// rows from mixing.
				return true;
			}
			catch (Exception ex)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_Subject", ex);
				this.objErrorException = ex;
				return false;
			}
		}

		#endregion

		#region "Public Methods"

		/// <summary>
		/// Loads the row matching the current SubjectID through SIM_Subject_GET. Only the first
		/// returned row is parsed. False can mean no row, a Parse failure or a database error, and
		/// only the last two set ErrorException.
		/// </summary>
		public bool Get()
		{
			// Without a shared object, a fresh data object is created for this call alone, and the
			// finally block disconnects it.
			if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_Subject_GET");
				objIData.AddParameter(P_SubjectID, strSubjectID);

				IDataReader reader = objIData.ExecStoreToDataReader();
				// Any further rows are never read. The reader is closed on both the success path
				// and the no-row path, so a shared connection is not left with an open reader for
				// its next command.
				if (reader.Read())
				{
					if (Parse(reader))
					{
						reader.Close();
						return true;
					}
				}
				reader.Close();

				return false;
			}
			catch (Exception ex)
			{
				// While sharing a connection, any error ends the transaction. RollBackTransaction
				// rolls back, disconnects and clears bolIsExistIData, so the finally block below
				// also calls Disconnect. Later calls on this instance then use their own
				// connections.
				if (bolIsExistIData) RollBackTransaction();


				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_Subject", ex);
				this.objErrorException = ex;
				return false;
			}
			finally
			{
				// The flag is read after the catch block has run, so it reflects any change made
				// by RollBackTransaction there.
				if (!bolIsExistIData) objIData.Disconnect();

			}
		}

		/// <summary>
		/// Looks up another subject without touching this instance's fields, and returns a new
		/// object or null. When a data object is being shared, the new object inherits it, so the
		/// lookup joins the same connection and transaction.
		/// </summary>
		public SIM_Subject Get(string strSubjectID)
		{
			SIM_Subject objSIM_Subject = new SIM_Subject();
			if (bolIsExistIData) objSIM_Subject.IDB = this.objIData;
			objSIM_Subject.SubjectID = strSubjectID;

			// On failure, the inner object's error is copied even when it is null. A missing row
			// therefore leaves ErrorException null here, while a database error exposes the
			// exception.
			if (objSIM_Subject.Get()) return objSIM_Subject; else
			{
				this.objErrorException = objSIM_Subject.ErrorException;
				// If the inner Get rolled back the shared transaction, its flag went false, and
				// the AND copies that back: true && false gives false, so this instance stops
				// treating objIData as an open shared connection. When nothing was shared, false
				// && anything stays false.
				this.bolIsExistIData = this.bolIsExistIData && objSIM_Subject.bolIsExistIData;
				return null;
			}
		}

		/// <summary>
		/// Runs any stored procedure that returns no rows, passing pars unchanged to the data
		/// object's AddParameter(object[]); how the values become named parameters is decided
		/// there. True means nothing threw; the number of rows affected is not checked.
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				// Same rule as in Get: a failure while sharing a connection ends both the
				// transaction and the shared mode.
				if (bolIsExistIData) RollBackTransaction();
				// The procedure name is part of the logged message, so failures from different
				// procedures can be told apart in the log.
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Subject", ex);
				this.objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Same flow as ExecNonQuery, but the result set comes back as a DataTable. Null means an
		/// exception was caught, and ErrorException holds its cause.
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// The finally block still runs after this return value has been computed. A
				// per-call connection is therefore disconnected only after ExecStoreToDataTable
				// has filled the table.
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Subject", ex);
				this.objErrorException = ex;
				return null;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Called with no extra arguments, so GetDataTable receives an empty array rather than
		/// null.
		/// </summary>
		public DataTable GetAll()
		{
			return GetDataTable("SIM_Subject_GETALL");
		}

		/// <summary>
		/// The arguments are forwarded unchanged; their order and meaning are fixed by
		/// SIM_Subject_SEARCH, not by this class.
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("SIM_Subject_SEARCH", pars);
		}

		/// <summary>
		/// Inserts through SIM_Subject_ADD whatever the fields currently hold, including nulls,
		/// SubjectID, CreatedAt and ModifiedAt. This method fills in no values of its own, so set
		/// them all before calling.
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_Subject_ADD");
				objIData.AddParameter(P_SubjectID, strSubjectID);
				objIData.AddParameter(P_SubjectName, strSubjectName);
				objIData.AddParameter(P_SubjectShortName, strSubjectShortName);
				objIData.AddParameter(P_SubjectGroupID, strSubjectGroupID);
				// Nullable fields are passed as int? values, and turning a null into a database
				// null is left to AddParameter.
				objIData.AddParameter(P_TheoryQuantity, intTheoryQuantity);
				objIData.AddParameter(P_PracticeQuantity, intPracticeQuantity);
				objIData.AddParameter(P_TestQuantity, intTestQuantity);
				objIData.AddParameter(P_UnitText, intUnitText);
				objIData.AddParameter(P_SetType, strSetType);
				objIData.AddParameter(P_TheoryRoomType, intTheoryRoomType);
				objIData.AddParameter(P_PracticeRoomType, intPracticeRoomType);
				objIData.AddParameter(P_SubjectType, intSubjectType);
				objIData.AddParameter(P_SubjectKind, intSubjectKind);
				objIData.AddParameter(P_QuantityGroupForSession, strQuantityGroupForSession);
				objIData.AddParameter(P_AllowScheduling, bolAllowScheduling);
				objIData.AddParameter(P_IsPacingDay, bolIsPacingDay);
				objIData.AddParameter(P_IsMorning, bolIsMorning);
				objIData.AddParameter(P_IsEvening, bolIsEvening);
				objIData.AddParameter(P_IsNight, bolIsNight);
				objIData.AddParameter(P_IsTeachingAtOutSchool, bolIsTeachingAtOutSchool);
				objIData.AddParameter(P_MinuteOfLession, intMinuteOfLession);
				objIData.AddParameter(P_SubjectSet, intSubjectSet);
				objIData.AddParameter(P_AllowTestScheduling, bolAllowTestScheduling);
				objIData.AddParameter(P_MinuteOfTheoryTest, intMinuteOfTheoryTest);
				objIData.AddParameter(P_MinuteOfPracticeTest, intMinuteOfPracticeTest);
				objIData.AddParameter(P_SpecialType, intSpecialType);
				objIData.AddParameter(P_CreatedBy, strCreatedBy);
				objIData.AddParameter(P_CreatedAt, dtmCreatedAt);
				objIData.AddParameter(P_ModifiedBy, strModifiedBy);
				objIData.AddParameter(P_ModifiedAt, dtmModifiedAt);
				objIData.AddParameter(P_Mark1Number, intMark1Number);
				objIData.AddParameter(P_Mark2Number, intMark2Number);
				objIData.AddParameter(P_PracticeQuantityRatio, dblPracticeQuantityRatio);
				objIData.AddParameter(P_LearningLevel, intLearningLevel);
				objIData.AddParameter(P_IsTextMark, bolIsTextMark);
				objIData.AddParameter(P_IsPractice, bolIsPractice);
				objIData.AddParameter(P_TheoryRatio, intTheoryRatio);
				objIData.AddParameter(P_PracticeRatio, intPracticeRatio);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_IsOnlyForScheduling, bolIsOnlyForScheduling);
				objIData.AddParameter(P_TSubjectID, lngTSubjectID);
				objIData.AddParameter(P_RequestMinMark, dblRequestMinMark);

				// A return of true only means that nothing threw; no affected-row count is read.
				objIData.ExecNonQuery();

				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_Subject", ex);
				this.objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Sends the same parameters in the same order as Add, but to SIM_Subject_EDIT. Every field
		/// is sent, not only the changed ones, so an instance with just a few properties set sends
		/// null or false for all the others. Loading it with Get first keeps the stored values in
		/// the fields.
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_Subject_EDIT");
				objIData.AddParameter(P_SubjectID, strSubjectID);
				objIData.AddParameter(P_SubjectName, strSubjectName);
				objIData.AddParameter(P_SubjectShortName, strSubjectShortName);
				objIData.AddParameter(P_SubjectGroupID, strSubjectGroupID);
				objIData.AddParameter(P_TheoryQuantity, intTheoryQuantity);
				objIData.AddParameter(P_PracticeQuantity, intPracticeQuantity);
				objIData.AddParameter(P_TestQuantity, intTestQuantity);
				objIData.AddParameter(P_UnitText, intUnitText);
				objIData.AddParameter(P_SetType, strSetType);
				objIData.AddParameter(P_TheoryRoomType, intTheoryRoomType);
				objIData.AddParameter(P_PracticeRoomType, intPracticeRoomType);
				objIData.AddParameter(P_SubjectType, intSubjectType);
				objIData.AddParameter(P_SubjectKind, intSubjectKind);
				objIData.AddParameter(P_QuantityGroupForSession, strQuantityGroupForSession);
				objIData.AddParameter(P_AllowScheduling, bolAllowScheduling);
				objIData.AddParameter(P_IsPacingDay, bolIsPacingDay);
				objIData.AddParameter(P_IsMorning, bolIsMorning);
				objIData.AddParameter(P_IsEvening, bolIsEvening);
				objIData.AddParameter(P_IsNight, bolIsNight);
				objIData.AddParameter(P_IsTeachingAtOutSchool, bolIsTeachingAtOutSchool);
				objIData.AddParameter(P_MinuteOfLession, intMinuteOfLession);
				objIData.AddParameter(P_SubjectSet, intSubjectSet);
				objIData.AddParameter(P_AllowTestScheduling, bolAllowTestScheduling);
				objIData.AddParameter(P_MinuteOfTheoryTest, intMinuteOfTheoryTest);
				objIData.AddParameter(P_MinuteOfPracticeTest, intMinuteOfPracticeTest);
				objIData.AddParameter(P_SpecialType, intSpecialType);
				objIData.AddParameter(P_CreatedBy, strCreatedBy);
				objIData.AddParameter(P_CreatedAt, dtmCreatedAt);
				objIData.AddParameter(P_ModifiedBy, strModifiedBy);
				objIData.AddParameter(P_ModifiedAt, dtmModifiedAt);
				objIData.AddParameter(P_Mark1Number, intMark1Number);
				objIData.AddParameter(P_Mark2Number, intMark2Number);
				objIData.AddParameter(P_PracticeQuantityRatio, dblPracticeQuantityRatio);
				objIData.AddParameter(P_LearningLevel, intLearningLevel);
				objIData.AddParameter(P_IsTextMark, bolIsTextMark);
				objIData.AddParameter(P_IsPractice, bolIsPractice);
				objIData.AddParameter(P_TheoryRatio, intTheoryRatio);
				objIData.AddParameter(P_PracticeRatio, intPracticeRatio);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_IsOnlyForScheduling, bolIsOnlyForScheduling);
				objIData.AddParameter(P_TSubjectID, lngTSubjectID);
				objIData.AddParameter(P_RequestMinMark, dblRequestMinMark);

				objIData.ExecNonQuery();

				return true;
			}
			catch (Exception ex)
			{
				// A failure here ends a shared transaction, as in the other data methods.
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_Subject", ex);
				this.objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Sends only the current SubjectID to SIM_Subject_DELETE. The other fields are ignored and
		/// keep their values afterwards.
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_Subject_DELETE");
				objIData.AddParameter(P_SubjectID, strSubjectID);

				objIData.ExecNonQuery();

				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_Subject", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Overwrites this instance's SubjectID before deleting, so afterwards the object carries
		/// the id that was just deleted.
		/// </summary>
		public bool Delete(string strSubjectID)
		{
			this.strSubjectID = strSubjectID;

			return this.Delete();
		}

		/// <summary>
		/// Always builds a new data object, replacing any object set through IDB or left over from
		/// an earlier transaction without committing or disconnecting it. The flag becomes true
		/// only after both Connect and BeginTransaction succeed. Errors here are stored but not
		/// logged through SystemError. On failure objIData already points at the new object, while
		/// the flag keeps its earlier value.
		/// </summary>
		public bool BeginTransaction()
		{
			objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;
			}
			catch (Exception ex)
			{
				this.objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// There is no try block, so an error from the commit reaches the caller and skips
		/// Disconnect and the flag reset. objIData is null until BeginTransaction, IDB or a
		/// database method assigns it, and calling this while it is null throws
		/// NullReferenceException.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			// Clearing the flag makes the next data call open its own connection again. objIData
			// keeps the disconnected object.
			bolIsExistIData = false;
		}

		/// <summary>
		/// Also called from the catch blocks above whenever the shared flag is set, including for
		/// an object supplied through IDB. A failure here therefore ends a transaction that another
		/// instance began. Like CommitTransaction, it has no try block, so its errors reach the
		/// caller.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		#endregion
	}
}
