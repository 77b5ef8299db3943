using System;
using System.Data;
using System.Collections.Generic;
using Libs;
using Libs.Enums;
namespace BO
{
    /// <summary>
    /// Class represents table SYS_PermissionCategory
    /// </summary>
	public class SYS_PermissionCategory:Core.IPopulatable<SYS_PermissionCategory>,IDisposable
    {
        #region Constants
        /// <summary>
        /// Name of stored procedure used to add new a SYS_PermissionCategory- that is SYS_PermissionCategory_Add
        /// </summary>
        public const string SP_ADD = "SYS_PermissionCategory_Add";
        /// <summary>
        /// Name of stored procedure used to update a SYS_PermissionCategory- that is SYS_PermissionCategory_Update
        /// </summary>
        public const string SP_UPDATE = "SYS_PermissionCategory_Update";
        /// <summary>
        /// Name of stored procedure used to delete a SYS_PermissionCategory- that is SYS_PermissionCategory_Delete
        /// </summary>
        public const string SP_DELETE = "SYS_PermissionCategory_Delete";
        /// <summary>
        /// Name of stored procedure used to get a SYS_PermissionCategory- that is SYS_PermissionCategory_Get
        /// </summary>
        public const string SP_GET = "SYS_PermissionCategory_Get";
        /// <summary>
        /// Name of stored procedure used to get a collection of SYS_PermissionCategory - that is SYS_PermissionCategory_GetAll
        /// </summary>
        public const string SP_GETALL = "SYS_PermissionCategory_GetAll";
		/// <summary>
		/// Name of stored procedure used to search a collection of SYS_PermissionCategory - that is SYS_PermissionCategory_Search
		/// </summary>
		public const string SP_SEARCH = "SYS_PermissionCategory_Search";
        /// <summary>
        /// Names of parameters
        /// </summary>
        public const string P_PERMISSIONCATEGORYID = "@PermissionCategoryID";
		/// <summary>
		/// The parameter name must match the stored procedure parameter, including the @.
		/// </summary>
		public const string P_PERMISSIONCATEGORYNAME = "@PermissionCategoryName";
		/// <summary>
		/// Name of table's columns
		/// </summary>
		public const string C_PERMISSIONCATEGORYID = "PermissionCategoryID";
		public const string C_PERMISSIONCATEGORYNAME = "PermissionCategoryName";
		#endregion 
		#region Search Columns
		/// <summary>
		/// This search list is shared across the process and filled once by the static constructor.
		/// </summary>
		private static List<SearchColumn> lstSearchColumns = new List<SearchColumn>();
		/// <summary>
		/// The static constructor runs once before first use. The list order is the order of the
		/// Add calls.
		/// </summary>
		static SYS_PermissionCategory()
		{
			// Both the ID and the name are searched as strings.
			lstSearchColumns.Add(new SearchColumn(C_PERMISSIONCATEGORYID, C_PERMISSIONCATEGORYID, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_PERMISSIONCATEGORYNAME, C_PERMISSIONCATEGORYNAME, ColumnType.STRING));
		}
		#endregion
		#region Properties
		public string PermissionCategoryID
		{
			get { return strPermissionCategoryID; }
			set { strPermissionCategoryID = value; }
		}
		public string PermissionCategoryName
		{
			get { return strPermissionCategoryName; }
			set { strPermissionCategoryName = value; }
		}
		/// <summary>
		/// Assigning this replaces the list for every caller at once.
		/// </summary>
		public static List<SearchColumn> SearchColumns
		{
			get { return lstSearchColumns; }
			set { lstSearchColumns = value; }
		}
		/// <summary>
		/// Null here means DBNull, or that no value has been loaded yet.
		/// </summary>
		private string strPermissionCategoryID = null;
		private string strPermissionCategoryName = null;
		#endregion 
		#region Public methods
		/// <summary>
		/// Create object with data is retrived from IDataReader object
		/// </summary>
		/// <param name="reader">IDataReader object that used to load data</param>
		/// <returns>New SYS_PermissionCategory object</returns>
		public SYS_PermissionCategory Populate(IDataReader reader)
		{
			// Populate returns a fresh object, so the instance it is called on only serves as a
			// factory.
			SYS_PermissionCategory objSYS_PermissionCategory = new SYS_PermissionCategory();
			// Skipping DBNull keeps the property null rather than an empty string from
			// Convert.ToString.
			if (!Convert.IsDBNull(reader[C_PERMISSIONCATEGORYID])) objSYS_PermissionCategory.PermissionCategoryID = Convert.ToString(reader[C_PERMISSIONCATEGORYID]);
			if (!Convert.IsDBNull(reader[C_PERMISSIONCATEGORYNAME])) objSYS_PermissionCategory.PermissionCategoryName = Convert.ToString(reader[C_PERMISSIONCATEGORYNAME]);
			return objSYS_PermissionCategory;
		}
		/// <summary>
		/// Create object with data is retrived from DataRow object
		/// </summary>
		/// <param name="drw">DataRow object that used to load data</param>
		/// <returns>New SYS_PermissionCategory object</returns>
		public static SYS_PermissionCategory Parse(DataRow drw)
		{
			// Parse follows the same null rules as Populate, but reads from a DataRow.
			SYS_PermissionCategory objSYS_PermissionCategory = new SYS_PermissionCategory();
			if (!Convert.IsDBNull(drw[C_PERMISSIONCATEGORYID])) objSYS_PermissionCategory.PermissionCategoryID = Convert.ToString(drw[C_PERMISSIONCATEGORYID]);
			if (!Convert.IsDBNull(drw[C_PERMISSIONCATEGORYNAME])) objSYS_PermissionCategory.PermissionCategoryName = Convert.ToString(drw[C_PERMISSIONCATEGORYNAME]);
			return objSYS_PermissionCategory;
		}
		/// <summary>
		/// Dispose holds no resources and is kept only for using blocks.
		/// </summary>
		public void Dispose()
		{ 
		}
		#endregion 
	}
}
