/*
 * Maps one row that links a test schedule to a SameExam entry, fills it from a data reader or
 * DataRow, and reads or writes it through named stored procedures over an IData connection. Each
 * data method checks bolIsExistIData. When it is set by BeginTransaction or by assigning IDB, the
 * shared connection is reused and left open. Otherwise the method creates its own connection and
 * disconnects it in finally. On an exception the method rolls back a shared transaction, logs a
 * SystemError, stores the exception in ErrorException and returns false or null. For grouped work,
 * call BeginTransaction, then the data methods, then CommitTransaction.
 */
using System;
using System.Data;
using JalvoZo;

namespace ExamObject
{
    public class EXM_TestSchedule_SameExam
    {
        #region Define Parameter
	/// <summary>
	/// Stored-procedure parameter names; the C_ constants below are the matching result column
	/// names that Parse looks up.
	/// </summary>
	public const string P_TestSchedule_SameExamID = "@TestSchedule_SameExamID";
  public const string P_TestScheduleID = "@TestScheduleID";
  public const string P_SameExamID = "@SameExamID";
  public const string P_CreatedDate = "@CreatedDate";
  public const string P_CreatedUser = "@CreatedUser";
		#endregion

		#region Define field name
	public const string C_TestSchedule_SameExamID = "TestSchedule_SameExamID";
  public const string C_TestScheduleID = "TestScheduleID";
  public const string C_SameExamID = "SameExamID";
  public const string C_CreatedDate = "CreatedDate";
  public const string C_CreatedUser = "CreatedUser";
		#endregion

		#region Define Properties
		public long? TestSchedule_SameExamID
		{
			get { return lngTestSchedule_SameExamID; }
			set { lngTestSchedule_SameExamID = value; }
		}
		public long? TestScheduleID
		{
			get { return lngTestScheduleID; }
			set { lngTestScheduleID = value; }
		}
		public long? SameExamID
		{
			get { return lngSameExamID; }
			set { lngSameExamID = value; }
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
		/// <summary>
		/// Assigning a non-null IData makes every data method reuse it and skip Disconnect.
		/// Assigning null returns them to opening a connection per call. The setter itself does not
		/// connect.
		/// </summary>
		public IData IDB
		{
			get { return objIData; }
			set
			{
				objIData = value;
				bolIsExistIData = (value != null);
			}
		}
		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}
		#endregion

		#region Create methods
		/// <summary>
		/// Walks the reader's columns and compares each name to the five known names in upper case,
		/// so the match ignores case. Only columns that are present and not DBNull overwrite a
		/// field; the rest keep their previous values. Example: a reader with just "testscheduleid"
		/// and "SAMEEXAMID" sets those two fields and leaves the other three untouched.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for (int i = 0; i < reader.FieldCount; ++i)
				{
          if(reader.GetName(i).ToUpper().Equals(C_TestSchedule_SameExamID.ToUpper()) && !Convert.IsDBNull(reader[C_TestSchedule_SameExamID]))
			lngTestSchedule_SameExamID = Convert.ToInt64(reader[C_TestSchedule_SameExamID]);
          if(reader.GetName(i).ToUpper().Equals(C_TestScheduleID.ToUpper()) && !Convert.IsDBNull(reader[C_TestScheduleID]))
			lngTestScheduleID = Convert.ToInt64(reader[C_TestScheduleID]);
          if(reader.GetName(i).ToUpper().Equals(C_SameExamID.ToUpper()) && !Convert.IsDBNull(reader[C_SameExamID]))
			lngSameExamID = Convert.ToInt64(reader[C_SameExamID]);
          if(reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
			dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
          if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
			strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
				}
				return true;
			}
			catch (Exception exc)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong EXM_TestSchedule_SameExam", exc);
				objErrorException = exc;
				return false;
			}
		}
		
		/// <summary>
		/// Unlike the reader overload, this indexes all five columns by name, so a row lacking any
		/// of them throws, and the method returns false with the error stored. Fields already
		/// assigned before the throw stay changed.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
		if(!Convert.IsDBNull(drw[C_TestSchedule_SameExamID]))
			lngTestSchedule_SameExamID = Convert.ToInt64(drw[C_TestSchedule_SameExamID]);
