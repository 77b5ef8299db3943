/*
 * Holds one subject record as a set of nullable fields and fills it from database results.
 * Populate, an instance method, reads a live IDataReader row, and the static Parse reads a
 * DataRow. Both look up each column by its C_ name, skip DBNull values so the property keeps its
 * default, and convert the rest with Convert. The static constructor builds one shared list of
 * searchable columns, each with a type tag, which SearchColumns exposes. The SP_ and P_ constants
 * give stored procedure and parameter names for callers; nothing in this class runs them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Core;
using Libs;
using Libs.Enums;

namespace BO
{
    /// <summary>
    /// Implements IPopulatable&lt;SIM_Subject&gt;, whose Populate here builds a new object instead
    /// of filling the receiver. It also implements IDisposable with an empty Dispose, so instances
    /// can be used in using blocks.
    /// </summary>
    public class SIM_Subject : IPopulatable<SIM_Subject>, IDisposable
    {
        /// <summary>
        /// Stored procedure names for add, update, delete, single get, get-all and search. The
        /// class only declares them, so the code that executes them decides which parameters each
        /// one receives.
        /// </summary>
        public const string SP_ADD = "SIM_Subject_Add";
        public const string SP_UPDATE = "SIM_Subject_Update";
        public const string SP_DELETE = "SIM_Subject_Delete";
        public const string SP_GET = "SIM_Subject_Get";
        public const string SP_GETALL = "SIM_Subject_GetAll";
        /// <summary>
        /// The search procedure name sits beside SearchColumns, but this class does not link the
        /// two; any pairing is made by the caller.
        /// </summary>
        public const string SP_SEARCH = "SIM_Subject_Search";

        /// <summary>
        /// Each parameter name is the matching C_ column name with an '@' prefix. Keep that pairing
        /// when adding a field, so a caller can map a property to its column and its parameter by
        /// the same suffix.
        /// </summary>
        public const string P_SUBJECTID = "@SubjectID";
        public const string P_SUBJECTNAME = "@SubjectName";
        public const string P_SUBJECTSHORTNAME = "@SubjectShortName";
        public const string P_SUBJECTGROUPID = "@SubjectGroupID";
        public const string P_THEORYQUANTITY = "@TheoryQuantity";
        public const string P_PRACTICEQUANTITY = "@PracticeQuantity";
        public const string P_TESTQUANTITY = "@TestQuantity";
        public const string P_UNITTEXT = "@UnitText";
        public const string P_SETTYPE = "@SetType";
        public const string P_THEORYROOMTYPE = "@TheoryRoomType";
        public const string P_PRACTICEROOMTYPE = "@PracticeRoomType";
        public const string P_SUBJECTTYPE = "@SubjectType";
        public const string P_SUBJECTKIND = "@SubjectKind";
        public const string P_QUANTITYGROUPFORSESSION = "@QuantityGroupForSession";
        public const string P_ALLOWSCHEDULING = "@AllowScheduling";
        public const string P_ISPACINGDAY = "@IsPacingDay";
        public const string P_ISMORNING = "@IsMorning";
        public const string P_ISEVENING = "@IsEvening";
        public const string P_ISNIGHT = "@IsNight";
        public const string P_ISTEACHINGATOUTSCHOOL = "@IsTeachingAtOutSchool";
        /// <summary>
        /// The spelling MinuteOfLession is repeated in the parameter, the column constant and the
        /// property. Changing it in one place only breaks the match with the database.
        /// </summary>
        public const string P_MINUTEOFLESSION = "@MinuteOfLession";
        public const string P_SUBJECTSET = "@SubjectSet";
        public const string P_ALLOWTESTSCHEDULING = "@AllowTestScheduling";
        public const string P_MINUTEOFTHEORYTEST = "@MinuteOfTheoryTest";
        public const string P_MINUTEOFPRACTICETEST = "@MinuteOfPracticeTest";
        public const string P_SPECIALTYPE = "@SpecialType";
        public const string P_MARK1NUMBER = "@Mark1Number";
        public const string P_MARK2NUMBER = "@Mark2Number";
        public const string P_PRACTICEQUANTITYRATIO = "@PracticeQuantityRatio";
        public const string P_LEARNINGLEVEL = "@LearningLevel";
        /// <summary>
        /// These four use mixed-case identifiers (P_IsTextMark, P_IsPractice, P_TheoryRatio,
        /// P_PracticeRatio), unlike the rest, and must be referenced by exactly these names.
        /// </summary>
        public const string P_IsTextMark = "@IsTextMark";
        public const string P_IsPractice = "@IsPractice";
        public const string P_TheoryRatio = "@TheoryRatio";
        public const string P_PracticeRatio = "@PracticeRatio";
        public const string P_ISONLYFORSCHEDULING = "@IsOnlyForScheduling";
        /// <summary>
        /// Audit parameters for who created or last changed the row and when.
        /// </summary>
        public const string P_CREATEDBY = "@CreatedBy";
        public const string P_CREATEDAT = "@CreatedAt";
        public const string P_MODIFIEDBY = "@ModifiedBy";
        public const string P_MODIFIEDAT = "@ModifiedAt";

        /// <summary>
        /// Column names that Populate and Parse read and that the search list uses. If a name does
        /// not match a column in the result set, the indexer lookup fails before any value is
        /// converted. Renaming a database column therefore means changing the constant here.
        /// </summary>
        public const string C_SUBJECTID = "SubjectID";
        public const string C_SUBJECTNAME = "SubjectName";
        public const string C_SUBJECTSHORTNAME = "SubjectShortName";
        public const string C_SUBJECTGROUPID = "SubjectGroupID";
        public const string C_THEORYQUANTITY = "TheoryQuantity";
        public const string C_PRACTICEQUANTITY = "PracticeQuantity";
        public const string C_TESTQUANTITY = "TestQuantity";
        public const string C_UNITTEXT = "UnitText";
        public const string C_SETTYPE = "SetType";
        public const string C_THEORYROOMTYPE = "TheoryRoomType";
        public const string C_PRACTICEROOMTYPE = "PracticeRoomType";
        public const string C_SUBJECTTYPE = "SubjectType";
        public const string C_SUBJECTKIND = "SubjectKind";
        public const string C_QUANTITYGROUPFORSESSION = "QuantityGroupForSession";
        public const string C_ALLOWSCHEDULING = "AllowScheduling";
        public const string C_ISPACINGDAY = "IsPacingDay";
        public const string C_ISMORNING = "IsMorning";
        public const string C_ISEVENING = "IsEvening";
        public const string C_ISNIGHT = "IsNight";
        public const string C_ISTEACHINGATOUTSCHOOL = "IsTeachingAtOutSchool";
        public const string C_MINUTEOFLESSION = "MinuteOfLession";
        public const string C_SUBJECTSET = "SubjectSet";
        public const string C_ALLOWTESTSCHEDULING = "AllowTestScheduling";
        public const string C_MINUTEOFTHEORYTEST = "MinuteOfTheoryTest";
        public const string C_MINUTEOFPRACTICETEST = "MinuteOfPracticeTest";
        public const string C_SPECIALTYPE = "SpecialType";
        public const string C_MARK1NUMBER = "Mark1Number";
        public const string C_MARK2NUMBER = "Mark2Number";
        public const string C_PRACTICEQUANTITYRATIO = "PracticeQuantityRatio";
        public const string C_LEARNINGLEVEL = "LearningLevel";
        /// <summary>
        /// Same mixed-case naming as the matching P_ constants. Both the readers and the parameter
        /// names depend on these exact strings.
        /// </summary>
        public const string C_IsTextMark = "IsTextMark";
        public const string C_IsPractice = "IsPractice";
        public const string C_TheoryRatio = "TheoryRatio";
        public const string C_PracticeRatio = "PracticeRatio";
        public const string C_ISONLYFORSCHEDULING = "IsOnlyForScheduling";
        public const string C_CREATEDBY = "CreatedBy";
        public const string C_CREATEDAT = "CreatedAt";
        public const string C_MODIFIEDBY = "ModifiedBy";
        public const string C_MODIFIEDAT = "ModifiedAt";

        /// <summary>
        /// Runs once, before the first instance is created or SearchColumns is first read. Reading
        /// the const fields alone does not trigger it, because constants are inlined at compile
        /// time.
        /// </summary>
        static SIM_Subject()
        {
            // A fresh list is built here, so anything a caller put in through the SearchColumns
            // setter before this ran would not survive. After this, the list holds thirty entries,
            // from SubjectID through LearningLevel in declaration order.
            lstSearchColumns = new List<SearchColumn>();

            // Each entry passes the column name twice, followed by a ColumnType tag. For these
            // entries the tag follows the property type: STRING for string fields, NUMBER for int
            // and double fields, BOOL for nullable bool fields.
            lstSearchColumns.Add(new SearchColumn(C_SUBJECTID, C_SUBJECTID, ColumnType.STRING));
            lstSearchColumns.Add(new SearchColumn(C_SUBJECTNAME, C_SUBJECTNAME, ColumnType.STRING));
            lstSearchColumns.Add(new SearchColumn(C_SUBJECTSHORTNAME, C_SUBJECTSHORTNAME, ColumnType.STRING));
            lstSearchColumns.Add(new SearchColumn(C_SUBJECTGROUPID, C_SUBJECTGROUPID, ColumnType.STRING));
            lstSearchColumns.Add(new SearchColumn(C_THEORYQUANTITY, C_THEORYQUANTITY, ColumnType.NUMBER));
            lstSearchColumns.Add(new SearchColumn(C_PRACTICEQUANTITY, C_PRACTICEQUANTITY, ColumnType.NUMBER));
            lstSearchColumns.Add(new SearchColumn(C_TESTQUANTITY, C_TESTQUANTITY, ColumnType.NUMBER));
            // UnitText is stored as an int, so it is tagged NUMBER despite its name.
            lstSearchColumns.Add(new SearchColumn(C_UNITTEXT, C_UNITTEXT, ColumnType.NUMBER));
            lstSearchColumns.Add(new SearchColumn(C_SETTYPE, C_SETTYPE, ColumnType.STRING));
            lstSearchColumns.Add(new SearchColumn(C_THEORYROOMTYPE, C_THEORYROOMTYPE, ColumnType.NUMBER));
            lstSearchColumns.Add(new SearchColumn(C_PRACTICEROOMTYPE, C_PRACTICEROOMTYPE, ColumnType.NUMBER));
            lstSearchColumns.Add(new SearchColumn(C_SUBJECTTYPE, C_SUBJECTTYPE, ColumnType.NUMBER));
            lstSearchColumns.Add(new SearchColumn(C_SUBJECTKIND, C_SUBJECTKIND, ColumnType.NUMBER));
            // QuantityGroupForSession is a string property and is tagged STRING. SubjectSet below
            // is an int and is tagged NUMBER.
            lstSearchColumns.Add(new SearchColumn(C_QUANTITYGROUPFORSESSION, C_QUANTITYGROUPFORSESSION, ColumnType.STRING));
            lstSearchColumns.Add(new SearchColumn(C_ALLOWSCHEDULING, C_ALLOWSCHEDULING, ColumnType.BOOL));
            lstSearchColumns.Add(new SearchColumn(C_ISPACINGDAY, C_ISPACINGDAY, ColumnType.BOOL));
            lstSearchColumns.Add(new SearchColumn(C_ISMORNING, C_ISMORNING, ColumnType.BOOL));
            lstSearchColumns.Add(new SearchColumn(C_ISEVENING, C_ISEVENING, ColumnType.BOOL));
            lstSearchColumns.Add(new SearchColumn(C_ISNIGHT, C_ISNIGHT, ColumnType.BOOL));
            lstSearchColumns.Add(new SearchColumn(C_ISTEACHINGATOUTSCHOOL, C_ISTEACHINGATOUTSCHOOL, ColumnType.BOOL));
            lstSearchColumns.Add(new SearchColumn(C_MINUTEOFLESSION, C_MINUTEOFLESSION, ColumnType.NUMBER));
            lstSearchColumns.Add(new SearchColumn(C_SUBJECTSET, C_SUBJECTSET, ColumnType.NUMBER));
            lstSearchColumns.Add(new SearchColumn(C_ALLOWTESTSCHEDULING, C_ALLOWTESTSCHEDULING, ColumnType.BOOL));
            lstSearchColumns.Add(new SearchColumn(C_MINUTEOFTHEORYTEST, C_MINUTEOFTHEORYTEST, ColumnType.NUMBER));
            lstSearchColumns.Add(new SearchColumn(C_MINUTEOFPRACTICETEST, C_MINUTEOFPRACTICETEST, ColumnType.NUMBER));
            lstSearchColumns.Add(new SearchColumn(C_SPECIALTYPE, C_SPECIALTYPE, ColumnType.NUMBER));
            lstSearchColumns.Add(new SearchColumn(C_MARK1NUMBER, C_MARK1NUMBER, ColumnType.NUMBER));
            lstSearchColumns.Add(new SearchColumn(C_MARK2NUMBER, C_MARK2NUMBER, ColumnType.NUMBER));
            // PracticeQuantityRatio is a double but shares the NUMBER tag with the int columns, so
            // the tag alone does not tell a search whether fractions are possible.
            lstSearchColumns.Add(new SearchColumn(C_PRACTICEQUANTITYRATIO, C_PRACTICEQUANTITYRATIO, ColumnType.NUMBER));
            // IsTextMark, IsPractice, TheoryRatio, PracticeRatio, IsOnlyForScheduling and the four
            // audit columns get no entry, so they do not appear among the search columns.
            lstSearchColumns.Add(new SearchColumn(C_LEARNINGLEVEL, C_LEARNINGLEVEL, ColumnType.NUMBER));
        }

        /// <summary>
        /// Fields start as null, meaning no value was read. Populate and Parse leave a field null
        /// when its column holds DBNull, so null marks missing data as distinct from zero, false or
        /// an empty string.
        /// </summary>
        private string strSubjectID = null;
        private string strSubjectName = null;
        private string strSubjectShortName = null;
        private string strSubjectGroupID = null;
        /// <summary>
        /// Counts and type codes are nullable ints. A column stored as 0 gives HasValue true with
        /// value 0, while DBNull gives HasValue false.
        /// </summary>
        private Nullable<int> intTheoryQuantity = null;
        private Nullable<int> intPracticeQuantity = null;
        private Nullable<int> intTestQuantity = null;
        private Nullable<int> intUnitText = null;
        private string strSetType = null;
        private Nullable<int> intTheoryRoomType = null;
        private Nullable<int> intPracticeRoomType = null;
        private Nullable<int> intSubjectType = null;
        private Nullable<int> intSubjectKind = null;
        private string strQuantityGroupForSession = null;
        /// <summary>
        /// Scheduling and time-of-day flags are nullable, so each has three states: true, false, or
        /// never set.
        /// </summary>
        private Nullable<bool> bolAllowScheduling = null;
        private Nullable<bool> bolIsPacingDay = null;
        private Nullable<bool> bolIsMorning = null;
        private Nullable<bool> bolIsEvening = null;
        private Nullable<bool> bolIsNight = null;
        private Nullable<bool> bolIsTeachingAtOutSchool = null;
        private Nullable<int> intMinuteOfLession = null;
        private Nullable<int> intSubjectSet = null;
        private Nullable<bool> bolAllowTestScheduling = null;
        private Nullable<int> intMinuteOfTheoryTest = null;
        private Nullable<int> intMinuteOfPracticeTest = null;
        private Nullable<int> intSpecialType = null;
        private Nullable<int> intMark1Number = null;
        private Nullable<int> intMark2Number = null;
        private Nullable<double> dblPracticeQuantityRatio = null;
        private Nullable<int> intLearningLevel = null;
        /// <summary>
        /// These two are plain bool rather than nullable. A DBNull column leaves them false, so a
        /// caller cannot tell a missing value from a stored false.
        /// </summary>
        private bool bolIsTextMark = false;
        private bool bolIsPractice = false;
        /// <summary>
        /// TheoryRatio and PracticeRatio are whole numbers, unlike PracticeQuantityRatio.
        /// </summary>
        private Nullable<int> intTheoryRatio = null;
        private Nullable<int> intPracticeRatio = null;
        /// <summary>
        /// Nullable like the other flags, so unlike IsTextMark it keeps the difference between
        /// DBNull and false.
        /// </summary>
        private Nullable<bool> bolIsOnlyForScheduling = null;
        /// <summary>
        /// Audit fields, filled from the CreatedBy, CreatedAt, ModifiedBy and ModifiedAt columns.
        /// </summary>
        private string strCreatedBy = null;
        private Nullable<DateTime> dtmCreatedAt = null;
        private string strModifiedBy = null;
        private Nullable<DateTime> dtmModifiedAt = null;

        /// <summary>
        /// Each property below passes straight through to its backing field with no checks. Any
        /// value, including null, an empty string or a negative count, is stored exactly as given.
        /// </summary>
        public string SubjectID
        {
            set { strSubjectID = value; }
            get { return strSubjectID; }
        }

        public string SubjectName
        {
            set { strSubjectName = value; }
            get { return strSubjectName; }
        }

        public string SubjectShortName
        {
            set { strSubjectShortName = value; }
            get { return strSubjectShortName; }
        }

        public string SubjectGroupID
        {
            set { strSubjectGroupID = value; }
            get { return strSubjectGroupID; }
        }

        /// <summary>
        /// HasValue is false when the source column was DBNull or the caller never set it.
        /// </summary>
        public Nullable<int> TheoryQuantity
        {
            set { intTheoryQuantity = value; }
            get { return intTheoryQuantity; }
        }

        public Nullable<int> PracticeQuantity
        {
            set { intPracticeQuantity = value; }
            get { return intPracticeQuantity; }
        }

        public Nullable<int> TestQuantity
        {
            set { intTestQuantity = value; }
            get { return intTestQuantity; }
        }

        public Nullable<int> UnitText
        {
            set { intUnitText = value; }
            get { return intUnitText; }
        }

        public string SetType
        {
            set { strSetType = value; }
            get { return strSetType; }
        }

        public Nullable<int> TheoryRoomType
        {
            set { intTheoryRoomType = value; }
            get { return intTheoryRoomType; }
        }

        public Nullable<int> PracticeRoomType
        {
            set { intPracticeRoomType = value; }
            get { return intPracticeRoomType; }
        }

        public Nullable<int> SubjectType
        {
            set { intSubjectType = value; }
            get { return intSubjectType; }
        }

        public Nullable<int> SubjectKind
        {
            set { intSubjectKind = value; }
            get { return intSubjectKind; }
        }

        public string QuantityGroupForSession
        {
            set { strQuantityGroupForSession = value; }
            get { return strQuantityGroupForSession; }
        }

        public Nullable<bool> AllowScheduling
        {
            set { bolAllowScheduling = value; }
            get { return bolAllowScheduling; }
        }

        public Nullable<bool> IsPacingDay
        {
            set { bolIsPacingDay = value; }
            get { return bolIsPacingDay; }
        }

        public Nullable<bool> IsMorning
        {
            set { bolIsMorning = value; }
            get { return bolIsMorning; }
        }

        public Nullable<bool> IsEvening
        {
            set { bolIsEvening = value; }
            get { return bolIsEvening; }
        }

        public Nullable<bool> IsNight
        {
            set { bolIsNight = value; }
            get { return bolIsNight; }
        }

        public Nullable<bool> IsTeachingAtOutSchool
        {
            set { bolIsTeachingAtOutSchool = value; }
            get { return bolIsTeachingAtOutSchool; }
        }

        /// <summary>
        /// The property keeps the MinuteOfLession spelling used by its column constant.
        /// </summary>
        public Nullable<int> MinuteOfLession
        {
            set { intMinuteOfLession = value; }
            get { return intMinuteOfLession; }
        }

        public Nullable<int> SubjectSet
        {
            set { intSubjectSet = value; }
            get { return intSubjectSet; }
        }

        public Nullable<bool> AllowTestScheduling
        {
            set { bolAllowTestScheduling = value; }
            get { return bolAllowTestScheduling; }
        }

        public Nullable<int> MinuteOfTheoryTest
        {
            set { intMinuteOfTheoryTest = value; }
            get { return intMinuteOfTheoryTest; }
        }

        public Nullable<int> MinuteOfPracticeTest
        {
            set { intMinuteOfPracticeTest = value; }
            get { return intMinuteOfPracticeTest; }
        }

        public Nullable<int> SpecialType
        {
            set { intSpecialType = value; }
            get { return intSpecialType; }
        }

        public Nullable<int> Mark1Number
        {
            set { intMark1Number = value; }
            get { return intMark1Number; }
        }

        public Nullable<int> Mark2Number
        {
            set { intMark2Number = value; }
            get { return intMark2Number; }
        }

        /// <summary>
        /// Any double is accepted, including NaN or a negative value.
        /// </summary>
        public Nullable<double> PracticeQuantityRatio
        {
            set { dblPracticeQuantityRatio = value; }
            get { return dblPracticeQuantityRatio; }
        }

        public Nullable<int> LearningLevel
        {
            set { intLearningLevel = value; }
            get { return intLearningLevel; }
        }

        /// <summary>
        /// Non-nullable, so reading it always yields true or false, never null.
        /// </summary>
        public bool IsTextMark
        {
            set { bolIsTextMark = value; }
            get { return bolIsTextMark; }
        }

        public bool IsPractice
        {
            set { bolIsPractice = value; }
            get { return bolIsPractice; }
        }

        public Nullable<int> TheoryRatio
        {
            set { intTheoryRatio = value; }
            get { return intTheoryRatio; }
        }

        public Nullable<int> PracticeRatio
        {
            set { intPracticeRatio = value; }
            get { return intPracticeRatio; }
        }

        /// <summary>
        /// Three-state flag; null means the column was DBNull or the value was never set.
        /// </summary>
        public Nullable<bool> IsOnlyForScheduling
        {
            set { bolIsOnlyForScheduling = value; }
            get { return bolIsOnlyForScheduling; }
        }

        public string CreatedBy
        {
            set { strCreatedBy = value; }
            get { return strCreatedBy; }
        }

        /// <summary>
        /// Holds whatever DateTime Convert.ToDateTime produced, with whatever Kind the data
        /// provider supplied. No time zone conversion happens in this class.
        /// </summary>
        public Nullable<DateTime> CreatedAt
        {
            set { dtmCreatedAt = value; }
            get { return dtmCreatedAt; }
        }

        public string ModifiedBy
        {
            set { strModifiedBy = value; }
            get { return strModifiedBy; }
        }

        public Nullable<DateTime> ModifiedAt
        {
            set { dtmModifiedAt = value; }
            get { return dtmModifiedAt; }
        }

        /// <summary>
        /// Static, so one list is shared by every caller in the process. The static constructor
        /// fills it once.
        /// </summary>
        private static List<SearchColumn> lstSearchColumns;

        /// <summary>
        /// The setter replaces the list for all later readers. The getter returns the list itself,
        /// so a caller adding or removing entries also changes what every other caller sees.
        /// </summary>
        public static List<SearchColumn> SearchColumns
        {
            set { lstSearchColumns = value; }
            get { return lstSearchColumns; }
        }

        /// <summary>
        /// Reads the row the reader is currently on, so the caller must call Read and get true
        /// first; this method never moves the reader. It ignores the receiver's own fields and
        /// returns a new object, so any instance, even a blank one, can serve as the factory in a
        /// loop such as while (reader.Read()) list.Add(x.Populate(reader)).
        /// </summary>
        public SIM_Subject Populate(IDataReader reader)
        {
            // The new object starts with all defaults. Each line below overwrites one property,
            // and only when its column is not DBNull.
            SIM_Subject objSIM_Subject = new SIM_Subject();
            // Each column is looked up by name twice: once for the DBNull test and once for the
            // conversion. A missing column fails at the first lookup, and the object built so far
            // is discarded because of the exception.
            if (!Convert.IsDBNull(reader[C_SUBJECTID])) objSIM_Subject.SubjectID = Convert.ToString(reader[C_SUBJECTID]);
            if (!Convert.IsDBNull(reader[C_SUBJECTNAME])) objSIM_Subject.SubjectName = Convert.ToString(reader[C_SUBJECTNAME]);
            if (!Convert.IsDBNull(reader[C_SUBJECTSHORTNAME])) objSIM_Subject.SubjectShortName = Convert.ToString(reader[C_SUBJECTSHORTNAME]);
            if (!Convert.IsDBNull(reader[C_SUBJECTGROUPID])) objSIM_Subject.SubjectGroupID = Convert.ToString(reader[C_SUBJECTGROUPID]);
            // Convert.ToInt32 accepts any numeric column. A decimal or double value is rounded to
            // the nearest integer with ties going to the even number, so 2.5 gives 2 and 3.5 gives
            // 4. A value outside the int range throws OverflowException.
            if (!Convert.IsDBNull(reader[C_THEORYQUANTITY])) objSIM_Subject.TheoryQuantity = Convert.ToInt32(reader[C_THEORYQUANTITY]);
            if (!Convert.IsDBNull(reader[C_PRACTICEQUANTITY])) objSIM_Subject.PracticeQuantity = Convert.ToInt32(reader[C_PRACTICEQUANTITY]);
            if (!Convert.IsDBNull(reader[C_TESTQUANTITY])) objSIM_Subject.TestQuantity = Convert.ToInt32(reader[C_TESTQUANTITY]);
            if (!Convert.IsDBNull(reader[C_UNITTEXT])) objSIM_Subject.UnitText = Convert.ToInt32(reader[C_UNITTEXT]);
            if (!Convert.IsDBNull(reader[C_SETTYPE])) objSIM_Subject.SetType = Convert.ToString(reader[C_SETTYPE]);
            if (!Convert.IsDBNull(reader[C_THEORYROOMTYPE])) objSIM_Subject.TheoryRoomType = Convert.ToInt32(reader[C_THEORYROOMTYPE]);
            if (!Convert.IsDBNull(reader[C_PRACTICEROOMTYPE])) objSIM_Subject.PracticeRoomType = Convert.ToInt32(reader[C_PRACTICEROOMTYPE]);
            if (!Convert.IsDBNull(reader[C_SUBJECTTYPE])) objSIM_Subject.SubjectType = Convert.ToInt32(reader[C_SUBJECTTYPE]);
            if (!Convert.IsDBNull(reader[C_SUBJECTKIND])) objSIM_Subject.SubjectKind = Convert.ToInt32(reader[C_SUBJECTKIND]);
            if (!Convert.IsDBNull(reader[C_QUANTITYGROUPFORSESSION])) objSIM_Subject.QuantityGroupForSession = Convert.ToString(reader[C_QUANTITYGROUPFORSESSION]);
            // Convert.ToBoolean returns true for any nonzero numeric column, so a stored 1 or 2
            // gives true and 0 gives false. For strings it accepts only "True" or "False",
            // ignoring case, and throws FormatException otherwise.
            if (!Convert.IsDBNull(reader[C_ALLOWSCHEDULING])) objSIM_Subject.AllowScheduling = Convert.ToBoolean(reader[C_ALLOWSCHEDULING]);
            if (!Convert.IsDBNull(reader[C_ISPACINGDAY])) objSIM_Subject.IsPacingDay = Convert.ToBoolean(reader[C_ISPACINGDAY]);
            if (!Convert.IsDBNull(reader[C_ISMORNING])) objSIM_Subject.IsMorning = Convert.ToBoolean(reader[C_ISMORNING]);
            if (!Convert.IsDBNull(reader[C_ISEVENING])) objSIM_Subject.IsEvening = Convert.ToBoolean(reader[C_ISEVENING]);
            if (!Convert.IsDBNull(reader[C_ISNIGHT])) objSIM_Subject.IsNight = Convert.ToBoolean(reader[C_ISNIGHT]);
            if (!Convert.IsDBNull(reader[C_ISTEACHINGATOUTSCHOOL])) objSIM_Subject.IsTeachingAtOutSchool = Convert.ToBoolean(reader[C_ISTEACHINGATOUTSCHOOL]);
            if (!Convert.IsDBNull(reader[C_MINUTEOFLESSION])) objSIM_Subject.MinuteOfLession = Convert.ToInt32(reader[C_MINUTEOFLESSION]);
            if (!Convert.IsDBNull(reader[C_SUBJECTSET])) objSIM_Subject.SubjectSet = Convert.ToInt32(reader[C_SUBJECTSET]);
            if (!Convert.IsDBNull(reader[C_ALLOWTESTSCHEDULING])) objSIM_Subject.AllowTestScheduling = Convert.ToBoolean(reader[C_ALLOWTESTSCHEDULING]);
            if (!Convert.IsDBNull(reader[C_MINUTEOFTHEORYTEST])) objSIM_Subject.MinuteOfTheoryTest = Convert.ToInt32(reader[C_MINUTEOFTHEORYTEST]);
            if (!Convert.IsDBNull(reader[C_MINUTEOFPRACTICETEST])) objSIM_Subject.MinuteOfPracticeTest = Convert.ToInt32(reader[C_MINUTEOFPRACTICETEST]);
            if (!Convert.IsDBNull(reader[C_SPECIALTYPE])) objSIM_Subject.SpecialType = Convert.ToInt32(reader[C_SPECIALTYPE]);
            if (!Convert.IsDBNull(reader[C_MARK1NUMBER])) objSIM_Subject.Mark1Number = Convert.ToInt32(reader[C_MARK1NUMBER]);
            if (!Convert.IsDBNull(reader[C_MARK2NUMBER])) objSIM_Subject.Mark2Number = Convert.ToInt32(reader[C_MARK2NUMBER]);
            // A float column widens exactly into the double. A decimal column is rounded to the
            // nearest double.
            if (!Convert.IsDBNull(reader[C_PRACTICEQUANTITYRATIO])) objSIM_Subject.PracticeQuantityRatio = Convert.ToDouble(reader[C_PRACTICEQUANTITYRATIO]);
            if (!Convert.IsDBNull(reader[C_LEARNINGLEVEL])) objSIM_Subject.LearningLevel = Convert.ToInt32(reader[C_LEARNINGLEVEL]);
            // These assign into non-nullable bools. A DBNull column is skipped and leaves them
            // false, the field default.
            if (!Convert.IsDBNull(reader[C_IsTextMark])) objSIM_Subject.IsTextMark = Convert.ToBoolean(reader[C_IsTextMark]);
            if (!Convert.IsDBNull(reader[C_IsPractice])) objSIM_Subject.IsPractice = Convert.ToBoolean(reader[C_IsPractice]);
            if (!Convert.IsDBNull(reader[C_TheoryRatio])) objSIM_Subject.TheoryRatio = Convert.ToInt32(reader[C_TheoryRatio]);
            if (!Convert.IsDBNull(reader[C_PracticeRatio])) objSIM_Subject.PracticeRatio = Convert.ToInt32(reader[C_PracticeRatio]);
            if (!Convert.IsDBNull(reader[C_ISONLYFORSCHEDULING])) objSIM_Subject.IsOnlyForScheduling = Convert.ToBoolean(reader[C_ISONLYFORSCHEDULING]);
            if (!Convert.IsDBNull(reader[C_CREATEDBY])) objSIM_Subject.CreatedBy = Convert.ToString(reader[C_CREATEDBY]);
            // Convert.ToDateTime returns a DateTime column unchanged and parses a string column
            // using the current culture. A string that does not parse throws FormatException.
            if (!Convert.IsDBNull(reader[C_CREATEDAT])) objSIM_Subject.CreatedAt = Convert.ToDateTime(reader[C_CREATEDAT]);
            if (!Convert.IsDBNull(reader[C_MODIFIEDBY])) objSIM_Subject.ModifiedBy = Convert.ToString(reader[C_MODIFIEDBY]);
            if (!Convert.IsDBNull(reader[C_MODIFIEDAT])) objSIM_Subject.ModifiedAt = Convert.ToDateTime(reader[C_MODIFIEDAT]);
            // The object is returned even when every column was DBNull, giving an instance with
            // all properties at their defaults.
            return objSIM_Subject;
        }

        /// <summary>
        /// Same mapping as Populate, but for a DataRow already loaded in memory, and static, so no
        /// instance is needed. Both methods list the same columns in the same order, so a field
        /// added to one must also be added to the other, along with its C_ constant.
        /// </summary>
        public static SIM_Subject Parse(DataRow drw)
        {
            SIM_Subject objSIM_Subject = new SIM_Subject();
            // The DataRow indexer throws ArgumentException when the table has no column of that
            // name. A query that leaves out any of these columns therefore fails here instead of
            // leaving the property null.
            if (!Convert.IsDBNull(drw[C_SUBJECTID])) objSIM_Subject.SubjectID = Convert.ToString(drw[C_SUBJECTID]);
            if (!Convert.IsDBNull(drw[C_SUBJECTNAME])) objSIM_Subject.SubjectName = Convert.ToString(drw[C_SUBJECTNAME]);
            if (!Convert.IsDBNull(drw[C_SUBJECTSHORTNAME])) objSIM_Subject.SubjectShortName = Convert.ToString(drw[C_SUBJECTSHORTNAME]);
            if (!Convert.IsDBNull(drw[C_SUBJECTGROUPID])) objSIM_Subject.SubjectGroupID = Convert.ToString(drw[C_SUBJECTGROUPID]);
            // The conversions follow the same rules as in Populate: rounding to even and
            // OverflowException for ints, and nonzero-is-true for flags.
            if (!Convert.IsDBNull(drw[C_THEORYQUANTITY])) objSIM_Subject.TheoryQuantity = Convert.ToInt32(drw[C_THEORYQUANTITY]);
            if (!Convert.IsDBNull(drw[C_PRACTICEQUANTITY])) objSIM_Subject.PracticeQuantity = Convert.ToInt32(drw[C_PRACTICEQUANTITY]);
            if (!Convert.IsDBNull(drw[C_TESTQUANTITY])) objSIM_Subject.TestQuantity = Convert.ToInt32(drw[C_TESTQUANTITY]);
            if (!Convert.IsDBNull(drw[C_UNITTEXT])) objSIM_Subject.UnitText = Convert.ToInt32(drw[C_UNITTEXT]);
            if (!Convert.IsDBNull(drw[C_SETTYPE])) objSIM_Subject.SetType = Convert.ToString(drw[C_SETTYPE]);
            if (!Convert.IsDBNull(drw[C_THEORYROOMTYPE])) objSIM_Subject.TheoryRoomType = Convert.ToInt32(drw[C_THEORYROOMTYPE]);
            if (!Convert.IsDBNull(drw[C_PRACTICEROOMTYPE])) objSIM_Subject.PracticeRoomType = Convert.ToInt32(drw[C_PRACTICEROOMTYPE]);
            if (!Convert.IsDBNull(drw[C_SUBJECTTYPE])) objSIM_Subject.SubjectType = Convert.ToInt32(drw[C_SUBJECTTYPE]);
            if (!Convert.IsDBNull(drw[C_SUBJECTKIND])) objSIM_Subject.SubjectKind = Convert.ToInt32(drw[C_SUBJECTKIND]);
            if (!Convert.IsDBNull(drw[C_QUANTITYGROUPFORSESSION])) objSIM_Subject.QuantityGroupForSession = Convert.ToString(drw[C_QUANTITYGROUPFORSESSION]);
            if (!Convert.IsDBNull(drw[C_ALLOWSCHEDULING])) objSIM_Subject.AllowScheduling = Convert.ToBoolean(drw[C_ALLOWSCHEDULING]);
            if (!Convert.IsDBNull(drw[C_ISPACINGDAY])) objSIM_Subject.IsPacingDay = Convert.ToBoolean(drw[C_ISPACINGDAY]);
            if (!Convert.IsDBNull(drw[C_ISMORNING])) objSIM_Subject.IsMorning = Convert.ToBoolean(drw[C_ISMORNING]);
            if (!Convert.IsDBNull(drw[C_ISEVENING])) objSIM_Subject.IsEvening = Convert.ToBoolean(drw[C_ISEVENING]);
            if (!Convert.IsDBNull(drw[C_ISNIGHT])) objSIM_Subject.IsNight = Convert.ToBoolean(drw[C_ISNIGHT]);
            if (!Convert.IsDBNull(drw[C_ISTEACHINGATOUTSCHOOL])) objSIM_Subject.IsTeachingAtOutSchool = Convert.ToBoolean(drw[C_ISTEACHINGATOUTSCHOOL]);
            if (!Convert.IsDBNull(drw[C_MINUTEOFLESSION])) objSIM_Subject.MinuteOfLession = Convert.ToInt32(drw[C_MINUTEOFLESSION]);
            if (!Convert.IsDBNull(drw[C_SUBJECTSET])) objSIM_Subject.SubjectSet = Convert.ToInt32(drw[C_SUBJECTSET]);
            if (!Convert.IsDBNull(drw[C_ALLOWTESTSCHEDULING])) objSIM_Subject.AllowTestScheduling = Convert.ToBoolean(drw[C_ALLOWTESTSCHEDULING]);
            if (!Convert.IsDBNull(drw[C_MINUTEOFTHEORYTEST])) objSIM_Subject.MinuteOfTheoryTest = Convert.ToInt32(drw[C_MINUTEOFTHEORYTEST]);
            if (!Convert.IsDBNull(drw[C_MINUTEOFPRACTICETEST])) objSIM_Subject.MinuteOfPracticeTest = Convert.ToInt32(drw[C_MINUTEOFPRACTICETEST]);
            if (!Convert.IsDBNull(drw[C_SPECIALTYPE])) objSIM_Subject.SpecialType = Convert.ToInt32(drw[C_SPECIALTYPE]);
            if (!Convert.IsDBNull(drw[C_MARK1NUMBER])) objSIM_Subject.Mark1Number = Convert.ToInt32(drw[C_MARK1NUMBER]);
            if (!Convert.IsDBNull(drw[C_MARK2NUMBER])) objSIM_Subject.Mark2Number = Convert.ToInt32(drw[C_MARK2NUMBER]);
            // The same decimal-to-double rounding as in Populate applies here.
            if (!Convert.IsDBNull(drw[C_PRACTICEQUANTITYRATIO])) objSIM_Subject.PracticeQuantityRatio = Convert.ToDouble(drw[C_PRACTICEQUANTITYRATIO]);
            if (!Convert.IsDBNull(drw[C_LEARNINGLEVEL])) objSIM_Subject.LearningLevel = Convert.ToInt32(drw[C_LEARNINGLEVEL]);
            // A DBNull column leaves these two false, just as in Populate.
            if (!Convert.IsDBNull(drw[C_IsTextMark])) objSIM_Subject.IsTextMark = Convert.ToBoolean(drw[C_IsTextMark]);
            if (!Convert.IsDBNull(drw[C_IsPractice])) objSIM_Subject.IsPractice = Convert.ToBoolean(drw[C_IsPractice]);
            if (!Convert.IsDBNull(drw[C_TheoryRatio])) objSIM_Subject.TheoryRatio = Convert.ToInt32(drw[C_TheoryRatio]);
            if (!Convert.IsDBNull(drw[C_PracticeRatio])) objSIM_Subject.PracticeRatio = Convert.ToInt32(drw[C_PracticeRatio]);
            if (!Convert.IsDBNull(drw[C_ISONLYFORSCHEDULING])) objSIM_Subject.IsOnlyForScheduling = Convert.ToBoolean(drw[C_ISONLYFORSCHEDULING]);
            if (!Convert.IsDBNull(drw[C_CREATEDBY])) objSIM_Subject.CreatedBy = Convert.ToString(drw[C_CREATEDBY]);
            if (!Convert.IsDBNull(drw[C_CREATEDAT])) objSIM_Subject.CreatedAt = Convert.ToDateTime(drw[C_CREATEDAT]);
            if (!Convert.IsDBNull(drw[C_MODIFIEDBY])) objSIM_Subject.ModifiedBy = Convert.ToString(drw[C_MODIFIEDBY]);
            if (!Convert.IsDBNull(drw[C_MODIFIEDAT])) objSIM_Subject.ModifiedAt = Convert.ToDateTime(drw[C_MODIFIEDAT]);
            // The returned object is independent of the DataRow, so later edits to the row do not
            // reach it.
            return objSIM_Subject;
        }

        /// <summary>
        /// Holds no unmanaged resources or disposable fields, so there is nothing to release.
        /// Calling it any number of times has no effect.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
