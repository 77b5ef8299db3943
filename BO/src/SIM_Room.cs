/*
 * Maps one record of the SIM_Room table to a plain object. Constants name the stored procedures,
 * their @-prefixed parameters and the fifteen columns, giving data-access code one spelling for
 * each. A static constructor fills a single search-column list shared by the whole class. Populate
 * reads the current row of an IDataReader and Parse reads a DataRow. Both create a new instance,
 * copy every column that is not DBNull into the matching property, and leave the others null.
 */
using System;
using System.Data;

namespace BO
{
	#region Detailed description
	/// <summary>
	/// Represents the record of the table SIM_Room
	/// </summary>
	#endregion
	public class SIM_Room : Core.IPopulatable<SIM_Room>, IDisposable
    {        
		#region Constants
		        
		/// <summary>
		/// Add stored procedure
		/// </summary>
        public const string SP_ADD = "SIM_Room_Add";
        
		/// <summary>
		/// Update stored procedure
		/// </summary>
        public const string SP_UPDATE = "SIM_Room_Update";
        
		/// <summary>
		/// Delete stored procedure
		/// </summary>
        public const string SP_DELETE = "SIM_Room_Delete";
        
		/// <summary>
		/// Get stored procedure
		/// </summary>
        public const string SP_GET = "SIM_Room_Get";
        
		/// <summary>
		/// GetAll stored procedure
		/// </summary>
        public const string SP_GETALL = "SIM_Room_GetAll";
        
		/// <summary>
		/// Search stored procedure
		/// </summary>
        public const string SP_SEARCH = "SIM_Room_Search";
        
		/// <summary>
		/// Parameter RoomID
		/// </summary>
        public const string P_ROOMID = "@RoomID";
        
		/// <summary>
		/// Parameter RoomName
		/// </summary>
        public const string P_ROOMNAME = "@RoomName";
        
		/// <summary>
		/// Parameter AreaID
		/// </summary>
        public const string P_AREAID = "@AreaID";
        
		/// <summary>
		/// Parameter SizeForLearning
		/// </summary>
        public const string P_SIZEFORLEARNING = "@SizeForLearning";
        
		/// <summary>
		/// Parameter SizeForTesting
		/// </summary>
        public const string P_SIZEFORTESTING = "@SizeForTesting";
        
		/// <summary>
		/// Parameter IsPracticeRoom
		/// </summary>
        public const string P_ISPRACTICEROOM = "@IsPracticeRoom";
        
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
		/// Parameter AllowScheduling
		/// </summary>
        public const string P_ALLOWSCHEDULING = "@AllowScheduling";
        
		/// <summary>
		/// Parameter Description
		/// </summary>
        public const string P_DESCRIPTION = "@Description";
        
		/// <summary>
		/// Parameter AllowTestScheduling
		/// </summary>
        public const string P_ALLOWTESTSCHEDULING = "@AllowTestScheduling";
        
		/// <summary>
		/// Parameter AllowDuplicateScheduling
		/// </summary>
        public const string P_ALLOWDUPLICATESCHEDULING = "@AllowDuplicateScheduling";
        
		/// <summary>
		/// Parameter DepartmentID
		/// </summary>
        public const string P_DEPARTMENTID = "@DepartmentID";
        
		/// <summary>
		/// Column RoomID
		/// </summary>
		public const string C_ROOMID = "RoomID";
        
		/// <summary>
		/// Column RoomName
		/// </summary>
		public const string C_ROOMNAME = "RoomName";
        
		/// <summary>
		/// Column AreaID
		/// </summary>
		public const string C_AREAID = "AreaID";
        
		/// <summary>
		/// Column SizeForLearning
		/// </summary>
		public const string C_SIZEFORLEARNING = "SizeForLearning";
        
		/// <summary>
		/// Column SizeForTesting
		/// </summary>
		public const string C_SIZEFORTESTING = "SizeForTesting";
        
		/// <summary>
		/// Column IsPracticeRoom
		/// </summary>
		public const string C_ISPRACTICEROOM = "IsPracticeRoom";
        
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
        
		/// <summary>
		/// Column AllowScheduling
		/// </summary>
		public const string C_ALLOWSCHEDULING = "AllowScheduling";
        
		/// <summary>
		/// Column Description
		/// </summary>
		public const string C_DESCRIPTION = "Description";
        
		/// <summary>
		/// Column AllowTestScheduling
		/// </summary>
		public const string C_ALLOWTESTSCHEDULING = "AllowTestScheduling";
        
