#region Using Derectives

using System;
using System.Collections.Generic;

#endregion

using Core;
using Libs.Enums;
using Libs;

namespace BO
{
	/// <summary>
	/// This object represents the properties and methods of a SIM_Office.
	/// </summary>
	public class SIM_Office : IPopulatable<SIM_Office>, IDisposable
	{

        #region Stored Procedure Parameters

        /// <summary>
        /// Stored procedure names used by the data layer for this record; renaming one here must
        /// match the procedure name in the database exactly.
        /// </summary>
        public const String SP_ADD = "SIM_Office_Add";
		public const String SP_UPDATE = "SIM_Office_Update";
        public const String SP_DELETE = "SIM_Office_Delete";
		public const String SP_GET = "SIM_Office_Get";
		public const String SP_GETALL = "SIM_Office_GetAll";
		public const String SP_SEARCH = "SIM_Office_Search";

        /// <summary>
		/// string constant represents the OfficeID parameter of the SIM_Office stored procedures
		/// </summary>
		public const string P_OFFICEID = "@OfficeID";
        /// <summary>
		/// string constant represents the OfficeName parameter of the SIM_Office stored procedures
		/// </summary>
		public const string P_OFFICENAME = "@OfficeName";
        /// <summary>
		/// string constant represents the IsMainOffice parameter of the SIM_Office stored procedures
		/// </summary>
		public const string P_ISMAINOFFICE = "@IsMainOffice";
        /// <summary>
		/// string constant represents the Description parameter of the SIM_Office stored procedures
		/// </summary>
		public const string P_DESCRIPTION = "@Description";

        #endregion

        #region Column Names

        /// <summary>
		/// string constant represents the OfficeID field of the SIM_Office table
		/// </summary>
		public const string C_OFFICEID = "OfficeID";
        /// <summary>
		/// string constant represents the OfficeName field of the SIM_Office table
		/// </summary>
		public const string C_OFFICENAME = "OfficeName";
        /// <summary>
		/// string constant represents the IsMainOffice field of the SIM_Office table
		/// </summary>
		public const string C_ISMAINOFFICE = "IsMainOffice";
        /// <summary>
		/// string constant represents the Description field of the SIM_Office table
		/// </summary>
		public const string C_DESCRIPTION = "Description";

        #endregion

        #region Private Members

        /// <summary>
        /// Holds the office key as a string even though the prefix suggests an integer; Populate
        /// and Parse fill it with Convert.ToString, so a numeric key column arrives as its text
        /// form.
        /// </summary>
        private string intOfficeID = null;
        private string strOfficeName = null;
        private bool? bolIsMainOffice = null;
        private string strDescription = null;

        #endregion

         #region Static Fields

        /// <summary>
        /// Shared by every SIM_Office instance; the static constructor fills it once per
        /// application domain.
        /// </summary>
        private static List<SearchColumn> lstSearchColumns;

        #endregion

        #region Class Constructor

        /// <summary>
        /// static constructor to initialize the static fields
        /// </summary>
        static SIM_Office()
        {
            lstSearchColumns = new List<SearchColumn>();

            // Each entry passes the column name twice, so the searchable name and the stored
            // column name stay the same; the ColumnType decides how a search value for that column
            // is typed.
            lstSearchColumns.Add(new SearchColumn(C_OFFICEID, C_OFFICEID, ColumnType.STRING));
            lstSearchColumns.Add(new SearchColumn(C_OFFICENAME, C_OFFICENAME, ColumnType.STRING));
            lstSearchColumns.Add(new SearchColumn(C_ISMAINOFFICE, C_ISMAINOFFICE, ColumnType.BOOL));
            lstSearchColumns.Add(new SearchColumn(C_DESCRIPTION, C_DESCRIPTION, ColumnType.STRING));
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// gets or sets the OfficeID member
        /// </summary>
        public string OfficeID
        {
            get { return intOfficeID; }
            set { intOfficeID = value; }
        }
        /// <summary>
        /// gets or sets the OfficeName member
        /// </summary>
        public string OfficeName
        {
            get { return strOfficeName; }
            set { strOfficeName = value; }
        }
        /// <summary>
        /// gets or sets the IsMainOffice member
        /// </summary>
        public bool? IsMainOffice
        {
            get { return bolIsMainOffice; }
            set { bolIsMainOffice = value; }
        }
        /// <summary>
        /// gets or sets the Description member
        /// </summary>
        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }

        /// <summary>
        /// gets or sets the SIM_Office search property list
        /// </summary>
        public static List<SearchColumn> SearchColumns
        {
            get { return lstSearchColumns; }
            // The setter swaps the shared list for every caller at once, since the field is
            // static.
            set { lstSearchColumns = value; }
        }


        #endregion

        #region IPopulatable<SIM_Office> Members
        /// <summary>
		/// map SIM_Office object to database table column
		/// </summary>
		public SIM_Office Populate(System.Data.IDataReader reader)
		{
			// Builds and returns a new object rather than filling this one, so the instance it is
			// called on only serves as a factory and is left unchanged.
			SIM_Office obj = new SIM_Office();

			// A DBNull column is skipped, leaving the property null; a column name missing from
			// the reader throws instead of being skipped.
			if(!Convert.IsDBNull(reader[C_OFFICEID]))
				obj.OfficeID = Convert.ToString(reader[C_OFFICEID]);
            if (!Convert.IsDBNull(reader[C_OFFICENAME]))
				obj.OfficeName = Convert.ToString(reader[C_OFFICENAME]);
            // Convert.ToBoolean accepts a bit or numeric column (0 gives false, any other number
            // true) and the text "True" or "False"; any other text throws FormatException.
            if (!Convert.IsDBNull(reader[C_ISMAINOFFICE]))
				obj.IsMainOffice = Convert.ToBoolean(reader[C_ISMAINOFFICE]);
            if (!Convert.IsDBNull(reader[C_DESCRIPTION]))
				obj.Description = Convert.ToString(reader[C_DESCRIPTION]);


			return obj;
		}

        /// <summary>
        /// map SIM_Office object from a DataRow
        /// </summary>
        /// <param name="drw">DataRow</param>
        /// <returns>SIM_Office</returns>
        public static SIM_Office Parse(System.Data.DataRow drw)
        {
            // Same mapping as Populate but for a DataRow, so the two must change together when a
            // column is added or renamed.
            SIM_Office obj = new SIM_Office();

            if (!Convert.IsDBNull(drw[C_OFFICEID]))
                obj.OfficeID = Convert.ToString(drw[C_OFFICEID]);
            if (!Convert.IsDBNull(drw[C_OFFICENAME]))
                obj.OfficeName = Convert.ToString(drw[C_OFFICENAME]);
            if (!Convert.IsDBNull(drw[C_ISMAINOFFICE]))
                obj.IsMainOffice = Convert.ToBoolean(drw[C_ISMAINOFFICE]);
            if (!Convert.IsDBNull(drw[C_DESCRIPTION]))
                obj.Description = Convert.ToString(drw[C_DESCRIPTION]);

            return obj;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Empty because the object holds no unmanaged resources; it exists so callers can wrap it
        /// in a using block.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}
