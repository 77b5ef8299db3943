/*
 * Maps training level rows from database results into a plain object of nullable properties.
 * Populate reads from an IDataReader and the static Parse reads from a DataRow; each builds a new
 * SIM_TrainingLevel and copies eight named columns into it, skipping any column that holds DBNull
 * so that its property stays null. The C_ constants give the column names both methods index by,
 * and the SP_ and P_ constants carry procedure names and @-prefixed parameter names for callers. A
 * static constructor fills a SearchColumns list, shared by all callers, with entries for four of
 * the eight columns.
 */
using System;
using System.Data;
using Core;
using Libs.Enums;
using Libs;

namespace BO
{
	/// <summary>
	/// Object BO dùng cho bảng [TBD_TrainingLevel]
	/// </summary>
	public class SIM_TrainingLevel : IPopulatable<SIM_TrainingLevel>, IDisposable
	{
		#region Member variables and properties

		#region Stored procedures
		/// <summary>
		/// Sproc Add
		/// </summary>
		public const string SP_ADD = "SIM_TrainingLevel_Add";
		/// <summary>
		/// Sproc Update
		/// </summary>
		public const string SP_UPDATE = "SIM_TrainingLevel_Update";
		/// <summary>
		/// Sproc Delete
		/// </summary>
		public const string SP_DELETE = "SIM_TrainingLevel_Delete";
		/// <summary>
		/// Sproc Get
		/// </summary>
		public const string SP_GET = "SIM_TrainingLevel_Get";
		/// <summary>
		/// Sproc GetAll
		/// </summary>
		public const string SP_GETALL = "SIM_TrainingLevel_GetAll";
		/// <summary>
		/// Sproc Search
		/// </summary>
		public const string SP_SEARCH = "SIM_TrainingLevel_Search";
		/// <summary>
		/// Parameter TrainingLevelID
		/// </summary>
		public const string P_TRAININGLEVELID = "@TrainingLevelID";
		/// <summary>
		/// Parameter TrainingLevelName
		/// </summary>
		public const string P_TRAININGLEVELNAME = "@TrainingLevelName";
		/// <summary>
		/// Parameter Length
		/// </summary>
		public const string P_LENGTH = "@Length";
		/// <summary>
		/// Paremeter CreatedBy
		/// </summary>
		public const string P_CREATEDBY = "@CreatedBy";
		/// <summary>
		/// Parameter CreatedAt
		/// </summary>
		public const string P_CREATEDAT = "@CreatedAt";
		/// <summary>
		/// Parameter ModifiedBy
		/// </summary>
		public const string P_MODIFIEDBY = "@ModifiedBy";
		/// <summary>
		/// Parameter ModifiedAt
		/// </summary>
		public const string P_MODIFIEDAT = "@ModifiedAt";
		/// <summary>
		/// Parameter LearningLevel
		/// </summary>
		public const string P_LEARNINGLEVEL = "@LearningLevel";
		#endregion

		#region Columns name
		/// <summary>
		/// Column TrainingLevelID
		/// </summary>
		public const string C_TRAININGLEVELID = "TrainingLevelID";
		/// <summary>
		/// Column TrainingLevelName
		/// </summary>
		public const string C_TRAININGLEVELNAME = "TrainingLevelName";
		/// <summary>
		/// Column Length
		/// </summary>
		public const string C_LENGTH = "Length";
		/// <summary>
		/// Column CreatedBy
		/// </summary>
		public const string C_CREATEDBY = "CreatedBy";
		/// <summary>
		/// Column CreatedAt
		/// </summary>
		public const string C_CREATEDAT = "CreatedAt";
		/// <summary>
		/// Column ModifiedBy
		/// </summary>
		public const string C_MODIFIEDBY = "ModifiedBy";
		/// <summary>
		/// Column ModifiedAt
		/// </summary>
		public const string C_MODIFIEDAT = "ModifiedAt";
		/// <summary>
		/// Column LearningLevel
		/// </summary>
		public const string C_LEARNINGLEVEL = "LearningLevel";
		#endregion

		/// <summary>
		/// All eight fields start null, so after Populate or Parse a null means the column held
		/// DBNull. TrainingLevelID is text, not a number, so it is copied with Convert.ToString.
		/// </summary>
		private string strTrainingLevelID = null;
		private string strTrainingLevelName = null;
		private int? intLength = null;
		private string strCreatedBy = null;
		private DateTime? dtmCreatedAt = null;
		private string strModifiedBy = null;
		private DateTime? dtmModifiedAt = null;
		private int? intLearningLevel = null;

