using System;
using System.Collections.Generic;
using System.Data;
using Core;
using Libs.Enums;

using Libs;

namespace BO
{
		///<summary>
		/// Class SIM_TeacherType. Represents SIM_TeacherType business object
		///</summary>
		[Serializable]
		public class SIM_TeacherType:IPopulatable<SIM_TeacherType>,IDisposable
		{
			#region Constants
			/// <summary>
			/// Stored procedure name for Add method
			/// </summary>
			public const string SP_ADD = "SIM_TeacherType_Add";
			/// <summary>
			/// Stored procedure name for Update method
			/// </summary>
			public const string SP_UPDATE = "SIM_TeacherType_Update";
			/// <summary>
			/// Stored procedure name for Delete method
			/// </summary>
			public const string SP_DELETE = "SIM_TeacherType_Delete";
			/// <summary>
			/// Stored procedure name for Get method
			/// </summary>
			public const string SP_GET = "SIM_TeacherType_Get";
			/// <summary>
			/// Stored procedure name for GetAll method
			/// </summary>
			public const string SP_GETALL = "SIM_TeacherType_GetAll";			
			/// <summary>
			/// Stored procedure name for Search method
			/// </summary>
			public const string SP_SEARCH = "SIM_TeacherType_Search";
			
			/// <summary>
			/// Parameter TeacherTypeID
			/// </summary>
			public const string P_TEACHERTYPEID = "@TeacherTypeID";
			/// <summary>
			/// Parameter TeacherTypeName
			/// </summary>
			public const string P_TEACHERTYPENAME = "@TeacherTypeName";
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
			/// Column TeacherTypeID
			/// </summary>
			public const string C_TEACHERTYPEID = "TeacherTypeID";
			/// <summary>
			/// Column TeacherTypeName
			/// </summary>
			public const string C_TEACHERTYPENAME = "TeacherTypeName";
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
	
			#region Variables
			/// <summary>
			/// Fields stay null when their column is DBNull, so an unset audit stamp reads as null
			/// rather than a default date.
			/// </summary>
			private Nullable<int> intTeacherTypeID = null;
			private string strTeacherTypeName = null;
			private string strCreatedBy = null;
			private Nullable<DateTime> dtmCreatedAt = null;
			private string strModifiedBy = null;
			private Nullable<DateTime> dtmModifiedAt = null;
	
	
			//Defined list of search columns
			private static List<SearchColumn> lstSearchColumns;
			#endregion
	
			#region Public propeties
			public Nullable<int> TeacherTypeID
			{
				get { return intTeacherTypeID; }
				set { intTeacherTypeID = value; }
			} 
			public string TeacherTypeName
			{
				get { return strTeacherTypeName; }
				set { strTeacherTypeName = value; }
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
			/// Runs once per process and fills the list shared by all callers; the audit columns
			/// are deliberately left out, so only identifier and name are searchable.
			/// </summary>
			static SIM_TeacherType()
			{
				lstSearchColumns = new List<SearchColumn>();
				// TeacherTypeID is searched as LONG while the property is a 32-bit integer.
				lstSearchColumns.Add(new SearchColumn( C_TEACHERTYPEID,"TeacherTypeID",ColumnType.LONG));
				lstSearchColumns.Add(new SearchColumn( C_TEACHERTYPENAME,"TeacherTypeName",ColumnType.STRING));
			}
			#endregion
			#region Implement members
			/// <summary>
			/// Returns a new object from the reader's current row and leaves this instance
			/// unchanged. The reader must supply all six columns, including the audit ones, or the
			/// indexer throws.
			/// </summary>
			public SIM_TeacherType Populate(IDataReader reader)
			{
				SIM_TeacherType myObj = new SIM_TeacherType();
				
				// Convert.ToInt32 throws when the stored identifier is outside Int32 range.
				if (!Convert.IsDBNull(reader[C_TEACHERTYPEID]))
					myObj.TeacherTypeID = Convert.ToInt32(reader[C_TEACHERTYPEID]);
				if (!Convert.IsDBNull(reader[C_TEACHERTYPENAME]))
					myObj.TeacherTypeName = Convert.ToString(reader[C_TEACHERTYPENAME]);
				if (!Convert.IsDBNull(reader[C_CREATEDBY]))
					myObj.CreatedBy = Convert.ToString(reader[C_CREATEDBY]);
				if (!Convert.IsDBNull(reader[C_CREATEDAT]))
					myObj.CreatedAt = Convert.ToDateTime(reader[C_CREATEDAT]);
				if (!Convert.IsDBNull(reader[C_MODIFIEDBY]))
					myObj.ModifiedBy = Convert.ToString(reader[C_MODIFIEDBY]);
				if (!Convert.IsDBNull(reader[C_MODIFIEDAT]))
					myObj.ModifiedAt = Convert.ToDateTime(reader[C_MODIFIEDAT]);

				return myObj;
			}

			/// <summary>
			/// Mirrors Populate for a DataRow; the two must stay in step when columns change.
			/// </summary>
			public static SIM_TeacherType Parse(DataRow drw)
			{
				SIM_TeacherType myObj = new SIM_TeacherType();
				
				if (!Convert.IsDBNull(drw[C_TEACHERTYPEID]))
					myObj.TeacherTypeID = Convert.ToInt32(drw[C_TEACHERTYPEID]);
				if (!Convert.IsDBNull(drw[C_TEACHERTYPENAME]))
					myObj.TeacherTypeName = Convert.ToString(drw[C_TEACHERTYPENAME]);
				if (!Convert.IsDBNull(drw[C_CREATEDBY]))
					myObj.CreatedBy = Convert.ToString(drw[C_CREATEDBY]);
				if (!Convert.IsDBNull(drw[C_CREATEDAT]))
					myObj.CreatedAt = Convert.ToDateTime(drw[C_CREATEDAT]);
				if (!Convert.IsDBNull(drw[C_MODIFIEDBY]))
					myObj.ModifiedBy = Convert.ToString(drw[C_MODIFIEDBY]);
				if (!Convert.IsDBNull(drw[C_MODIFIEDAT]))
					myObj.ModifiedAt = Convert.ToDateTime(drw[C_MODIFIEDAT]);

				return myObj;
			}

       		#endregion
			#region Dispose
			/// <summary>
			/// Holds no resources, so the body is empty; it only lets instances be used in using
			/// blocks.
			/// </summary>
			public void Dispose()
			{
			}
			#endregion Dispose
		}
}