if(!Convert.IsDBNull(drw[C_TestScheduleID]))
			lngTestScheduleID = Convert.ToInt64(drw[C_TestScheduleID]);
if(!Convert.IsDBNull(drw[C_SameExamID]))
			lngSameExamID = Convert.ToInt64(drw[C_SameExamID]);
if(!Convert.IsDBNull(drw[C_CreatedDate]))
			dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
if(!Convert.IsDBNull(drw[C_CreatedUser]))
			strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				return true;
			}
			catch (Exception exc)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong EXM_TestSchedule_SameExam", exc);
				objErrorException = exc;
				return false;
			}
		}

		/// <summary>
		/// Looks the row up by the current TestSchedule_SameExamID and parses only the first result
		/// row. It returns false when no row comes back or Parse fails, and in both cases it closes
		/// the reader.
		/// </summary>
		public bool Get()
		{
			if (!bolIsExistIData)
					objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("EXM_TestSchedule_SameExam_GET");
				objIData.AddParameter(P_TestSchedule_SameExamID,lngTestSchedule_SameExamID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				if (reader.Read())
				{
					if (this.Parse(reader))
					{
						reader.Close();
						return true;
					}
				}
				reader.Close();
				return false;
			}
			catch (Exception exc)
			{if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin EXM_TestSchedule_SameExam", exc);
				objErrorException = exc;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// The result is a new instance that uses this instance's connection while it is shared. On
		/// failure this instance takes the inner error and null is returned.
		/// </summary>
		public EXM_TestSchedule_SameExam Get(long? lngTestSchedule_SameExamID)
		{
			EXM_TestSchedule_SameExam objEXM_TestSchedule_SameExam = new EXM_TestSchedule_SameExam();
			if (bolIsExistIData) objEXM_TestSchedule_SameExam.IDB = objIData;
			objEXM_TestSchedule_SameExam.TestSchedule_SameExamID = lngTestSchedule_SameExamID;
			if (objEXM_TestSchedule_SameExam.Get())
				return objEXM_TestSchedule_SameExam;
			else
			{
				objErrorException = objEXM_TestSchedule_SameExam.ErrorException;
				// If the inner Get failed inside the shared transaction, it rolled that
				// transaction back and dropped its own flag. Mirroring that here stops this
				// instance from treating the closed IData as still shared.
				if (bolIsExistIData && !objEXM_TestSchedule_SameExam.bolIsExistIData)
					bolIsExistIData = false;
				return null;
			}
		}

		/// <summary>
		/// Runs any named procedure with the given values passed unchanged to AddParameter. It
		/// returns true only when execution raised no exception.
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
			catch (Exception exc)
			{if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong " + "EXM_TestSchedule_SameExam", exc);
				objErrorException = exc;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Returns the procedure's result table, or null on failure, so callers must tell null
		/// apart from an empty table.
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
			catch (Exception exc)
			{if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong " + "EXM_TestSchedule_SameExam", exc);
				objErrorException = exc;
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
			return GetDataTable("EXM_TestSchedule_SameExam_GETALL");
		}
		
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("EXM_TestSchedule_SameExam_SEARCH",pars);
		}

		/// <summary>
		/// Sends only TestScheduleID, SameExamID and CreatedUser. CreatedDate is not passed, and
		/// the stored key is replaced by the value the procedure returns.
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData)
					objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("EXM_TestSchedule_SameExam_ADD");
objIData.AddParameter(P_TestScheduleID,lngTestScheduleID);
objIData.AddParameter(P_SameExamID,lngSameExamID);
        objIData.AddParameter(P_CreatedUser,strCreatedUser);
				// The procedure returns the new key as text.
				string strNewID = objIData.ExecStoreToString();
				// Example: the text "57" becomes 57. Text that is not a number throws, which sends
				// control to the catch block and returns false.
				lngTestSchedule_SameExamID = Convert.ToInt64(strNewID);
				return true;
			}
			catch (Exception exc)
			{if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thêm thông tin EXM_TestSchedule_SameExam", exc);
				objErrorException = exc;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Writes the two IDs for the row matching the current key. CreatedUser and CreatedDate are
		/// not passed by this call.
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData)
					objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("EXM_TestSchedule_SameExam_EDIT");