		/// <summary>
		/// Column AllowDuplicateScheduling
		/// </summary>
		public const string C_ALLOWDUPLICATESCHEDULING = "AllowDuplicateScheduling";
        
		/// <summary>
		/// Column DepartmentID
		/// </summary>
		public const string C_DEPARTMENTID = "DepartmentID";

        #endregion
        
		#region Search Columns
		
		/// <summary>
		/// One list for the whole class. It is built by the static constructor and can be replaced
		/// through the SearchColumns setter.
		/// </summary>
		static private System.Collections.Generic.List<Libs.SearchColumn> lstSearchColumns;
		
		/// <summary>
		/// Registers ten of the fifteen columns. The four audit columns and DepartmentID are not in
		/// the list, so a search driven by it cannot filter on them.
		/// </summary>
		static SIM_Room()
		{
			lstSearchColumns = new System.Collections.Generic.List<Libs.SearchColumn>();
			
			// RoomID is registered as String, matching its string property, unlike the Number type
			// used for the SIM_PlanStatus ID.
			lstSearchColumns.Add(new Libs.SearchColumn(SIM_Room.C_ROOMID, SIM_Room.C_ROOMID, Libs.Enums.ColumnType.String));
			lstSearchColumns.Add(new Libs.SearchColumn(SIM_Room.C_ROOMNAME, SIM_Room.C_ROOMNAME, Libs.Enums.ColumnType.String));
			// AreaID is likewise a string property and is registered as String.
			lstSearchColumns.Add(new Libs.SearchColumn(SIM_Room.C_AREAID, SIM_Room.C_AREAID, Libs.Enums.ColumnType.String));
			// Both sizes map to int? properties and are registered as Number.
			lstSearchColumns.Add(new Libs.SearchColumn(SIM_Room.C_SIZEFORLEARNING, SIM_Room.C_SIZEFORLEARNING, Libs.Enums.ColumnType.Number));
			lstSearchColumns.Add(new Libs.SearchColumn(SIM_Room.C_SIZEFORTESTING, SIM_Room.C_SIZEFORTESTING, Libs.Enums.ColumnType.Number));
			// The four yes/no flags are registered as Boolean, matching their bool? properties.
			lstSearchColumns.Add(new Libs.SearchColumn(SIM_Room.C_ISPRACTICEROOM, SIM_Room.C_ISPRACTICEROOM, Libs.Enums.ColumnType.Boolean));
			lstSearchColumns.Add(new Libs.SearchColumn(SIM_Room.C_ALLOWSCHEDULING, SIM_Room.C_ALLOWSCHEDULING, Libs.Enums.ColumnType.Boolean));
			lstSearchColumns.Add(new Libs.SearchColumn(SIM_Room.C_DESCRIPTION, SIM_Room.C_DESCRIPTION, Libs.Enums.ColumnType.String));
			lstSearchColumns.Add(new Libs.SearchColumn(SIM_Room.C_ALLOWTESTSCHEDULING, SIM_Room.C_ALLOWTESTSCHEDULING, Libs.Enums.ColumnType.Boolean));
			lstSearchColumns.Add(new Libs.SearchColumn(SIM_Room.C_ALLOWDUPLICATESCHEDULING, SIM_Room.C_ALLOWDUPLICATESCHEDULING, Libs.Enums.ColumnType.Boolean));
		}
		#endregion

