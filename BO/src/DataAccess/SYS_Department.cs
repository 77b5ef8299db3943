#region Using Derectives

using System;
using System.Collections.Generic;

#endregion

using Core;
using Libs.Enums;
using Libs;

namespace DataAccess
{
	/// <summary>
	/// This object represents the properties and methods of a SYS_Department.
	/// </summary>
	public class SYS_Department : IPopulatable<SYS_Department>, IDisposable
	{

        #region Stored Procedure Parameters

        /// <summary>
        /// Stored procedure names for this record; each must match the procedure name in the
        /// database exactly.
        /// </summary>
        public const String SP_ADD = "SYS_Department_Add";
		public const String SP_UPDATE = "SYS_Department_Update";
        public const String SP_DELETE = "SYS_Department_Delete";
		public const String SP_GET = "SYS_Department_Get";
		public const String SP_GETALL = "SYS_Department_GetAll";
		public const String SP_SEARCH = "SYS_Department_Search";

        /// <summary>
		/// string constant represents the DepartmentID parameter of the SYS_Department stored procedures
		/// </summary>
		public const string P_DEPARTMENTID = "@DepartmentID";
        /// <summary>
		/// string constant represents the DepartmentCode parameter of the SYS_Department stored procedures
		/// </summary>
		public const string P_DEPARTMENTCODE = "@DepartmentCode";
        /// <summary>
		/// string constant represents the DepartmentName parameter of the SYS_Department stored procedures
		/// </summary>
		public const string P_DEPARTMENTNAME = "@DepartmentName";
        /// <summary>
		/// string constant represents the ParentID parameter of the SYS_Department stored procedures
		/// </summary>
		public const string P_PARENTID = "@ParentID";
        /// <summary>
		/// string constant represents the ListNode parameter of the SYS_Department stored procedures
		/// </summary>
		public const string P_LISTNODE = "@ListNode";
        /// <summary>
		/// string constant represents the Manager parameter of the SYS_Department stored procedures
		/// </summary>
		public const string P_MANAGER = "@Manager";
        /// <summary>
		/// string constant represents the Description parameter of the SYS_Department stored procedures
		/// </summary>
		public const string P_DESCRIPTION = "@Description";
        /// <summary>
		/// string constant represents the OrderIndex parameter of the SYS_Department stored procedures
		/// </summary>
		public const string P_ORDERINDEX = "@OrderIndex";
        /// <summary>
		/// string constant represents the IsDeleted parameter of the SYS_Department stored procedures
		/// </summary>
		public const string P_ISDELETED = "@IsDeleted";
        /// <summary>
		/// string constant represents the DeletedBy parameter of the SYS_Department stored procedures
		/// </summary>
		public const string P_DELETEDBY = "@DeletedBy";
        /// <summary>
		/// string constant represents the DeletedAt parameter of the SYS_Department stored procedures
		/// </summary>
		public const string P_DELETEDAT = "@DeletedAt";
        /// <summary>
		/// string constant represents the CreatedBy parameter of the SYS_Department stored procedures
		/// </summary>
		public const string P_CREATEDBY = "@CreatedBy";
        /// <summary>
		/// string constant represents the CreatedAt parameter of the SYS_Department stored procedures
		/// </summary>
		public const string P_CREATEDAT = "@CreatedAt";
        /// <summary>
		/// string constant represents the ModifiedBy parameter of the SYS_Department stored procedures
		/// </summary>
		public const string P_MODIFIEDBY = "@ModifiedBy";
        /// <summary>
		/// string constant represents the ModifiedAt parameter of the SYS_Department stored procedures
		/// </summary>
		public const string P_MODIFIEDAT = "@ModifiedAt";

        #endregion

        #region Column Names

