/*
 * Converts a setting record of five string columns (key, group, title, value and description)
 * between ADO.NET data and an object. Populate reads an IDataReader row and Parse reads a DataRow,
 * each creating a new SYS_Setting and copying every non-DBNull column through Convert.ToString. A
 * static list, filled once, marks all five columns as STRING search columns and is shared across
 * the program.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Core;
using Libs;
using Libs.Enums;

namespace BO
{
	public class SYS_Setting:IPopulatable<SYS_Setting>,IDisposable
	{
			public const string SP_ADD = "SYS_Setting_Add";
			public const string SP_UPDATE = "SYS_Setting_Update";
			public const string SP_DELETE = "SYS_Setting_Delete";
			public const string SP_GET = "SYS_Setting_Get";
			public const string SP_GETALL = "SYS_Setting_GetAll";
			public const string SP_SEARCH = "SYS_Setting_Search";

			/// <summary>
			/// Each parameter name is the column name with a leading @.
			/// </summary>
			public const string P_KEYDATA = "@KeyData";
			public const string P_GROUPNAME = "@GroupName";
			public const string P_TITLE = "@Title";
			public const string P_VALUE = "@Value";
			public const string P_DESCRIPTION = "@Description";

			public const string C_KEYDATA = "KeyData";
			public const string C_GROUPNAME = "GroupName";
			public const string C_TITLE = "Title";
			public const string C_VALUE = "Value";
			public const string C_DESCRIPTION = "Description";
			
		#region private members
		/// <summary>
		/// All five fields start null and remain null when the matching column is DBNull.
		/// </summary>
		private string strKeyData = null;
		private string strGroupName = null;
		private string strTitle = null;
		private string strValue = null;
		private string strDescription = null;		
		#endregion		
			
		#region Contructors & Destructors
		public SYS_Setting()
		{
		}
		#endregion
		#region Properties

		public string KeyData
		{
			get { return strKeyData; }
			set { strKeyData = value; }
		}
		public string GroupName
		{
			get { return strGroupName; }
			set { strGroupName = value; }
		}
		public string Title
		{
			get { return strTitle; }
			set { strTitle = value; }
		}
		public string Value
		{
			get { return strValue; }
			set { strValue = value; }
		}
		public string Description
		{
			get { return strDescription; }
			set { strDescription = value; }
		}
		#endregion
		#region Business Methods

		private static List<SearchColumn> lstSearchColumns;

		/// <summary>
		/// Runs once before the first access to the type. It lists all five columns as STRING, and
		/// each entry repeats the column name for its first two arguments.
		/// </summary>
		static SYS_Setting()
		{
			lstSearchColumns = new List<SearchColumn>();

			lstSearchColumns.Add(new SearchColumn(SYS_Setting.C_KEYDATA, SYS_Setting.C_KEYDATA, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(SYS_Setting.C_GROUPNAME, SYS_Setting.C_GROUPNAME, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(SYS_Setting.C_TITLE, SYS_Setting.C_TITLE, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(SYS_Setting.C_VALUE, SYS_Setting.C_VALUE, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(SYS_Setting.C_DESCRIPTION, SYS_Setting.C_DESCRIPTION, ColumnType.STRING));
		}

		public static List<SearchColumn> SearchColumns
		{
			get { return lstSearchColumns; }
			// The setter replaces the shared list for all callers at once.
			set { lstSearchColumns = value; }
		}
		#endregion
		#region IPopulatable Members

		/// <summary>
		/// Returns a new object. Without the IsDBNull checks, Convert.ToString would turn DBNull
		/// into "", making a missing Value indistinguishable from an empty one; with them, a
		/// missing Value stays null.
		/// </summary>
		public SYS_Setting Populate(System.Data.IDataReader reader)
		{
			SYS_Setting obj = new SYS_Setting();
			if(!Convert.IsDBNull(reader[C_KEYDATA]))
				obj.KeyData = Convert.ToString(reader[C_KEYDATA]);
			if(!Convert.IsDBNull(reader[C_GROUPNAME]))
				obj.GroupName = Convert.ToString(reader[C_GROUPNAME]);
			if(!Convert.IsDBNull(reader[C_TITLE]))
				obj.Title = Convert.ToString(reader[C_TITLE]);
			if(!Convert.IsDBNull(reader[C_VALUE]))
				obj.Value = Convert.ToString(reader[C_VALUE]);
			if(!Convert.IsDBNull(reader[C_DESCRIPTION]))
				obj.Description = Convert.ToString(reader[C_DESCRIPTION]);
			return obj;
		}

		/// <summary>
		/// Mirrors Populate for a DataRow, and expects all five columns to exist in the row's
		/// table.
		/// </summary>
		public static SYS_Setting Parse(System.Data.DataRow drw)
		{
			SYS_Setting obj = new SYS_Setting();
			if(!Convert.IsDBNull(drw[C_KEYDATA]))
				obj.KeyData = Convert.ToString(drw[C_KEYDATA]);
			if(!Convert.IsDBNull(drw[C_GROUPNAME]))
				obj.GroupName = Convert.ToString(drw[C_GROUPNAME]);
			if(!Convert.IsDBNull(drw[C_TITLE]))
				obj.Title = Convert.ToString(drw[C_TITLE]);
			if(!Convert.IsDBNull(drw[C_VALUE]))
				obj.Value = Convert.ToString(drw[C_VALUE]);
			if(!Convert.IsDBNull(drw[C_DESCRIPTION]))
				obj.Description = Convert.ToString(drw[C_DESCRIPTION]);
			return obj;
		}

		
		/// <summary>
		/// Empty; the object owns nothing that needs releasing.
		/// </summary>
		public void Dispose()
		{
			
		}
		#endregion

	}
}
