/*
 * Maps one student move record to and from the database through stored procedures, and runs the
 * move itself with DoMoving. Every data method follows one pattern: when no shared connection is
 * held, it creates its own IData, runs one procedure and disconnects in finally; when a shared
 * connection is held, it runs on that and leaves it open. A failure is caught, logged through
 * SystemError and stored in ErrorException, and the method returns false or null instead of
 * throwing. A failure on a shared connection also rolls back, disconnects and drops the shared
 * flag, so later calls open their own connections again.
 */
using System;
using System.Data;
using JalvoZo;

namespace SimsObject
{
	/// <summary>
	/// Chuyển trường HS
	/// </summary>
	public class SIM_MoveStudent
	{	
		#region Variables

		/// <summary>
		/// Record key: Add fills it from the value the procedure returns, and Get, Update and
		/// Delete send it to pick the row.
		/// </summary>
		private int? intMoveStudentID = null;
		private long? lngStudentID = null;
		private string strSourceClassID = null;
		private string strDesClassID = null;
		private DateTime? dtmMoveDate = null;
		private int? intTypeAction = null;
		private string strDescription = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		/// <summary>
		/// Not nullable, so a database NULL leaves it false after Parse.
		/// </summary>
		private bool bolIsDeleted = false;
		private DateTime? dtmDeletedDate = null;
		private string strDeletedUser = null;

		#endregion

		#region Params

		/// <summary>
		/// The P_ names are stored procedure parameter names, while the C_ names below are the
		/// result column names that Parse reads.
		/// </summary>
		public const string P_MoveStudentID = "@MoveStudentID";
		public const string P_StudentID = "@StudentID";
		public const string P_SourceClassID = "@SourceClassID";
		public const string P_DesClassID = "@DesClassID";
		public const string P_MoveDate = "@MoveDate";
		public const string P_TypeAction = "@TypeAction";
		public const string P_Description = "@Description";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		public const string P_IsDeleted = "@IsDeleted";
		public const string P_DeletedDate = "@DeletedDate";
		public const string P_DeletedUser = "@DeletedUser";

		#endregion

		#region Column name

		public const string C_MoveStudentID = "MoveStudentID";
		public const string C_StudentID = "StudentID";
		public const string C_SourceClassID = "SourceClassID";
		public const string C_DesClassID = "DesClassID";
		public const string C_MoveDate = "MoveDate";
		public const string C_TypeAction = "TypeAction";
		public const string C_Description = "Description";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		public const string C_IsDeleted = "IsDeleted";
		public const string C_DeletedDate = "DeletedDate";
		public const string C_DeletedUser = "DeletedUser";

		#endregion

        /// <summary>
        /// Sends only the student, source class, destination class and action type. The move date,
        /// description and audit users set on this object are not passed.
        /// </summary>
        public bool DoMoving()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_MoveStudent_DoMoving");
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_SourceClassID, strSourceClassID);
                objIData.AddParameter(P_DesClassID, strDesClassID);
                objIData.AddParameter(P_TypeAction, intTypeAction);