		/// <summary>
		/// TrainingLevelID
		/// </summary>
		public string TrainingLevelID
		{
			// The accessors store and return values unchanged with no checks, so null or an empty
			// string can be assigned to the identifier.
			get { return strTrainingLevelID;}
			set { strTrainingLevelID = value;}
		}
		/// <summary>
		/// TrainingLevelName
		/// </summary>
		public string TrainingLevelName
		{
			get { return strTrainingLevelName;}
			set { strTrainingLevelName = value;}
		}
		/// <summary>
		/// Length
		/// </summary>
		public int? Length
		{
			get { return intLength;}
			set { intLength = value;}
		}
		/// <summary>
		/// CreatedBy
		/// </summary>
		public string CreatedBy
		{
			get { return strCreatedBy;}
			set { strCreatedBy = value;}
		}
		/// <summary>
		/// CreatedAt
		/// </summary>
		public DateTime? CreatedAt
		{
			get { return dtmCreatedAt;}
			set { dtmCreatedAt = value;}
		}
		/// <summary>
		/// ModifiedBy
		/// </summary>
		public string ModifiedBy
		{
			get { return strModifiedBy;}
			set { strModifiedBy = value;}
		}
		/// <summary>
		/// ModifiedAt
		/// </summary>
		public DateTime? ModifiedAt
		{
			get { return dtmModifiedAt;}
			set { dtmModifiedAt = value;}
		}
		/// <summary>
		/// LearningLevel
		/// </summary>
		public int? LearningLevel
		{
			get { return intLearningLevel;}
			set { intLearningLevel = value;}
		}

		/// <summary>
		/// Cấu hình tìm kiếm
		/// </summary>
		private static System.Collections.Generic.List<SearchColumn> lstSearchColumns;
		/// <summary>
		/// There is one static list for the whole process. The setter replaces it for every caller,
		/// and changes made to the returned list are seen by all callers.
		/// </summary>
		public static System.Collections.Generic.List<SearchColumn> SearchColumns
		{
			get { return SIM_TrainingLevel.lstSearchColumns; }
		    set { SIM_TrainingLevel.lstSearchColumns = value; }
		}
		/// <summary>
		/// Runs once, before the type is first used through an instance or a static field or
		/// property, so the list is ready on its first read. It gets four entries: TrainingLevelID
		/// and TrainingLevelName as STRING, and Length and LearningLevel as NUMBER. CreatedBy,
		/// CreatedAt, ModifiedBy and ModifiedAt have no search entry.
		/// </summary>
		static SIM_TrainingLevel()
		{
			lstSearchColumns = new System.Collections.Generic.List<SearchColumn>();
			lstSearchColumns.Add(new SearchColumn(C_TRAININGLEVELID, "TrainingLevelID", ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_TRAININGLEVELNAME, "TrainingLevelName", ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_LENGTH, "Length", ColumnType.NUMBER));
			lstSearchColumns.Add(new SearchColumn(C_LEARNINGLEVEL, "LearningLevel", ColumnType.NUMBER));
		}
		#endregion

		#region Constructors and destructor
		/// <summary>
		/// Constructor
		/// </summary>
		public SIM_TrainingLevel()
		{}
		#endregion

