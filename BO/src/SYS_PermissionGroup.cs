using System;
using System.Data;
using System.Collections.Generic;
using Libs;
using Libs.Enums;
namespace BO
{
    /// <summary>
    /// Class represents table SYS_PermissionGroup
    /// </summary>
	public class SYS_PermissionGroup:Core.IPopulatable<SYS_PermissionGroup>,IDisposable
    {
        #region Constants
        /// <summary>
        /// Name of stored procedure used to add new a SYS_PermissionGroup- that is SYS_PermissionGroup_Add
        /// </summary>
        public const string SP_ADD = "SYS_PermissionGroup_Add";
        /// <summary>
        /// Name of stored procedure used to update a SYS_PermissionGroup- that is SYS_PermissionGroup_Update
        /// </summary>
        public const string SP_UPDATE = "SYS_PermissionGroup_Update";
        /// <summary>
        /// Name of stored procedure used to delete a SYS_PermissionGroup- that is SYS_PermissionGroup_Delete
        /// </summary>
        public const string SP_DELETE = "SYS_PermissionGroup_Delete";
        /// <summary>
        /// Name of stored procedure used to get a SYS_PermissionGroup- that is SYS_PermissionGroup_Get
        /// </summary>
        public const string SP_GET = "SYS_PermissionGroup_Get";
        /// <summary>
        /// Name of stored procedure used to get a collection of SYS_PermissionGroup - that is SYS_PermissionGroup_GetAll
        /// </summary>
        public const string SP_GETALL = "SYS_PermissionGroup_GetAll";
		/// <summary>
		/// Name of stored procedure used to search a collection of SYS_PermissionGroup - that is SYS_PermissionGroup_Search
		/// </summary>
		public const string SP_SEARCH = "SYS_PermissionGroup_Search";
        /// <summary>
        /// Names of parameters
        /// </summary>
        public const string P_PERMISSIONGROUPID = "@PermissionGroupID";
		/// <summary>
		/// Parameter names must match the stored procedure parameters exactly, including the
		/// leading @. Renaming one here without changing the procedure breaks the call.
		/// </summary>
		public const string P_PERMISSIONGROUPNAME = "@PermissionGroupName";
		public const string P_PERMISSIONCATEGORYID = "@PermissionCategoryID";
		/// <summary>
		/// Name of table's columns
		/// </summary>
		public const string C_PERMISSIONGROUPID = "PermissionGroupID";
		public const string C_PERMISSIONGROUPNAME = "PermissionGroupName";
		public const string C_PERMISSIONCATEGORYID = "PermissionCategoryID";
		#endregion 
		#region Search Columns
		/// <summary>
		/// This list is shared by every instance and every caller in the process. The static
		/// constructor fills it once.
		/// </summary>
		private static List<SearchColumn> lstSearchColumns = new List<SearchColumn>();
		/// <summary>
		/// The static constructor runs once, before the class is first used. Search columns appear
		/// in the order they are added here.
		/// </summary>
		static SYS_PermissionGroup()
		{
			// All three columns are searched as strings, the ID columns included.
			lstSearchColumns.Add(new SearchColumn(C_PERMISSIONGROUPID, C_PERMISSIONGROUPID, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_PERMISSIONGROUPNAME, C_PERMISSIONGROUPNAME, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_PERMISSIONCATEGORYID, C_PERMISSIONCATEGORYID, ColumnType.STRING));
		}
		#endregion
		#region Properties
		public string PermissionGroupID
		{
			get { return strPermissionGroupID; }
			set { strPermissionGroupID = value; }
		}
		public string PermissionGroupName
		{
			get { return strPermissionGroupName; }
			set { strPermissionGroupName = value; }
		}
		public string PermissionCategoryID
		{
			get { return strPermissionCategoryID; }
			set { strPermissionCategoryID = value; }
		}
		/// <summary>
		/// The setter replaces the shared list for the whole process, not for one search.
		/// </summary>
		public static List<SearchColumn> SearchColumns
		{
			get { return lstSearchColumns; }
			set { lstSearchColumns = value; }
		}
		/// <summary>
		/// Null means the column was DBNull or has not been loaded. Populate and Parse never turn a
		/// null into an empty string.
		/// </summary>
		private string strPermissionGroupID = null;
		private string strPermissionGroupName = null;
		private string strPermissionCategoryID = null;
		#endregion 
		#region Public methods
		/// <summary>
		/// Create object with data is retrived from IDataReader object
		/// </summary>
		/// <param name="reader">IDataReader object that used to load data</param>
		/// <returns>New SYS_PermissionGroup object</returns>
		public SYS_PermissionGroup Populate(IDataReader reader)
		{
			// Populate builds and returns a new object and leaves this instance untouched, so any
			// instance can act as a factory for reader rows. The caller positions the reader on a
			// row first.
			SYS_PermissionGroup objSYS_PermissionGroup = new SYS_PermissionGroup();
			// The DBNull check keeps the property null. Convert.ToString(DBNull.Value) would
			// return an empty string, and a missing value would then look like a real one.
			if (!Convert.IsDBNull(reader[C_PERMISSIONGROUPID])) objSYS_PermissionGroup.PermissionGroupID = Convert.ToString(reader[C_PERMISSIONGROUPID]);
			if (!Convert.IsDBNull(reader[C_PERMISSIONGROUPNAME])) objSYS_PermissionGroup.PermissionGroupName = Convert.ToString(reader[C_PERMISSIONGROUPNAME]);
			if (!Convert.IsDBNull(reader[C_PERMISSIONCATEGORYID])) objSYS_PermissionGroup.PermissionCategoryID = Convert.ToString(reader[C_PERMISSIONCATEGORYID]);
			return objSYS_PermissionGroup;
		}
		/// <summary>
		/// Create object with data is retrived from DataRow object
		/// </summary>
		/// <param name="drw">DataRow object that used to load data</param>
		/// <returns>New SYS_PermissionGroup object</returns>
		public static SYS_PermissionGroup Parse(DataRow drw)
		{
			// Parse works on a DataRow, such as a row of a filled DataTable, and keeps the same
			// null rules as Populate.
			SYS_PermissionGroup objSYS_PermissionGroup = new SYS_PermissionGroup();
			if (!Convert.IsDBNull(drw[C_PERMISSIONGROUPID])) objSYS_PermissionGroup.PermissionGroupID = Convert.ToString(drw[C_PERMISSIONGROUPID]);
			if (!Convert.IsDBNull(drw[C_PERMISSIONGROUPNAME])) objSYS_PermissionGroup.PermissionGroupName = Convert.ToString(drw[C_PERMISSIONGROUPNAME]);
			if (!Convert.IsDBNull(drw[C_PERMISSIONCATEGORYID])) objSYS_PermissionGroup.PermissionCategoryID = Convert.ToString(drw[C_PERMISSIONCATEGORYID]);
			return objSYS_PermissionGroup;
		}
		/// <summary>
		/// Dispose releases nothing. It exists only so the object can sit in a using block.
		/// </summary>
		public void Dispose()
		{ 
		}
		#endregion 
	}
}
