/*
 * Maps one subject-group record between the database and an object. The constants name the stored
 * procedures, their parameters and the result columns, but no code here calls a procedure.
 * Populate reads the current row of an IDataReader and Parse reads a DataRow. Each builds a fresh
 * object and skips DBNull values, so those properties stay null. The static constructor fills the
 * shared search-column list once, before the type is first used.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using Core;
using Helper;
using Libs;
using Libs.Enums;

namespace BO
{
    /// <summary>
    /// One subject group, keyed by a string ID and tied to a string ScienceID.
    /// </summary>
    public class SIM_SubjectGroup : IPopulatable<SIM_SubjectGroup>, IDisposable
    {
        /// <summary>
        /// These strings must match stored procedure names in the database exactly, and a typo
        /// shows only when a call runs.
        /// </summary>
        public const string SP_ADD = "SIM_SubjectGroup_Add";
	    public const string SP_UPDATE = "SIM_SubjectGroup_Update";
	    public const string SP_DELETE = "SIM_SubjectGroup_Delete";
	    public const string SP_GET = "SIM_SubjectGroup_Get";
	    public const string SP_GETALL = "SIM_SubjectGroup_GetAll";
	    public const string SP_SEARCH = "SIM_SubjectGroup_Search";
	
	    /// <summary>
	    /// Each parameter name carries the @ prefix SQL Server expects and pairs with the C_
	    /// constant of the same field, so renaming a field means changing both.
	    /// </summary>
	    public const string P_SUBJECTGROUPID = "@SubjectGroupID";
	    public const string P_SUBJECTGROUPNAME = "@SubjectGroupName";
	    public const string P_SCIENCEID = "@ScienceID";
	    public const string P_CREATEDBY = "@CreatedBy";
	    public const string P_CREATEDAT = "@CreatedAt";
	    public const string P_MODIFIEDBY = "@ModifiedBy";
	    public const string P_MODIFIEDAT = "@ModifiedAt";
	
	    /// <summary>
	    /// These names index the reader and the row in Populate and Parse, and reading a name the
	    /// result set lacks throws.
	    /// </summary>
	    public const string C_SUBJECTGROUPID = "SubjectGroupID";
	    public const string C_SUBJECTGROUPNAME = "SubjectGroupName";
	    public const string C_SCIENCEID = "ScienceID";
	    public const string C_CREATEDBY = "CreatedBy";
	    public const string C_CREATEDAT = "CreatedAt";
	    public const string C_MODIFIEDBY = "ModifiedBy";
	    public const string C_MODIFIEDAT = "ModifiedAt";

        /// <summary>
        /// All fields start null, so unread or DBNull columns stay null.
        /// </summary>
        private string strSubjectGroupID = null;
        private string strSubjectGroupName = null;
        private string strScienceID = null;
        private string strCreatedBy = null;
        /// <summary>
        /// The dates are nullable, so a DBNull date stays null instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? dtmCreatedAt = null;
        private string strModifiedBy = null;
        private DateTime? dtmModifiedAt = null;

		public string SubjectGroupID
		{
			get { return strSubjectGroupID; }
			set { strSubjectGroupID = value; }
		}
		public string SubjectGroupName
		{
			get { return strSubjectGroupName; }
			set { strSubjectGroupName = value; }
		}
		public string ScienceID
		{
			get { return strScienceID; }
			set { strScienceID = value; }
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

        /// <summary>
        /// Static and publicly settable, so the list is shared by all instances.
        /// </summary>
        private static List<SearchColumn> lstSearchColumns;
		public static List<SearchColumn> SearchColumns
		{
			// The getter returns the stored list itself, not a copy, so calling Add or Remove on
			// the result changes the list for every later search.
			get { return lstSearchColumns; }
			set { lstSearchColumns = value; }
		}
		
		
		/// <summary>
		/// Only the ID, the name and ScienceID can be searched, all as strings.
		/// </summary>
		static SIM_SubjectGroup()
		{
		    // A static constructor runs once, before the first instance is created or any static
		    // member is used.
		    lstSearchColumns = new List<SearchColumn>();
		    // The same constant fills both name arguments of each SearchColumn.
		    lstSearchColumns.Add(new SearchColumn(C_SUBJECTGROUPID, C_SUBJECTGROUPID, ColumnType.STRING));
		    lstSearchColumns.Add(new SearchColumn(C_SUBJECTGROUPNAME, C_SUBJECTGROUPNAME, ColumnType.STRING));
		    lstSearchColumns.Add(new SearchColumn(C_SCIENCEID, C_SCIENCEID, ColumnType.STRING));
		}

        /// <summary>
        /// Builds a new object from the reader's current row. Every column named below must be in
        /// the result set, even if its value is DBNull.
        /// </summary>
        public SIM_SubjectGroup Populate(IDataReader reader)
        {
            SIM_SubjectGroup objSIM_SubjectGroup = new SIM_SubjectGroup();
            // Convert.ToString returns the text form of any value, so a numeric ID column would
            // still be read without error.
            if (!Convert.IsDBNull(reader[C_SUBJECTGROUPID])) objSIM_SubjectGroup.SubjectGroupID = Convert.ToString(reader[C_SUBJECTGROUPID]);
            if (!Convert.IsDBNull(reader[C_SUBJECTGROUPNAME])) objSIM_SubjectGroup.SubjectGroupName = Convert.ToString(reader[C_SUBJECTGROUPNAME]);
            if (!Convert.IsDBNull(reader[C_SCIENCEID])) objSIM_SubjectGroup.ScienceID = Convert.ToString(reader[C_SCIENCEID]);
            if (!Convert.IsDBNull(reader[C_CREATEDBY])) objSIM_SubjectGroup.CreatedBy = Convert.ToString(reader[C_CREATEDBY]);
            // Convert.ToDateTime keeps a datetime value as it is, but a string value is parsed
            // with the current culture and may throw FormatException.
            if (!Convert.IsDBNull(reader[C_CREATEDAT])) objSIM_SubjectGroup.CreatedAt = Convert.ToDateTime(reader[C_CREATEDAT]);
            if (!Convert.IsDBNull(reader[C_MODIFIEDBY])) objSIM_SubjectGroup.ModifiedBy = Convert.ToString(reader[C_MODIFIEDBY]);
            if (!Convert.IsDBNull(reader[C_MODIFIEDAT])) objSIM_SubjectGroup.ModifiedAt = Convert.ToDateTime(reader[C_MODIFIEDAT]);
            // Each call returns a new object and leaves the instance it was called on unchanged,
            // so any instance can serve as a factory.
            return objSIM_SubjectGroup;
        }
        
        /// <summary>
        /// DataRow twin of Populate; the two must list the same columns.
        /// </summary>
        public static SIM_SubjectGroup Parse(DataRow drw)
        {
            // Unlike Populate, Parse is static, so no instance is needed to read a DataRow.
            SIM_SubjectGroup objSIM_SubjectGroup = new SIM_SubjectGroup();
            if (!Convert.IsDBNull(drw[C_SUBJECTGROUPID])) objSIM_SubjectGroup.SubjectGroupID = Convert.ToString(drw[C_SUBJECTGROUPID]);
            if (!Convert.IsDBNull(drw[C_SUBJECTGROUPNAME])) objSIM_SubjectGroup.SubjectGroupName = Convert.ToString(drw[C_SUBJECTGROUPNAME]);
            if (!Convert.IsDBNull(drw[C_SCIENCEID])) objSIM_SubjectGroup.ScienceID = Convert.ToString(drw[C_SCIENCEID]);
            if (!Convert.IsDBNull(drw[C_CREATEDBY])) objSIM_SubjectGroup.CreatedBy = Convert.ToString(drw[C_CREATEDBY]);
            if (!Convert.IsDBNull(drw[C_CREATEDAT])) objSIM_SubjectGroup.CreatedAt = Convert.ToDateTime(drw[C_CREATEDAT]);
            if (!Convert.IsDBNull(drw[C_MODIFIEDBY])) objSIM_SubjectGroup.ModifiedBy = Convert.ToString(drw[C_MODIFIEDBY]);
            if (!Convert.IsDBNull(drw[C_MODIFIEDAT])) objSIM_SubjectGroup.ModifiedAt = Convert.ToDateTime(drw[C_MODIFIEDAT]);
            return objSIM_SubjectGroup;
        }
        
        /// <summary>
        /// No resources to release.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
