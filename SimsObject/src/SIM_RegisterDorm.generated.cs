/*
 * Holds one dorm registration row in memory and moves it to and from the database through stored
 * procedures called on a JalvoZo IData object. Loading goes from Get to a stored procedure, then
 * to an IDataReader, then to Parse; Add, Update and Delete send the fields out as parameters named
 * by the P_ constants. Parse finds columns by the C_ constants. All methods share objIData and
 * bolIsExistIData: with no shared IData each call creates its own and disconnects it in finally,
 * while after IDB is set or BeginTransaction succeeds, calls reuse it until CommitTransaction or
 * RollBackTransaction. Most methods catch failures, keep them in ErrorException and return false
 * or null instead of throwing.
 */
using System;
using System.Data;
using JalvoZo;

namespace SimsObject {
	/// <summary>
	///  Class: SIM_RegisterDorm
	///  Description: Lớp nghiệp vụ SIM_RegisterDorm
	/// </summary>
	public class SIM_RegisterDorm
	{
		#region KHAI BAO THUOC TINH, BIEN THANH VIEN
		/// <summary>
		/// The nullable fields start as null and the two bool fields as false; Parse only
		/// overwrites a field when its column holds a value, so DBNull columns keep these starting
		/// values, and a reused object keeps whatever an earlier load put there.
		/// </summary>
		private long? lngRegisterDormID = null;
		private long? lngStudentID = null;
		private string strDormBedID = null;
		private DateTime? dtmStartDate = null;
		private DateTime? dtmEndDate = null;
		private int? intRegisterDormType = null;
		private bool bolIsLeft = false;
		private string strDescription = null;
		private string strCreatedUser = null;
		private DateTime? dtmCreatedDate = null;
		private string strUpdatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private bool bolIsDeleted = false;
		private DateTime? dtmDeletedDate = null;
		private string strDeletedUser = null;

		public long? RegisterDormID
		{
			get { return lngRegisterDormID; }
			set { lngRegisterDormID = value; }
		}

		public long? StudentID
		{
			get { return lngStudentID; }
			set { lngStudentID = value; }
		}

		public string DormBedID
		{
			get { return strDormBedID; }
			set { strDormBedID = value; }
		}

		public DateTime? StartDate
		{
			get { return dtmStartDate; }
			set { dtmStartDate = value; }
		}

		public DateTime? EndDate
		{
			get { return dtmEndDate; }
			set { dtmEndDate = value; }
		}

		public int? RegisterDormType
		{
			get { return intRegisterDormType; }
			set { intRegisterDormType = value; }
		}

		public bool IsLeft
		{
			get { return bolIsLeft; }
			set { bolIsLeft = value; }
		}

		public string Description
		{
			get { return strDescription; }
			set { strDescription = value; }
		}

		public string CreatedUser
		{
			get { return strCreatedUser; }
			set { strCreatedUser = value; }
		}

		public DateTime? CreatedDate
		{
			get { return dtmCreatedDate; }
			set { dtmCreatedDate = value; }
		}

		public string UpdatedUser
		{
			get { return strUpdatedUser; }
			set { strUpdatedUser = value; }
		}

		public DateTime? UpdatedDate
		{
			get { return dtmUpdatedDate; }
			set { dtmUpdatedDate = value; }
		}

		public bool IsDeleted
		{
			get { return bolIsDeleted; }
			set { bolIsDeleted = value; }
		}

		public DateTime? DeletedDate
		{
			get { return dtmDeletedDate; }
			set { dtmDeletedDate = value; }
		}

		public string DeletedUser
		{
			get { return strDeletedUser; }
			set { strDeletedUser = value; }
		}

		/// <summary>
		/// Either supplied by the caller through IDB, created by BeginTransaction, or created per
		/// call by the database methods when bolIsExistIData is false; in the last case each method
		/// disconnects it in its finally block.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// True means objIData is shared and must stay connected between calls, so methods neither
		/// create nor disconnect it and roll it back on error; false means each method builds and
		/// tears down its own IData.
		/// </summary>
		private bool bolIsExistIData = false;
		public IData IDB
		{
			get { return objIData; }
			set {
				objIData = value;
				// Assigning null puts the object back into per-call mode; any non-null IData is
				// taken as ready to use, since the setter does not connect it.
				bolIsExistIData = value == null ? false : true;
			}
		}

		/// <summary>
		/// Holds the last caught exception; no method clears it, so a later successful call leaves
		/// an old error in place, and it is only meaningful right after a method returns false or
		/// null.
		/// </summary>
		private Exception objErrorException = null;
		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}

		#endregion khai bao bien thanh vien

		#region CONSTRUCTOR
		public SIM_RegisterDorm()
		{
		}