		#region Methods
		/// <summary>
		/// Reads the reader's current row without advancing it, so it belongs after a Read that
		/// returned true. It ignores its own instance and returns a fresh object. All eight columns
		/// must be present, since a missing name throws instead of giving null.
		/// </summary>
		public SIM_TrainingLevel Populate(IDataReader reader)
		{
			SIM_TrainingLevel trainninglevel = new SIM_TrainingLevel();
			
			// Each column is fetched twice, once for the DBNull test and once for the conversion;
			// a DBNull value skips the assignment.
			if (!System.Convert.IsDBNull(reader[SIM_TrainingLevel.C_TRAININGLEVELID]))
				trainninglevel.TrainingLevelID = System.Convert.ToString(reader[SIM_TrainingLevel.C_TRAININGLEVELID]);
			
			if (!System.Convert.IsDBNull(reader[SIM_TrainingLevel.C_TRAININGLEVELNAME]))
				trainninglevel.TrainingLevelName = System.Convert.ToString(reader[SIM_TrainingLevel.C_TRAININGLEVELNAME]);
			
			// For example, a Length value of 4 becomes 4, DBNull leaves Length null, and a value
			// beyond the Int32 range throws OverflowException.
			if (!System.Convert.IsDBNull(reader[SIM_TrainingLevel.C_LENGTH]))
				trainninglevel.Length = System.Convert.ToInt32(reader[SIM_TrainingLevel.C_LENGTH]);
			
			if (!System.Convert.IsDBNull(reader[SIM_TrainingLevel.C_CREATEDBY]))
				trainninglevel.CreatedBy = System.Convert.ToString(reader[SIM_TrainingLevel.C_CREATEDBY]);
			
			if (!System.Convert.IsDBNull(reader[SIM_TrainingLevel.C_CREATEDAT]))
				trainninglevel.CreatedAt = System.Convert.ToDateTime(reader[SIM_TrainingLevel.C_CREATEDAT]);
			
			if (!System.Convert.IsDBNull(reader[SIM_TrainingLevel.C_MODIFIEDBY]))
				trainninglevel.ModifiedBy = System.Convert.ToString(reader[SIM_TrainingLevel.C_MODIFIEDBY]);
			
			if (!System.Convert.IsDBNull(reader[SIM_TrainingLevel.C_MODIFIEDAT]))
				trainninglevel.ModifiedAt = System.Convert.ToDateTime(reader[SIM_TrainingLevel.C_MODIFIEDAT]);
			
			if (!System.Convert.IsDBNull(reader[SIM_TrainingLevel.C_LEARNINGLEVEL]))
				trainninglevel.LearningLevel = System.Convert.ToInt32(reader[SIM_TrainingLevel.C_LEARNINGLEVEL]);
			
			return trainninglevel;
		}

		/// <summary>
		/// Static DataRow counterpart of Populate, with the same eight columns, checks and
		/// conversions. A mapping change in one has to be repeated in the other for both to give
		/// equal objects. A row from a table that lacks any of these columns throws on lookup.
		/// </summary>
		public static SIM_TrainingLevel Parse(DataRow drw)
		{
			SIM_TrainingLevel trainninglevel = new SIM_TrainingLevel();
			
			if (!System.Convert.IsDBNull(drw[SIM_TrainingLevel.C_TRAININGLEVELID]))
				trainninglevel.TrainingLevelID = System.Convert.ToString(drw[SIM_TrainingLevel.C_TRAININGLEVELID]);
			
			if (!System.Convert.IsDBNull(drw[SIM_TrainingLevel.C_TRAININGLEVELNAME]))
				trainninglevel.TrainingLevelName = System.Convert.ToString(drw[SIM_TrainingLevel.C_TRAININGLEVELNAME]);
			
			if (!System.Convert.IsDBNull(drw[SIM_TrainingLevel.C_LENGTH]))
				trainninglevel.Length = System.Convert.ToInt32(drw[SIM_TrainingLevel.C_LENGTH]);
			
			if (!System.Convert.IsDBNull(drw[SIM_TrainingLevel.C_CREATEDBY]))
				trainninglevel.CreatedBy = System.Convert.ToString(drw[SIM_TrainingLevel.C_CREATEDBY]);
			
			if (!System.Convert.IsDBNull(drw[SIM_TrainingLevel.C_CREATEDAT]))
				trainninglevel.CreatedAt = System.Convert.ToDateTime(drw[SIM_TrainingLevel.C_CREATEDAT]);
			
			if (!System.Convert.IsDBNull(drw[SIM_TrainingLevel.C_MODIFIEDBY]))
				trainninglevel.ModifiedBy = System.Convert.ToString(drw[SIM_TrainingLevel.C_MODIFIEDBY]);
			
			if (!System.Convert.IsDBNull(drw[SIM_TrainingLevel.C_MODIFIEDAT]))
				trainninglevel.ModifiedAt = System.Convert.ToDateTime(drw[SIM_TrainingLevel.C_MODIFIEDAT]);
			
			// LearningLevel is the last column read; ToInt32 accepts any integral column type
			// whose value fits in Int32.
			if (!System.Convert.IsDBNull(drw[SIM_TrainingLevel.C_LEARNINGLEVEL]))
				trainninglevel.LearningLevel = System.Convert.ToInt32(drw[SIM_TrainingLevel.C_LEARNINGLEVEL]);
							
			return trainninglevel;
		}

		/// <summary>
		/// The object holds no resources, so Dispose does nothing; it lets the object appear in a
		/// using block.
		/// </summary>
		public void Dispose()
		{}
		#endregion
	}
}
