/*
 * Moves one subject-to-room link, with a practice flag, between database results and a plain
 * object. The constants name the routines, parameters and result columns; Populate reads a data
 * reader row and Parse reads a DataRow, each into a new object. A static list marks all four
 * columns as searchable.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using Core;
using Helper;
using Libs;
using Libs.Enums;

namespace BO
{
    /// <summary>
    /// SubjectRoomID is the only numeric field; SubjectID and RoomID are kept as strings, as read.
    /// </summary>
    public class SIM_Subject_Room : IPopulatable<SIM_Subject_Room>, IDisposable
    {
        public const string SP_ADD = "SIM_Subject_Room_Add";
	    public const string SP_UPDATE = "SIM_Subject_Room_Update";
	    public const string SP_DELETE = "SIM_Subject_Room_Delete";
	    public const string SP_GET = "SIM_Subject_Room_Get";
	    public const string SP_GETALL = "SIM_Subject_Room_GetAll";
	    public const string SP_SEARCH = "SIM_Subject_Room_Search";
	
	    public const string P_SUBJECTROOMID = "@SubjectRoomID";
	    public const string P_SUBJECTID = "@SubjectID";
	    public const string P_ROOMID = "@RoomID";
	    public const string P_ISPRACTICE = "@IsPractice";
	
	    /// <summary>
	    /// Populate and Parse index by these exact strings, so a result column must carry exactly
	    /// these names.
	    /// </summary>
	    public const string C_SUBJECTROOMID = "SubjectRoomID";
	    public const string C_SUBJECTID = "SubjectID";
	    public const string C_ROOMID = "RoomID";
	    public const string C_ISPRACTICE = "IsPractice";

        private int? intSubjectRoomID = null;
        private string strSubjectID = null;
        private string strRoomID = null;
        private bool? bolIsPractice = null;

		public int? SubjectRoomID
		{
			get { return intSubjectRoomID; }
			set { intSubjectRoomID = value; }
		}
		public string SubjectID
		{
			get { return strSubjectID; }
			set { strSubjectID = value; }
		}
		public string RoomID
		{
			get { return strRoomID; }
			set { strRoomID = value; }
		}
		public bool? IsPractice
		{
			get { return bolIsPractice; }
			set { bolIsPractice = value; }
		}

        /// <summary>
        /// Static, so one list serves every caller, and the public setter replaces it for the whole
        /// process.
        /// </summary>
        private static List<SearchColumn> lstSearchColumns;
		public static List<SearchColumn> SearchColumns
		{
			get { return lstSearchColumns; }
			set { lstSearchColumns = value; }
		}
		
		
		/// <summary>
		/// All four columns are searchable here, including the SubjectRoomID key.
		/// </summary>
		static SIM_Subject_Room()
		{
		    lstSearchColumns = new List<SearchColumn>();
		    lstSearchColumns.Add(new SearchColumn(C_SUBJECTROOMID, C_SUBJECTROOMID, ColumnType.INT));
		    lstSearchColumns.Add(new SearchColumn(C_SUBJECTID, C_SUBJECTID, ColumnType.STRING));
		    lstSearchColumns.Add(new SearchColumn(C_ROOMID, C_ROOMID, ColumnType.STRING));
		    lstSearchColumns.Add(new SearchColumn(C_ISPRACTICE, C_ISPRACTICE, ColumnType.BOOLEAN));
		}

        /// <summary>
        /// Builds and returns a new object and leaves the instance it is called on untouched; the
        /// reader must be on a row and must expose all four columns.
        /// </summary>
        public SIM_Subject_Room Populate(IDataReader reader)
        {
            SIM_Subject_Room objSIM_Subject_Room = new SIM_Subject_Room();
            if (!Convert.IsDBNull(reader[C_SUBJECTROOMID])) objSIM_Subject_Room.SubjectRoomID = Convert.ToInt32(reader[C_SUBJECTROOMID]);
            if (!Convert.IsDBNull(reader[C_SUBJECTID])) objSIM_Subject_Room.SubjectID = Convert.ToString(reader[C_SUBJECTID]);
            if (!Convert.IsDBNull(reader[C_ROOMID])) objSIM_Subject_Room.RoomID = Convert.ToString(reader[C_ROOMID]);
            // A NULL IsPractice stays null rather than false, so callers can tell an unset flag
            // from a false one.
            if (!Convert.IsDBNull(reader[C_ISPRACTICE])) objSIM_Subject_Room.IsPractice = Convert.ToBoolean(reader[C_ISPRACTICE]);
            return objSIM_Subject_Room;
        }
        
        /// <summary>
        /// Static DataRow version of Populate, with the same null handling.
        /// </summary>
        public static SIM_Subject_Room Parse(DataRow drw)
        {
            SIM_Subject_Room objSIM_Subject_Room = new SIM_Subject_Room();
            if (!Convert.IsDBNull(drw[C_SUBJECTROOMID])) objSIM_Subject_Room.SubjectRoomID = Convert.ToInt32(drw[C_SUBJECTROOMID]);
            if (!Convert.IsDBNull(drw[C_SUBJECTID])) objSIM_Subject_Room.SubjectID = Convert.ToString(drw[C_SUBJECTID]);
            if (!Convert.IsDBNull(drw[C_ROOMID])) objSIM_Subject_Room.RoomID = Convert.ToString(drw[C_ROOMID]);
            if (!Convert.IsDBNull(drw[C_ISPRACTICE])) objSIM_Subject_Room.IsPractice = Convert.ToBoolean(drw[C_ISPRACTICE]);
            return objSIM_Subject_Room;
        }
        
        /// <summary>
        /// Nothing to release; the method exists only to meet IDisposable.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
