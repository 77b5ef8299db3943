using System;
using System.Collections.Generic;
using System.Data;
using Core;
using Libs.Enums;

using Libs;

namespace BO
{
		///<summary>
		/// Class SIM_Room_Subject. Represents SIM_Room_Subject business object
		///</summary>
		[Serializable]
		public class SIM_Room_Subject:IPopulatable<SIM_Room_Subject>,IDisposable
		{
			#region Constants
			/// <summary>
			/// Stored procedure name for Add method
			/// </summary>
			public const string SP_ADD = "SIM_Room_Subject_Add";
			/// <summary>
			/// Stored procedure name for Update method
			/// </summary>
			public const string SP_UPDATE = "SIM_Room_Subject_Update";
			/// <summary>
			/// Stored procedure name for Delete method
			/// </summary>
			public const string SP_DELETE = "SIM_Room_Subject_Delete";
			/// <summary>
			/// Stored procedure name for Get method
			/// </summary>
			public const string SP_GET = "SIM_Room_Subject_Get";
			/// <summary>
			/// Stored procedure name for GetAll method
			/// </summary>
			public const string SP_GETALL = "SIM_Room_Subject_GetAll";			
			/// <summary>
			/// Stored procedure name for Search method
			/// </summary>
			public const string SP_SEARCH = "SIM_Room_Subject_Search";
			
			/// <summary>
			/// Parameter RoomSubjectID
			/// </summary>
			public const string P_ROOMSUBJECTID = "@RoomSubjectID";
			/// <summary>
			/// Parameter RoomID
			/// </summary>
			public const string P_ROOMID = "@RoomID";
			/// <summary>
			/// Parameter SubjectID
			/// </summary>
			public const string P_SUBJECTID = "@SubjectID";
			
			/// <summary>
			/// Column RoomSubjectID
			/// </summary>
			public const string C_ROOMSUBJECTID = "RoomSubjectID";
			/// <summary>
			/// Column RoomID
			/// </summary>
			public const string C_ROOMID = "RoomID";
			/// <summary>
			/// Column SubjectID
			/// </summary>
			public const string C_SUBJECTID = "SubjectID";
			
			#endregion
	
			#region Variables
			/// <summary>
			/// RoomID and SubjectID are kept as strings while the link's own identifier is an
			/// integer, so comparisons with room or subject keys are textual.
			/// </summary>
			private Nullable<int> intRoomSubjectID = null;
			private string strRoomID = null;
			private string strSubjectID = null;
	
	
			//Defined list of search columns
			private static List<SearchColumn> lstSearchColumns;
			#endregion
	
			#region Public propeties
			public Nullable<int> RoomSubjectID
			{
				get { return intRoomSubjectID; }
				set { intRoomSubjectID = value; }
			} 
			public string RoomID
			{
				get { return strRoomID; }
				set { strRoomID = value; }
			} 		
			public string SubjectID
			{
				get { return strSubjectID; }
				set { strSubjectID = value; }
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
			/// Runs once per process and fills the list shared by every caller; assigning
			/// SearchColumns replaces it globally.
			/// </summary>
			static SIM_Room_Subject()
			{
				lstSearchColumns = new List<SearchColumn>();
				lstSearchColumns.Add(new SearchColumn( C_ROOMSUBJECTID,"RoomSubjectID",ColumnType.LONG));
				lstSearchColumns.Add(new SearchColumn( C_ROOMID,"RoomID",ColumnType.STRING));
				lstSearchColumns.Add(new SearchColumn( C_SUBJECTID,"SubjectID",ColumnType.STRING));
			}
			#endregion
			#region Implement members
			/// <summary>
			/// Returns a new object from the reader's current row without touching this instance.
			/// All three columns must be present or the indexer throws; a DBNull value leaves its
			/// property null.
			/// </summary>
			public SIM_Room_Subject Populate(IDataReader reader)
			{
				SIM_Room_Subject myObj = new SIM_Room_Subject();
				
				if (!Convert.IsDBNull(reader[C_ROOMSUBJECTID]))
					myObj.RoomSubjectID = Convert.ToInt32(reader[C_ROOMSUBJECTID]);
				if (!Convert.IsDBNull(reader[C_ROOMID]))
					myObj.RoomID = Convert.ToString(reader[C_ROOMID]);
				if (!Convert.IsDBNull(reader[C_SUBJECTID]))
					myObj.SubjectID = Convert.ToString(reader[C_SUBJECTID]);

				return myObj;
			}

			/// <summary>
			/// Mirrors Populate for a DataRow; the two must be changed together.
			/// </summary>
			public static SIM_Room_Subject Parse(DataRow drw)
			{
				SIM_Room_Subject myObj = new SIM_Room_Subject();
				
				if (!Convert.IsDBNull(drw[C_ROOMSUBJECTID]))
					myObj.RoomSubjectID = Convert.ToInt32(drw[C_ROOMSUBJECTID]);
				if (!Convert.IsDBNull(drw[C_ROOMID]))
					myObj.RoomID = Convert.ToString(drw[C_ROOMID]);
				if (!Convert.IsDBNull(drw[C_SUBJECTID]))
					myObj.SubjectID = Convert.ToString(drw[C_SUBJECTID]);

				return myObj;
			}

       		#endregion
			#region Dispose
			/// <summary>
			/// Holds no resources, so the body is empty; it exists to satisfy IDisposable.
			/// </summary>
			public void Dispose()
			{
			}
			#endregion Dispose
		}
}
