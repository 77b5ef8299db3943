/*
 * Converts one grid-column layout record between ADO.NET data and an object. The record holds a
 * query name, a field name, a caption, a width, the editable and visible flags, the visible index,
 * the alignment and a format string. Populate (from an IDataReader) and Parse (from a DataRow)
 * copy each non-DBNull column through Convert, and the numeric and flag columns land in nullable
 * properties. A static constructor fills a shared list describing every column except
 * FormatString, each tagged STRING, NUMERIC or BOOLEAN, for callers that build searches.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Core;
using Libs;
using Libs.Enums;

namespace BO
{
	public class SYS_GridColumn:IPopulatable<SYS_GridColumn>,IDisposable
	{
			public const string SP_ADD = "SYS_GridColumn_Add";
			public const string SP_UPDATE = "SYS_GridColumn_Update";
			public const string SP_DELETE = "SYS_GridColumn_Delete";
			public const string SP_GET = "SYS_GridColumn_Get";
			public const string SP_GETALL = "SYS_GridColumn_GetAll";
			public const string SP_SEARCH = "SYS_GridColumn_Search";

			/// <summary>
			/// Parameter names are the C_ column names with a leading @.
			/// </summary>
			public const string P_QUERYNAME = "@QueryName";
			public const string P_FIELDNAME = "@FieldName";
			public const string P_CAPTION = "@Caption";
			public const string P_WIDTH = "@Width";
			public const string P_EDITABLE = "@Editable";
			public const string P_VISIBLE = "@Visible";
			public const string P_VISIBLEINDEX = "@VisibleIndex";
			public const string P_HALIGNMENT = "@HAlignment";
			public const string P_FORMATSTRING = "@FormatString";

			/// <summary>
			/// These keys must match the result-set column names exactly, or the indexers in
			/// Populate and Parse fail.
			/// </summary>
			public const string C_QUERYNAME = "QueryName";
			public const string C_FIELDNAME = "FieldName";
			public const string C_CAPTION = "Caption";
			public const string C_WIDTH = "Width";
			public const string C_EDITABLE = "Editable";
			public const string C_VISIBLE = "Visible";
			public const string C_VISIBLEINDEX = "VisibleIndex";
			public const string C_HALIGNMENT = "HAlignment";
			public const string C_FORMATSTRING = "FormatString";
			
		#region private members
		private string strQueryName = null;
		private string strFieldName = null;
		private string strCaption = null;
		/// <summary>
		/// The width, the flags, the visible index and the alignment are nullable, so a DBNull
		/// column reads back as null rather than as 0 or false.
		/// </summary>
		private Nullable<int> intWidth = null;
		private Nullable<bool> bolEditable = null;
		private Nullable<bool> bolVisible = null;
		private Nullable<int> intVisibleIndex = null;
		private Nullable<int> intHAlignment = null;
		/// <summary>
		/// Unlike the other fields, this starts as "", so when FormatString is DBNull the object
		/// reports "" and never null.
		/// </summary>
		private string strFormatString = "";		
		#endregion		
			
		#region Contructors & Destructors
		public SYS_GridColumn()
		{
		}
		#endregion
		#region Properties

		public string QueryName
		{
			get { return strQueryName; }
			set { strQueryName = value; }
		}
		public string FieldName
		{
			get { return strFieldName; }
			set { strFieldName = value; }
		}
		public string Caption
		{
			get { return strCaption; }
			set { strCaption = value; }
		}
		public Nullable<int> Width
		{
			get { return intWidth; }
			set { intWidth = value; }
		}
		public Nullable<bool> Editable
		{
			get { return bolEditable; }
			set { bolEditable = value; }
		}
		public Nullable<bool> Visible
		{
			get { return bolVisible; }
			set { bolVisible = value; }
		}
		public Nullable<int> VisibleIndex
		{
			get { return intVisibleIndex; }
			set { intVisibleIndex = value; }
		}
		public Nullable<int> HAlignment
		{
			get { return intHAlignment; }
			set { intHAlignment = value; }
		}
		public string FormatString
		{
			get { return strFormatString; }
			set { strFormatString = value; }
		}
		#endregion
		#region Business Methods

		/// <summary>
		/// Static and shared by every instance; the static constructor fills it before first use.
		/// </summary>
		private static List<SearchColumn> lstSearchColumns;

		/// <summary>
		/// Adds eight entries in declaration order. Each passes the same column name twice,
		/// followed by a type tag: Width, VisibleIndex and HAlignment are NUMERIC, Editable and
		/// Visible are BOOLEAN, and the three names are STRING.
		/// </summary>
		static SYS_GridColumn()
		{
			lstSearchColumns = new List<SearchColumn>();

			lstSearchColumns.Add(new SearchColumn(SYS_GridColumn.C_QUERYNAME, SYS_GridColumn.C_QUERYNAME, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(SYS_GridColumn.C_FIELDNAME, SYS_GridColumn.C_FIELDNAME, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(SYS_GridColumn.C_CAPTION, SYS_GridColumn.C_CAPTION, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(SYS_GridColumn.C_WIDTH, SYS_GridColumn.C_WIDTH, ColumnType.NUMERIC));
			lstSearchColumns.Add(new SearchColumn(SYS_GridColumn.C_EDITABLE, SYS_GridColumn.C_EDITABLE, ColumnType.BOOLEAN));
			lstSearchColumns.Add(new SearchColumn(SYS_GridColumn.C_VISIBLE, SYS_GridColumn.C_VISIBLE, ColumnType.BOOLEAN));
			lstSearchColumns.Add(new SearchColumn(SYS_GridColumn.C_VISIBLEINDEX, SYS_GridColumn.C_VISIBLEINDEX, ColumnType.NUMERIC));
			lstSearchColumns.Add(new SearchColumn(SYS_GridColumn.C_HALIGNMENT, SYS_GridColumn.C_HALIGNMENT, ColumnType.NUMERIC));
		}

		public static List<SearchColumn> SearchColumns
		{
			get { return lstSearchColumns; }
			// Replacing the list affects every caller that reads SearchColumns afterwards.
			set { lstSearchColumns = value; }
		}
		#endregion
		#region IPopulatable Members

		/// <summary>
		/// Builds a new object and leaves this one untouched. The IsDBNull guard matters because
		/// Convert.ToInt32 and Convert.ToBoolean throw on DBNull. Convert.ToInt32 rounds
		/// non-integer values to the nearest even on a tie, so a width of 12.5 becomes 12 and 13.5
		/// becomes 14. Convert.ToBoolean maps a numeric 0 to false and any other number to true.
		/// </summary>
		public SYS_GridColumn Populate(System.Data.IDataReader reader)
		{
			SYS_GridColumn obj = new SYS_GridColumn();
			if(!Convert.IsDBNull(reader[C_QUERYNAME]))
				obj.QueryName = Convert.ToString(reader[C_QUERYNAME]);
			if(!Convert.IsDBNull(reader[C_FIELDNAME]))
				obj.FieldName = Convert.ToString(reader[C_FIELDNAME]);
			if(!Convert.IsDBNull(reader[C_CAPTION]))
				obj.Caption = Convert.ToString(reader[C_CAPTION]);
			if(!Convert.IsDBNull(reader[C_WIDTH]))
				obj.Width = Convert.ToInt32(reader[C_WIDTH]);
			if(!Convert.IsDBNull(reader[C_EDITABLE]))
				obj.Editable = Convert.ToBoolean(reader[C_EDITABLE]);
			if(!Convert.IsDBNull(reader[C_VISIBLE]))
				obj.Visible = Convert.ToBoolean(reader[C_VISIBLE]);
			if(!Convert.IsDBNull(reader[C_VISIBLEINDEX]))
				obj.VisibleIndex = Convert.ToInt32(reader[C_VISIBLEINDEX]);
			if(!Convert.IsDBNull(reader[C_HALIGNMENT]))
				obj.HAlignment = Convert.ToInt32(reader[C_HALIGNMENT]);
			if(!Convert.IsDBNull(reader[C_FORMATSTRING]))
				obj.FormatString = Convert.ToString(reader[C_FORMATSTRING]);
			return obj;
		}

		/// <summary>
		/// The DataRow form of Populate, with the same rules; a column absent from the row's table
		/// throws ArgumentException.
		/// </summary>
		public static SYS_GridColumn Parse(System.Data.DataRow drw)
		{
			SYS_GridColumn obj = new SYS_GridColumn();
			if(!Convert.IsDBNull(drw[C_QUERYNAME]))
				obj.QueryName = Convert.ToString(drw[C_QUERYNAME]);
			if(!Convert.IsDBNull(drw[C_FIELDNAME]))
				obj.FieldName = Convert.ToString(drw[C_FIELDNAME]);
			if(!Convert.IsDBNull(drw[C_CAPTION]))
				obj.Caption = Convert.ToString(drw[C_CAPTION]);
			if(!Convert.IsDBNull(drw[C_WIDTH]))
				obj.Width = Convert.ToInt32(drw[C_WIDTH]);
			if(!Convert.IsDBNull(drw[C_EDITABLE]))
				obj.Editable = Convert.ToBoolean(drw[C_EDITABLE]);
			if(!Convert.IsDBNull(drw[C_VISIBLE]))
				obj.Visible = Convert.ToBoolean(drw[C_VISIBLE]);
			if(!Convert.IsDBNull(drw[C_VISIBLEINDEX]))
				obj.VisibleIndex = Convert.ToInt32(drw[C_VISIBLEINDEX]);
			if(!Convert.IsDBNull(drw[C_HALIGNMENT]))
				obj.HAlignment = Convert.ToInt32(drw[C_HALIGNMENT]);
			if(!Convert.IsDBNull(drw[C_FORMATSTRING]))
				obj.FormatString = Convert.ToString(drw[C_FORMATSTRING]);
			return obj;
		}

		
		/// <summary>
		/// Empty, because no resources are held.
		/// </summary>
		public void Dispose()
		{
			
		}
		#endregion

	}
}
