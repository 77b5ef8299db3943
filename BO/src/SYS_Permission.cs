using System;
using System.Collections.Generic;
using System.Data;
using Core;
using Libs.Enums;

using Libs;

namespace BO
{
		///<summary>
		/// Class SYS_Permission. Represents SYS_Permission business object
		///</summary>
		[Serializable]
		public class SYS_Permission:IPopulatable<SYS_Permission>,IDisposable
		{
			#region Constants
			/// <summary>
			/// Stored procedure name for Add method
			/// </summary>
			public const string SP_ADD = "SYS_Permission_Add";
			/// <summary>
			/// Stored procedure name for Update method
			/// </summary>
			public const string SP_UPDATE = "SYS_Permission_Update";
			/// <summary>
			/// Stored procedure name for Delete method
			/// </summary>
			public const string SP_DELETE = "SYS_Permission_Delete";
			/// <summary>
			/// Stored procedure name for Get method
			/// </summary>
			public const string SP_GET = "SYS_Permission_Get";
			/// <summary>
			/// Stored procedure name for GetAll method
			/// </summary>
			public const string SP_GETALL = "SYS_Permission_GetAll";			
			/// <summary>
			/// Stored procedure name for Search method
			/// </summary>
			public const string SP_SEARCH = "SYS_Permission_Search";
			
			/// <summary>
			/// Parameter PermissionID
			/// </summary>
			public const string P_PERMISSIONID = "@PermissionID";
			/// <summary>
			/// Parameter PermissionName
			/// </summary>
			public const string P_PERMISSIONNAME = "@PermissionName";
			/// <summary>
			/// Parameter PermissionGroupID
			/// </summary>
			public const string P_PERMISSIONGROUPID = "@PermissionGroupID";
			/// <summary>
			/// Parameter IsDeleted
			/// </summary>
			public const string P_ISDELETED = "@IsDeleted";
			/// <summary>
			/// Parameter DeletedBy
			/// </summary>
			public const string P_DELETEDBY = "@DeletedBy";
			/// <summary>
			/// Parameter DeletedAt
			/// </summary>
			public const string P_DELETEDAT = "@DeletedAt";
			
			/// <summary>
			/// Column PermissionID
			/// </summary>
			public const string C_PERMISSIONID = "PermissionID";
			/// <summary>
			/// Column PermissionName
			/// </summary>
			public const string C_PERMISSIONNAME = "PermissionName";
			/// <summary>
			/// Column PermissionGroupID
			/// </summary>
			public const string C_PERMISSIONGROUPID = "PermissionGroupID";
			/// <summary>
			/// Column IsDeleted
			/// </summary>
			public const string C_ISDELETED = "IsDeleted";
			/// <summary>
			/// Column DeletedBy
			/// </summary>
			public const string C_DELETEDBY = "DeletedBy";
			/// <summary>
			/// Column DeletedAt
			/// </summary>
			public const string C_DELETEDAT = "DeletedAt";
			
			#endregion
	
			#region Variables
			/// <summary>
			/// Every field starts null and stays null when its column holds DBNull, so null means
			/// "not loaded or empty in the database" rather than false, zero or an empty string.
			/// </summary>
			private string strPermissionID = null;
			private string strPermissionName = null;
			private string strPermissionGroupID = null;
			private Nullable<bool> bolIsDeleted = null;
			private string strDeletedBy = null;
			private Nullable<DateTime> dtmDeletedAt = null;
	
	
			//Defined list of search columns
			private static List<SearchColumn> lstSearchColumns;
			#endregion
	
