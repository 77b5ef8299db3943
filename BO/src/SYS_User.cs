/*
 * Converts user records between ADO.NET data and an object holding names, the deleted and active
 * flags, and audit fields. Populate reads the current IDataReader row and Parse reads a DataRow.
 * Both read only the username, password, first name, last name and the two flags, so the deletion,
 * modification and creation properties of the result stay null. A static search-column list, built
 * once and shared, lists five columns, with IsActived as the only BOOLEAN entry.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Core;
using Libs;
using Libs.Enums;

namespace BO
{
	public class SYS_User:IPopulatable<SYS_User>,IDisposable
	{
			public const string SP_ADD = "SYS_User_Add";
			public const string SP_UPDATE = "SYS_User_Update";
			public const string SP_DELETE = "SYS_User_Delete";
			public const string SP_GET = "SYS_User_Get";
			public const string SP_GETALL = "SYS_User_GetAll";
			public const string SP_SEARCH = "SYS_User_Search";

			/// <summary>
			/// Each P_ name is the matching C_ name with a leading @, and there is one for every
			/// column, including the audit columns.
			/// </summary>
			public const string P_USERNAME = "@Username";
			public const string P_PASSWORD = "@Password";
			public const string P_FIRSTNAME = "@FirstName";
			public const string P_LASTNAME = "@LastName";
			public const string P_ISDELETED = "@IsDeleted";
			public const string P_ISACTIVED = "@IsActived";
			public const string P_DELETEDBY = "@DeletedBy";
			public const string P_DELETEDAT = "@DeletedAt";
			public const string P_MODIFIEDBY = "@ModifiedBy";
			public const string P_MODIFIEDAT = "@ModifiedAt";
			public const string P_CREATEDBY = "@CreatedBy";
			public const string P_CREATEDAT = "@CreatedAt";

			public const string C_USERNAME = "Username";
			public const string C_PASSWORD = "Password";
			public const string C_FIRSTNAME = "FirstName";
			public const string C_LASTNAME = "LastName";
			public const string C_ISDELETED = "IsDeleted";
			public const string C_ISACTIVED = "IsActived";
			public const string C_DELETEDBY = "DeletedBy";
			public const string C_DELETEDAT = "DeletedAt";
			public const string C_MODIFIEDBY = "ModifiedBy";
			public const string C_MODIFIEDAT = "ModifiedAt";
			public const string C_CREATEDBY = "CreatedBy";
			public const string C_CREATEDAT = "CreatedAt";
			
		#region private members
		private string strUsername = null;
		private string strPassword = null;
		private string strFirstName = null;
		private string strLastName = null;
		/// <summary>
		/// Nullable flags let an unread or DBNull column show as null instead of false.
		/// </summary>
		private Nullable<bool> bolIsDeleted = null;
		private Nullable<bool> bolIsActived = null;
		private string strDeletedBy = null;
		private Nullable<DateTime> dtmDeletedAt = null;
		private string strModifiedBy = null;
		private Nullable<DateTime> dtmModifiedAt = null;
		private string strCreatedBy = null;
		private Nullable<DateTime> dtmCreatedAt = null;		
		#endregion		
			
		#region Contructors & Destructors
		public SYS_User()
		{
		}
		#endregion
		#region Properties

		public string Username
		{
			get { return strUsername; }
			set { strUsername = value; }
		}
		public string Password
		{
			get { return strPassword; }
			set { strPassword = value; }
		}
		public string FirstName
		{
			get { return strFirstName; }
			set { strFirstName = value; }
		}
		public string LastName
		{
			get { return strLastName; }
			set { strLastName = value; }
		}
		public Nullable<bool> IsDeleted
		{
			get { return bolIsDeleted; }
			set { bolIsDeleted = value; }
		}
		public Nullable<bool> IsActived
		{
			get { return bolIsActived; }
			set { bolIsActived = value; }
		}
		public string DeletedBy
		{
			get { return strDeletedBy; }
			set { strDeletedBy = value; }
		}
		public Nullable<DateTime> DeletedAt
		{
			get { return dtmDeletedAt; }
			set { dtmDeletedAt = value; }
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
		#endregion
		#region Business Methods

		/// <summary>
		/// One list per type, shared by every instance and thread.
		/// </summary>
		private static List<SearchColumn> lstSearchColumns;

		/// <summary>
		/// Runs once before first use. It lists four string columns and IsActived, leaving
		/// IsDeleted and the audit columns out of the list.
		/// </summary>
		static SYS_User()
		{
			lstSearchColumns = new List<SearchColumn>();

			lstSearchColumns.Add(new SearchColumn(SYS_User.C_USERNAME, SYS_User.C_USERNAME, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(SYS_User.C_PASSWORD, SYS_User.C_PASSWORD, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(SYS_User.C_FIRSTNAME, SYS_User.C_FIRSTNAME, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(SYS_User.C_LASTNAME, SYS_User.C_LASTNAME, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(SYS_User.C_ISACTIVED, SYS_User.C_ISACTIVED, ColumnType.BOOLEAN));
		}

		public static List<SearchColumn> SearchColumns
		{
			get { return lstSearchColumns; }
			// Assigning replaces the list for every caller of SearchColumns.
			set { lstSearchColumns = value; }
		}
		#endregion
		#region IPopulatable Members

		/// <summary>
		/// Returns a new object built from six columns only. The reader must supply those six, but
		/// the remaining columns are never looked up, so a result set without them still populates.
		/// </summary>
		public SYS_User Populate(System.Data.IDataReader reader)
		{
			SYS_User obj = new SYS_User();
			if(!Convert.IsDBNull(reader[C_USERNAME]))
				obj.Username = Convert.ToString(reader[C_USERNAME]);
			if(!Convert.IsDBNull(reader[C_PASSWORD]))
				obj.Password = Convert.ToString(reader[C_PASSWORD]);
			if(!Convert.IsDBNull(reader[C_FIRSTNAME]))
				obj.FirstName = Convert.ToString(reader[C_FIRSTNAME]);
			if(!Convert.IsDBNull(reader[C_LASTNAME]))
				obj.LastName = Convert.ToString(reader[C_LASTNAME]);
			// Convert.ToBoolean accepts a bit column directly. A numeric value maps 0 to false and
			// anything else, such as 2, to true, and the strings "True" and "False" are parsed.
			if(!Convert.IsDBNull(reader[C_ISDELETED]))
				obj.IsDeleted = Convert.ToBoolean(reader[C_ISDELETED]);
			if(!Convert.IsDBNull(reader[C_ISACTIVED]))
				obj.IsActived = Convert.ToBoolean(reader[C_ISACTIVED]);
			return obj;
		}

		/// <summary>
		/// The DataRow version of Populate, reading the same six columns; the row's table must
		/// contain each of them or the indexer throws ArgumentException.
		/// </summary>
		public static SYS_User Parse(System.Data.DataRow drw)
		{
			SYS_User obj = new SYS_User();
			if(!Convert.IsDBNull(drw[C_USERNAME]))
				obj.Username = Convert.ToString(drw[C_USERNAME]);
			if(!Convert.IsDBNull(drw[C_PASSWORD]))
				obj.Password = Convert.ToString(drw[C_PASSWORD]);
			if(!Convert.IsDBNull(drw[C_FIRSTNAME]))
				obj.FirstName = Convert.ToString(drw[C_FIRSTNAME]);
			if(!Convert.IsDBNull(drw[C_LASTNAME]))
				obj.LastName = Convert.ToString(drw[C_LASTNAME]);
			if(!Convert.IsDBNull(drw[C_ISDELETED]))
				obj.IsDeleted = Convert.ToBoolean(drw[C_ISDELETED]);
			if(!Convert.IsDBNull(drw[C_ISACTIVED]))
				obj.IsActived = Convert.ToBoolean(drw[C_ISACTIVED]);
			return obj;
		}

		
		/// <summary>
		/// Empty, as the object holds no unmanaged or disposable state.
		/// </summary>
		public void Dispose()
		{
			
		}
		#endregion

	}
}
