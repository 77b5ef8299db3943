/*
 * Maps one record of the SIM_PlanStatus table to a plain object. Constants give the stored
 * procedure names, the @-prefixed parameter names and the column names, so data-access code and
 * the two readers share one spelling. A static constructor fills one list of search columns shared
 * by the whole class. Populate reads the current row of an IDataReader and Parse reads a DataRow.
 * Both build a new instance, copy each column that is not DBNull into its property and leave the
 * rest at their defaults.
 */
using System;
using System.Data;

namespace BO
{
	#region Detailed description
	/// <summary>
	/// Represents the record of the table SIM_PlanStatus
	/// </summary>
	#endregion
	public class SIM_PlanStatus : Core.IPopulatable<SIM_PlanStatus>, IDisposable
    {        
		#region Constants
		        
		/// <summary>
		/// Add stored procedure
		/// </summary>
        public const string SP_ADD = "SIM_PlanStatus_Add";
        
		/// <summary>
		/// Update stored procedure
		/// </summary>
        public const string SP_UPDATE = "SIM_PlanStatus_Update";
        
		/// <summary>
		/// Delete stored procedure
		/// </summary>
        public const string SP_DELETE = "SIM_PlanStatus_Delete";
        
		/// <summary>
		/// Get stored procedure
		/// </summary>
        public const string SP_GET = "SIM_PlanStatus_Get";
        
		/// <summary>
		/// GetAll stored procedure
		/// </summary>
        public const string SP_GETALL = "SIM_PlanStatus_GetAll";
        
		/// <summary>
		/// Search stored procedure
		/// </summary>
        public const string SP_SEARCH = "SIM_PlanStatus_Search";
        
		/// <summary>
		/// Parameter PlanStatusID
		/// </summary>
        public const string P_PLANSTATUSID = "@PlanStatusID";
        
		/// <summary>
		/// Parameter PlanStatusName
		/// </summary>
        public const string P_PLANSTATUSNAME = "@PlanStatusName";
        
		/// <summary>
		/// Parameter PlanStatusShortName
		/// </summary>
        public const string P_PLANSTATUSSHORTNAME = "@PlanStatusShortName";
        
		/// <summary>
		/// Parameter BackColor
		/// </summary>
        public const string P_BACKCOLOR = "@BackColor";
        
		/// <summary>
		/// Parameter IsSystem
		/// </summary>
        public const string P_ISSYSTEM = "@IsSystem";
        
		/// <summary>
		/// Parameter CreatedBy
		/// </summary>
        public const string P_CREATEDBY = "@CreatedBy";
        
		/// <summary>
		/// Parameter CreatedAt
		/// </summary>
        public const string P_CREATEDAT = "@CreatedAt";
        
		/// <summary>
		/// Parameter ModifiedBy
		/// </summary>
        public const string P_MODIFIEDBY = "@ModifiedBy";
        
		/// <summary>
		/// Parameter ModifiedAt
		/// </summary>
        public const string P_MODIFIEDAT = "@ModifiedAt";
        
		/// <summary>
		/// Column PlanStatusID
		/// </summary>
		public const string C_PLANSTATUSID = "PlanStatusID";
        
		/// <summary>
		/// Column PlanStatusName
		/// </summary>
		public const string C_PLANSTATUSNAME = "PlanStatusName";
        
		/// <summary>
		/// Column PlanStatusShortName
		/// </summary>
		public const string C_PLANSTATUSSHORTNAME = "PlanStatusShortName";
        
		/// <summary>
		/// Column BackColor
		/// </summary>
		public const string C_BACKCOLOR = "BackColor";
        
		/// <summary>
		/// Column IsSystem
		/// </summary>
		public const string C_ISSYSTEM = "IsSystem";
        
		/// <summary>
		/// Column CreatedBy
		/// </summary>
		public const string C_CREATEDBY = "CreatedBy";
        
		/// <summary>
		/// Column CreatedAt
		/// </summary>
		public const string C_CREATEDAT = "CreatedAt";
        
		/// <summary>
		/// Column ModifiedBy
		/// </summary>
		public const string C_MODIFIEDBY = "ModifiedBy";
        
		/// <summary>
		/// Column ModifiedAt
		/// </summary>
		public const string C_MODIFIEDAT = "ModifiedAt";

        #endregion
        
		#region Search Columns
		
		/// <summary>
		/// Shared by every instance and every caller. It is filled once by the static constructor
		/// and can be replaced through the SearchColumns setter.
		/// </summary>
		static private System.Collections.Generic.List<Libs.SearchColumn> lstSearchColumns;
		
