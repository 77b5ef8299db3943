/*
 * Maps role rows with an integer RoleID and a string RoleName to objects, from either the current
 * IDataReader record (Populate) or a DataRow (Parse), leaving a property null when its column is
 * DBNull. A static search-column list of both columns is built once when the type is first used.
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
	public class SYS_Role: IPopulatable<SYS_Role>, IDisposable
	{
		#region *** Constants define table fields	***
		public const string SP_ADD		= "SYS_Role_Add";
		public const string SP_UPDATE	= "SYS_Role_Update";
		public const string SP_DELETE	= "SYS_Role_Delete";	
		public const string SP_GET		= "SYS_Role_Get";
		public const string SP_GETALL	= "SYS_Role_GetAll";
		public const string SP_SEARCH	= "SYS_Role_Search";
		public const string P_ROLEID	= "@RoleID";
		public const string P_ROLENAME	= "@RoleName";
		#endregion
		
		#region *** Constructor ***
		
		#region *** Constants SearchColumns ***
		public const string C_ROLEID	= "RoleID";
		public const string C_ROLENAME	= "RoleName";
		
		#endregion
		
		public SYS_Role()
		{	
		}

		/// <summary>
		/// Registers RoleID as NUMBER and RoleName as STRING, once per process, before first use of
		/// the type.
		/// </summary>
		static SYS_Role()
		{
			lstSearchColumns = new List<SearchColumn>();

			lstSearchColumns.Add(new SearchColumn(C_ROLEID, C_ROLEID, ColumnType.NUMBER));
			lstSearchColumns.Add(new SearchColumn(C_ROLENAME, C_ROLENAME, ColumnType.STRING));
			
		}
		#endregion
		
		#region *** Private Fields ***
		private int? intRoleID = null;
		private string strRoleName = null;
		#endregion
		
		#region *** Public Properties ***
		public int? RoleID
		{
			get { return intRoleID; }
			set { intRoleID = value; }
		}
		
		public string RoleName
		{
			get { return strRoleName; }
			set { strRoleName = value; }
		}
		#endregion
		
		#region *** Populate method ***
		/// <summary>
		/// Returns a new object built from the reader's current record, so the caller must have
		/// moved to a row with Read(). This instance is left untouched. A RoleID of 7.5 held as
		/// decimal would round to 8 under Convert.ToInt32.
		/// </summary>
		public SYS_Role Populate(IDataReader reader)
		{
			SYS_Role entSYS_Role = new SYS_Role();
			
			if (!Convert.IsDBNull(reader[C_ROLEID]))
				entSYS_Role.RoleID = Convert.ToInt32(reader[C_ROLEID]);
				
			if (!Convert.IsDBNull(reader[C_ROLENAME]))
				entSYS_Role.RoleName = Convert.ToString(reader[C_ROLENAME]);
							
			return entSYS_Role;
		}
		
		/// <summary>
		/// Does the DataRow form of the same mapping. A column missing from the row's table raises
		/// ArgumentException.
		/// </summary>
		public static SYS_Role Parse(DataRow drw)
		{
			SYS_Role entSYS_Role = new SYS_Role();
			
			if (!Convert.IsDBNull(drw[C_ROLEID]))
				entSYS_Role.RoleID = Convert.ToInt32(drw[C_ROLEID]);
				
			if (!Convert.IsDBNull(drw[C_ROLENAME]))
				entSYS_Role.RoleName = Convert.ToString(drw[C_ROLENAME]);
							
			return entSYS_Role;
		}
		#endregion
		
		#region *** IDisposable Members ***
		public void Dispose()
		{			
			
			
			
		}
		#endregion
		
		#region Search Columns support
		
		#region ** Private Fields **
		static List<SearchColumn> lstSearchColumns;
		#endregion
		
		#region ** Public Properties **
		public static List<SearchColumn> SearchColumns
		{
			get { return SYS_Role.lstSearchColumns; }
			set { SYS_Role.lstSearchColumns = value; }
		}
		#endregion
		
		#endregion
	}
}
