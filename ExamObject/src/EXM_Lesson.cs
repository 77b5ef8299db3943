/*
 * Maps one lesson record between the database and a plain object, and runs its stored procedures
 * for fetching, listing, searching, adding, editing and deleting. Get, Add, Update, Delete,
 * ExecNonQuery and GetDataTable share one pattern: with no shared IData they create one, run the
 * procedure and disconnect in finally; with one set through IDB or BeginTransaction they reuse it
 * and leave it open. They don't throw: their catch blocks pass the exception to SystemError, store
 * it in ErrorException and return false or null. In shared mode they first call
 * RollBackTransaction, which disconnects and falls back to per-call connections. Rows come in
 * through the Parse overloads, which Get uses on the first reader row.
 */
using System;
using System.Data;
using JalvoZo;

namespace ExamObject
{
    /// <summary>
    /// A new instance holds no IData, so its first database call opens and closes a connection of
    /// its own.
    /// </summary>
    public class EXM_Lesson
    {
        #region Private Fields
		private System.Nullable<long> lngLessonID = null;
        private String strLessonCode = null;
        private String strLessonName = null;
        private String strLessonNameEn = null;
        private String strSubjectID = null;
        private String strDescription = null;
        private bool bolIsDefault = false;
        private bool bolIsActived = false;
        private System.Nullable<int> intOrderIndex = null;
        private System.Nullable<DateTime> dtmCreatedDate = null;
        private String strCreatedUser = null;
        private System.Nullable<DateTime> dtmUpdatedDate = null;
        private String strUpdatedUser = null;
		/// <summary>
		/// Owned by a single call while bolIsExistIData is false, since each method then overwrites
		/// it with a fresh one and disconnects it; when the flag is true it is left open across
		/// calls.
		/// </summary>
		private IData objIData = null;
		private bool bolIsExistIData = false;
		/// <summary>
		/// Holds the last caught exception and is never cleared by a later successful call, so read
		/// it only after a false or null result.
		/// </summary>
		private Exception objErrorException = null;
        #endregion

		#region Constants
		
		 /* Parameters of Object */
	
        public const String P_LessonID = "@LessonID";
        public const String P_LessonCode = "@LessonCode";
        public const String P_LessonName = "@LessonName";
        public const String P_LessonNameEn = "@LessonNameEn";
        public const String P_SubjectID = "@SubjectID";
        public const String P_Description = "@Description";
        public const String P_IsDefault = "@IsDefault";
        public const String P_IsActived = "@IsActived";
        public const String P_OrderIndex = "@OrderIndex";
        public const String P_CreatedDate = "@CreatedDate";
        public const String P_CreatedUser = "@CreatedUser";
        public const String P_UpdatedDate = "@UpdatedDate";
        public const String P_UpdatedUser = "@UpdatedUser";

		
		 /* Columns of Table */
		
		public const String C_LessonID = "LessonID";
		public const String C_LessonCode = "LessonCode";
		public const String C_LessonName = "LessonName";
		public const String C_LessonNameEn = "LessonNameEn";
		public const String C_SubjectID = "SubjectID";
		public const String C_Description = "Description";
		public const String C_IsDefault = "IsDefault";
		public const String C_IsActived = "IsActived";
		public const String C_OrderIndex = "OrderIndex";
		public const String C_CreatedDate = "CreatedDate";
		public const String C_CreatedUser = "CreatedUser";
		public const String C_UpdatedDate = "UpdatedDate";
		public const String C_UpdatedUser = "UpdatedUser";
		
		#endregion