		/// <summary>
		/// Runs once, before the first use of the type, and registers four of the nine columns: the
		/// ID and BackColor as Number, the two names as String. IsSystem and the four audit columns
		/// are left out, so a search built from this list cannot target them.
		/// </summary>
		static SIM_PlanStatus()
		{
			lstSearchColumns = new System.Collections.Generic.List<Libs.SearchColumn>();
			
			// Both name arguments receive the same column name constant, so renaming a C_ constant
			// changes both at once.
			lstSearchColumns.Add(new Libs.SearchColumn(SIM_PlanStatus.C_PLANSTATUSID, SIM_PlanStatus.C_PLANSTATUSID, Libs.Enums.ColumnType.Number));
			lstSearchColumns.Add(new Libs.SearchColumn(SIM_PlanStatus.C_PLANSTATUSNAME, SIM_PlanStatus.C_PLANSTATUSNAME, Libs.Enums.ColumnType.String));
			lstSearchColumns.Add(new Libs.SearchColumn(SIM_PlanStatus.C_PLANSTATUSSHORTNAME, SIM_PlanStatus.C_PLANSTATUSSHORTNAME, Libs.Enums.ColumnType.String));
			// Number matches the long? BackColor property, which Populate and Parse fill with
			// Convert.ToInt64.
			lstSearchColumns.Add(new Libs.SearchColumn(SIM_PlanStatus.C_BACKCOLOR, SIM_PlanStatus.C_BACKCOLOR, Libs.Enums.ColumnType.Number));
		}
		#endregion

        #region Properties
        /// <summary>
        /// Unlike the other fields, this is a non-nullable bool starting at false. A DBNull
        /// IsSystem column and a stored false both end up as false.
        /// </summary>
        private bool bolIsSystem = false;    
		public bool IsSystem 
		{
			get
			{
				return (bolIsSystem);
			}
			set
			{
				bolIsSystem = value;
			}
		}
		/// <summary>
		/// Null until set. Populate and Parse leave it null when the column is DBNull, so null here
		/// means no value rather than zero.
		/// </summary>
		private int? intPlanStatusID = null;    
		public int? PlanStatusID 
		{
			get
			{
				return (intPlanStatusID);
			}
			set
			{
				intPlanStatusID = value;
			}
		}
		private string strPlanStatusName = null;    
		public string PlanStatusName 
		{
			get
			{
				return (strPlanStatusName);
			}
			set
			{
				strPlanStatusName = value;
			}
		}
		private string strPlanStatusShortName = null;    
		public string PlanStatusShortName 
		{
			get
			{
				return (strPlanStatusShortName);
			}
			set
			{
				strPlanStatusShortName = value;
			}
		}
		private long? lngBackColor = null;    
		public long? BackColor 
		{
			get
			{
				return (lngBackColor);
			}
			set
			{
				lngBackColor = value;
			}
		}
		private string strCreatedBy = null;    
		public string CreatedBy 
		{
			get
			{
				return (strCreatedBy);
			}
			set
			{
				strCreatedBy = value;
			}
		}
		/// <summary>
		/// CreatedAt and ModifiedAt stay null when the row holds DBNull, because the
		/// Convert.ToDateTime calls below only run on non-null values.
		/// </summary>
		private DateTime? dtmCreatedAt = null;    
		public DateTime? CreatedAt 
		{
			get
			{
				return (dtmCreatedAt);
			}
			set
			{
				dtmCreatedAt = value;
			}
		}
		private string strModifiedBy = null;    
		public string ModifiedBy 
		{
			get
			{
				return (strModifiedBy);
			}
			set
			{
				strModifiedBy = value;
			}
		}
		private DateTime? dtmModifiedAt = null;    
		public DateTime? ModifiedAt 
		{
			get
			{
				return (dtmModifiedAt);
			}
			set
			{
				dtmModifiedAt = value;
			}
		}
		/// <summary>
		/// The getter hands out the shared list itself, not a copy, so adding to or removing from
		/// it changes the search columns for every caller. The setter replaces it class-wide.
		/// </summary>
		public static System.Collections.Generic.List<Libs.SearchColumn> SearchColumns 
		{
			get
			{
				return (lstSearchColumns);
			}
			set
			{
				lstSearchColumns = value;
			}
		}
        #endregion

        #region Methods
		
