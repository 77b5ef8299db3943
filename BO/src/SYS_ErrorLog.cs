/*
 * Maps error-log records between database results and a serializable object through the constants
 * declared below. Callers use the stored procedure and @-parameter names to build commands, and
 * Populate and Parse use the column names to read results. Populate reads the current row of an
 * IDataReader and Parse reads a DataRow. Both copy each non-DBNull column into a new instance and
 * leave DBNull columns as null. A static constructor fills one search-column list that is shared
 * by the whole type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Core;
using Libs.Enums;

using Libs;

namespace BO
{
		///<summary>
		/// Class SYS_ErrorLog. Represents SYS_ErrorLog business object
		///</summary>
		[Serializable]
		public class SYS_ErrorLog:IPopulatable<SYS_ErrorLog>,IDisposable
		{
			#region Constants
			/// <summary>
			/// Stored procedure name for Add method
			/// </summary>
			public const string SP_ADD = "SYS_ErrorLog_Add";
			/// <summary>
			/// Stored procedure name for Update method
			/// </summary>
			public const string SP_UPDATE = "SYS_ErrorLog_Update";
			/// <summary>
			/// Stored procedure name for Delete method
			/// </summary>
			public const string SP_DELETE = "SYS_ErrorLog_Delete";
			/// <summary>
			/// Stored procedure name for Get method
			/// </summary>
			public const string SP_GET = "SYS_ErrorLog_Get";
			/// <summary>
			/// Stored procedure name for GetAll method
			/// </summary>
			public const string SP_GETALL = "SYS_ErrorLog_GetAll";			
			/// <summary>
			/// Stored procedure name for Search method
			/// </summary>
			public const string SP_SEARCH = "SYS_ErrorLog_Search";
			
			/// <summary>
			/// Parameter ErrorLogID
			/// </summary>
			public const string P_ERRORLOGID = "@ErrorLogID";
			/// <summary>
			/// Parameter ErrorLogTitle
			/// </summary>
			public const string P_ERRORLOGTITLE = "@ErrorLogTitle";
			/// <summary>
			/// Parameter ErrorLogDetail
			/// </summary>
			public const string P_ERRORLOGDETAIL = "@ErrorLogDetail";
			/// <summary>
			/// Parameter ActionType
			/// </summary>
			public const string P_ACTIONTYPE = "@ActionType";
			/// <summary>
			/// Parameter WarningLevel
			/// </summary>
			public const string P_WARNINGLEVEL = "@WarningLevel";
			/// <summary>
			/// Parameter ActionBy
			/// </summary>
			public const string P_ACTIONBY = "@ActionBy";
			/// <summary>
			/// Parameter ActionAt
			/// </summary>
			public const string P_ACTIONAT = "@ActionAt";
			
			/// <summary>
			/// Column ErrorLogID
			/// </summary>
			public const string C_ERRORLOGID = "ErrorLogID";
			/// <summary>
			/// Column ErrorLogTitle
			/// </summary>
			public const string C_ERRORLOGTITLE = "ErrorLogTitle";
			/// <summary>
			/// Column ErrorLogDetail
			/// </summary>
			public const string C_ERRORLOGDETAIL = "ErrorLogDetail";
			/// <summary>
			/// Column ActionType
			/// </summary>
			public const string C_ACTIONTYPE = "ActionType";
			/// <summary>
			/// Column WarningLevel
			/// </summary>
			public const string C_WARNINGLEVEL = "WarningLevel";
			/// <summary>
			/// Column ActionBy
			/// </summary>
			public const string C_ACTIONBY = "ActionBy";
			/// <summary>
			/// Column ActionAt
			/// </summary>
			public const string C_ACTIONAT = "ActionAt";
			
			#endregion
	
			#region Variables
			/// <summary>
			/// Every field starts as null. After Populate or Parse, a null property therefore means
			/// the column held DBNull, not zero or an empty string.
			/// </summary>
			private Nullable<int> intErrorLogID = null;
			private string strErrorLogTitle = null;
			private string strErrorLogDetail = null;
			private Nullable<int> intActionType = null;
			private Nullable<int> intWarningLevel = null;
			private string strActionBy = null;
			private Nullable<DateTime> dtmActionAt = null;
	
	
			//Defined list of search columns
			private static List<SearchColumn> lstSearchColumns;
			#endregion
	
			#region Public propeties
			public Nullable<int> ErrorLogID
			{
				get { return intErrorLogID; }
				set { intErrorLogID = value; }
			} 
			public string ErrorLogTitle
			{
				get { return strErrorLogTitle; }
				set { strErrorLogTitle = value; }
			} 
			public string ErrorLogDetail
			{
				get { return strErrorLogDetail; }
				set { strErrorLogDetail = value; }
			} 
			public Nullable<int> ActionType
			{
				get { return intActionType; }
				set { intActionType = value; }
			} 
			public Nullable<int> WarningLevel
			{
				get { return intWarningLevel; }
				set { intWarningLevel = value; }
			} 
			public string ActionBy
			{
				get { return strActionBy; }
				set { strActionBy = value; }
			} 		
			public Nullable<DateTime> ActionAt
			{
				get { return dtmActionAt; }
				set { dtmActionAt = value; }
			} 

			/// <summary>
			/// Defined list of search columns
			/// </summary>
			public static List<SearchColumn> SearchColumns
			{
				// The list is static, so every instance and caller sees the same one.
				get { return lstSearchColumns; }
				// Assigning here replaces the list for the whole process, and assigning null
				// leaves SearchColumns null until it is set again.
				set { lstSearchColumns = value; }
			}
	   		#endregion
	   		#region Constructor
			/// <summary>
			/// Runs once, before the type is first used. Unless SearchColumns is later replaced,
			/// the list holds seven entries in the order added here.
			/// </summary>
			static SYS_ErrorLog()
			{
				lstSearchColumns = new List<SearchColumn>();
				// Each entry pairs a column constant with a label and a ColumnType. The ID and
				// both int-backed columns use LONG, the text columns use STRING and ActionAt uses
				// DATETIME.
				lstSearchColumns.Add(new SearchColumn( C_ERRORLOGID,"ErrorLogID",ColumnType.LONG));
				lstSearchColumns.Add(new SearchColumn( C_ERRORLOGTITLE,"ErrorLogTitle",ColumnType.STRING));
				lstSearchColumns.Add(new SearchColumn( C_ERRORLOGDETAIL,"ErrorLogDetail",ColumnType.STRING));
				lstSearchColumns.Add(new SearchColumn( C_ACTIONTYPE,"ActionType",ColumnType.LONG));
				lstSearchColumns.Add(new SearchColumn( C_WARNINGLEVEL,"WarningLevel",ColumnType.LONG));
				lstSearchColumns.Add(new SearchColumn( C_ACTIONBY,"ActionBy",ColumnType.STRING));
				lstSearchColumns.Add(new SearchColumn( C_ACTIONAT,"ActionAt",ColumnType.DATETIME));
			}
			#endregion
			#region Implement members
			/// <summary>
			/// Builds a new object and never touches this instance, so any instance can serve as
			/// the reader-to-object converter. The caller must already have moved the reader onto a
			/// row. Each of the seven columns is read by name, so all of them must appear in the
			/// result set.
			/// </summary>
			public SYS_ErrorLog Populate(IDataReader reader)
			{
				SYS_ErrorLog myObj = new SYS_ErrorLog();
				
				// The DBNull test must come before converting, because Convert.ToInt32 throws
				// InvalidCastException on DBNull.Value.
				if (!Convert.IsDBNull(reader[C_ERRORLOGID]))
					myObj.ErrorLogID = Convert.ToInt32(reader[C_ERRORLOGID]);
				if (!Convert.IsDBNull(reader[C_ERRORLOGTITLE]))
					myObj.ErrorLogTitle = Convert.ToString(reader[C_ERRORLOGTITLE]);
				if (!Convert.IsDBNull(reader[C_ERRORLOGDETAIL]))
					myObj.ErrorLogDetail = Convert.ToString(reader[C_ERRORLOGDETAIL]);
				// Convert.ToInt32 also accepts other numeric types and numeric strings. A source
				// value of 3000000000, for example, exceeds Int32 and throws OverflowException.
				if (!Convert.IsDBNull(reader[C_ACTIONTYPE]))
					myObj.ActionType = Convert.ToInt32(reader[C_ACTIONTYPE]);
				if (!Convert.IsDBNull(reader[C_WARNINGLEVEL]))
					myObj.WarningLevel = Convert.ToInt32(reader[C_WARNINGLEVEL]);
				if (!Convert.IsDBNull(reader[C_ACTIONBY]))
					myObj.ActionBy = Convert.ToString(reader[C_ACTIONBY]);
				// A DateTime value passes through unchanged, while a string is parsed with the
				// current culture.
				if (!Convert.IsDBNull(reader[C_ACTIONAT]))
					myObj.ActionAt = Convert.ToDateTime(reader[C_ACTIONAT]);

				return myObj;
			}

			/// <summary>
			/// Same field-by-field mapping and DBNull handling as Populate, but taken from a
			/// DataRow such as one in a filled DataTable. It is static, so no instance is needed.
			/// Every column named here must exist in the row's table.
			/// </summary>
			public static SYS_ErrorLog Parse(DataRow drw)
			{
				SYS_ErrorLog myObj = new SYS_ErrorLog();
				
				if (!Convert.IsDBNull(drw[C_ERRORLOGID]))
					myObj.ErrorLogID = Convert.ToInt32(drw[C_ERRORLOGID]);
				if (!Convert.IsDBNull(drw[C_ERRORLOGTITLE]))
					myObj.ErrorLogTitle = Convert.ToString(drw[C_ERRORLOGTITLE]);
				if (!Convert.IsDBNull(drw[C_ERRORLOGDETAIL]))
					myObj.ErrorLogDetail = Convert.ToString(drw[C_ERRORLOGDETAIL]);
				if (!Convert.IsDBNull(drw[C_ACTIONTYPE]))
					myObj.ActionType = Convert.ToInt32(drw[C_ACTIONTYPE]);
				if (!Convert.IsDBNull(drw[C_WARNINGLEVEL]))
					myObj.WarningLevel = Convert.ToInt32(drw[C_WARNINGLEVEL]);
				if (!Convert.IsDBNull(drw[C_ACTIONBY]))
					myObj.ActionBy = Convert.ToString(drw[C_ACTIONBY]);
				// The checks are independent of one another. A row whose ActionAt alone is DBNull
				// still yields an object with the other six properties filled.
				if (!Convert.IsDBNull(drw[C_ACTIONAT]))
					myObj.ActionAt = Convert.ToDateTime(drw[C_ACTIONAT]);

				return myObj;
			}

       		#endregion
			#region Dispose
			public void Dispose()
			{
			}
			#endregion Dispose
		}
}
