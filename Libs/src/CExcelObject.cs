namespace Libs
{
	/// <summary>
	/// Wraps one C1XLBook and a current sheet. With the parameterless constructor both stay null
	/// until Open is called, so every sheet method needs Open first.
	/// </summary>
	public class CExcelObject
	{
		private C1.C1Excel.C1XLBook xlWorkBook;
		private C1.C1Excel.XLSheet xlWorkSheet;

		public C1.C1Excel.C1XLBook WorkBook
		{
			set
			{
				xlWorkBook = value;
			}
			get
			{
				return xlWorkBook;
			}
		}

		public C1.C1Excel.XLSheet WorkSheet
		{
			set
			{
				xlWorkSheet = value;
			}
			get
			{
				return xlWorkSheet;
			}
		}

		/// <summary>
		/// Set by Open and used by Open(); SaveAs leaves it unchanged.
		/// </summary>
		private string strFileName = "";

		public string FileName
		{
			set
			{
				strFileName = value;
			}
			get
			{
				return strFileName;
			}
		}


		public CExcelObject()
		{}

		public CExcelObject(string fileName)
		{		
			Open(fileName);
		}
		
		public void Open()
		{
			Open(strFileName);
		}

		/// <summary>
		/// Open the excel object by the file name
		/// </summary>
		/// <param name="fileName"></param>
		public void Open(string fileName)
		{
			Open(fileName, 0);
		}

		/// <summary>
		/// Open the excel object by the file name and select the specified
		/// sheet index
		/// </summary>
		/// <param name="fileName"></param>
		/// <param name="sheetIndex"></param>
		public void Open(string fileName, int sheetIndex)
		{
			// Record the file name
			strFileName = fileName;

			// Create new workbook
			xlWorkBook = new C1.C1Excel.C1XLBook();
			xlWorkBook.Load(fileName);
			xlWorkSheet = xlWorkBook.Sheets[sheetIndex];
		}
		
		/// <summary>
		/// Change current worksheet
		/// </summary>
		/// <param name="sheetIndex"></param>
		public void ChangeCurrentSheet(int sheetIndex)
		{
			xlWorkSheet = xlWorkBook.Sheets[sheetIndex];
		}

		/// <summary>
		/// Get the work sheet by index
		/// </summary>
		/// <param name="sheetIndex"></param>
		/// <returns></returns>
		public C1.C1Excel.XLSheet GetWorkSheet(int sheetIndex)
		{
			return xlWorkBook.Sheets[sheetIndex];
		}


		/// <summary>
		/// Save to another file
		/// </summary>
		/// <param name="fileSaveAs"></param>
		public void SaveAs(string fileSaveAs)
		{
			xlWorkBook.Save(fileSaveAs);
		}


		/// <summary>
		/// Find over the whole current sheet
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public bool Find(object value)
		{
			// iterate over the whole range
			for(int i=0; i<xlWorkSheet.Rows.Count; i++)
			{
				for(int j=0; j<xlWorkSheet.Columns.Count; j++)
				{
					if(xlWorkSheet[i,j].Value!=null 
						&& xlWorkSheet[i,j].Value.ToString()==value.ToString())
						return true;
				}
			}
			return false;
		}
        
		/// <summary>
		/// Find and replace the first cell holding the old value with the new value
		/// </summary>
		/// <param name="oldValue"></param>
		/// <param name="newValue"></param>
		/// <returns></returns>
		public bool Replace(object oldValue, object newValue)
		{
			// iterate over the whole range
			for(int i=0; i<xlWorkSheet.Rows.Count; i++)
			{
				for(int j=0; j<xlWorkSheet.Columns.Count; j++)
				{
					if(xlWorkSheet[i,j].Value!=null 
						&& xlWorkSheet[i,j].Value.ToString()==oldValue.ToString())
					{
						xlWorkSheet[i,j].Value= newValue;
						return true;
					}
				}
			}
			return false;
		}
	}
}