        /// <summary>
		/// string constant represents the DepartmentID field of the SYS_Department table
		/// </summary>
		public const string C_DEPARTMENTID = "DepartmentID";
        /// <summary>
		/// string constant represents the DepartmentCode field of the SYS_Department table
		/// </summary>
		public const string C_DEPARTMENTCODE = "DepartmentCode";
        /// <summary>
		/// string constant represents the DepartmentName field of the SYS_Department table
		/// </summary>
		public const string C_DEPARTMENTNAME = "DepartmentName";
        /// <summary>
		/// string constant represents the ParentID field of the SYS_Department table
		/// </summary>
		public const string C_PARENTID = "ParentID";
        /// <summary>
		/// string constant represents the ListNode field of the SYS_Department table
		/// </summary>
		public const string C_LISTNODE = "ListNode";
        /// <summary>
		/// string constant represents the Manager field of the SYS_Department table
		/// </summary>
		public const string C_MANAGER = "Manager";
        /// <summary>
		/// string constant represents the Description field of the SYS_Department table
		/// </summary>
		public const string C_DESCRIPTION = "Description";
        /// <summary>
		/// string constant represents the OrderIndex field of the SYS_Department table
		/// </summary>
		public const string C_ORDERINDEX = "OrderIndex";
        /// <summary>
		/// string constant represents the IsDeleted field of the SYS_Department table
		/// </summary>
		public const string C_ISDELETED = "IsDeleted";
        /// <summary>
		/// string constant represents the DeletedBy field of the SYS_Department table
		/// </summary>
		public const string C_DELETEDBY = "DeletedBy";
        /// <summary>
		/// string constant represents the DeletedAt field of the SYS_Department table
		/// </summary>
		public const string C_DELETEDAT = "DeletedAt";
        /// <summary>
		/// string constant represents the CreatedBy field of the SYS_Department table
		/// </summary>
		public const string C_CREATEDBY = "CreatedBy";
        /// <summary>
		/// string constant represents the CreatedAt field of the SYS_Department table
		/// </summary>
		public const string C_CREATEDAT = "CreatedAt";
        /// <summary>
		/// string constant represents the ModifiedBy field of the SYS_Department table
		/// </summary>
		public const string C_MODIFIEDBY = "ModifiedBy";
        /// <summary>
		/// string constant represents the ModifiedAt field of the SYS_Department table
		/// </summary>
		public const string C_MODIFIEDAT = "ModifiedAt";

        #endregion

        #region Private Members

        /// <summary>
        /// Every field starts as null so a value left unset, or read as DBNull, stays
        /// distinguishable from 0, false or DateTime.MinValue.
        /// </summary>
        private int? intDepartmentID = null;
        private string strDepartmentCode = null;
        private string strDepartmentName = null;
        /// <summary>
        /// Key of the parent department in the hierarchy; null when the row's ParentID is DBNull.
        /// </summary>
        private int? intParentID = null;
        private string strListNode = null;
        private string strManager = null;
        private string strDescription = null;
        private int? intOrderIndex = null;
        private bool? bolIsDeleted = null;
        private string strDeletedBy = null;
        private DateTime? dtmDeletedAt = null;
        private string strCreatedBy = null;
        private DateTime? dtmCreatedAt = null;
        private string strModifiedBy = null;
        private DateTime? dtmModifiedAt = null;

        #endregion

         #region Static Fields

        /// <summary>
        /// Shared by all SYS_Department instances and filled once by the static constructor.
        /// </summary>
        private static List<SearchColumn> lstSearchColumns;

        #endregion

        #region Class Constructor

