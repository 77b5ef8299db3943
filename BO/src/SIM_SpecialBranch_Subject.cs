/*
 * Maps rows of one table to objects: the constants give the stored procedure names, the
 * `@`-prefixed parameter names and the result-set column names, and a static constructor lists the
 * columns that can be searched. `Populate` reads the current row of an `IDataReader` and static
 * `Parse` reads a `DataRow`. Both build a new object column by column and skip any `DBNull`, so a
 * missing database value leaves its nullable property at null. The instance itself holds no other
 * state. `Dispose` does nothing, so wrapping an instance in `using` has no effect.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Libs;
using Libs.Enums;
namespace BO
{
    /// <summary>
    /// Class represents table SIM_SpecialBranch_Subject
    /// </summary>
	public class SIM_SpecialBranch_Subject:Core.IPopulatable<SIM_SpecialBranch_Subject>,IDisposable
    {
        #region Constants
        /// <summary>
        /// Name of stored procedure used to add new a SIM_SpecialBranch_Subject- that is SIM_SpecialBranch_Subject_Add
        /// </summary>
        public const string SP_ADD = "SIM_SpecialBranch_Subject_Add";
        /// <summary>
        /// Name of stored procedure used to update a SIM_SpecialBranch_Subject- that is SIM_SpecialBranch_Subject_Update
        /// </summary>
        public const string SP_UPDATE = "SIM_SpecialBranch_Subject_Update";
        /// <summary>
        /// Name of stored procedure used to delete a SIM_SpecialBranch_Subject- that is SIM_SpecialBranch_Subject_Delete
        /// </summary>
        public const string SP_DELETE = "SIM_SpecialBranch_Subject_Delete";
        /// <summary>
        /// Name of stored procedure used to get a SIM_SpecialBranch_Subject- that is SIM_SpecialBranch_Subject_Get
        /// </summary>
        public const string SP_GET = "SIM_SpecialBranch_Subject_Get";
        /// <summary>
        /// Name of stored procedure used to get a collection of SIM_SpecialBranch_Subject - that is SIM_SpecialBranch_Subject_GetAll
        /// </summary>
        public const string SP_GETALL = "SIM_SpecialBranch_Subject_GetAll";
		/// <summary>
		/// Name of stored procedure used to search a collection of SIM_SpecialBranch_Subject - that is SIM_SpecialBranch_Subject_Search
		/// </summary>
		public const string SP_SEARCH = "SIM_SpecialBranch_Subject_Search";
        /// <summary>
        /// Names of parameters
        /// </summary>
        public const string P_SPECIALBRANCHSUBJECTID = "@SpecialBranchSubjectID";
		/// <summary>
		/// Each remaining parameter name has a matching `C_` column constant with the same suffix.
		/// If a stored procedure parameter is renamed, both the constant here and the code that
		/// binds it have to change together.
		/// </summary>
		public const string P_SEMESTER = "@Semester";
		public const string P_YEAR = "@Year";
		public const string P_SPECIALBRANCHID = "@SpecialBranchID";
		public const string P_TRAININGLEVELID = "@TrainingLevelID";
		public const string P_TRAININGTYPE = "@TrainingType";
		public const string P_COURSEID = "@CourseID";
		public const string P_SUBJECTID = "@SubjectID";
		public const string P_THEORYQUANTITY = "@TheoryQuantity";
		public const string P_PRACTICEQUANTITY = "@PracticeQuantity";
		public const string P_TESTQUANTITY = "@TestQuantity";
		public const string P_UNITTEXT = "@UnitText";
		public const string P_EXAMWEEK = "@ExamWeek";
		public const string P_MARK1NUMBER = "@Mark1Number";
		public const string P_MARK2NUMBER = "@Mark2Number";
		/// <summary>
		/// These three fee constants are spelled in mixed case, unlike the rest. `Populate` and
		/// `Parse` refer to them by exactly these names.
		/// </summary>
		public const string P_TheoryFee = "@TheoryFee";
		public const string P_PracticeFee = "@PracticeFee";
		public const string P_TotalFee = "@TotalFee";
		public const string P_CREATEDBY = "@CreatedBy";
		public const string P_CREATEDAT = "@CreatedAt";
		public const string P_MODIFIEDBY = "@ModifiedBy";
		public const string P_MODIFIEDAT = "@ModifiedAt";
		/// <summary>
		/// Name of table's columns
		/// </summary>
		public const string C_SPECIALBRANCHSUBJECTID = "SpecialBranchSubjectID";
		/// <summary>
		/// These strings are used as indexer keys in `Populate` and `Parse`. Each one must match a
		/// column name in the returned result set or table, or the lookup fails for every row.
		/// </summary>
		public const string C_SEMESTER = "Semester";
		public const string C_YEAR = "Year";
		public const string C_SPECIALBRANCHID = "SpecialBranchID";
		public const string C_TRAININGLEVELID = "TrainingLevelID";
		public const string C_TRAININGTYPE = "TrainingType";
		public const string C_COURSEID = "CourseID";
		public const string C_SUBJECTID = "SubjectID";
		public const string C_THEORYQUANTITY = "TheoryQuantity";
		public const string C_PRACTICEQUANTITY = "PracticeQuantity";
		public const string C_TESTQUANTITY = "TestQuantity";
		public const string C_UNITTEXT = "UnitText";
		public const string C_EXAMWEEK = "ExamWeek";
		public const string C_MARK1NUMBER = "Mark1Number";
		public const string C_MARK2NUMBER = "Mark2Number";
		public const string C_TheoryFee = "TheoryFee";
		public const string C_PracticeFee = "PracticeFee";
		public const string C_TotalFee = "TotalFee";
		public const string C_CREATEDBY = "CreatedBy";
		public const string C_CREATEDAT = "CreatedAt";
		public const string C_MODIFIEDBY = "ModifiedBy";
		public const string C_MODIFIEDAT = "ModifiedAt";
		#endregion 
		#region Search Columns
		/// <summary>
		/// This list is static, so every caller in the process shares it. Anything added to it, or
		/// a replacement assigned through `SearchColumns`, is seen by all users of the class.
		/// </summary>
		private static List<SearchColumn> lstSearchColumns = new List<SearchColumn>();
		/// <summary>
		/// Runs once, before the type is first used, and registers 15 search columns. Both
		/// arguments of each `SearchColumn` are the same column constant. The three fee columns and
		/// the four created/modified columns are not registered, so they are absent from the search
		/// list even though they are loaded.
		/// </summary>
		static SIM_SpecialBranch_Subject()
		{
			lstSearchColumns.Add(new SearchColumn(C_SPECIALBRANCHSUBJECTID, C_SPECIALBRANCHSUBJECTID, ColumnType.INT));
			lstSearchColumns.Add(new SearchColumn(C_SEMESTER, C_SEMESTER, ColumnType.INT));
			lstSearchColumns.Add(new SearchColumn(C_YEAR, C_YEAR, ColumnType.INT));
			// The five ID columns from here through `SubjectID` are typed `STRING`, matching their
			// string properties. The other registered columns are typed `INT`.
			lstSearchColumns.Add(new SearchColumn(C_SPECIALBRANCHID, C_SPECIALBRANCHID, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_TRAININGLEVELID, C_TRAININGLEVELID, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_TRAININGTYPE, C_TRAININGTYPE, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_COURSEID, C_COURSEID, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_SUBJECTID, C_SUBJECTID, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_THEORYQUANTITY, C_THEORYQUANTITY, ColumnType.INT));
			lstSearchColumns.Add(new SearchColumn(C_PRACTICEQUANTITY, C_PRACTICEQUANTITY, ColumnType.INT));
			lstSearchColumns.Add(new SearchColumn(C_TESTQUANTITY, C_TESTQUANTITY, ColumnType.INT));
			// `UnitText` is registered as `INT` because its property and its `Convert.ToInt32`
			// mapping treat it as a number.
			lstSearchColumns.Add(new SearchColumn(C_UNITTEXT, C_UNITTEXT, ColumnType.INT));
			lstSearchColumns.Add(new SearchColumn(C_EXAMWEEK, C_EXAMWEEK, ColumnType.INT));
			lstSearchColumns.Add(new SearchColumn(C_MARK1NUMBER, C_MARK1NUMBER, ColumnType.INT));
			lstSearchColumns.Add(new SearchColumn(C_MARK2NUMBER, C_MARK2NUMBER, ColumnType.INT));
		}
		#endregion
		#region Properties
		/// <summary>
		/// Each property only reads or writes its backing field, with no checks. A null value means
		/// the column was `DBNull` or was never set.
		/// </summary>
		public int? SpecialBranchSubjectID
		{
			get { return intSpecialBranchSubjectID; }
			set { intSpecialBranchSubjectID = value; }
		}
		public int? Semester
		{
			get { return intSemester; }
			set { intSemester = value; }
		}
		public int? Year
		{
			get { return intYear; }
			set { intYear = value; }
		}
		public string SpecialBranchID
		{
			get { return strSpecialBranchID; }
			set { strSpecialBranchID = value; }
		}
		public string TrainingLevelID
		{
			get { return strTrainingLevelID; }
			set { strTrainingLevelID = value; }
		}
		public string TrainingType
		{
			get { return strTrainingType; }
			set { strTrainingType = value; }
		}
		public string CourseID
		{
			get { return strCourseID; }
			set { strCourseID = value; }
		}
		public string SubjectID
		{
			get { return strSubjectID; }
			set { strSubjectID = value; }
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
		public int? ExamWeek
		{
			get { return intExamWeek; }
			set { intExamWeek = value; }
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
		public string CreatedBy
		{
			get { return strCreatedBy; }
			set { strCreatedBy = value; }
		}
		/// <summary>
		/// The fee values are stored as whole numbers. If the column holds a decimal,
		/// `Convert.ToInt32` rounds half to even, so 12.5 loads as 12 and 13.5 as 14.
		/// </summary>
		public int? TheoryFee
		{
			get { return intTheoryFee; }
			set { intTheoryFee = value; }
		}
		public int? PracticeFee
		{
			get { return intPracticeFee; }
			set { intPracticeFee = value; }
		}
		public int? TotalFee
		{
			get { return intTotalFee; }
			set { intTotalFee = value; }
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
		/// <summary>
		/// The setter replaces the shared static list for every caller, not just for one instance.
		/// </summary>
		public static List<SearchColumn> SearchColumns
		{
			get { return lstSearchColumns; }
			set { lstSearchColumns = value; }
		}
		/// <summary>
		/// The backing fields start as null, so an object created directly has no values until
		/// `Populate`, `Parse` or the setters fill them in.
		/// </summary>
		private int? intSpecialBranchSubjectID = null;
		private int? intSemester = null;
		private int? intYear = null;
		private string strSpecialBranchID = null;
		private string strTrainingLevelID = null;
		private string strTrainingType = null;
		private string strCourseID = null;
		private string strSubjectID = null;
		private int? intTheoryQuantity = null;
		private int? intPracticeQuantity = null;
		private int? intTestQuantity = null;
		private int? intUnitText = null;
		private int? intExamWeek = null;
		private int? intMark1Number = null;
		private int? intMark2Number = null;
		private int? intTheoryFee = null;
		private int? intPracticeFee = null;
		private int? intTotalFee = null;
		private string strCreatedBy = null;
		private DateTime? dtmCreatedAt = null;
		private string strModifiedBy = null;
		private DateTime? dtmModifiedAt = null;
		#endregion 
		#region Public methods
		/// <summary>
		/// Create object with data is retrived from IDataReader object
		/// </summary>
		/// <param name="reader">IDataReader object that used to load data</param>
		/// <returns>New SIM_SpecialBranch_Subject object</returns>
		public SIM_SpecialBranch_Subject Populate(IDataReader reader)
		{
			// The result does not depend on the instance this is called on: a fresh object is
			// created and returned. The caller must already have positioned the reader on a row,
			// for example with `Read()` returning true.
			SIM_SpecialBranch_Subject objSIM_SpecialBranch_Subject = new SIM_SpecialBranch_Subject();
			// The `DBNull` test must come first, because `Convert.ToInt32` cannot convert
			// `DBNull`. A value outside the `int` range throws `OverflowException`, and
			// non-numeric text throws `FormatException`.
			if (!Convert.IsDBNull(reader[C_SPECIALBRANCHSUBJECTID])) objSIM_SpecialBranch_Subject.SpecialBranchSubjectID = Convert.ToInt32(reader[C_SPECIALBRANCHSUBJECTID]);
			if (!Convert.IsDBNull(reader[C_SEMESTER])) objSIM_SpecialBranch_Subject.Semester = Convert.ToInt32(reader[C_SEMESTER]);
			if (!Convert.IsDBNull(reader[C_YEAR])) objSIM_SpecialBranch_Subject.Year = Convert.ToInt32(reader[C_YEAR]);
			// For a string column `Convert.ToString` returns the value as is. For any other type
			// it returns that value's text form.
			if (!Convert.IsDBNull(reader[C_SPECIALBRANCHID])) objSIM_SpecialBranch_Subject.SpecialBranchID = Convert.ToString(reader[C_SPECIALBRANCHID]);
			if (!Convert.IsDBNull(reader[C_TRAININGLEVELID])) objSIM_SpecialBranch_Subject.TrainingLevelID = Convert.ToString(reader[C_TRAININGLEVELID]);
			if (!Convert.IsDBNull(reader[C_TRAININGTYPE])) objSIM_SpecialBranch_Subject.TrainingType = Convert.ToString(reader[C_TRAININGTYPE]);
			if (!Convert.IsDBNull(reader[C_COURSEID])) objSIM_SpecialBranch_Subject.CourseID = Convert.ToString(reader[C_COURSEID]);
			if (!Convert.IsDBNull(reader[C_SUBJECTID])) objSIM_SpecialBranch_Subject.SubjectID = Convert.ToString(reader[C_SUBJECTID]);
			if (!Convert.IsDBNull(reader[C_THEORYQUANTITY])) objSIM_SpecialBranch_Subject.TheoryQuantity = Convert.ToInt32(reader[C_THEORYQUANTITY]);
			if (!Convert.IsDBNull(reader[C_PRACTICEQUANTITY])) objSIM_SpecialBranch_Subject.PracticeQuantity = Convert.ToInt32(reader[C_PRACTICEQUANTITY]);
			if (!Convert.IsDBNull(reader[C_TESTQUANTITY])) objSIM_SpecialBranch_Subject.TestQuantity = Convert.ToInt32(reader[C_TESTQUANTITY]);
			if (!Convert.IsDBNull(reader[C_UNITTEXT])) objSIM_SpecialBranch_Subject.UnitText = Convert.ToInt32(reader[C_UNITTEXT]);
			if (!Convert.IsDBNull(reader[C_EXAMWEEK])) objSIM_SpecialBranch_Subject.ExamWeek = Convert.ToInt32(reader[C_EXAMWEEK]);
			if (!Convert.IsDBNull(reader[C_MARK1NUMBER])) objSIM_SpecialBranch_Subject.Mark1Number = Convert.ToInt32(reader[C_MARK1NUMBER]);
			if (!Convert.IsDBNull(reader[C_MARK2NUMBER])) objSIM_SpecialBranch_Subject.Mark2Number = Convert.ToInt32(reader[C_MARK2NUMBER]);
			// The fee columns are read through their properties here. `Parse` writes the same
			// values straight into the backing fields, which has the same effect because the
			// setters only assign.
			if (!Convert.IsDBNull(reader[C_TheoryFee])) objSIM_SpecialBranch_Subject.TheoryFee = Convert.ToInt32(reader[C_TheoryFee]);
			if (!Convert.IsDBNull(reader[C_PracticeFee])) objSIM_SpecialBranch_Subject.PracticeFee = Convert.ToInt32(reader[C_PracticeFee]);
			if (!Convert.IsDBNull(reader[C_TotalFee])) objSIM_SpecialBranch_Subject.TotalFee = Convert.ToInt32(reader[C_TotalFee]);
			if (!Convert.IsDBNull(reader[C_CREATEDBY])) objSIM_SpecialBranch_Subject.CreatedBy = Convert.ToString(reader[C_CREATEDBY]);
			// The two timestamp columns are converted with `Convert.ToDateTime`, which expects a
			// date value or date text. Anything else throws instead of being left null.
			if (!Convert.IsDBNull(reader[C_CREATEDAT])) objSIM_SpecialBranch_Subject.CreatedAt = Convert.ToDateTime(reader[C_CREATEDAT]);
			if (!Convert.IsDBNull(reader[C_MODIFIEDBY])) objSIM_SpecialBranch_Subject.ModifiedBy = Convert.ToString(reader[C_MODIFIEDBY]);
			if (!Convert.IsDBNull(reader[C_MODIFIEDAT])) objSIM_SpecialBranch_Subject.ModifiedAt = Convert.ToDateTime(reader[C_MODIFIEDAT]);
			// The object is returned even if every column was `DBNull`. In that case every
			// property is null.
			return objSIM_SpecialBranch_Subject;
		}
		/// <summary>
		/// Create object with data is retrived from DataRow object
		/// </summary>
		/// <param name="drw">DataRow object that used to load data</param>
		/// <returns>New SIM_SpecialBranch_Subject object</returns>
		public static SIM_SpecialBranch_Subject Parse(DataRow drw)
		{
			// This is a static counterpart of `Populate` for rows already loaded into a
			// `DataTable`. A column missing from the table throws `ArgumentException` from the
			// `DataRow` indexer, so the table must contain all 22 columns.
			SIM_SpecialBranch_Subject objSIM_SpecialBranch_Subject = new SIM_SpecialBranch_Subject();
			// The per-column rules match `Populate`: `DBNull` leaves the property null, and
			// conversion failures throw rather than being skipped.
			if (!Convert.IsDBNull(drw[C_SPECIALBRANCHSUBJECTID])) objSIM_SpecialBranch_Subject.SpecialBranchSubjectID = Convert.ToInt32(drw[C_SPECIALBRANCHSUBJECTID]);
			if (!Convert.IsDBNull(drw[C_SEMESTER])) objSIM_SpecialBranch_Subject.Semester = Convert.ToInt32(drw[C_SEMESTER]);
			if (!Convert.IsDBNull(drw[C_YEAR])) objSIM_SpecialBranch_Subject.Year = Convert.ToInt32(drw[C_YEAR]);
			if (!Convert.IsDBNull(drw[C_SPECIALBRANCHID])) objSIM_SpecialBranch_Subject.SpecialBranchID = Convert.ToString(drw[C_SPECIALBRANCHID]);
			if (!Convert.IsDBNull(drw[C_TRAININGLEVELID])) objSIM_SpecialBranch_Subject.TrainingLevelID = Convert.ToString(drw[C_TRAININGLEVELID]);
			if (!Convert.IsDBNull(drw[C_TRAININGTYPE])) objSIM_SpecialBranch_Subject.TrainingType = Convert.ToString(drw[C_TRAININGTYPE]);
			if (!Convert.IsDBNull(drw[C_COURSEID])) objSIM_SpecialBranch_Subject.CourseID = Convert.ToString(drw[C_COURSEID]);
			if (!Convert.IsDBNull(drw[C_SUBJECTID])) objSIM_SpecialBranch_Subject.SubjectID = Convert.ToString(drw[C_SUBJECTID]);
			if (!Convert.IsDBNull(drw[C_THEORYQUANTITY])) objSIM_SpecialBranch_Subject.TheoryQuantity = Convert.ToInt32(drw[C_THEORYQUANTITY]);
			if (!Convert.IsDBNull(drw[C_PRACTICEQUANTITY])) objSIM_SpecialBranch_Subject.PracticeQuantity = Convert.ToInt32(drw[C_PRACTICEQUANTITY]);
			if (!Convert.IsDBNull(drw[C_TESTQUANTITY])) objSIM_SpecialBranch_Subject.TestQuantity = Convert.ToInt32(drw[C_TESTQUANTITY]);
			if (!Convert.IsDBNull(drw[C_UNITTEXT])) objSIM_SpecialBranch_Subject.UnitText = Convert.ToInt32(drw[C_UNITTEXT]);
			if (!Convert.IsDBNull(drw[C_EXAMWEEK])) objSIM_SpecialBranch_Subject.ExamWeek = Convert.ToInt32(drw[C_EXAMWEEK]);
			if (!Convert.IsDBNull(drw[C_MARK1NUMBER])) objSIM_SpecialBranch_Subject.Mark1Number = Convert.ToInt32(drw[C_MARK1NUMBER]);
			if (!Convert.IsDBNull(drw[C_MARK2NUMBER])) objSIM_SpecialBranch_Subject.Mark2Number = Convert.ToInt32(drw[C_MARK2NUMBER]);
			// These three lines assign `intTheoryFee`, `intPracticeFee` and `intTotalFee`
			// directly, which is possible because `Parse` is inside the class. Adding logic to the
			// fee setters would not affect objects built here.
			if (!Convert.IsDBNull(drw[C_TheoryFee])) objSIM_SpecialBranch_Subject.intTheoryFee = Convert.ToInt32(drw[C_TheoryFee]);
			if (!Convert.IsDBNull(drw[C_PracticeFee])) objSIM_SpecialBranch_Subject.intPracticeFee = Convert.ToInt32(drw[C_PracticeFee]);
			if (!Convert.IsDBNull(drw[C_TotalFee])) objSIM_SpecialBranch_Subject.intTotalFee = Convert.ToInt32(drw[C_TotalFee]);
			if (!Convert.IsDBNull(drw[C_CREATEDBY])) objSIM_SpecialBranch_Subject.CreatedBy = Convert.ToString(drw[C_CREATEDBY]);
			if (!Convert.IsDBNull(drw[C_CREATEDAT])) objSIM_SpecialBranch_Subject.CreatedAt = Convert.ToDateTime(drw[C_CREATEDAT]);
			if (!Convert.IsDBNull(drw[C_MODIFIEDBY])) objSIM_SpecialBranch_Subject.ModifiedBy = Convert.ToString(drw[C_MODIFIEDBY]);
			if (!Convert.IsDBNull(drw[C_MODIFIEDAT])) objSIM_SpecialBranch_Subject.ModifiedAt = Convert.ToDateTime(drw[C_MODIFIEDAT]);
			return objSIM_SpecialBranch_Subject;
		}
		/// <summary>
		/// No resources are held, so there is nothing to release. The method exists only to satisfy
		/// `IDisposable`.
		/// </summary>
		public void Dispose()
		{ 
		}
		#endregion 
	}
}