                // Returns true as soon as the call does not throw; no row count or result is
                // checked.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                // On a shared connection the whole transaction is rolled back here, including work
                // done by other calls on it.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_MoveStudent", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                // Disconnects only a connection this call created itself; a shared connection
                // stays open for the next call.
                if (!bolIsExistIData)
                    objIData.Disconnect();

            }
        }
        #region Properties

		public int? MoveStudentID 
		{
			get { return intMoveStudentID; }
			set { intMoveStudentID = value; }
		}
		public long? StudentID 
		{
			get { return lngStudentID; }
			set { lngStudentID = value; }
		}
		public string SourceClassID 
		{
			get { return strSourceClassID; }
			set { strSourceClassID = value; }
		}
		public string DesClassID 
		{
			get { return strDesClassID; }
			set { strDesClassID = value; }
		}
		public DateTime? MoveDate 
		{
			get { return dtmMoveDate; }
			set { dtmMoveDate = value; }
		}
		public int? TypeAction 
		{
			get { return intTypeAction; }
			set { intTypeAction = value; }
		}
		public string Description 
		{
			get { return strDescription; }
			set { strDescription = value; }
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
		/// Holds either a connection that belongs to one call or a shared connection whose
		/// transaction spans several calls.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// True means objIData is shared, so calls must not disconnect it. BeginTransaction and the
		/// IDB setter set it, and CommitTransaction and RollBackTransaction clear it.
		/// </summary>
		private bool bolIsExistIData = false;

		/// <summary>
		/// Lets a caller pass in its own open connection so this object works inside the caller's
		/// transaction.
		/// </summary>
		public IData IDB
		{
			get { return objIData; }
			set 
			{
				objIData = value;
				// Setting null turns shared mode off, so the next call creates its own connection.
				bolIsExistIData = (value != null);
			}
		}
		
		/// <summary>
		/// Keeps the last caught exception. A later success does not clear it.
		/// </summary>
		private Exception objErrorException = null;

		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}

		#endregion

		public SIM_MoveStudent()
		{ }

		/// <summary>
		/// Loads the record at once by calling Get. The result is thrown away, so a failed load is
		/// only visible through ErrorException or fields that stay null.
		/// </summary>
		public SIM_MoveStudent(int? intMoveStudentID)
		{
			this.intMoveStudentID = intMoveStudentID;
			Get();
		}


		/// <summary>
		/// Fills fields from the current row only; columns missing from the result leave their
		/// fields unchanged. The reader must already sit on a row, as Get ensures with Read.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for (int i=0; i<reader.FieldCount; i++)
				{
					// Column names are matched case-insensitively, but the value is then read by
					// the constant name rather than by index i.
					if (reader.GetName(i).ToUpper().Equals(C_MoveStudentID.ToUpper()) && !Convert.IsDBNull(reader[C_MoveStudentID])) 
						intMoveStudentID = Convert.ToInt32(reader[C_MoveStudentID]);
					if (reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()) && !Convert.IsDBNull(reader[C_StudentID])) 
						lngStudentID = Convert.ToInt64(reader[C_StudentID]);
					if (reader.GetName(i).ToUpper().Equals(C_SourceClassID.ToUpper()) && !Convert.IsDBNull(reader[C_SourceClassID])) 
						strSourceClassID = Convert.ToString(reader[C_SourceClassID]);
					if (reader.GetName(i).ToUpper().Equals(C_DesClassID.ToUpper()) && !Convert.IsDBNull(reader[C_DesClassID])) 
						strDesClassID = Convert.ToString(reader[C_DesClassID]);
					if (reader.GetName(i).ToUpper().Equals(C_MoveDate.ToUpper()) && !Convert.IsDBNull(reader[C_MoveDate])) 
						dtmMoveDate = Convert.ToDateTime(reader[C_MoveDate]);
					if (reader.GetName(i).ToUpper().Equals(C_TypeAction.ToUpper()) && !Convert.IsDBNull(reader[C_TypeAction])) 
						intTypeAction = Convert.ToInt32(reader[C_TypeAction]);
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) 
						strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) 
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) 
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) 
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) 
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_IsDeleted.ToUpper()) && !Convert.IsDBNull(reader[C_IsDeleted])) 
						bolIsDeleted = Convert.ToBoolean(reader[C_IsDeleted]);
					if (reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedDate])) 
						dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_DeletedUser.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedUser])) 
						strDeletedUser = Convert.ToString(reader[C_DeletedUser]);
				}
				// Returns true even when no column matched, for example with an empty result
				// shape.
				return true;
			}
			catch(Exception ex)
			{
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_MoveStudent", ex);
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Unlike the reader version, every column must exist in the row's table. A missing column
		/// throws, which returns false, and fields assigned before it keep their new values.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
                // A DBNull value is skipped, so the field keeps whatever it held before, not null.
                if (!Convert.IsDBNull(drw[C_MoveStudentID])) 
					intMoveStudentID = Convert.ToInt32(drw[C_MoveStudentID]);
                if (!Convert.IsDBNull(drw[C_StudentID])) 
					lngStudentID = Convert.ToInt64(drw[C_StudentID]);
                if (!Convert.IsDBNull(drw[C_SourceClassID])) 
					strSourceClassID = Convert.ToString(drw[C_SourceClassID]);
                if (!Convert.IsDBNull(drw[C_DesClassID])) 
					strDesClassID = Convert.ToString(drw[C_DesClassID]);
                if (!Convert.IsDBNull(drw[C_MoveDate])) 
					dtmMoveDate = Convert.ToDateTime(drw[C_MoveDate]);
                if (!Convert.IsDBNull(drw[C_TypeAction])) 
					intTypeAction = Convert.ToInt32(drw[C_TypeAction]);
                if (!Convert.IsDBNull(drw[C_Description])) 
					strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_CreatedDate])) 
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser])) 
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate])) 
					dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser])) 
					strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                if (!Convert.IsDBNull(drw[C_IsDeleted])) 
					bolIsDeleted = Convert.ToBoolean(drw[C_IsDeleted]);
                if (!Convert.IsDBNull(drw[C_DeletedDate])) 
					dtmDeletedDate = Convert.ToDateTime(drw[C_DeletedDate]);
                if (!Convert.IsDBNull(drw[C_DeletedUser])) 
					strDeletedUser = Convert.ToString(drw[C_DeletedUser]);
				return true;
			}
			catch(Exception ex)
			{
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_MoveStudent", ex);
				objErrorException = ex;
				return false;
			}
		}
		
		/// <summary>
		/// Loads the row whose key is MoveStudentID into this object. It returns false when no row
		/// comes back or when Parse fails.
		/// </summary>
		public bool Get()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_MoveStudent_GET");
				objIData.AddParameter(P_MoveStudentID, intMoveStudentID);

				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is read; any further rows are ignored.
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
			catch(Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_MoveStudent", objEx);

				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
				
			}
		}
		
		/// <summary>
		/// Builds a separate object instead of changing this one, and returns null on failure. When
		/// this object is in shared mode, the new object joins the same connection.
		/// </summary>
		public SIM_MoveStudent Get(int? intMoveStudentID)
		{
			SIM_MoveStudent obj = new SIM_MoveStudent();
			if (bolIsExistIData)
				obj.IDB = objIData;
			obj.MoveStudentID = intMoveStudentID;
			if (obj.Get())
				return obj;
			else
			{
				objErrorException = obj.ErrorException;
				// If the inner Get failed and rolled back the shared transaction, the inner flag
				// is now false. This line clears this object's flag too, so it stops using the
				// closed connection.
				bolIsExistIData = bolIsExistIData && obj.bolIsExistIData;
				return null;
			}
		}

		/// <summary>
		/// Runs any procedure by name. pars goes unchanged to IData.AddParameter, which decides how
		/// the values are read.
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
			catch(Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_MoveStudent", objEx);

				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Same connection handling as ExecNonQuery, but returns the result set. On failure it
		/// returns null instead of an empty table.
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
			catch(Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_MoveStudent", objEx);

				objErrorException = objEx;
				return null;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Calls the GETALL procedure with no parameters.
		/// </summary>
		public DataTable GetAll()
		{
			return GetDataTable("SIM_MoveStudent_GETALL");
		}

		/// <summary>
		/// Forwards the search values unchanged to the SEARCH procedure.
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("SIM_MoveStudent_SEARCH", pars);
		}
			
		/// <summary>
		/// Sends the data fields plus CreatedUser only. CreatedDate, the update and delete fields
		/// and MoveStudentID are not sent.
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			
			try
			{
				objIData.CreateNewStoredProcedure("SIM_MoveStudent_ADD");
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_SourceClassID, strSourceClassID);
				objIData.AddParameter(P_DesClassID, strDesClassID);
				objIData.AddParameter(P_MoveDate, dtmMoveDate);
				objIData.AddParameter(P_TypeAction, intTypeAction);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// The procedure returns the new key as a scalar string. A value that does not
				// convert to int throws here, so Add returns false and the key keeps its old
				// value.
				intMoveStudentID = Convert.ToInt32(objIData.ExecStoreToString());

				return true;
			}
			catch(Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_MoveStudent", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Sends UpdatedUser as the audit user; CreatedUser and the delete fields are not passed.
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_MoveStudent_EDIT");
				objIData.AddParameter(P_MoveStudentID, intMoveStudentID);
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_SourceClassID, strSourceClassID);
				objIData.AddParameter(P_DesClassID, strDesClassID);
				objIData.AddParameter(P_MoveDate, dtmMoveDate);
				objIData.AddParameter(P_TypeAction, intTypeAction);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_MoveStudent", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();

			}
		}
		
		/// <summary>
		/// Sends only the key and DeletedUser; any soft-delete flag or date is left to the
		/// procedure.
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SIM_MoveStudent_DELETE");
				objIData.AddParameter(P_MoveStudentID, intMoveStudentID);
				objIData.AddParameter(P_DeletedUser, strDeletedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_MoveStudent", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();

			}
		}
		
		/// <summary>
		/// Overwrites this object's key and DeletedUser before deleting, so they stay changed after
		/// the call.
		/// </summary>
		public bool Delete(int? intMoveStudentID, string strDeletedUser)
		{
			this.intMoveStudentID = intMoveStudentID;
			this.strDeletedUser = strDeletedUser;
			return Delete();
		}

		/// <summary>
		/// Opens a connection and starts a transaction that later Add, Update, Delete, Get and
		/// DoMoving calls on this object share until CommitTransaction or RollBackTransaction ends
		/// it.
		/// </summary>
		public bool BeginTransaction()
		{
			// Replaces any connection already held in objIData without closing it.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// The flag is set only after Connect and BeginTransaction both succeed. If either
				// fails, this returns false with the error stored.
				bolIsExistIData = true;
				return true;
			}
			catch (Exception objEx)
			{
				objErrorException = objEx;
				return false;
			}
		}

		/// <summary>
		/// Needs an open shared connection from BeginTransaction or IDB. After the commit it closes
		/// that connection and leaves shared mode.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Also runs inside every catch block while in shared mode, so after any failed call the
		/// transaction is already over and the flag is cleared.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
	}
}