		/// <summary>
		/// To populate an object from a DataReader
		/// </summary>
        /// <param name="reader">A DataReader object</param>
        public SIM_PlanStatus Populate(IDataReader reader)
		{
			// Reads nothing from this instance: it builds and returns a new object, and the
			// instance is only the receiver for the IPopulatable call. The reader must be
			// positioned on a row that has all nine columns, since each one is looked up by name.
			SIM_PlanStatus obj = new SIM_PlanStatus();
			
			Boolean booValue = false;
			
			// Each column is fetched twice, once for the DBNull test and once for the conversion.
			// A DBNull leaves the property at its default.
			booValue = Convert.IsDBNull(reader[C_PLANSTATUSID]);
			if (!booValue)
				obj.PlanStatusID = Convert.ToInt32(reader[C_PLANSTATUSID]);
			
			booValue = Convert.IsDBNull(reader[C_PLANSTATUSNAME]);
			if (!booValue)
				obj.PlanStatusName = Convert.ToString(reader[C_PLANSTATUSNAME]);
			
			booValue = Convert.IsDBNull(reader[C_PLANSTATUSSHORTNAME]);
			if (!booValue)
				obj.PlanStatusShortName = Convert.ToString(reader[C_PLANSTATUSSHORTNAME]);
			
			booValue = Convert.IsDBNull(reader[C_BACKCOLOR]);
			if (!booValue)
				obj.BackColor = Convert.ToInt64(reader[C_BACKCOLOR]);
			
			booValue = Convert.IsDBNull(reader[C_ISSYSTEM]);
			// Convert.ToBoolean passes a bit column's bool straight through. A numeric 0 gives
			// false and any other number gives true.
			if (!booValue)
				obj.IsSystem = Convert.ToBoolean(reader[C_ISSYSTEM]);
			
			booValue = Convert.IsDBNull(reader[C_CREATEDBY]);
			if (!booValue)
				obj.CreatedBy = Convert.ToString(reader[C_CREATEDBY]);
			
			booValue = Convert.IsDBNull(reader[C_CREATEDAT]);
			if (!booValue)
				obj.CreatedAt = Convert.ToDateTime(reader[C_CREATEDAT]);
			
			booValue = Convert.IsDBNull(reader[C_MODIFIEDBY]);
			if (!booValue)
				obj.ModifiedBy = Convert.ToString(reader[C_MODIFIEDBY]);
			
			booValue = Convert.IsDBNull(reader[C_MODIFIEDAT]);
			if (!booValue)
				obj.ModifiedAt = Convert.ToDateTime(reader[C_MODIFIEDAT]);


            return obj;
        }
		
		/// <summary>
		/// To populate an object from a DataRow
		/// </summary>
        /// <param name="drw">A DataRow object</param>
        public static SIM_PlanStatus Parse(DataRow drw)
		{
			// Performs the same mapping as Populate, but from a DataRow and as a static method.
			// The two must list the same columns and conversions, so a column added to the table
			// needs a matching step in both.
			SIM_PlanStatus obj = new SIM_PlanStatus();
			
			Boolean booValue = false;
			
			booValue = Convert.IsDBNull(drw[C_PLANSTATUSID]);
			if (!booValue)
				obj.PlanStatusID = Convert.ToInt32(drw[C_PLANSTATUSID]);
			
			booValue = Convert.IsDBNull(drw[C_PLANSTATUSNAME]);
			if (!booValue)
				obj.PlanStatusName = Convert.ToString(drw[C_PLANSTATUSNAME]);
			
			booValue = Convert.IsDBNull(drw[C_PLANSTATUSSHORTNAME]);
			if (!booValue)
				obj.PlanStatusShortName = Convert.ToString(drw[C_PLANSTATUSSHORTNAME]);
			
			booValue = Convert.IsDBNull(drw[C_BACKCOLOR]);
			if (!booValue)
				obj.BackColor = Convert.ToInt64(drw[C_BACKCOLOR]);
			
			booValue = Convert.IsDBNull(drw[C_ISSYSTEM]);
			if (!booValue)
				obj.IsSystem = Convert.ToBoolean(drw[C_ISSYSTEM]);
			
			booValue = Convert.IsDBNull(drw[C_CREATEDBY]);
			if (!booValue)
				obj.CreatedBy = Convert.ToString(drw[C_CREATEDBY]);
			
			booValue = Convert.IsDBNull(drw[C_CREATEDAT]);
			if (!booValue)
				obj.CreatedAt = Convert.ToDateTime(drw[C_CREATEDAT]);
			
			booValue = Convert.IsDBNull(drw[C_MODIFIEDBY]);
			if (!booValue)
				obj.ModifiedBy = Convert.ToString(drw[C_MODIFIEDBY]);
			
			booValue = Convert.IsDBNull(drw[C_MODIFIEDAT]);
			if (!booValue)
				obj.ModifiedAt = Convert.ToDateTime(drw[C_MODIFIEDAT]);

			return (obj);
        }
        #endregion
		
		#region IDisposable Members

		/// <summary>
		/// Does nothing, so wrapping an instance in a using block only ends its scope and releases
		/// nothing.
		/// </summary>
		public void Dispose()
		{
		}

		#endregion
    }
}