        /// <summary>
        /// static constructor to initialize the static fields
        /// </summary>
        static SYS_Department()
        {
            lstSearchColumns = new List<SearchColumn>();

            // Only the identity, hierarchy and text columns are searchable; OrderIndex, IsDeleted
            // and the created, modified and deleted audit columns are left out, so a search on
            // them finds no matching SearchColumn here.
            lstSearchColumns.Add(new SearchColumn(C_DEPARTMENTID, C_DEPARTMENTID, ColumnType.INT));
            lstSearchColumns.Add(new SearchColumn(C_DEPARTMENTCODE, C_DEPARTMENTCODE, ColumnType.STRING));
            lstSearchColumns.Add(new SearchColumn(C_DEPARTMENTNAME, C_DEPARTMENTNAME, ColumnType.STRING));
            // Typed INT so a search value for ParentID is handled as a number, matching
            // Convert.ToInt32 in Populate and Parse.
            lstSearchColumns.Add(new SearchColumn(C_PARENTID, C_PARENTID, ColumnType.INT));
            lstSearchColumns.Add(new SearchColumn(C_LISTNODE, C_LISTNODE, ColumnType.STRING));
            lstSearchColumns.Add(new SearchColumn(C_MANAGER, C_MANAGER, ColumnType.STRING));
            lstSearchColumns.Add(new SearchColumn(C_DESCRIPTION, C_DESCRIPTION, ColumnType.STRING));
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// gets or sets the DepartmentID member
        /// </summary>
        public int? DepartmentID
        {
            get { return intDepartmentID; }
            set { intDepartmentID = value; }
        }
        /// <summary>
        /// gets or sets the DepartmentCode member
        /// </summary>
        public string DepartmentCode
        {
            get { return strDepartmentCode; }
            set { strDepartmentCode = value; }
        }
        /// <summary>
        /// gets or sets the DepartmentName member
        /// </summary>
        public string DepartmentName
        {
            get { return strDepartmentName; }
            set { strDepartmentName = value; }
        }
        /// <summary>
        /// gets or sets the ParentID member
        /// </summary>
        public int? ParentID
        {
            get { return intParentID; }
            set { intParentID = value; }
        }
        /// <summary>
        /// gets or sets the ListNode member
        /// </summary>
        public string ListNode
        {
            get { return strListNode; }
            set { strListNode = value; }
        }
        /// <summary>
        /// gets or sets the Manager member
        /// </summary>
        public string Manager
        {
            get { return strManager; }
            set { strManager = value; }
        }
        /// <summary>
        /// gets or sets the Description member
        /// </summary>
        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }
        /// <summary>
        /// gets or sets the OrderIndex member
        /// </summary>
        public int? OrderIndex
        {
            get { return intOrderIndex; }
            set { intOrderIndex = value; }
        }
        /// <summary>
        /// gets or sets the IsDeleted member
        /// </summary>
        public bool? IsDeleted
        {
            get { return bolIsDeleted; }
            set { bolIsDeleted = value; }
        }
        /// <summary>
        /// gets or sets the DeletedBy member
        /// </summary>
        public string DeletedBy
        {
            get { return strDeletedBy; }
            set { strDeletedBy = value; }
        }
        /// <summary>
        /// gets or sets the DeletedAt member
        /// </summary>
        public DateTime? DeletedAt
        {
            get { return dtmDeletedAt; }
            set { dtmDeletedAt = value; }
        }
        /// <summary>
        /// gets or sets the CreatedBy member
        /// </summary>
        public string CreatedBy
        {
            get { return strCreatedBy; }
            set { strCreatedBy = value; }
        }
        /// <summary>
        /// gets or sets the CreatedAt member
        /// </summary>
        public DateTime? CreatedAt
        {
            get { return dtmCreatedAt; }
            set { dtmCreatedAt = value; }
        }
        /// <summary>
        /// gets or sets the ModifiedBy member
        /// </summary>
        public string ModifiedBy
        {
            get { return strModifiedBy; }
            set { strModifiedBy = value; }
        }
        /// <summary>
        /// gets or sets the ModifiedAt member
        /// </summary>
        public DateTime? ModifiedAt
        {
            get { return dtmModifiedAt; }
            set { dtmModifiedAt = value; }
        }

        /// <summary>
        /// gets or sets the SYS_Department search property list
        /// </summary>
        public static List<SearchColumn> SearchColumns
        {
            get { return lstSearchColumns; }
            // Replacing this list changes the searchable columns for every caller, since the field
            // is static.
            set { lstSearchColumns = value; }
        }


        #endregion

        #region IPopulatable<SYS_Department> Members
        /// <summary>
		/// map SYS_Department object to database table column
		/// </summary>
		public SYS_Department Populate(System.Data.IDataReader reader)
		{
			// Creates a fresh object per row; the instance Populate is called on is not modified.
			SYS_Department obj = new SYS_Department();

			// Convert.ToInt32 throws OverflowException for a value outside the Int32 range and
			// FormatException for non-numeric text, so the key column must fit in an int.
			if(!Convert.IsDBNull(reader[C_DEPARTMENTID]))
				obj.DepartmentID = Convert.ToInt32(reader[C_DEPARTMENTID]);
            if (!Convert.IsDBNull(reader[C_DEPARTMENTCODE]))
				obj.DepartmentCode = Convert.ToString(reader[C_DEPARTMENTCODE]);
            if (!Convert.IsDBNull(reader[C_DEPARTMENTNAME]))
				obj.DepartmentName = Convert.ToString(reader[C_DEPARTMENTNAME]);
            if (!Convert.IsDBNull(reader[C_PARENTID]))
				obj.ParentID = Convert.ToInt32(reader[C_PARENTID]);
            if (!Convert.IsDBNull(reader[C_LISTNODE]))
				obj.ListNode = Convert.ToString(reader[C_LISTNODE]);
            if (!Convert.IsDBNull(reader[C_MANAGER]))
				obj.Manager = Convert.ToString(reader[C_MANAGER]);
            if (!Convert.IsDBNull(reader[C_DESCRIPTION]))
				obj.Description = Convert.ToString(reader[C_DESCRIPTION]);
            // OrderIndex stays null when the column is DBNull, so code sorting by it has to decide
            // where unset entries fall.
            if (!Convert.IsDBNull(reader[C_ORDERINDEX]))
				obj.OrderIndex = Convert.ToInt32(reader[C_ORDERINDEX]);
            // IsDeleted is only read here, not filtered on; deleted rows come back like any other
            // row, and callers decide whether to skip them.
            if (!Convert.IsDBNull(reader[C_ISDELETED]))
				obj.IsDeleted = Convert.ToBoolean(reader[C_ISDELETED]);
            if (!Convert.IsDBNull(reader[C_DELETEDBY]))
				obj.DeletedBy = Convert.ToString(reader[C_DELETEDBY]);
            // Convert.ToDateTime takes a datetime column as is; a text value is parsed with the
            // current culture, so the same text can read differently on other machines.
            if (!Convert.IsDBNull(reader[C_DELETEDAT]))
				obj.DeletedAt = Convert.ToDateTime(reader[C_DELETEDAT]);
            if (!Convert.IsDBNull(reader[C_CREATEDBY]))
				obj.CreatedBy = Convert.ToString(reader[C_CREATEDBY]);
            if (!Convert.IsDBNull(reader[C_CREATEDAT]))
				obj.CreatedAt = Convert.ToDateTime(reader[C_CREATEDAT]);
            if (!Convert.IsDBNull(reader[C_MODIFIEDBY]))
				obj.ModifiedBy = Convert.ToString(reader[C_MODIFIEDBY]);
            // Every column name is looked up by the indexer, so a reader whose result set lacks
            // any one of these fifteen columns throws rather than leaving that property null.
            if (!Convert.IsDBNull(reader[C_MODIFIEDAT]))
				obj.ModifiedAt = Convert.ToDateTime(reader[C_MODIFIEDAT]);


			return obj;
		}

