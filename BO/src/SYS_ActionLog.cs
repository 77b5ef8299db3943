/*
 * Maps action-log rows (ID, title, detail, type, warning level, acting user and time) to objects.
 * Populate reads the current IDataReader record and Parse reads a DataRow; both use the same C_
 * column names and leave a property null when its column is DBNull. A static list built once on
 * first use marks all seven columns as searchable with a type each. Operation and parameter name
 * constants sit alongside for code that writes or queries this table.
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
	public class SYS_ActionLog: IPopulatable<SYS_ActionLog>, IDisposable
	{
		#region *** Constants define table fields	***
		public const string SP_ADD		= "SYS_ActionLog_Add";
		public const string SP_UPDATE	= "SYS_ActionLog_Update";
		public const string SP_DELETE	= "SYS_ActionLog_Delete";	
		public const string SP_GET		= "SYS_ActionLog_Get";
		public const string SP_GETALL	= "SYS_ActionLog_GetAll";
		public const string SP_SEARCH	= "SYS_ActionLog_Search";
		/// <summary>
		/// Parameter names carry the "@" prefix used for command parameters. Each one pairs with
		/// the C_ column constant of the same suffix.
		/// </summary>
		public const string P_ACTIONLOGID	= "@ActionLogID";
		public const string P_ACTIONLOGTITLE	= "@ActionLogTitle";
		public const string P_ACTIONLOGDETAIL	= "@ActionLogDetail";
		public const string P_ACTIONLOGTYPE	= "@ActionLogType";
		public const string P_WARNINGLEVEL	= "@WarningLevel";
		public const string P_ACTIONBY	= "@ActionBy";
		public const string P_ACTIONAT	= "@ActionAt";
		#endregion
		
		#region *** Constructor ***
		
		#region *** Constants SearchColumns ***
		public const string C_ACTIONLOGID	= "ActionLogID";
		public const string C_ACTIONLOGTITLE	= "ActionLogTitle";
		public const string C_ACTIONLOGDETAIL	= "ActionLogDetail";
		public const string C_ACTIONLOGTYPE	= "ActionLogType";
		public const string C_WARNINGLEVEL	= "WarningLevel";
		public const string C_ACTIONBY	= "ActionBy";
		public const string C_ACTIONAT	= "ActionAt";
		
		#endregion
		
		public SYS_ActionLog()
		{	
		}

		/// <summary>
		/// Registers every column: ActionLogID, ActionLogType and WarningLevel as NUMBER; title,
		/// detail and ActionBy as STRING; and ActionAt as DATE. The type given here must match the
		/// column's actual data for searches on it.
		/// </summary>
		static SYS_ActionLog()
		{
			lstSearchColumns = new List<SearchColumn>();

			lstSearchColumns.Add(new SearchColumn(C_ACTIONLOGID, C_ACTIONLOGID, ColumnType.NUMBER));
			lstSearchColumns.Add(new SearchColumn(C_ACTIONLOGTITLE, C_ACTIONLOGTITLE, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_ACTIONLOGDETAIL, C_ACTIONLOGDETAIL, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_ACTIONLOGTYPE, C_ACTIONLOGTYPE, ColumnType.NUMBER));
			lstSearchColumns.Add(new SearchColumn(C_WARNINGLEVEL, C_WARNINGLEVEL, ColumnType.NUMBER));
			lstSearchColumns.Add(new SearchColumn(C_ACTIONBY, C_ACTIONBY, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_ACTIONAT, C_ACTIONAT, ColumnType.DATE));
			
		}
		#endregion
		
		#region *** Private Fields ***
		/// <summary>
		/// Fields default to null, and a DBNull column leaves them that way, so null ActionLogType
		/// or WarningLevel is distinct from 0.
		/// </summary>
		private int? intActionLogID = null;
		private string strActionLogTitle = null;
		private string strActionLogDetail = null;
		private int? intActionLogType = null;
		private int? intWarningLevel = null;
		private string strActionBy = null;
		private DateTime? dtmActionAt = null;
		#endregion
		
		#region *** Public Properties ***
		public int? ActionLogID
		{
			get { return intActionLogID; }
			set { intActionLogID = value; }
		}
		
		public string ActionLogTitle
		{
			get { return strActionLogTitle; }
			set { strActionLogTitle = value; }
		}
		
		public string ActionLogDetail
		{
			get { return strActionLogDetail; }
			set { strActionLogDetail = value; }
		}
		
		public int? ActionLogType
		{
			get { return intActionLogType; }
			set { intActionLogType = value; }
		}
		
		public int? WarningLevel
		{
			get { return intWarningLevel; }
			set { intWarningLevel = value; }
		}
		
		public string ActionBy
		{
			get { return strActionBy; }
			set { strActionBy = value; }
		}
		
		public DateTime? ActionAt
		{
			get { return dtmActionAt; }
			set { dtmActionAt = value; }
		}
		#endregion
		
		#region *** Populate method ***
		/// <summary>
		/// Creates a fresh object from the reader's current record without changing this instance,
		/// so the caller must have called Read() first. Integer columns pass through
		/// Convert.ToInt32, where 3.5 rounds to 4 and an out-of-range value throws
		/// OverflowException. An unknown column name makes the indexer fail.
		/// </summary>
		public SYS_ActionLog Populate(IDataReader reader)
		{
			SYS_ActionLog entSYS_ActionLog = new SYS_ActionLog();
			
			if (!Convert.IsDBNull(reader[C_ACTIONLOGID]))
				entSYS_ActionLog.ActionLogID = Convert.ToInt32(reader[C_ACTIONLOGID]);
				
			if (!Convert.IsDBNull(reader[C_ACTIONLOGTITLE]))
				entSYS_ActionLog.ActionLogTitle = Convert.ToString(reader[C_ACTIONLOGTITLE]);
				
			if (!Convert.IsDBNull(reader[C_ACTIONLOGDETAIL]))
				entSYS_ActionLog.ActionLogDetail = Convert.ToString(reader[C_ACTIONLOGDETAIL]);
				
			if (!Convert.IsDBNull(reader[C_ACTIONLOGTYPE]))
				entSYS_ActionLog.ActionLogType = Convert.ToInt32(reader[C_ACTIONLOGTYPE]);
				
			if (!Convert.IsDBNull(reader[C_WARNINGLEVEL]))
				entSYS_ActionLog.WarningLevel = Convert.ToInt32(reader[C_WARNINGLEVEL]);
				
			if (!Convert.IsDBNull(reader[C_ACTIONBY]))
				entSYS_ActionLog.ActionBy = Convert.ToString(reader[C_ACTIONBY]);
				
			// A DateTime value is taken as is, while a text value would be parsed with the current
			// culture.
			if (!Convert.IsDBNull(reader[C_ACTIONAT]))
				entSYS_ActionLog.ActionAt = Convert.ToDateTime(reader[C_ACTIONAT]);
							
			return entSYS_ActionLog;
		}
		
		/// <summary>
		/// Same conversions as Populate, applied to a DataRow. A column absent from the row's table
		/// raises ArgumentException.
		/// </summary>
		public static SYS_ActionLog Parse(DataRow drw)
		{
			SYS_ActionLog entSYS_ActionLog = new SYS_ActionLog();
			
			if (!Convert.IsDBNull(drw[C_ACTIONLOGID]))
				entSYS_ActionLog.ActionLogID = Convert.ToInt32(drw[C_ACTIONLOGID]);
				
			if (!Convert.IsDBNull(drw[C_ACTIONLOGTITLE]))
				entSYS_ActionLog.ActionLogTitle = Convert.ToString(drw[C_ACTIONLOGTITLE]);
				
			if (!Convert.IsDBNull(drw[C_ACTIONLOGDETAIL]))
				entSYS_ActionLog.ActionLogDetail = Convert.ToString(drw[C_ACTIONLOGDETAIL]);
				
			if (!Convert.IsDBNull(drw[C_ACTIONLOGTYPE]))
				entSYS_ActionLog.ActionLogType = Convert.ToInt32(drw[C_ACTIONLOGTYPE]);
				
			if (!Convert.IsDBNull(drw[C_WARNINGLEVEL]))
				entSYS_ActionLog.WarningLevel = Convert.ToInt32(drw[C_WARNINGLEVEL]);
				
			if (!Convert.IsDBNull(drw[C_ACTIONBY]))
				entSYS_ActionLog.ActionBy = Convert.ToString(drw[C_ACTIONBY]);
				
			if (!Convert.IsDBNull(drw[C_ACTIONAT]))
				entSYS_ActionLog.ActionAt = Convert.ToDateTime(drw[C_ACTIONAT]);
							
			return entSYS_ActionLog;
		}
		#endregion
		
		#region *** IDisposable Members ***
		/// <summary>
		/// No resources are held, so Dispose does nothing.
		/// </summary>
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
		/// One static list serves every caller, and setting it replaces the list built in the
		/// static constructor for the whole process.
		/// </summary>
		public static List<SearchColumn> SearchColumns
		{
			get { return SYS_ActionLog.lstSearchColumns; }
			set { SYS_ActionLog.lstSearchColumns = value; }
		}
		#endregion
		
		#endregion
	}
}
