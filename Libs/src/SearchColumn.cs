/*
 * Holds one searchable column: its field name, a display description and its ColumnType, all set
 * by the constructor and changeable through properties.
 */
namespace Libs
{
	public class SearchColumn
	{
		private string strColName=string.Empty;
		private string strColDesc=string.Empty;
        private Enums.ColumnType enumColType;

		public SearchColumn(string colName, string colDesc, Enums.ColumnType colType)
		{
			strColName=colName;
			strColDesc=colDesc;
			enumColType=colType;
		}
		public string ColumnName
		{
			set
			{
				strColName=value;
			}
			get
			{
				return strColName;
			}
		}

		public string ColumnDesc
		{
			set
			{
				strColDesc=value;
			}
			get
			{
				return strColDesc;
			}
		}

		/// <summary>
		/// Values come from Libs.Enums, where aliases such as INT share Number's value.
		/// </summary>
		public Enums.ColumnType ColumnType
		{
			set
			{
				enumColType=value;
			}
			get
			{
				return enumColType;
			}
		}
	}
}