		/// <summary>
		/// Khoi tao va nap thong tin SIM_RegisterDorm boi RegisterDormID
		/// </summary>
		public SIM_RegisterDorm(long? lngRegisterDormID)
		{
			this.lngRegisterDormID = lngRegisterDormID;
			// Loads at once with a fresh per-call IData, because IDB cannot have been set yet; the
			// bool result of Get is dropped, so a caller learns of a failure only through
			// ErrorException, and a missing row leaves every field at its default with no error
			// recorded.
			Get();
		}
		#endregion CONSTRUCTOR

		#region FUNCTION & PROCEDURE
		/// <summary>
		/// Phan tich object IDataReader
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Walks every column of the current row; for column i, each of the fifteen checks
				// compares its name with one C_ constant after ToUpper on both sides, so matching
				// ignores case and a reader carrying only some of the columns still parses,
				// leaving the other fields unchanged.
				for (int i = 0; i < reader.FieldCount; i++)
				{
					// The value is then fetched by name rather than by index i, and DBNull skips
					// the assignment; a value that Convert cannot turn into the field's type
					// throws and lands in the catch below.
					if ((reader.GetName(i).ToUpper().Equals(C_RegisterDormID.ToUpper())) && (!Convert.IsDBNull(reader[C_RegisterDormID]))) lngRegisterDormID = Convert.ToInt64(reader[C_RegisterDormID]);
					if ((reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper())) && (!Convert.IsDBNull(reader[C_StudentID]))) lngStudentID = Convert.ToInt64(reader[C_StudentID]);
					if ((reader.GetName(i).ToUpper().Equals(C_DormBedID.ToUpper())) && (!Convert.IsDBNull(reader[C_DormBedID]))) strDormBedID = Convert.ToString(reader[C_DormBedID]);
					if ((reader.GetName(i).ToUpper().Equals(C_StartDate.ToUpper())) && (!Convert.IsDBNull(reader[C_StartDate]))) dtmStartDate = Convert.ToDateTime(reader[C_StartDate]);
					if ((reader.GetName(i).ToUpper().Equals(C_EndDate.ToUpper())) && (!Convert.IsDBNull(reader[C_EndDate]))) dtmEndDate = Convert.ToDateTime(reader[C_EndDate]);
					if ((reader.GetName(i).ToUpper().Equals(C_RegisterDormType.ToUpper())) && (!Convert.IsDBNull(reader[C_RegisterDormType]))) intRegisterDormType = Convert.ToInt32(reader[C_RegisterDormType]);
					if ((reader.GetName(i).ToUpper().Equals(C_IsLeft.ToUpper())) && (!Convert.IsDBNull(reader[C_IsLeft]))) bolIsLeft = Convert.ToBoolean(reader[C_IsLeft]);
					if ((reader.GetName(i).ToUpper().Equals(C_Description.ToUpper())) && (!Convert.IsDBNull(reader[C_Description]))) strDescription = Convert.ToString(reader[C_Description]);
					if ((reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper())) && (!Convert.IsDBNull(reader[C_CreatedUser]))) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if ((reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper())) && (!Convert.IsDBNull(reader[C_CreatedDate]))) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if ((reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper())) && (!Convert.IsDBNull(reader[C_UpdatedUser]))) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
					if ((reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper())) && (!Convert.IsDBNull(reader[C_UpdatedDate]))) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if ((reader.GetName(i).ToUpper().Equals(C_IsDeleted.ToUpper())) && (!Convert.IsDBNull(reader[C_IsDeleted]))) bolIsDeleted = Convert.ToBoolean(reader[C_IsDeleted]);
					if ((reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper())) && (!Convert.IsDBNull(reader[C_DeletedDate]))) dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);
					if ((reader.GetName(i).ToUpper().Equals(C_DeletedUser.ToUpper())) && (!Convert.IsDBNull(reader[C_DeletedUser]))) strDeletedUser = Convert.ToString(reader[C_DeletedUser]);
				}
				return true;
			}
			catch(Exception ex)
			{
				// Fields assigned before the failing column keep their new values, so a false
				// result can leave the object partly filled.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_RegisterDorm", ex);
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Phan tich object Datarow
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Unlike the reader overload, each column is read by name without checking that it
				// exists, so a DataRow from a table lacking any of the fifteen columns makes the
				// DataRow indexer throw and the method returns false.
				if (!Convert.IsDBNull(drw[C_RegisterDormID])) lngRegisterDormID = Convert.ToInt64(drw[C_RegisterDormID]);
				if (!Convert.IsDBNull(drw[C_StudentID])) lngStudentID = Convert.ToInt64(drw[C_StudentID]);
				if (!Convert.IsDBNull(drw[C_DormBedID])) strDormBedID = Convert.ToString(drw[C_DormBedID]);
				if (!Convert.IsDBNull(drw[C_StartDate])) dtmStartDate = Convert.ToDateTime(drw[C_StartDate]);
				if (!Convert.IsDBNull(drw[C_EndDate])) dtmEndDate = Convert.ToDateTime(drw[C_EndDate]);
				if (!Convert.IsDBNull(drw[C_RegisterDormType])) intRegisterDormType = Convert.ToInt32(drw[C_RegisterDormType]);
				if (!Convert.IsDBNull(drw[C_IsLeft])) bolIsLeft = Convert.ToBoolean(drw[C_IsLeft]);
				if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
				if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_IsDeleted])) bolIsDeleted = Convert.ToBoolean(drw[C_IsDeleted]);
				if (!Convert.IsDBNull(drw[C_DeletedDate])) dtmDeletedDate = Convert.ToDateTime(drw[C_DeletedDate]);
				if (!Convert.IsDBNull(drw[C_DeletedUser])) strDeletedUser = Convert.ToString(drw[C_DeletedUser]);
				return true;
			}
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_RegisterDorm", ex);
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Lay thong tin SIM_RegisterDorm boi RegisterDormID
		/// </summary>
		public bool Get()
		{
			// Per-call mode when no IData is shared: a new one is created here and released in
			// finally.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_RegisterDorm_GET");
				objIData.AddParameter(P_RegisterDormID, lngRegisterDormID);
				// Only the first row is used; if the procedure returns no rows, or Parse fails,
				// the reader is closed and false is returned without recording any error.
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
			catch (Exception ex)
			{
				// In shared mode a failure rolls back the caller's transaction and disconnects it,
				// which also clears bolIsExistIData, so later calls on this object go back to
				// per-call IData.
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_RegisterDorm", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				// In per-call mode the IData is released whether the load succeeded, found no row,
				// or failed.
				if (!bolIsExistIData) { objIData.Disconnect(); }
			}
		}

		/// <summary>
		/// Tao doi tuong SIM_RegisterDorm_SIM_RegisterDorm boi RegisterDormID
		/// </summary>
		public SIM_RegisterDorm Get(long? lngRegisterDormID)
		{
			SIM_RegisterDorm objSIM_RegisterDorm = new SIM_RegisterDorm();
			// The new object shares this one's IData only in shared mode, so its load runs inside
			// the same transaction; otherwise it opens its own.
			if (bolIsExistIData) objSIM_RegisterDorm.IDB = objIData;
			objSIM_RegisterDorm.RegisterDormID = lngRegisterDormID;
			if (objSIM_RegisterDorm.Get()) return objSIM_RegisterDorm;
			else
			{
				// Null is returned both for a missing row and for an error; ErrorException is
				// copied from the fresh inner object, so it is null in the first case.
				objErrorException = objSIM_RegisterDorm.ErrorException;
				// If the inner load rolled back the shared transaction, the inner flag is now
				// false and this AND copies that onto the outer object, so it stops treating the
				// disconnected IData as live; a plain missing row leaves both flags as they were.
				bolIsExistIData = bolIsExistIData && objSIM_RegisterDorm.bolIsExistIData;
				return null;
			}
		}

		/// <summary>
		/// Thực hiện store trả về loại trừ
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				// The caller's values are passed on to IData.AddParameter as one array, so their
				// layout must be whatever that method expects for the named procedure.
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_RegisterDorm", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Thực hiện store trả về Datatable
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// The table is built before finally runs, so per-call disconnect happens only
				// after the data has been fetched; on failure null is returned, which callers must
				// tell apart from an empty table.
				return objIData.ExecStoreToDataTable();
			} 
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_RegisterDorm", ex);
				objErrorException = ex;
				return null;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Lay tat ca Danh sach SIM_RegisterDorm
		/// </summary>
		public DataTable GetAll()
		{
			// Passes no extra arguments, so AddParameter receives an empty array.
			return GetDataTable("SIM_RegisterDorm_GETALL");
		}

		/// <summary>
		/// Tim kiem Danh sach SIM_RegisterDorm
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			// Search values are forwarded untouched; their order and meaning are set by
			// SIM_RegisterDorm_SEARCH and are not checked here.
			return GetDataTable("SIM_RegisterDorm_SEARCH", pars);
		}

		/// <summary>
		/// Them thong tin SIM_RegisterDorm
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			
			try
			{
				objIData.CreateNewStoredProcedure("SIM_RegisterDorm_ADD");
				// RegisterDormID is not sent, since the key comes back from the procedure; of the
				// audit fields only CreatedUser is passed, and IsDeleted and the deletion fields
				// are left out.
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_DormBedID, strDormBedID);
				objIData.AddParameter(P_StartDate, dtmStartDate);
				objIData.AddParameter(P_EndDate, dtmEndDate);
				objIData.AddParameter(P_RegisterDormType, intRegisterDormType);
				objIData.AddParameter(P_IsLeft, bolIsLeft);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// SIM_RegisterDorm_ADD is expected to return the new key as a single scalar. It is
				// read as text and converted with Convert.ToInt64. If the conversion fails, the
				// caught exception leaves lngRegisterDormID unchanged.
				lngRegisterDormID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			} 
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_RegisterDorm", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Update thong tin SIM_RegisterDorm
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_RegisterDorm_EDIT");
				// The row to change is chosen by RegisterDormID, so it must be set first, for
				// example by Get or a prior Add; UpdatedUser is sent in place of CreatedUser, and
				// the created and deleted audit fields are not sent.
				objIData.AddParameter(P_RegisterDormID, lngRegisterDormID);
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_DormBedID, strDormBedID);
				objIData.AddParameter(P_StartDate, dtmStartDate);
				objIData.AddParameter(P_EndDate, dtmEndDate);
				objIData.AddParameter(P_RegisterDormType, intRegisterDormType);
				objIData.AddParameter(P_IsLeft, bolIsLeft);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			} 
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_RegisterDorm", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Xoa thong tin SIM_RegisterDorm boi RegisterDormID
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_RegisterDorm_DELETE");
				// Only the key and DeletedUser are sent, so the other fields need not be loaded
				// before deleting.
				objIData.AddParameter(P_RegisterDormID, lngRegisterDormID);
				objIData.AddParameter(P_DeletedUser, strDeletedUser);
				objIData.ExecNonQuery();
				return true;
			} 
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_RegisterDorm", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Xoa thong tin SIM_RegisterDorm boi RegisterDormID
		/// </summary>
		public bool Delete(long? lngRegisterDormID, string strDeletedUser)
		{
			// Overwrites this object's key and DeletedUser before delegating, so afterwards the
			// object refers to the row it just deleted.
			this.lngRegisterDormID = lngRegisterDormID;
			this.strDeletedUser = strDeletedUser;
			return Delete();
		}
		/// <summary>
		/// Khoi tao transaction
		/// </summary>
		public bool BeginTransaction()
		{
			// Always builds a fresh IData, replacing any object given through IDB, then connects
			// and opens the transaction on it.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// The flag is raised only after both Connect and BeginTransaction succeed, so
				// later calls join the transaction only when it has really started.
				bolIsExistIData = true;
				return true;
			} 
			catch (Exception ex)
			{
				// No SystemError is created here; the failure shows only through the false result
				// and ErrorException.
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Commit transaction
		/// </summary>
		public void CommitTransaction() {
			// Needs a prior successful BeginTransaction or a shared IData; there is no catch, so a
			// commit failure reaches the caller, and clearing the flag afterwards sends later
			// calls back to per-call IData.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// RollBack Transaction
		/// </summary>
		public void RollBackTransaction() {
			// Called both by users and by the catch blocks of the database methods in shared mode;
			// it disconnects and clears the flag, so one failed step ends the whole transaction
			// for this object.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		#endregion FUNCTION & PROCEDURE		

		#region DATA-FIELDS STRING CONSTANTS
		/// <summary>
		/// Stored procedure parameter names handed to AddParameter; their text must match the
		/// parameters declared by each procedure.
		/// </summary>
		public const string P_RegisterDormID = "@RegisterDormID";
		public const string P_StudentID = "@StudentID";
		public const string P_DormBedID = "@DormBedID";
		public const string P_StartDate = "@StartDate";
		public const string P_EndDate = "@EndDate";
		public const string P_RegisterDormType = "@RegisterDormType";
		public const string P_IsLeft = "@IsLeft";
		public const string P_Description = "@Description";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_IsDeleted = "@IsDeleted";
		public const string P_DeletedDate = "@DeletedDate";
		public const string P_DeletedUser = "@DeletedUser";
		#endregion DATA-FIELDS STRING CONSTANTS

		#region DATA-FIELDS CONSTANTS
		/// <summary>
		/// Column names Parse looks for; the reader overload compares them ignoring case, and the
		/// DataRow overload passes them straight to the DataRow indexer.
		/// </summary>
		public const string C_RegisterDormID = "RegisterDormID";
		public const string C_StudentID = "StudentID";
		public const string C_DormBedID = "DormBedID";
		public const string C_StartDate = "StartDate";
		public const string C_EndDate = "EndDate";
		public const string C_RegisterDormType = "RegisterDormType";
		public const string C_IsLeft = "IsLeft";
		public const string C_Description = "Description";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_IsDeleted = "IsDeleted";
		public const string C_DeletedDate = "DeletedDate";
		public const string C_DeletedUser = "DeletedUser";
		#endregion DATA-FIELDS CONSTANTS
		
	}
}
