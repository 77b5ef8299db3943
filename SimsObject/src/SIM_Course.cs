/*
 * Maps one course record to stored procedure calls and holds its columns in typed fields, which
 * callers read and write through properties. Load, add, update, delete and the generic procedure
 * helpers all share one connection pattern. When a connection has been supplied through IDB or
 * opened by BeginTransaction, each call reuses it and leaves it open; otherwise each call creates
 * its own connection and disconnects in its finally block. Failures are caught, stored in
 * ErrorException and turned into a false or null return instead of a thrown exception. A shared
 * unit of work runs BeginTransaction, then any number of calls, then CommitTransaction or
 * RollBackTransaction.
 */
using System;
using System.Data;
using JalvoZo;

namespace SimsObject
{
	public class SIM_Course
	{		
		#region Store & Column name
		/// <summary>
		/// Stored procedure parameter names, passed to AddParameter by Get, Add, Update, Delete and
		/// AutoCreate_SpecialBranchSubject.
		/// </summary>
		public const string P_CourseID = "@CourseID";
		public const string P_CourseCode = "@CourseCode";
		public const string P_CourseName = "@CourseName";
		public const string P_CourseName2 = "@CourseName2";
		public const string P_CourseName3 = "@CourseName3";
		public const string P_StartAt = "@StartAt";
		public const string P_FinishAt = "@FinishAt";
		public const string P_SpecialBranchID = "@SpecialBranchID";
		public const string P_OfficeID = "@OfficeID";
		public const string P_IsCCCM = "@IsCCCM";
		public const string P_IsLocked1 = "@IsLocked1";
		public const string P_IsLocked2 = "@IsLocked2";
		public const string P_IsLocked3 = "@IsLocked3";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		/// <summary>
		/// Result column names that both Parse overloads look up. The reader overload compares them
		/// case-insensitively; the DataRow overload uses them as exact indexer keys.
		/// </summary>
		public const string C_CourseID = "CourseID";
		public const string C_CourseCode = "CourseCode";
		public const string C_CourseName = "CourseName";
		public const string C_CourseName2 = "CourseName2";
		public const string C_CourseName3 = "CourseName3";
		public const string C_StartAt = "StartAt";
		public const string C_FinishAt = "FinishAt";
		public const string C_SpecialBranchID = "SpecialBranchID";
		public const string C_OfficeID = "OfficeID";
		public const string C_IsCCCM = "IsCCCM";
		public const string C_IsLocked1 = "IsLocked1";
		public const string C_IsLocked2 = "IsLocked2";
		public const string C_IsLocked3 = "IsLocked3";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		#endregion
		#region Variable
		/// <summary>
		/// Nullable fields stay null until they are set or parsed, and null is passed to the
		/// procedures as is. Bool fields start as false, so a parse that finds no value leaves them
		/// false.
		/// </summary>
		private int? intCourseID = null;
		private string strCourseCode = null;
		private string strCourseName = null;
		private string strCourseName2 = null;
		private string strCourseName3 = null;
		private DateTime? dtmStartAt = null;
		private DateTime? dtmFinishAt = null;
		private string strSpecialBranchID = null;
		private int? intOfficeID = null;
		private bool bolIsCCCM = false;
		private bool bolIsLocked1 = false;
		private bool bolIsLocked2 = false;
		private bool bolIsLocked3 = false;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private long? lngOrderIndex = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		/// <summary>
		/// objIData is the connection in use, and bolIsExistIData records whether a caller or an
		/// open transaction owns it. When the flag is true, methods neither create nor disconnect
		/// the connection. objErrorException keeps the last caught exception and is never cleared
		/// on success.
		/// </summary>
		private IData objIData = null;
		private bool bolIsExistIData = false;
		private Exception objErrorException = null;
		#endregion
		#region AutoCreate_SpecialBranchSubject
		/// <summary>
		/// Store "SIM_Course_AutoCreate_SpecialBranchSubject"
		/// </summary>
		public bool AutoCreate_SpecialBranchSubject()
		{
			// Without a shared connection this call creates its own, and the finally block below
			// disconnects it.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_Course_AutoCreate_SpecialBranchSubject");
				// Sends only the course ID and the creating user, so both must be set before the
				// call.
				objIData.AddParameter(SIM_Course.P_CourseID, intCourseID);
				objIData.AddParameter(SIM_Course.P_CreatedUser, strCreatedUser);

				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objException)
			{
				// Inside a shared transaction a failure rolls back all work in it.
				// RollBackTransaction also clears bolIsExistIData, so later calls on this object
				// go back to opening their own connections.
				if (bolIsExistIData)
					RollBackTransaction();

				// Builds a SystemError from the connection string, a message and the exception,
				// then keeps the exception for the caller, who sees only the false return.
				new SystemError(SystemConfig.ConnectionString, "Lỗi tạo chương trình khung khi thêm SIM_Course", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				// Only a connection this call created is disconnected here; a caller-owned one
				// stays open for the caller to commit or roll back.
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		#endregion
		#region AutoModify
		/// <summary>
		/// Store "SIM_Course_AutoModify"
		/// </summary>
		public bool AutoModify()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				// This procedure takes no parameters, so no field of this object affects what it
				// does.
				objIData.CreateNewStoredProcedure("SIM_Course_AutoModify");

				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objException)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi SIM_Course_AutoModify", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		#endregion
		#region Auto generated code for Properties
		public int? CourseID
		{
			get { return intCourseID; }
			set { intCourseID = value; }
		}
		public string CourseCode 
		{
			get { return strCourseCode; }
			set { strCourseCode = value; }
		}
		public string CourseName 
		{
			get { return strCourseName; }
			set { strCourseName = value; }
		}
		public string CourseName2 
		{
			get { return strCourseName2; }
			set { strCourseName2 = value; }
		}
		public string CourseName3 
		{
			get { return strCourseName3; }
			set { strCourseName3 = value; }
		}
		public DateTime? StartAt 
		{
			get { return dtmStartAt; }
			set { dtmStartAt = value; }
		}
		public DateTime? FinishAt 
		{
			get { return dtmFinishAt; }
			set { dtmFinishAt = value; }
		}
		public string SpecialBranchID
		{
			get { return strSpecialBranchID; }
			set { strSpecialBranchID = value; }
		}
		public int? OfficeID 
		{
			get { return intOfficeID; }
			set { intOfficeID = value; }
		}
		public bool IsCCCM 
		{
			get { return bolIsCCCM; }
			set { bolIsCCCM = value; }
		}
		public bool IsLocked1 
		{
			get { return bolIsLocked1; }
			set { bolIsLocked1 = value; }
		}
		public bool IsLocked2 
		{
			get { return bolIsLocked2; }
			set { bolIsLocked2 = value; }
		}
		public bool IsLocked3 
		{
			get { return bolIsLocked3; }
			set { bolIsLocked3 = value; }
		}
		public bool IsDefault 
		{
			get { return bolIsDefault; }
			set { bolIsDefault = value; }
		}
		public bool IsActived 
		{
			get { return bolIsActived; }
			set { bolIsActived = value; }
		}
		public long? OrderIndex 
		{
			get { return lngOrderIndex; }
			set { lngOrderIndex = value; }
		}
		public DateTime? CreatedDate 
		{
			get { return dtmCreatedDate; }
			set { dtmCreatedDate = value; }
		}
		public string CreatedUser 
		{
			get { return strCreatedUser; }
			set { strCreatedUser = value; }
		}
		public DateTime? UpdatedDate 
		{
			get { return dtmUpdatedDate; }
			set { dtmUpdatedDate = value; }
		}
		public string UpdatedUser 
		{
			get { return strUpdatedUser; }
			set { strUpdatedUser = value; }
		}
		/// <summary>
		/// Assigning a connection turns on shared mode, and assigning null turns it off again,
		/// because the flag is computed from whether the value is null.
		/// </summary>
		public IData IDB
		{
			get { return objIData; }
			set
			{
				objIData = value;
				bolIsExistIData = value != null;
			}
		}
		/// <summary>
		/// Holds the last exception caught by any method of this object. A value here may come from
		/// an earlier call, so check it only after a false or null return.
		/// </summary>
		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}
		#endregion
		#region Parse methods
		/// <summary>
		/// Parse IDataReader into SIM_Course
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			// Reads from the reader's current row, which the caller must already have advanced
			// with Read.
			try
			{
				// Each field index is compared with every known column name. A column the reader
				// lacks leaves its field unchanged, and so does a DBNull value. For example,
				// columns "courseid" and "CourseName" set only intCourseID at i = 0 and
				// strCourseName at i = 1.
				for (int i = 0; i < reader.FieldCount; i++)
				{
					if (reader.GetName(i).ToUpper().Equals(SIM_Course.C_CourseID.ToUpper()) && !Convert.IsDBNull(reader[SIM_Course.C_CourseID]))
						intCourseID = Convert.ToInt32(reader[SIM_Course.C_CourseID]);
					if (reader.GetName(i).ToUpper().Equals(SIM_Course.C_CourseCode.ToUpper()) && !Convert.IsDBNull(reader[SIM_Course.C_CourseCode]))
						strCourseCode = Convert.ToString(reader[SIM_Course.C_CourseCode]);
					if (reader.GetName(i).ToUpper().Equals(SIM_Course.C_CourseName.ToUpper()) && !Convert.IsDBNull(reader[SIM_Course.C_CourseName]))
						strCourseName = Convert.ToString(reader[SIM_Course.C_CourseName]);
					if (reader.GetName(i).ToUpper().Equals(SIM_Course.C_CourseName2.ToUpper()) && !Convert.IsDBNull(reader[SIM_Course.C_CourseName2]))
						strCourseName2 = Convert.ToString(reader[SIM_Course.C_CourseName2]);
					if (reader.GetName(i).ToUpper().Equals(SIM_Course.C_CourseName3.ToUpper()) && !Convert.IsDBNull(reader[SIM_Course.C_CourseName3]))
						strCourseName3 = Convert.ToString(reader[SIM_Course.C_CourseName3]);
					if (reader.GetName(i).ToUpper().Equals(SIM_Course.C_StartAt.ToUpper()) && !Convert.IsDBNull(reader[SIM_Course.C_StartAt]))
						dtmStartAt = Convert.ToDateTime(reader[SIM_Course.C_StartAt]);
					if (reader.GetName(i).ToUpper().Equals(SIM_Course.C_FinishAt.ToUpper()) && !Convert.IsDBNull(reader[SIM_Course.C_FinishAt]))
						dtmFinishAt = Convert.ToDateTime(reader[SIM_Course.C_FinishAt]);
					if (reader.GetName(i).ToUpper().Equals(SIM_Course.C_SpecialBranchID.ToUpper()) && !Convert.IsDBNull(reader[SIM_Course.C_SpecialBranchID]))
						strSpecialBranchID = Convert.ToString(reader[SIM_Course.C_SpecialBranchID]);
					if (reader.GetName(i).ToUpper().Equals(SIM_Course.C_OfficeID.ToUpper()) && !Convert.IsDBNull(reader[SIM_Course.C_OfficeID]))
						intOfficeID = Convert.ToInt32(reader[SIM_Course.C_OfficeID]);
					if (reader.GetName(i).ToUpper().Equals(SIM_Course.C_IsCCCM.ToUpper()) && !Convert.IsDBNull(reader[SIM_Course.C_IsCCCM]))
						bolIsCCCM = Convert.ToBoolean(reader[SIM_Course.C_IsCCCM]);
					if (reader.GetName(i).ToUpper().Equals(SIM_Course.C_IsLocked1.ToUpper()) && !Convert.IsDBNull(reader[SIM_Course.C_IsLocked1]))
						bolIsLocked1 = Convert.ToBoolean(reader[SIM_Course.C_IsLocked1]);
					if (reader.GetName(i).ToUpper().Equals(SIM_Course.C_IsLocked2.ToUpper()) && !Convert.IsDBNull(reader[SIM_Course.C_IsLocked2]))
						bolIsLocked2 = Convert.ToBoolean(reader[SIM_Course.C_IsLocked2]);
					if (reader.GetName(i).ToUpper().Equals(SIM_Course.C_IsLocked3.ToUpper()) && !Convert.IsDBNull(reader[SIM_Course.C_IsLocked3]))
						bolIsLocked3 = Convert.ToBoolean(reader[SIM_Course.C_IsLocked3]);
					if (reader.GetName(i).ToUpper().Equals(SIM_Course.C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[SIM_Course.C_IsDefault]))
						bolIsDefault = Convert.ToBoolean(reader[SIM_Course.C_IsDefault]);
					if (reader.GetName(i).ToUpper().Equals(SIM_Course.C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[SIM_Course.C_IsActived]))
						bolIsActived = Convert.ToBoolean(reader[SIM_Course.C_IsActived]);
					if (reader.GetName(i).ToUpper().Equals(SIM_Course.C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[SIM_Course.C_OrderIndex]))
						lngOrderIndex = Convert.ToInt64(reader[SIM_Course.C_OrderIndex]);
					if (reader.GetName(i).ToUpper().Equals(SIM_Course.C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[SIM_Course.C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(reader[SIM_Course.C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(SIM_Course.C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[SIM_Course.C_CreatedUser]))
						strCreatedUser = Convert.ToString(reader[SIM_Course.C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(SIM_Course.C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[SIM_Course.C_UpdatedDate]))
						dtmUpdatedDate = Convert.ToDateTime(reader[SIM_Course.C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(SIM_Course.C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[SIM_Course.C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(reader[SIM_Course.C_UpdatedUser]);
				}
				// Extra columns that match no known name are ignored, so a procedure may return
				// more columns than this class maps.
				return true;
			}
			catch (Exception objException)
			{
				// A failed conversion, such as non-numeric text in CourseID, ends up here. Fields
				// assigned before the failing column keep their new values.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_Course", objException);
				objErrorException = objException;
				return false;
			}
		}
		/// <summary>
		/// Parse DataRow into SIM_Course
		/// </summary>
		public bool Parse(DataRow drw)
		{
			// Unlike the reader overload, this indexes every column by name, and a DataRow throws
			// ArgumentException for a missing column. The row must therefore hold all twenty
			// columns, or parsing fails in the catch block below.
			try
			{
				if (!Convert.IsDBNull(drw[SIM_Course.C_CourseID]))
					intCourseID = Convert.ToInt32(drw[SIM_Course.C_CourseID]);
				if (!Convert.IsDBNull(drw[SIM_Course.C_CourseCode]))
					strCourseCode = Convert.ToString(drw[SIM_Course.C_CourseCode]);
				if (!Convert.IsDBNull(drw[SIM_Course.C_CourseName]))
					strCourseName = Convert.ToString(drw[SIM_Course.C_CourseName]);
				if (!Convert.IsDBNull(drw[SIM_Course.C_CourseName2]))
					strCourseName2 = Convert.ToString(drw[SIM_Course.C_CourseName2]);
				if (!Convert.IsDBNull(drw[SIM_Course.C_CourseName3]))
					strCourseName3 = Convert.ToString(drw[SIM_Course.C_CourseName3]);
				if (!Convert.IsDBNull(drw[SIM_Course.C_StartAt]))
					dtmStartAt = Convert.ToDateTime(drw[SIM_Course.C_StartAt]);
				if (!Convert.IsDBNull(drw[SIM_Course.C_FinishAt]))
					dtmFinishAt = Convert.ToDateTime(drw[SIM_Course.C_FinishAt]);
				if (!Convert.IsDBNull(drw[SIM_Course.C_SpecialBranchID]))
					strSpecialBranchID = Convert.ToString(drw[SIM_Course.C_SpecialBranchID]);
				if (!Convert.IsDBNull(drw[SIM_Course.C_OfficeID]))
					intOfficeID = Convert.ToInt32(drw[SIM_Course.C_OfficeID]);
				if (!Convert.IsDBNull(drw[SIM_Course.C_IsCCCM]))
					bolIsCCCM = Convert.ToBoolean(drw[SIM_Course.C_IsCCCM]);
				if (!Convert.IsDBNull(drw[SIM_Course.C_IsLocked1]))
					bolIsLocked1 = Convert.ToBoolean(drw[SIM_Course.C_IsLocked1]);
				if (!Convert.IsDBNull(drw[SIM_Course.C_IsLocked2]))
					bolIsLocked2 = Convert.ToBoolean(drw[SIM_Course.C_IsLocked2]);
				if (!Convert.IsDBNull(drw[SIM_Course.C_IsLocked3]))
					bolIsLocked3 = Convert.ToBoolean(drw[SIM_Course.C_IsLocked3]);
				if (!Convert.IsDBNull(drw[SIM_Course.C_IsDefault]))
					bolIsDefault = Convert.ToBoolean(drw[SIM_Course.C_IsDefault]);
				if (!Convert.IsDBNull(drw[SIM_Course.C_IsActived]))
					bolIsActived = Convert.ToBoolean(drw[SIM_Course.C_IsActived]);
				if (!Convert.IsDBNull(drw[SIM_Course.C_OrderIndex]))
					lngOrderIndex = Convert.ToInt64(drw[SIM_Course.C_OrderIndex]);
				if (!Convert.IsDBNull(drw[SIM_Course.C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(drw[SIM_Course.C_CreatedDate]);
				if (!Convert.IsDBNull(drw[SIM_Course.C_CreatedUser]))
					strCreatedUser = Convert.ToString(drw[SIM_Course.C_CreatedUser]);
				if (!Convert.IsDBNull(drw[SIM_Course.C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime(drw[SIM_Course.C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[SIM_Course.C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(drw[SIM_Course.C_UpdatedUser]);
				return true;
			}
			catch (Exception objException)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_Course", objException);
				objErrorException = objException;
				return false;
			}
		}
		#endregion
		/// <summary>
		/// Store "SIM_Course_GET"
		/// </summary>
		public bool Get()
		{
			// Looks the record up by intCourseID, which must be set first. Only the first row is
			// parsed. The method returns false when the procedure returns no row or parsing fails.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_Course_GET");
				objIData.AddParameter(SIM_Course.P_CourseID, intCourseID);
				// The reader is closed on both normal paths below; if the procedure call itself
				// throws, control goes straight to the catch.
				IDataReader reader = objIData.ExecStoreToDataReader();
				if (reader.Read())
				{
					if (Parse(reader))
					{
						reader.Close();
						return true;
					}
				}
				reader.Close();
				return false;
			}
			catch (Exception objException)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_Course", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Store "SIM_Course_GET"
		/// </summary>
		public SIM_Course Get(int? intCourseID)
		{
			// Loads into a new instance instead of this one. If this object holds a shared
			// connection, the new instance gets it so the read runs inside the same transaction.
			SIM_Course objSIM_Course = new SIM_Course();
			if (bolIsExistIData)
				objSIM_Course.IDB = objIData;
			objSIM_Course.CourseID = intCourseID;
			if (objSIM_Course.Get())
				return objSIM_Course;
			else
			{
				// Copies the inner error so the caller can read it from this object after a null
				// return.
				objErrorException = objSIM_Course.ErrorException;
				// If the inner Get rolled back the shared transaction, its flag is now false. The
				// AND carries that into this object so it stops treating the closed connection as
				// shared. When the flag was already false, the AND keeps it false.
				bolIsExistIData = bolIsExistIData && objSIM_Course.bolIsExistIData;
				return null;
			}
		}
		/// <summary>
		/// Store "??"
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Runs any procedure by name with the given parameters and discards any result set.
			// The layout of pars is whatever IData.AddParameter(object[]) expects.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);				
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objException)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				// The procedure name goes into the error message, so a failing generic call can
				// still be told apart.
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Course", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Store "??"
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			// Returns null on failure, not an empty table, so callers must check for null before
			// using the result.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);				
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objException)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Course", objException);
				objErrorException = objException;
				return null;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Store "SIM_Course_GETALL"
		/// </summary>
		public DataTable GetAll()
		{
			// No parameters are passed, so pars is an empty array.
			return GetDataTable("SIM_Course_GETALL");
		}
		/// <summary>
		/// Store "SIM_Course_SEARCH"
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			// The search values are forwarded in the order given and must match what the procedure
			// expects.
			return GetDataTable("SIM_Course_SEARCH", pars);
		}
		/// <summary>
		/// Store "SIM_Course_ADD"
		/// </summary>
		public bool Add()
		{
			// Inserts a new record. CourseID, CreatedDate and the update fields are not sent, so
			// the procedure supplies the key and creation date.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_Course_ADD");
				objIData.AddParameter(SIM_Course.P_CourseCode, strCourseCode);
				objIData.AddParameter(SIM_Course.P_CourseName, strCourseName);
				objIData.AddParameter(SIM_Course.P_CourseName2, strCourseName2);
				objIData.AddParameter(SIM_Course.P_CourseName3, strCourseName3);
				objIData.AddParameter(SIM_Course.P_StartAt, dtmStartAt);
				objIData.AddParameter(SIM_Course.P_FinishAt, dtmFinishAt);
				objIData.AddParameter(SIM_Course.P_SpecialBranchID, strSpecialBranchID);
				objIData.AddParameter(SIM_Course.P_OfficeID, intOfficeID);
				objIData.AddParameter(SIM_Course.P_IsCCCM, bolIsCCCM);
				objIData.AddParameter(SIM_Course.P_IsLocked1, bolIsLocked1);
				objIData.AddParameter(SIM_Course.P_IsLocked2, bolIsLocked2);
				objIData.AddParameter(SIM_Course.P_IsLocked3, bolIsLocked3);
				objIData.AddParameter(SIM_Course.P_IsDefault, bolIsDefault);
				objIData.AddParameter(SIM_Course.P_IsActived, bolIsActived);
				objIData.AddParameter(SIM_Course.P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(SIM_Course.P_CreatedUser, strCreatedUser);
				// The procedure's scalar result is taken as the new key and stored in intCourseID,
				// so later Update or Delete calls on this object target the inserted row. A result
				// that is not an integer string throws here, and the method returns false.
				intCourseID = Convert.ToInt32(objIData.ExecStoreToString());

				
				return true;
			}
			catch (Exception objException)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_Course", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Store "SIM_Course_EDIT"
		/// </summary>
		public bool Update()
		{
			// Identifies the row by intCourseID and sends strUpdatedUser rather than
			// strCreatedUser. Creation fields and both dates are not sent, so the procedure
			// decides them.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_Course_EDIT");
				objIData.AddParameter(SIM_Course.P_CourseID, intCourseID);
				objIData.AddParameter(SIM_Course.P_CourseCode, strCourseCode);
				objIData.AddParameter(SIM_Course.P_CourseName, strCourseName);
				objIData.AddParameter(SIM_Course.P_CourseName2, strCourseName2);
				objIData.AddParameter(SIM_Course.P_CourseName3, strCourseName3);
				objIData.AddParameter(SIM_Course.P_StartAt, dtmStartAt);
				objIData.AddParameter(SIM_Course.P_FinishAt, dtmFinishAt);
				objIData.AddParameter(SIM_Course.P_SpecialBranchID, strSpecialBranchID);
				objIData.AddParameter(SIM_Course.P_OfficeID, intOfficeID);
				objIData.AddParameter(SIM_Course.P_IsCCCM, bolIsCCCM);
				objIData.AddParameter(SIM_Course.P_IsLocked1, bolIsLocked1);
				objIData.AddParameter(SIM_Course.P_IsLocked2, bolIsLocked2);
				objIData.AddParameter(SIM_Course.P_IsLocked3, bolIsLocked3);
				objIData.AddParameter(SIM_Course.P_IsDefault, bolIsDefault);
				objIData.AddParameter(SIM_Course.P_IsActived, bolIsActived);
				objIData.AddParameter(SIM_Course.P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(SIM_Course.P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objException)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_Course", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Store "SIM_Course_DELETE"
		/// </summary>
		public bool Delete()
		{
			// Deletes the row matching intCourseID; the other fields are ignored.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_Course_DELETE");
				objIData.AddParameter(SIM_Course.P_CourseID, intCourseID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objException)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_Course", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Store "SIM_Course_DELETE"
		/// </summary>
		public bool Delete(int? intCourseID)
		{
			// Overwrites this object's key before delegating, so the object refers to the given
			// course afterwards even if the delete fails.
			this.intCourseID = intCourseID;;
			return Delete();
		}
		/// <summary>
		/// Always creates a fresh connection and replaces any objIData held before. It opens the
		/// connection explicitly because later calls in shared mode do not connect on their own.
		/// The shared flag is set only after both steps succeed. On failure the exception is kept,
		/// nothing is reported through SystemError, and the flag is left as it was.
		/// </summary>
		public bool BeginTransaction()
		{
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;
			}
			catch (Exception objException)
			{
				objErrorException = objException;
				return false;
			}
		}
		/// <summary>
		/// Requires an earlier successful BeginTransaction or an assigned IDB. It commits,
		/// disconnects and clears the flag, so the next call on this object opens its own
		/// connection again.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		/// <summary>
		/// Has the same precondition as CommitTransaction. Each method's catch block calls it when
		/// a shared connection is in use, so one failure undoes all work done earlier in the
		/// transaction.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#region Structures
		/// <summary>
		/// All fields keep their defaults, so nullable values are null and flags are false until
		/// set or parsed.
		/// </summary>
		public SIM_Course()
		{
		}
		/// <summary>
		/// Loads the record at once through Get, but a constructor cannot return Get's result. To
		/// tell whether the load worked, check ErrorException or whether fields such as CourseCode
		/// were filled.
		/// </summary>
		public SIM_Course(int? intCourseID)
		{
			this.intCourseID = intCourseID;
			Get();
		}
		#endregion
	}
}
