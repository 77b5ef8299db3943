/*
 * Maps a branch record between database form and a plain object. Each property has a column-name
 * constant (C_) and a matching @-prefixed parameter-name constant (P_). Populate reads the current
 * row of an open data reader, and Parse reads a DataRow; each builds a fresh SIM_Branch and skips
 * DBNull columns, so those properties keep their null default. A search-column list is built once
 * by the static constructor and shared by every user of the type.
 */
using System;
using System.Data;
using Core;
using System.Collections.Generic;
using Libs;
using Libs.Enums;

namespace BO
{
	/// <summary>
	/// SIM_Branch business object
	/// </summary>
	public class SIM_Branch : IPopulatable<SIM_Branch>, IDisposable
	{
		public const string SP_ADD = "SIM_Branch_Add";
		public const string SP_UPDATE = "SIM_Branch_Update";
		public const string SP_DELETE = "SIM_Branch_Delete";
		public const string SP_GET = "SIM_Branch_Get";
		public const string SP_GETALL = "SIM_Branch_GetAll";
		public const string SP_SEARCH = "SIM_Branch_Search";

		/// <summary>
		/// Each parameter name is the matching C_ column name with an @ prefix, so a rename must
		/// change both constants together.
		/// </summary>
		public const string P_BRANCHID = "@BranchID";
		public const string P_BRANCHNAME = "@BranchName";
		public const string P_SCIENCEID = "@ScienceID";
		public const string P_CREATEDBY = "@CreatedBy";
		public const string P_CREATEDAT = "@CreatedAt";
		public const string P_MODIFIEDBY = "@ModifiedBy";
		public const string P_MODIFIEDAT = "@ModifiedAt";

		/// <summary>
		/// Populate and Parse look up every one of these names, so each must exist in any row
		/// passed to them.
		/// </summary>
		public const string C_BRANCHID = "BranchID";
		public const string C_BRANCHNAME = "BranchName";
		public const string C_SCIENCEID = "ScienceID";
		public const string C_CREATEDBY = "CreatedBy";
		public const string C_CREATEDAT = "CreatedAt";
		public const string C_MODIFIEDBY = "ModifiedBy";
		public const string C_MODIFIEDAT = "ModifiedAt";

		#region Constructor

		/// <summary>
		/// Runs once, before the type is first used. Only BranchID and BranchName become search
		/// columns, both as ColumnType.STRING; ScienceID and the audit fields are left out.
		/// </summary>
		static SIM_Branch()
		{
			lstSearchColumns = new List<SearchColumn>();
			lstSearchColumns.Add(new SearchColumn(C_BRANCHID, C_BRANCHID, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_BRANCHNAME, C_BRANCHNAME, ColumnType.STRING));
		}
		#endregion


		#region Properties


		private string strBranchID = null;
		public string BranchID
		{
			get { return strBranchID; }
			set { strBranchID = value; }
		}

		private string strBranchName = null;
		public string BranchName
		{
			get { return strBranchName; }
			set { strBranchName = value; }
		}

		private string strScienceID = null;
		public string ScienceID
		{
			get { return strScienceID; }
			set { strScienceID = value; }
		}

		private string strCreatedBy = null;
		public string CreatedBy
		{
			get { return strCreatedBy; }
			set { strCreatedBy = value; }
		}

		private DateTime? dtmCreatedAt = null;
		public DateTime? CreatedAt
		{
			get { return dtmCreatedAt; }
			set { dtmCreatedAt = value; }
		}

		private string strModifiedBy = null;
		public string ModifiedBy
		{
			get { return strModifiedBy; }
			set { strModifiedBy = value; }
		}

		private DateTime? dtmModifiedAt = null;
		public DateTime? ModifiedAt
		{
			get { return dtmModifiedAt; }
			set { dtmModifiedAt = value; }
		}

		/// <summary>
		/// This list is static, so the public setter replaces it for every later reader of
		/// SearchColumns.
		/// </summary>
		private static List<SearchColumn> lstSearchColumns;
		public static List<SearchColumn> SearchColumns
		{
			get { return SIM_Branch.lstSearchColumns; }
			set { SIM_Branch.lstSearchColumns = value; }
		}
		#endregion

		#region Method

		/// <summary>
		/// Reads the row the reader is on now and never calls Read, so the caller must advance and
		/// loop. The instance this is called on is left untouched, and every call returns a new
		/// object.
		/// </summary>
		public SIM_Branch Populate(IDataReader reader)
		{
			SIM_Branch objSIM_Branch = new SIM_Branch();
			if (!Convert.IsDBNull(reader[C_BRANCHID])) objSIM_Branch.BranchID = Convert.ToString(reader[C_BRANCHID]);
			if (!Convert.IsDBNull(reader[C_BRANCHNAME])) objSIM_Branch.BranchName = Convert.ToString(reader[C_BRANCHNAME]);
			if (!Convert.IsDBNull(reader[C_SCIENCEID])) objSIM_Branch.ScienceID = Convert.ToString(reader[C_SCIENCEID]);
			if (!Convert.IsDBNull(reader[C_CREATEDBY])) objSIM_Branch.CreatedBy = Convert.ToString(reader[C_CREATEDBY]);
			// Convert.ToDateTime returns a DateTime value unchanged, but it parses a string value
			// with the current culture.
			if (!Convert.IsDBNull(reader[C_CREATEDAT])) objSIM_Branch.CreatedAt = Convert.ToDateTime(reader[C_CREATEDAT]);
			if (!Convert.IsDBNull(reader[C_MODIFIEDBY])) objSIM_Branch.ModifiedBy = Convert.ToString(reader[C_MODIFIEDBY]);
			if (!Convert.IsDBNull(reader[C_MODIFIEDAT])) objSIM_Branch.ModifiedAt = Convert.ToDateTime(reader[C_MODIFIEDAT]);
			return objSIM_Branch;
		}

		/// <summary>
		/// Mirrors Populate for a DataRow. A row whose table lacks any of the seven columns makes
		/// the indexer throw ArgumentException.
		/// </summary>
		public static SIM_Branch Parse(DataRow drw)
		{
			SIM_Branch objSIM_Branch = new SIM_Branch();
			if (!Convert.IsDBNull(drw[C_BRANCHID])) objSIM_Branch.BranchID = Convert.ToString(drw[C_BRANCHID]);
			if (!Convert.IsDBNull(drw[C_BRANCHNAME])) objSIM_Branch.BranchName = Convert.ToString(drw[C_BRANCHNAME]);
			if (!Convert.IsDBNull(drw[C_SCIENCEID])) objSIM_Branch.ScienceID = Convert.ToString(drw[C_SCIENCEID]);
			if (!Convert.IsDBNull(drw[C_CREATEDBY])) objSIM_Branch.CreatedBy = Convert.ToString(drw[C_CREATEDBY]);
			if (!Convert.IsDBNull(drw[C_CREATEDAT])) objSIM_Branch.CreatedAt = Convert.ToDateTime(drw[C_CREATEDAT]);
			if (!Convert.IsDBNull(drw[C_MODIFIEDBY])) objSIM_Branch.ModifiedBy = Convert.ToString(drw[C_MODIFIEDBY]);
			if (!Convert.IsDBNull(drw[C_MODIFIEDAT])) objSIM_Branch.ModifiedAt = Convert.ToDateTime(drw[C_MODIFIEDAT]);
			return objSIM_Branch;
		}

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Dispose
		/// </summary>
		public void Dispose()
		{

		}

		#endregion
	}
}