        /// <summary>
        /// map SYS_Department object from a DataRow
        /// </summary>
        /// <param name="drw">DataRow</param>
        /// <returns>SYS_Department</returns>
        public static SYS_Department Parse(System.Data.DataRow drw)
        {
            // Must list the same columns and conversions as Populate, so a DataRow and a data
            // reader over the same row yield equal objects.
            SYS_Department obj = new SYS_Department();

            // A DataRow whose table lacks one of these columns throws ArgumentException at this
            // lookup.
            if (!Convert.IsDBNull(drw[C_DEPARTMENTID]))
                obj.DepartmentID = Convert.ToInt32(drw[C_DEPARTMENTID]);
            if (!Convert.IsDBNull(drw[C_DEPARTMENTCODE]))
                obj.DepartmentCode = Convert.ToString(drw[C_DEPARTMENTCODE]);
            if (!Convert.IsDBNull(drw[C_DEPARTMENTNAME]))
                obj.DepartmentName = Convert.ToString(drw[C_DEPARTMENTNAME]);
            if (!Convert.IsDBNull(drw[C_PARENTID]))
                obj.ParentID = Convert.ToInt32(drw[C_PARENTID]);
            if (!Convert.IsDBNull(drw[C_LISTNODE]))
                obj.ListNode = Convert.ToString(drw[C_LISTNODE]);
            if (!Convert.IsDBNull(drw[C_MANAGER]))
                obj.Manager = Convert.ToString(drw[C_MANAGER]);
            if (!Convert.IsDBNull(drw[C_DESCRIPTION]))
                obj.Description = Convert.ToString(drw[C_DESCRIPTION]);
            if (!Convert.IsDBNull(drw[C_ORDERINDEX]))
                obj.OrderIndex = Convert.ToInt32(drw[C_ORDERINDEX]);
            if (!Convert.IsDBNull(drw[C_ISDELETED]))
                obj.IsDeleted = Convert.ToBoolean(drw[C_ISDELETED]);
            if (!Convert.IsDBNull(drw[C_DELETEDBY]))
                obj.DeletedBy = Convert.ToString(drw[C_DELETEDBY]);
            if (!Convert.IsDBNull(drw[C_DELETEDAT]))
                obj.DeletedAt = Convert.ToDateTime(drw[C_DELETEDAT]);
            if (!Convert.IsDBNull(drw[C_CREATEDBY]))
                obj.CreatedBy = Convert.ToString(drw[C_CREATEDBY]);
            if (!Convert.IsDBNull(drw[C_CREATEDAT]))
                obj.CreatedAt = Convert.ToDateTime(drw[C_CREATEDAT]);
            if (!Convert.IsDBNull(drw[C_MODIFIEDBY]))
                obj.ModifiedBy = Convert.ToString(drw[C_MODIFIEDBY]);
            if (!Convert.IsDBNull(drw[C_MODIFIEDAT]))
                obj.ModifiedAt = Convert.ToDateTime(drw[C_MODIFIEDAT]);

            return obj;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Empty because nothing here needs releasing; it only lets callers use the object in a
        /// using block.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}