		#region Properties
		//Published Primitive Properties:		
		public System.Nullable<long> LessonID
		{
            get { return lngLessonID; }
			set { lngLessonID = value; }
		}
		public String LessonCode
		{
            get { return strLessonCode; }
			set { strLessonCode = value; }
		}
		public String LessonName
		{
            get { return strLessonName; }
			set { strLessonName = value; }
		}
		public String LessonNameEn
		{
            get { return strLessonNameEn; }
			set { strLessonNameEn = value; }
		}
		public String SubjectID
		{
            get { return strSubjectID; }
			set { strSubjectID = value; }
		}
		public String Description
		{
            get { return strDescription; }
			set { strDescription = value; }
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
		public System.Nullable<int> OrderIndex
		{
            get { return intOrderIndex; }
			set { intOrderIndex = value; }
		}
		public System.Nullable<DateTime> CreatedDate
		{
            get { return dtmCreatedDate; }
			set { dtmCreatedDate = value; }
		}
		public String CreatedUser
		{
            get { return strCreatedUser; }
			set { strCreatedUser = value; }
		}
		public System.Nullable<DateTime> UpdatedDate
		{
            get { return dtmUpdatedDate; }
			set { dtmUpdatedDate = value; }
		}
		public String UpdatedUser
		{
            get { return strUpdatedUser; }
			set { strUpdatedUser = value; }
		}
		//End Published Primitive Properties
		
		
		//Customized Properties
		
		/* Properties of Object */		
		public IData IDB
		{
			get{return this.objIData;}
			set
			{
			    // Assigning a non-null IData switches every later call to shared mode; assigning
			    // null switches back to per-call connections.
			    objIData = value;
				bolIsExistIData = value != null;
			}
		}
		public System.Exception ErrorException
		{
			get{return this.objErrorException;}
			set{this.objErrorException = value;}
		}
		//End Customized Properties
		#endregion
		
		#region Constructors
	
		public EXM_Lesson()
        {
        }
        public EXM_Lesson(System.Nullable<long> lngLessonID)
        {
			// The id is stored before Get runs because Get reads it from the field; a missing row
			// or an error leaves the other fields at their defaults, and only an error sets
			// ErrorException.
			this.lngLessonID = lngLessonID;
			Get();
		}
        #endregion

		#region Methods
		
		#region Parse Methods
        /// <summary>
        /// Reads only the columns the reader actually has, so a narrower result set fills just
        /// those fields and leaves the rest unchanged; a DBNull value also keeps the field's
        /// previous value.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
			try
			{
				for (int j=0; j < reader.FieldCount; j++)
				{
					// Names are compared after ToUpper, so a column returned as "lessonid" still
					// matches C_LessonID; the value is then fetched by name rather than by index
					// j.
					if (reader.GetName(j).ToUpper().Equals(C_LessonID.ToUpper()) && !Convert.IsDBNull(reader[C_LessonID]))
						lngLessonID = Convert.ToInt64(reader[C_LessonID]);
					if (reader.GetName(j).ToUpper().Equals(C_LessonCode.ToUpper()) && !Convert.IsDBNull(reader[C_LessonCode]))
						strLessonCode = Convert.ToString(reader[C_LessonCode]);
					if (reader.GetName(j).ToUpper().Equals(C_LessonName.ToUpper()) && !Convert.IsDBNull(reader[C_LessonName]))
						strLessonName = Convert.ToString(reader[C_LessonName]);
					if (reader.GetName(j).ToUpper().Equals(C_LessonNameEn.ToUpper()) && !Convert.IsDBNull(reader[C_LessonNameEn]))
						strLessonNameEn = Convert.ToString(reader[C_LessonNameEn]);
					if (reader.GetName(j).ToUpper().Equals(C_SubjectID.ToUpper()) && !Convert.IsDBNull(reader[C_SubjectID]))
						strSubjectID = Convert.ToString(reader[C_SubjectID]);
					if (reader.GetName(j).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
						strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(j).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
						bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if (reader.GetName(j).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
						bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if (reader.GetName(j).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
						intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
					if (reader.GetName(j).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(j).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(j).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(j).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				// True even when no column matched, so success means only that no conversion
				// threw.
				return true;
			}
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString,
					"Lỗi khi Parse(IDataReader) trong EXM_Lesson",ex);
				this.objErrorException = ex;
				return false;;
			}
        }
		/// <summary>
		/// Unlike the reader overload, every column is indexed directly, so a row missing any of
		/// them throws, the catch returns false, and the fields assigned before that column keep
		/// their new values.
		/// </summary>
		public bool Parse(DataRow drw)
        {
			try
			{
				if (!Convert.IsDBNull(drw[C_LessonID]))
					lngLessonID = Convert.ToInt64(drw[C_LessonID]);
				if (!Convert.IsDBNull(drw[C_LessonCode]))
					strLessonCode = Convert.ToString(drw[C_LessonCode]);
				if (!Convert.IsDBNull(drw[C_LessonName]))
					strLessonName = Convert.ToString(drw[C_LessonName]);
				if (!Convert.IsDBNull(drw[C_LessonNameEn]))
					strLessonNameEn = Convert.ToString(drw[C_LessonNameEn]);
				if (!Convert.IsDBNull(drw[C_SubjectID]))
					strSubjectID = Convert.ToString(drw[C_SubjectID]);
				if (!Convert.IsDBNull(drw[C_Description]))
					strDescription = Convert.ToString(drw[C_Description]);
				if (!Convert.IsDBNull(drw[C_IsDefault]))
					bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
				if (!Convert.IsDBNull(drw[C_IsActived]))
					bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if (!Convert.IsDBNull(drw[C_OrderIndex]))
					intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
				if (!Convert.IsDBNull(drw[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser]))
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				return true;
			}
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString,
					"Lỗi khi Parse(DataRow) trong EXM_Lesson",ex);
				this.objErrorException = ex;
				return false;
			}
        }
		#endregion

		#region Select Methods
		/// <summary>
		/// Looks up the row whose id is in lngLessonID, so that field must be set first, as the id
		/// constructor and Get(long) do.
		/// </summary>
		public bool Get()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("EXM_Lesson_GET");
				
				objIData.AddParameter(P_LessonID,lngLessonID);
				IDataReader reader = objIData.ExecStoreToDataReader();

				// Only the first row is parsed; an empty result returns false without setting
				// ErrorException.
				if (reader.Read())
				{
					if (Parse(reader))
					{
						// The reader is closed on both the success and the no-row path before
						// returning, so the connection is free for the disconnect in finally or
						// for the next call on a shared IData.
						reader.Close();
						return true;
					}
				}
				reader.Close();
				return false;
			}
			catch(Exception ex)
			{
				// On a shared IData the rollback also disconnects and clears bolIsExistIData, so
				// later calls on this object open their own connections.
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,
					"Lỗi nạp thông tin EXM_Lesson",ex);
				this.objErrorException = ex;
				return false;
			}
			finally
			{
				// Only a connection this call created is closed; a shared or transactional one
				// stays open for the caller.
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// The new instance shares this object's IData when that is shared or transactional, so it joins any open transaction. It
		/// returns null both when no row exists and on error; ErrorException is set only in the
		/// error case.
		/// </summary>
		public EXM_Lesson Get(System.Nullable<long> lngLessonID)
		{
			EXM_Lesson obj = new EXM_Lesson();
			if (this.bolIsExistIData)
				obj.IDB = this.objIData;
			obj.LessonID = lngLessonID;
			if (obj.Get())
				return obj;
			else
			{
				this.objErrorException = obj.ErrorException;
				// If the child's failure rolled back and disconnected the shared IData, its flag
				// is now false, and this object clears its own flag to match so it stops using the
				// disconnected connection.
				if (bolIsExistIData && !obj.bolIsExistIData)
					bolIsExistIData = false;
				return null;
			}
		}

		/// <summary>
		/// Runs any stored procedure by name, handing pars unchanged to AddParameter; it returns
		/// true when no exception occurs, whatever the procedure changed.
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_Lesson", ex);
				this.objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Returns null only on error, so callers can tell a failure from a query that returned an
		/// empty table.
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong EXM_Lesson", ex);
				this.objErrorException = ex;
				return null;
			}
			finally
			{
				if (!bolIsExistIData)
			    	objIData.Disconnect();
			}
		}

		public DataTable GetAll()
		{
			// Called with no extra arguments, so pars arrives as an empty array rather than null.
			return GetDataTable("EXM_Lesson_GETALL");
		}

		public DataTable Search(params object[] pars)
		{
			return GetDataTable("EXM_Lesson_SEARCH", pars);
		}
		
		#endregion

		#region Modification Methods
		/// <summary>
		/// Sends neither LessonID nor the dates; the new id comes back as text from the procedure
		/// and replaces lngLessonID.
		/// </summary>
		public bool Add()
		{
			
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("EXM_Lesson_ADD");
				objIData.AddParameter(P_LessonCode, strLessonCode);
				objIData.AddParameter(P_LessonName, strLessonName);
				objIData.AddParameter(P_LessonNameEn, strLessonNameEn);
				objIData.AddParameter(P_SubjectID, strSubjectID);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);

				// If the returned text is not a number, Convert.ToInt64 throws and Add returns
				// false, even though the procedure has already run; inside a transaction the
				// rollback then undoes that insert.
				lngLessonID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin EXM_Lesson", ex);
				this.objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
	    
		/// <summary>
		/// Keyed on lngLessonID, so load or set it first; it sends UpdatedUser but not CreatedUser,
		/// so the creator is not passed on edit.
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("EXM_Lesson_EDIT");
				objIData.AddParameter(P_LessonID, lngLessonID);
				objIData.AddParameter(P_LessonCode, strLessonCode);
				objIData.AddParameter(P_LessonName, strLessonName);
				objIData.AddParameter(P_LessonNameEn, strLessonNameEn);
				objIData.AddParameter(P_SubjectID, strSubjectID);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_Lesson", ex);
				this.objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Deletes by the current lngLessonID; with a null id the parameter is passed as null and
		/// no check is made here.
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("EXM_Lesson_DELETE");
				objIData.AddParameter(P_LessonID, lngLessonID);
				
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin EXM_Lesson", ex);
				this.objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		public bool Delete(System.Nullable<long> lngLessonID)
		{
			// Overwrites this object's id before deleting, so the instance afterwards refers to
			// the deleted id.
			this.lngLessonID = lngLessonID;
			return Delete();
		}
		#endregion
		
		#region Transaction Methods
		/// <summary>
		/// Always replaces objIData with a new connection, and sets bolIsExistIData only after both
		/// Connect and BeginTransaction succeed; on failure it records the exception without
		/// calling SystemError.
		/// </summary>
		public bool BeginTransaction()
		{
			this.objIData = Data.CreateData();
			try
			{
				this.objIData.Connect();			
				this.objIData.BeginTransaction();
				this.bolIsExistIData = true;
				return true;
			}
			catch (Exception ex)
			{
				this.objErrorException = ex;
				return false;
			}
		}
		/// <summary>
		/// Requires a prior successful BeginTransaction or an IDB assignment, because objIData is
		/// used without a null check; afterwards the object is back in per-call mode.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();			
			objIData.Disconnect();
			bolIsExistIData = false;
		}		
		/// <summary>
		/// Also called from the catch blocks whenever a shared IData is in use, so a single failed
		/// call ends the whole transaction and clears shared mode.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
		
		#endregion
	}
}