objIData.AddParameter(P_TestSchedule_SameExamID,lngTestSchedule_SameExamID);
objIData.AddParameter(P_TestScheduleID,lngTestScheduleID);
objIData.AddParameter(P_SameExamID,lngSameExamID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception exc)
			{if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi cập nhật thông tin EXM_TestSchedule_SameExam", exc);
				objErrorException = exc;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Deletes by the key currently held in TestSchedule_SameExamID, which must be set first,
		/// for example by Get or Add.
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData)
					objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("EXM_TestSchedule_SameExam_DELETE");
				objIData.AddParameter(P_TestSchedule_SameExamID,lngTestSchedule_SameExamID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception exc)
			{if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi xóa thông tin EXM_TestSchedule_SameExam", exc);
				objErrorException = exc;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Overwrites this instance's key before deleting, so the instance keeps pointing at the
		/// deleted row afterwards.
		/// </summary>
		public bool Delete(long? lngTestSchedule_SameExamID)
		{
			this.lngTestSchedule_SameExamID = lngTestSchedule_SameExamID;
			return this.Delete();
		}

		/// <summary>
		/// Always creates a new IData and replaces the current reference. The shared flag is set
		/// only after both Connect and BeginTransaction succeed. On failure the flag is left as it
		/// was, the error is stored, and no SystemError is logged.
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
			catch (Exception exc)
			{
				objErrorException = exc;
				return false;
			}
		}

		/// <summary>
		/// Call only while a shared connection exists. It commits, disconnects and clears the flag,
		/// so later calls open their own connections again.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Called by the data methods' catch blocks as well as by callers, so after any failure
		/// inside a transaction the whole transaction is gone.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		
		#endregion

		#region Private members

        /// <summary>
        /// A null value means not loaded. Both Parse overloads leave a field untouched when its
        /// column is DBNull.
        /// </summary>
        private long? lngTestSchedule_SameExamID = null;
        private long? lngTestScheduleID = null;
        private long? lngSameExamID = null;
        private DateTime? dtmCreatedDate = null;
        private string strCreatedUser = null;

		private IData objIData = null;
		/// <summary>
		/// True while objIData belongs to a transaction or was supplied through IDB. While it is
		/// true, methods neither create nor disconnect the connection.
		/// </summary>
		private bool bolIsExistIData = false;
		private Exception objErrorException = null;

		#endregion
		
		#region Constructor

		public EXM_TestSchedule_SameExam()
		{
		}

		/// <summary>
		/// Loads the row at once. A constructor cannot return a result, so a failed load shows only
		/// through ErrorException and the fields staying null.
		/// </summary>
		public EXM_TestSchedule_SameExam(long? lngTestSchedule_SameExamID)
		{
			this.lngTestSchedule_SameExamID = lngTestSchedule_SameExamID;
			this.Get();
		}
		#endregion 
	
    /// <summary>
    /// Deletes by the given test schedule ID instead of this instance's key, using a separate
    /// procedure. It leaves this instance's fields unchanged and follows the same connection and
    /// rollback rules as Delete.
    /// </summary>
    public bool DeleteTestSchedule(long? testScheduleID)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_TestSchedule_SameExam_Delete_Follow_TestSchedule");
                objIData.AddParameter(P_TestScheduleID, testScheduleID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception exc)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin EXM_TestSchedule_SameExam", exc);
                objErrorException = exc;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
    }
}