			#region Public propeties
			public string PermissionID
			{
				get { return strPermissionID; }
				set { strPermissionID = value; }
			} 
			public string PermissionName
			{
				get { return strPermissionName; }
				set { strPermissionName = value; }
			} 
			public string PermissionGroupID
			{
				get { return strPermissionGroupID; }
				set { strPermissionGroupID = value; }
			} 
			public Nullable<bool> IsDeleted
			{
				get { return bolIsDeleted; }
				set { bolIsDeleted = value; }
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

			/// <summary>
			/// Defined list of search columns
			/// </summary>
			public static List<SearchColumn> SearchColumns
			{
				get { return lstSearchColumns; }
				set { lstSearchColumns = value; }
			}
	   		#endregion
	   		#region Constructor
			/// <summary>
			/// Runs once per process before first use, so every caller shares one list; anything
			/// assigned through SearchColumns replaces it for all callers.
			/// </summary>
			static SYS_Permission()
			{
				lstSearchColumns = new List<SearchColumn>();
				// Only the identifier, name and group columns are searchable; the soft-delete
				// fields can be read but not searched on.
				lstSearchColumns.Add(new SearchColumn( C_PERMISSIONID,"PermissionID",ColumnType.STRING));
				lstSearchColumns.Add(new SearchColumn( C_PERMISSIONNAME,"PermissionName",ColumnType.STRING));
				lstSearchColumns.Add(new SearchColumn( C_PERMISSIONGROUPID,"PermissionGroupID",ColumnType.STRING));
			}
			#endregion
			#region Implement members
			/// <summary>
			/// Builds and returns a new object from the reader's current row and leaves this
			/// instance untouched, so any instance can act as the factory. The reader must expose
			/// all six columns, since a missing name makes the indexer throw.
			/// </summary>
			public SYS_Permission Populate(IDataReader reader)
			{
				SYS_Permission myObj = new SYS_Permission();
				
				if (!Convert.IsDBNull(reader[C_PERMISSIONID]))
					myObj.PermissionID = Convert.ToString(reader[C_PERMISSIONID]);
				if (!Convert.IsDBNull(reader[C_PERMISSIONNAME]))
					myObj.PermissionName = Convert.ToString(reader[C_PERMISSIONNAME]);
				if (!Convert.IsDBNull(reader[C_PERMISSIONGROUPID]))
					myObj.PermissionGroupID = Convert.ToString(reader[C_PERMISSIONGROUPID]);
				// A non-null IsDeleted value goes through Convert.ToBoolean, so a bit column maps
				// directly and a nonzero integer becomes true.
				if (!Convert.IsDBNull(reader[C_ISDELETED]))
					myObj.IsDeleted = Convert.ToBoolean(reader[C_ISDELETED]);
				if (!Convert.IsDBNull(reader[C_DELETEDBY]))
					myObj.DeletedBy = Convert.ToString(reader[C_DELETEDBY]);
				if (!Convert.IsDBNull(reader[C_DELETEDAT]))
					myObj.DeletedAt = Convert.ToDateTime(reader[C_DELETEDAT]);

				return myObj;
			}

			/// <summary>
			/// Mirrors Populate for a DataRow; the two must be kept in step whenever a column is
			/// added or renamed.
			/// </summary>
			public static SYS_Permission Parse(DataRow drw)
			{
				SYS_Permission myObj = new SYS_Permission();
				
				if (!Convert.IsDBNull(drw[C_PERMISSIONID]))
					myObj.PermissionID = Convert.ToString(drw[C_PERMISSIONID]);
				if (!Convert.IsDBNull(drw[C_PERMISSIONNAME]))
					myObj.PermissionName = Convert.ToString(drw[C_PERMISSIONNAME]);
				if (!Convert.IsDBNull(drw[C_PERMISSIONGROUPID]))
					myObj.PermissionGroupID = Convert.ToString(drw[C_PERMISSIONGROUPID]);
				if (!Convert.IsDBNull(drw[C_ISDELETED]))
					myObj.IsDeleted = Convert.ToBoolean(drw[C_ISDELETED]);
				if (!Convert.IsDBNull(drw[C_DELETEDBY]))
					myObj.DeletedBy = Convert.ToString(drw[C_DELETEDBY]);
				if (!Convert.IsDBNull(drw[C_DELETEDAT]))
					myObj.DeletedAt = Convert.ToDateTime(drw[C_DELETEDAT]);

				return myObj;
			}

       		#endregion
			#region Dispose
			/// <summary>
			/// Holds no unmanaged resources, so there is nothing to release; it exists so instances
			/// can sit in using blocks.
			/// </summary>
			public void Dispose()
			{
			}
			#endregion Dispose
		}
}
