/*
 * Maps rows with three nullable integer columns (LessionTime, Day, Status) to objects. Populate
 * reads them from the current record of an IDataReader and Parse reads them from a DataRow. The
 * class also holds constant operation, parameter and column names, and a static search-column list
 * built once when the type is first used.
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
	public class SIM_SchoolTimeStatus: IPopulatable<SIM_SchoolTimeStatus>, IDisposable
	{
		#region *** Constants define table fields	***
		/// <summary>
		/// The SP_ constants name each database operation by table and action. The P_ constants
		/// carry the "@" prefix used for command parameters, while the C_ constants below hold the
		/// bare column names.
		/// </summary>
		public const string SP_ADD		= "SIM_SchoolTimeStatus_Add";
		public const string SP_UPDATE	= "SIM_SchoolTimeStatus_Update";
		public const string SP_DELETE	= "SIM_SchoolTimeStatus_Delete";	
		public const string SP_GET		= "SIM_SchoolTimeStatus_Get";
		public const string SP_GETALL	= "SIM_SchoolTimeStatus_GetAll";
		public const string SP_SEARCH	= "SIM_SchoolTimeStatus_Search";
		public const string P_LESSIONTIME	= "@LessionTime";
		public const string P_DAY	= "@Day";
		public const string P_STATUS	= "@Status";
		#endregion
		
		#region *** Constructor ***
		
		#region *** Constants SearchColumns ***
		public const string C_LESSIONTIME	= "LessionTime";
		public const string C_DAY	= "Day";
		public const string C_STATUS	= "Status";
		
		#endregion
		
		public SIM_SchoolTimeStatus()
		{	
		}

		/// <summary>
		/// Runs once, before the first instance or static member is used, so SearchColumns is
		/// filled before any caller reads it. All three columns are registered as NUMBER.
		/// </summary>
		static SIM_SchoolTimeStatus()
		{
			lstSearchColumns = new List<SearchColumn>();

			lstSearchColumns.Add(new SearchColumn(C_LESSIONTIME, C_LESSIONTIME, ColumnType.NUMBER));
			lstSearchColumns.Add(new SearchColumn(C_DAY, C_DAY, ColumnType.NUMBER));
			lstSearchColumns.Add(new SearchColumn(C_STATUS, C_STATUS, ColumnType.NUMBER));
			
		}
		#endregion
		
		#region *** Private Fields ***
		/// <summary>
		/// Each field starts null and stays null when its source column is DBNull, so null means
		/// "no value" rather than zero.
		/// </summary>
		private int? intLessionTime = null;
		private int? intDay = null;
		private int? intStatus = null;
		#endregion
		
		#region *** Public Properties ***
		public int? LessionTime
		{
			get { return intLessionTime; }
			set { intLessionTime = value; }
		}
		
		public int? Day
		{
			get { return intDay; }
			set { intDay = value; }
		}
		
		public int? Status
		{
			get { return intStatus; }
			set { intStatus = value; }
		}
		#endregion
		
		#region *** Populate method ***
		/// <summary>
		/// Reads the reader's current record, so the caller must already have moved to a row with
		/// Read(). The receiving instance is left unchanged and a new object is returned.
		/// Convert.ToInt32 rounds fractional values to even, so 2.5 becomes 2 and 3.5 becomes 4.
		/// </summary>
		public SIM_SchoolTimeStatus Populate(IDataReader reader)
		{
			SIM_SchoolTimeStatus entSIM_SchoolTimeStatus = new SIM_SchoolTimeStatus();
			
			if (!Convert.IsDBNull(reader[C_LESSIONTIME]))
				entSIM_SchoolTimeStatus.LessionTime = Convert.ToInt32(reader[C_LESSIONTIME]);
				
			if (!Convert.IsDBNull(reader[C_DAY]))
				entSIM_SchoolTimeStatus.Day = Convert.ToInt32(reader[C_DAY]);
				
			if (!Convert.IsDBNull(reader[C_STATUS]))
				entSIM_SchoolTimeStatus.Status = Convert.ToInt32(reader[C_STATUS]);
							
			return entSIM_SchoolTimeStatus;
		}
		
		/// <summary>
		/// Does the same mapping as Populate but for a DataRow. A column absent from the row's
		/// table raises ArgumentException.
		/// </summary>
		public static SIM_SchoolTimeStatus Parse(DataRow drw)
		{
			SIM_SchoolTimeStatus entSIM_SchoolTimeStatus = new SIM_SchoolTimeStatus();
			
			if (!Convert.IsDBNull(drw[C_LESSIONTIME]))
				entSIM_SchoolTimeStatus.LessionTime = Convert.ToInt32(drw[C_LESSIONTIME]);
				
			if (!Convert.IsDBNull(drw[C_DAY]))
				entSIM_SchoolTimeStatus.Day = Convert.ToInt32(drw[C_DAY]);
				
			if (!Convert.IsDBNull(drw[C_STATUS]))
				entSIM_SchoolTimeStatus.Status = Convert.ToInt32(drw[C_STATUS]);
							
			return entSIM_SchoolTimeStatus;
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
		/// <summary>
		/// The setter replaces the list shared by every caller of this type, including the one
		/// built in the static constructor.
		/// </summary>
		public static List<SearchColumn> SearchColumns
		{
			get { return SIM_SchoolTimeStatus.lstSearchColumns; }
			set { SIM_SchoolTimeStatus.lstSearchColumns = value; }
		}
		#endregion
		
		#endregion
	}
}