        #region Properties
        /// <summary>
        /// Populate and Parse fill it with Convert.ToString, so whatever type the column has in the
        /// result set ends up as text. For example, a numeric 12 would arrive as "12".
        /// </summary>
        private string strRoomID = null;    
		public string RoomID 
		{
			get
			{
				return (strRoomID);
			}
			set
			{
				strRoomID = value;
			}
		}
		private string strRoomName = null;    
		public string RoomName 
		{
			get
			{
				return (strRoomName);
			}
			set
			{
				strRoomName = value;
			}
		}
		private string strAreaID = null;    
		public string AreaID 
		{
			get
			{
				return (strAreaID);
			}
			set
			{
				strAreaID = value;
			}
		}
		/// <summary>
		/// Null when the column is DBNull, so an unknown size stays distinct from a size of 0.
		/// </summary>
		private int? intSizeForLearning = null;    
		public int? SizeForLearning 
		{
			get
			{
				return (intSizeForLearning);
			}
			set
			{
				intSizeForLearning = value;
			}
		}
		private int? intSizeForTesting = null;    
		public int? SizeForTesting 
		{
			get
			{
				return (intSizeForTesting);
			}
			set
			{
				intSizeForTesting = value;
			}
		}
		/// <summary>
		/// Nullable, so a DBNull flag stays null instead of becoming false. Callers must decide how
		/// to treat null, for example with GetValueOrDefault(), which gives false.
		/// </summary>
		private bool? bolIsPracticeRoom = null;    
		public bool? IsPracticeRoom 
		{
			get
			{
				return (bolIsPracticeRoom);
			}
			set
			{
				bolIsPracticeRoom = value;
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
		/// Follows the same null rule as IsPracticeRoom. The three Allow flags each keep their own
		/// null independently of one another.
		/// </summary>
		private bool? bolAllowScheduling = null;    
		public bool? AllowScheduling 
		{
			get
			{
				return (bolAllowScheduling);
			}
			set
			{
				bolAllowScheduling = value;
			}
		}
		private string strDescription = null;    
		public string Description 
		{
			get
			{
				return (strDescription);
			}
			set
			{
				strDescription = value;
			}
		}
		private bool? bolAllowTestScheduling = null;    
		public bool? AllowTestScheduling 
		{
			get
			{
				return (bolAllowTestScheduling);
			}
			set
			{
				bolAllowTestScheduling = value;
			}
		}
		private bool? bolAllowDuplicateScheduling = null;    
		public bool? AllowDuplicateScheduling 
		{
			get
			{
				return (bolAllowDuplicateScheduling);
			}
			set
			{
				bolAllowDuplicateScheduling = value;
			}
		}
		/// <summary>
		/// Filled by Populate and Parse like the other columns, but absent from the search-column
		/// list.
		/// </summary>
		private int? intDepartmentID = null;    
		public int? DepartmentID 
		{
			get
			{
				return (intDepartmentID);
			}
			set
			{
				intDepartmentID = value;
			}
		}
		/// <summary>
		/// Returns the shared list itself, so changes a caller makes to it are seen by every later
		/// caller. The setter replaces it for the whole class.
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
        public SIM_Room Populate(IDataReader reader)
		{
			// Builds a new SIM_Room and ignores this instance's own fields, so any instance, even
			// an empty one, can serve as the IPopulatable receiver. The reader must be on a row
			// carrying all fifteen columns, since each is looked up by name and a missing one
			// makes the lookup fail.
			SIM_Room obj = new SIM_Room();
			
			Boolean booValue = false;
			
			// Each column is fetched twice, once for the DBNull test and once for the conversion.
			// A DBNull leaves the property null.
			booValue = Convert.IsDBNull(reader[C_ROOMID]);
			if (!booValue)
				obj.RoomID = Convert.ToString(reader[C_ROOMID]);
			
			booValue = Convert.IsDBNull(reader[C_ROOMNAME]);
			if (!booValue)
				obj.RoomName = Convert.ToString(reader[C_ROOMNAME]);
			
			booValue = Convert.IsDBNull(reader[C_AREAID]);
			if (!booValue)
				obj.AreaID = Convert.ToString(reader[C_AREAID]);
			
			booValue = Convert.IsDBNull(reader[C_SIZEFORLEARNING]);
			// Convert.ToInt32 rounds a fractional numeric to the nearest whole number, with ties
			// going to even, so 2.5 becomes 2 and 3.5 becomes 4. A value beyond the Int32 range
			// throws OverflowException.
			if (!booValue)
				obj.SizeForLearning = Convert.ToInt32(reader[C_SIZEFORLEARNING]);
			
			booValue = Convert.IsDBNull(reader[C_SIZEFORTESTING]);
			if (!booValue)
				obj.SizeForTesting = Convert.ToInt32(reader[C_SIZEFORTESTING]);
			
			booValue = Convert.IsDBNull(reader[C_ISPRACTICEROOM]);
			// Convert.ToBoolean passes a bit column's bool straight through. A numeric 0 gives
			// false and any other number gives true.
			if (!booValue)
				obj.IsPracticeRoom = Convert.ToBoolean(reader[C_ISPRACTICEROOM]);
			
			booValue = Convert.IsDBNull(reader[C_CREATEDBY]);
			if (!booValue)
				obj.CreatedBy = Convert.ToString(reader[C_CREATEDBY]);
			
			booValue = Convert.IsDBNull(reader[C_CREATEDAT]);
			// Convert.ToDateTime also accepts a date string, parsed with the current culture, so a
			// text column's result depends on the process culture.
			if (!booValue)
				obj.CreatedAt = Convert.ToDateTime(reader[C_CREATEDAT]);
			
			booValue = Convert.IsDBNull(reader[C_MODIFIEDBY]);
			if (!booValue)
				obj.ModifiedBy = Convert.ToString(reader[C_MODIFIEDBY]);
			
			booValue = Convert.IsDBNull(reader[C_MODIFIEDAT]);
			if (!booValue)
				obj.ModifiedAt = Convert.ToDateTime(reader[C_MODIFIEDAT]);
			
			booValue = Convert.IsDBNull(reader[C_ALLOWSCHEDULING]);
			if (!booValue)
				obj.AllowScheduling = Convert.ToBoolean(reader[C_ALLOWSCHEDULING]);
			
			booValue = Convert.IsDBNull(reader[C_DESCRIPTION]);
			if (!booValue)
				obj.Description = Convert.ToString(reader[C_DESCRIPTION]);
			
			booValue = Convert.IsDBNull(reader[C_ALLOWTESTSCHEDULING]);
			if (!booValue)
				obj.AllowTestScheduling = Convert.ToBoolean(reader[C_ALLOWTESTSCHEDULING]);
			
			booValue = Convert.IsDBNull(reader[C_ALLOWDUPLICATESCHEDULING]);
			if (!booValue)
				obj.AllowDuplicateScheduling = Convert.ToBoolean(reader[C_ALLOWDUPLICATESCHEDULING]);
			
			booValue = Convert.IsDBNull(reader[C_DEPARTMENTID]);
			// This is the last column read. The order of these steps does not matter, because
			// columns are looked up by name, not by position.
			if (!booValue)
				obj.DepartmentID = Convert.ToInt32(reader[C_DEPARTMENTID]);


            return obj;
        }
		
		/// <summary>
		/// To populate an object from a DataRow
		/// </summary>
        /// <param name="drw">A DataRow object</param>
        public static SIM_Room Parse(DataRow drw)
		{
			// Static twin of Populate for a DataRow. It repeats the same fifteen steps, so a new
			// column needs the same check and conversion added in both methods.
			SIM_Room obj = new SIM_Room();
			
			Boolean booValue = false;
			
			// The DataRow indexer throws ArgumentException when the table lacks a column with this
			// name, so the DataTable must carry every column read below.
			booValue = Convert.IsDBNull(drw[C_ROOMID]);
			if (!booValue)
				obj.RoomID = Convert.ToString(drw[C_ROOMID]);
			
			booValue = Convert.IsDBNull(drw[C_ROOMNAME]);
			if (!booValue)
				obj.RoomName = Convert.ToString(drw[C_ROOMNAME]);
			
			booValue = Convert.IsDBNull(drw[C_AREAID]);
			if (!booValue)
				obj.AreaID = Convert.ToString(drw[C_AREAID]);
			
			booValue = Convert.IsDBNull(drw[C_SIZEFORLEARNING]);
			if (!booValue)
				obj.SizeForLearning = Convert.ToInt32(drw[C_SIZEFORLEARNING]);
			
			booValue = Convert.IsDBNull(drw[C_SIZEFORTESTING]);
			if (!booValue)
				obj.SizeForTesting = Convert.ToInt32(drw[C_SIZEFORTESTING]);
			
			booValue = Convert.IsDBNull(drw[C_ISPRACTICEROOM]);
			if (!booValue)
				obj.IsPracticeRoom = Convert.ToBoolean(drw[C_ISPRACTICEROOM]);
			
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
			
			booValue = Convert.IsDBNull(drw[C_ALLOWSCHEDULING]);
			if (!booValue)
				obj.AllowScheduling = Convert.ToBoolean(drw[C_ALLOWSCHEDULING]);
			
			booValue = Convert.IsDBNull(drw[C_DESCRIPTION]);
			if (!booValue)
				obj.Description = Convert.ToString(drw[C_DESCRIPTION]);
			
			booValue = Convert.IsDBNull(drw[C_ALLOWTESTSCHEDULING]);
			if (!booValue)
				obj.AllowTestScheduling = Convert.ToBoolean(drw[C_ALLOWTESTSCHEDULING]);
			
			booValue = Convert.IsDBNull(drw[C_ALLOWDUPLICATESCHEDULING]);
			if (!booValue)
				obj.AllowDuplicateScheduling = Convert.ToBoolean(drw[C_ALLOWDUPLICATESCHEDULING]);
			
			booValue = Convert.IsDBNull(drw[C_DEPARTMENTID]);
			if (!booValue)
				obj.DepartmentID = Convert.ToInt32(drw[C_DEPARTMENTID]);

			return (obj);
        }
        #endregion
		
		#region IDisposable Members

		/// <summary>
		/// Does nothing, so disposing a SIM_Room only ends a using block's scope and releases
		/// nothing.
		/// </summary>
		public void Dispose()
		{
		}

		#endregion
    }
}
