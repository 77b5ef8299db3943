/*
 * Maps a special-branch row to an object from either the current IDataReader record (Populate) or
 * a DataRow (Parse). The row has ten columns: string IDs and names, audit user and timestamp
 * columns, and an integer learning level. Both paths read the same C_ column names and leave a
 * property null when its column holds DBNull. The static constructor builds the shared
 * search-column list once, and only five of the ten columns appear there. Constants for operation
 * and parameter names let other code refer to this table without repeating literals.
 */
using System;
using Libs;
using Core;
using System.Data;
using System.Collections.Generic;
using Libs.Helpers;
using Libs.Enums;


namespace BO
{
	public class SIM_SpecialBranch: IPopulatable<SIM_SpecialBranch>, IDisposable
	{
		#region *** Constants define table fields	***
		public const string SP_ADD		= "SIM_SpecialBranch_Add";
		public const string SP_UPDATE	= "SIM_SpecialBranch_Update";
		public const string SP_DELETE	= "SIM_SpecialBranch_Delete";	
		public const string SP_GET		= "SIM_SpecialBranch_Get";
		public const string SP_GETALL	= "SIM_SpecialBranch_GetAll";
		public const string SP_SEARCH	= "SIM_SpecialBranch_Search";
		/// <summary>
		/// Parameter names carry the "@" prefix used for command parameters. Each one pairs with
		/// the C_ column constant of the same suffix below.
		/// </summary>
		public const string P_SPECIALBRANCHID	= "@SpecialBranchID";
		public const string P_SPECIALBRANCHNAME	= "@SpecialBranchName";
		public const string P_BRANCHID	= "@BranchID";
		public const string P_CREATEDBY	= "@CreatedBy";
		public const string P_CREATEDAT	= "@CreatedAt";
		public const string P_MODIFIEDBY	= "@ModifiedBy";
		public const string P_MODIFIEDAT	= "@ModifiedAt";
		public const string P_SPECIALBRANCHSHORTNAME	= "@SpecialBranchShortName";
		public const string P_LEARNINGLEVEL	= "@LearningLevel";
		public const string P_SPECIALBRANCHNAMEEN	= "@SpecialBranchNameEn";
		#endregion
		
		#region *** Constructor ***
		
		#region *** Constants SearchColumns ***
		/// <summary>
		/// These bare column names serve both as reader and row indexes and as search-column keys.
		/// Renaming one changes what Populate, Parse and search all look up.
		/// </summary>
		public const string C_SPECIALBRANCHID	= "SpecialBranchID";
		public const string C_SPECIALBRANCHNAME	= "SpecialBranchName";
		public const string C_BRANCHID	= "BranchID";
		public const string C_CREATEDBY	= "CreatedBy";
		public const string C_CREATEDAT	= "CreatedAt";
		public const string C_MODIFIEDBY	= "ModifiedBy";
		public const string C_MODIFIEDAT	= "ModifiedAt";
		public const string C_SPECIALBRANCHSHORTNAME	= "SpecialBranchShortName";
		public const string C_LEARNINGLEVEL	= "LearningLevel";
		public const string C_SPECIALBRANCHNAMEEN	= "SpecialBranchNameEn";
		
		#endregion
		
		public SIM_SpecialBranch()
		{	
		}

		/// <summary>
		/// Registers SpecialBranchID, SpecialBranchName, BranchID and SpecialBranchShortName as
		/// STRING, and LearningLevel as NUMBER. The four audit columns and SpecialBranchNameEn are
		/// not added, so they are not in the search list.
		/// </summary>
		static SIM_SpecialBranch()
		{
			lstSearchColumns = new List<SearchColumn>();

			lstSearchColumns.Add(new SearchColumn(C_SPECIALBRANCHID, C_SPECIALBRANCHID, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_SPECIALBRANCHNAME, C_SPECIALBRANCHNAME, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_BRANCHID, C_BRANCHID, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_SPECIALBRANCHSHORTNAME, C_SPECIALBRANCHSHORTNAME, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_LEARNINGLEVEL, C_LEARNINGLEVEL, ColumnType.NUMBER));
			
		}
		#endregion
		
