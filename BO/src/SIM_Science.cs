/*
 * Converts a science record between ADO.NET data and a plain object. Populate reads the current
 * row of an IDataReader, Parse reads a DataRow, and both copy the ID, the name and four audit
 * columns into a new SIM_Science, leaving any DBNull column at its null default. String constants
 * hold the procedure, parameter and column names, and the C_ names are the keys both methods index
 * by. A static list of searchable columns is built once by the static constructor and shared by
 * every caller.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Core;
using Libs;
using Libs.Enums;

namespace BO
{
	/// <summary>
	/// The public parameterless constructor sets nothing, so a blank instance can be created just
	/// to call Populate, which never changes the instance it is called on.
	/// </summary>
	public class SIM_Science:IPopulatable<SIM_Science>,IDisposable
	{
			public const string SP_ADD = "SIM_Science_Add";
			public const string SP_UPDATE = "SIM_Science_Update";
			public const string SP_DELETE = "SIM_Science_Delete";
			public const string SP_GET = "SIM_Science_Get";
			public const string SP_GETALL = "SIM_Science_GetAll";
			public const string SP_SEARCH = "SIM_Science_Search";

			/// <summary>
			/// Each P_ name is its C_ counterpart with a leading @, the form used for command
			/// parameter names.
			/// </summary>
			public const string P_SCIENCEID = "@ScienceID";
			public const string P_SCIENCENAME = "@ScienceName";
			public const string P_CREATEDBY = "@CreatedBy";
			public const string P_CREATEDAT = "@CreatedAt";
			public const string P_MODIFIEDBY = "@ModifiedBy";
			public const string P_MODIFIEDAT = "@ModifiedAt";

			/// <summary>
			/// These are the column keys that Populate and Parse index by; a result set that names
			/// a column differently makes that lookup fail instead of leaving the property null.
			/// </summary>
			public const string C_SCIENCEID = "ScienceID";
			public const string C_SCIENCENAME = "ScienceName";
			public const string C_CREATEDBY = "CreatedBy";
			public const string C_CREATEDAT = "CreatedAt";
			public const string C_MODIFIEDBY = "ModifiedBy";
			public const string C_MODIFIEDAT = "ModifiedAt";
			
		#region private members
		private string strScienceID = null;
		private string strScienceName = null;
		private string strCreatedBy = null;
		/// <summary>
		/// Nullable, so a DBNull date stays null rather than becoming DateTime.MinValue.
		/// </summary>
		private Nullable<DateTime> dtmCreatedAt = null;
		private string strModifiedBy = null;
		private Nullable<DateTime> dtmModifiedAt = null;		
		#endregion		
			
		#region Contructors & Destructors
		public SIM_Science()
		{
		}
		#endregion
		#region Properties

		public string ScienceID
		{
			get { return strScienceID; }
			set { strScienceID = value; }
		}
		public string ScienceName
		{
			get { return strScienceName; }
			set { strScienceName = value; }
		}
		public string CreatedBy
		{
			get { return strCreatedBy; }
			set { strCreatedBy = value; }
		}
		public Nullable<DateTime> CreatedAt
		{
			get { return dtmCreatedAt; }
			set { dtmCreatedAt = value; }
		}
		public string ModifiedBy
		{
			get { return strModifiedBy; }
			set { strModifiedBy = value; }
		}
		public Nullable<DateTime> ModifiedAt
		{
			get { return dtmModifiedAt; }
			set { dtmModifiedAt = value; }
		}
		#endregion
		#region Business Methods

		/// <summary>
		/// Static, so one list is shared by all instances and all threads.
		/// </summary>
		private static List<SearchColumn> lstSearchColumns;

		/// <summary>
		/// Runs once before the type is first used, so SearchColumns is already filled when a
		/// caller reads it. Only the ID and the name are listed, both as STRING.
		/// </summary>
		static SIM_Science()
		{
			lstSearchColumns = new List<SearchColumn>();

			lstSearchColumns.Add(new SearchColumn(SIM_Science.C_SCIENCEID, SIM_Science.C_SCIENCEID, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(SIM_Science.C_SCIENCENAME, SIM_Science.C_SCIENCENAME, ColumnType.STRING));
		}

		public static List<SearchColumn> SearchColumns
		{
			get { return lstSearchColumns; }
			// Assigning here replaces the list for every user of the class, not just for one
			// object.
			set { lstSearchColumns = value; }
		}
		#endregion
		#region IPopulatable Members

		/// <summary>
		/// Returns a new object. Each column is tested with Convert.IsDBNull first because
		/// Convert.ToDateTime(DBNull.Value) throws InvalidCastException and
		/// Convert.ToString(DBNull.Value) gives "" instead of null.
		/// </summary>
		public SIM_Science Populate(System.Data.IDataReader reader)
		{
			SIM_Science obj = new SIM_Science();
			if(!Convert.IsDBNull(reader[C_SCIENCEID]))
				obj.ScienceID = Convert.ToString(reader[C_SCIENCEID]);
			if(!Convert.IsDBNull(reader[C_SCIENCENAME]))
				obj.ScienceName = Convert.ToString(reader[C_SCIENCENAME]);
			if(!Convert.IsDBNull(reader[C_CREATEDBY]))
				obj.CreatedBy = Convert.ToString(reader[C_CREATEDBY]);
			if(!Convert.IsDBNull(reader[C_CREATEDAT]))
				obj.CreatedAt = Convert.ToDateTime(reader[C_CREATEDAT]);
			if(!Convert.IsDBNull(reader[C_MODIFIEDBY]))
				obj.ModifiedBy = Convert.ToString(reader[C_MODIFIEDBY]);
			if(!Convert.IsDBNull(reader[C_MODIFIEDAT]))
				obj.ModifiedAt = Convert.ToDateTime(reader[C_MODIFIEDAT]);
			return obj;
		}

		/// <summary>
		/// Same mapping as Populate, but from a DataRow, whose indexer throws ArgumentException
		/// when the table has no column of that name.
		/// </summary>
		public static SIM_Science Parse(System.Data.DataRow drw)
		{
			SIM_Science obj = new SIM_Science();
			if(!Convert.IsDBNull(drw[C_SCIENCEID]))
				obj.ScienceID = Convert.ToString(drw[C_SCIENCEID]);
			if(!Convert.IsDBNull(drw[C_SCIENCENAME]))
				obj.ScienceName = Convert.ToString(drw[C_SCIENCENAME]);
			if(!Convert.IsDBNull(drw[C_CREATEDBY]))
				obj.CreatedBy = Convert.ToString(drw[C_CREATEDBY]);
			if(!Convert.IsDBNull(drw[C_CREATEDAT]))
				obj.CreatedAt = Convert.ToDateTime(drw[C_CREATEDAT]);
			if(!Convert.IsDBNull(drw[C_MODIFIEDBY]))
				obj.ModifiedBy = Convert.ToString(drw[C_MODIFIEDBY]);
			if(!Convert.IsDBNull(drw[C_MODIFIEDAT]))
				obj.ModifiedAt = Convert.ToDateTime(drw[C_MODIFIEDAT]);
			return obj;
		}

		
		/// <summary>
		/// Empty because the object holds no resources; it exists so instances can sit in using
		/// blocks.
		/// </summary>
		public void Dispose()
		{
			
		}
		#endregion

	}
}