		#region *** Private Fields ***
		/// <summary>
		/// Every field defaults to null. SpecialBranchID and BranchID are held as strings, matching
		/// the STRING search type they are given.
		/// </summary>
		private string strSpecialBranchID = null;
		private string strSpecialBranchName = null;
		private string strBranchID = null;
		private string strCreatedBy = null;
		/// <summary>
		/// Nullable timestamps let a row whose dates are DBNull yield null instead of
		/// DateTime.MinValue.
		/// </summary>
		private DateTime? dtmCreatedAt = null;
		private string strModifiedBy = null;
		private DateTime? dtmModifiedAt = null;
		private string strSpecialBranchShortName = null;
		private int? intLearningLevel = null;
		private string strSpecialBranchNameEn = null;
		#endregion
		
		#region *** Public Properties ***
		public string SpecialBranchID
		{
			get { return strSpecialBranchID; }
			set { strSpecialBranchID = value; }
		}
		
		public string SpecialBranchName
		{
			get { return strSpecialBranchName; }
			set { strSpecialBranchName = value; }
		}
		
		public string BranchID
		{
			get { return strBranchID; }
			set { strBranchID = value; }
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
		
		public string SpecialBranchShortName
		{
			get { return strSpecialBranchShortName; }
			set { strSpecialBranchShortName = value; }
		}
		
		public int? LearningLevel
		{
			get { return intLearningLevel; }
			set { intLearningLevel = value; }
		}
		
		public string SpecialBranchNameEn
		{
			get { return strSpecialBranchNameEn; }
			set { strSpecialBranchNameEn = value; }
		}
		#endregion
		
		#region *** Populate method ***
		/// <summary>
		/// Builds a new object from the reader's current record and leaves this instance untouched,
		/// so the caller must have positioned the reader with Read(). Each column is checked for
		/// DBNull before conversion, so a NULL BranchID stays null rather than becoming an empty
		/// string. If a column name is not in the result set, the indexer fails and no object is
		/// returned.
		/// </summary>
		public SIM_SpecialBranch Populate(IDataReader reader)
		{
			SIM_SpecialBranch entSIM_SpecialBranch = new SIM_SpecialBranch();
			
			if (!Convert.IsDBNull(reader[C_SPECIALBRANCHID]))
				entSIM_SpecialBranch.SpecialBranchID = Convert.ToString(reader[C_SPECIALBRANCHID]);
				
			if (!Convert.IsDBNull(reader[C_SPECIALBRANCHNAME]))
				entSIM_SpecialBranch.SpecialBranchName = Convert.ToString(reader[C_SPECIALBRANCHNAME]);
				
			if (!Convert.IsDBNull(reader[C_BRANCHID]))
				entSIM_SpecialBranch.BranchID = Convert.ToString(reader[C_BRANCHID]);
				
			if (!Convert.IsDBNull(reader[C_CREATEDBY]))
				entSIM_SpecialBranch.CreatedBy = Convert.ToString(reader[C_CREATEDBY]);
				
			// Convert.ToDateTime takes a DateTime value as is. If the column arrives as text, it
			// is parsed with the current culture.
			if (!Convert.IsDBNull(reader[C_CREATEDAT]))
				entSIM_SpecialBranch.CreatedAt = Convert.ToDateTime(reader[C_CREATEDAT]);
				
			if (!Convert.IsDBNull(reader[C_MODIFIEDBY]))
				entSIM_SpecialBranch.ModifiedBy = Convert.ToString(reader[C_MODIFIEDBY]);
				
			if (!Convert.IsDBNull(reader[C_MODIFIEDAT]))
				entSIM_SpecialBranch.ModifiedAt = Convert.ToDateTime(reader[C_MODIFIEDAT]);
				
			if (!Convert.IsDBNull(reader[C_SPECIALBRANCHSHORTNAME]))
				entSIM_SpecialBranch.SpecialBranchShortName = Convert.ToString(reader[C_SPECIALBRANCHSHORTNAME]);
				
			// Convert.ToInt32 rounds fractional numerics to even, so a decimal 2.5 becomes 2. A
			// value outside the int range throws OverflowException.
			if (!Convert.IsDBNull(reader[C_LEARNINGLEVEL]))
				entSIM_SpecialBranch.LearningLevel = Convert.ToInt32(reader[C_LEARNINGLEVEL]);
				
			if (!Convert.IsDBNull(reader[C_SPECIALBRANCHNAMEEN]))
				entSIM_SpecialBranch.SpecialBranchNameEn = Convert.ToString(reader[C_SPECIALBRANCHNAMEEN]);
							
			return entSIM_SpecialBranch;
		}
		
		/// <summary>
		/// Static counterpart of Populate for a DataRow, with the same column order and DBNull
		/// handling. A column missing from the row's DataTable raises ArgumentException.
		/// </summary>
		public static SIM_SpecialBranch Parse(DataRow drw)
		{
			SIM_SpecialBranch entSIM_SpecialBranch = new SIM_SpecialBranch();
			
			if (!Convert.IsDBNull(drw[C_SPECIALBRANCHID]))
				entSIM_SpecialBranch.SpecialBranchID = Convert.ToString(drw[C_SPECIALBRANCHID]);
				
			if (!Convert.IsDBNull(drw[C_SPECIALBRANCHNAME]))
				entSIM_SpecialBranch.SpecialBranchName = Convert.ToString(drw[C_SPECIALBRANCHNAME]);
				
			if (!Convert.IsDBNull(drw[C_BRANCHID]))
				entSIM_SpecialBranch.BranchID = Convert.ToString(drw[C_BRANCHID]);
				
			if (!Convert.IsDBNull(drw[C_CREATEDBY]))
				entSIM_SpecialBranch.CreatedBy = Convert.ToString(drw[C_CREATEDBY]);
				
			if (!Convert.IsDBNull(drw[C_CREATEDAT]))
				entSIM_SpecialBranch.CreatedAt = Convert.ToDateTime(drw[C_CREATEDAT]);
				
			if (!Convert.IsDBNull(drw[C_MODIFIEDBY]))
				entSIM_SpecialBranch.ModifiedBy = Convert.ToString(drw[C_MODIFIEDBY]);
				
			if (!Convert.IsDBNull(drw[C_MODIFIEDAT]))
				entSIM_SpecialBranch.ModifiedAt = Convert.ToDateTime(drw[C_MODIFIEDAT]);
				
			if (!Convert.IsDBNull(drw[C_SPECIALBRANCHSHORTNAME]))
				entSIM_SpecialBranch.SpecialBranchShortName = Convert.ToString(drw[C_SPECIALBRANCHSHORTNAME]);
				
			if (!Convert.IsDBNull(drw[C_LEARNINGLEVEL]))
				entSIM_SpecialBranch.LearningLevel = Convert.ToInt32(drw[C_LEARNINGLEVEL]);
				
			if (!Convert.IsDBNull(drw[C_SPECIALBRANCHNAMEEN]))
				entSIM_SpecialBranch.SpecialBranchNameEn = Convert.ToString(drw[C_SPECIALBRANCHNAMEEN]);
							
			return entSIM_SpecialBranch;
		}
		#endregion
		
		#region *** IDisposable Members ***
		/// <summary>
		/// The object holds no resources, so Dispose does nothing.
		/// </summary>
		public void Dispose()
		{			
			
			
			
		}
		#endregion
		
		#region Search Columns support
		
		#region ** Private Fields **
		static List<SearchColumn> lstSearchColumns;
		#endregion
		
		#region ** Public Properties **
		/// <summary>
		/// Shared by all instances and callers. Assigning a new list replaces the
		/// static-constructor list for the whole process, and edits made through the getter are
		/// seen everywhere.
		/// </summary>
		public static List<SearchColumn> SearchColumns
		{
			get { return SIM_SpecialBranch.lstSearchColumns; }
			set { SIM_SpecialBranch.lstSearchColumns = value; }
		}
		#endregion
		
		#endregion
	}
}
