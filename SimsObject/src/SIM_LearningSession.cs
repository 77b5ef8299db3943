/*
 * Maps one learning-session row between the database and an object with nullable fields, and runs
 * the session's stored procedures through an IData connection. Each operation either creates its
 * own connection and disconnects it in finally, or, once a connection is supplied through IDB or
 * opened by BeginTransaction, reuses that shared connection and leaves it open. Failures are
 * caught, kept in ErrorException and reported as false or null rather than thrown. On a shared
 * connection a failure also rolls the transaction back and returns the object to per-call
 * connections. A caller grouping several steps calls BeginTransaction, then the operations, then
 * CommitTransaction.
 */
using System;
using System.Data;
using JalvoZo;

namespace SimsObject
{
    public class SIM_LearningSession
    {
        #region ======== Members ==========
		#region ======== Param Constant ========
         /// <summary>
         /// Names under which Get, Add, Update and Delete pass field values to the stored
         /// procedures.
         /// </summary>
         public const string P_LearningSessionID = "@LearningSessionID";
         public const string P_LearningSessionName = "@LearningSessionName";
         public const string P_StartTime = "@StartTime";
         public const string P_FinishTime = "@FinishTime";
         public const string P_StartLession = "@StartLession";
         public const string P_FinishLession = "@FinishLession";
         public const string P_Description = "@Description";
         public const string P_CreatedDate = "@CreatedDate";
         public const string P_CreatedUser = "@CreatedUser";
         public const string P_UpdatedDate = "@UpdatedDate";
         public const string P_UpdatedUser = "@UpdatedUser";
        #endregion

        #region ======== Column Constant ========
         /// <summary>
         /// Column names looked up by both Parse overloads; the reader overload matches them
         /// ignoring case, while the DataRow overload indexes the row by them directly.
         /// </summary>
         public const string C_LearningSessionID = "LearningSessionID";
         public const string C_LearningSessionName = "LearningSessionName";
         public const string C_StartTime = "StartTime";
         public const string C_FinishTime = "FinishTime";
         public const string C_StartLession = "StartLession";
         public const string C_FinishLession = "FinishLession";
         public const string C_Description = "Description";
         public const string C_CreatedDate = "CreatedDate";
         public const string C_CreatedUser = "CreatedUser";
         public const string C_UpdatedDate = "UpdatedDate";
         public const string C_UpdatedUser = "UpdatedUser";
		#endregion

		#region ======== Private members ========
		/// <summary>
		/// Every field starts null so an unset or unreturned value stays distinct from zero or an
		/// empty string; Parse skips DBNull columns, so such fields keep their previous value
		/// instead of being reset.
		/// </summary>
		private int? intLearningSessionID = null;
		private string strLearningSessionName = null;
		private DateTime? dtmStartTime = null;
		private DateTime? dtmFinishTime = null;
		private int? intStartLession = null;
		private int? intFinishLession = null;
		private string strDescription = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		#endregion

		#region ======== Public properties ========		
		public int? LearningSessionID
		{
			set { this.intLearningSessionID = value; }
			get { return this.intLearningSessionID; }
		}
		public string LearningSessionName
		{
			set { this.strLearningSessionName = value; }
			get { return this.strLearningSessionName; }
		}
		public DateTime? StartTime
		{
			set { this.dtmStartTime = value; }
			get { return this.dtmStartTime; }
		}
		public DateTime? FinishTime
		{
			set { this.dtmFinishTime = value; }
			get { return this.dtmFinishTime; }
		}
		public int? StartLession
		{
			set { this.intStartLession = value; }
			get { return this.intStartLession; }
		}
		public int? FinishLession
		{
			set { this.intFinishLession = value; }
			get { return this.intFinishLession; }
		}
		public string Description
		{
			set { this.strDescription = value; }
			get { return this.strDescription; }
		}
		public DateTime? CreatedDate
		{
			set { this.dtmCreatedDate = value; }
			get { return this.dtmCreatedDate; }
		}
		public string CreatedUser
		{
			set { this.strCreatedUser = value; }
			get { return this.strCreatedUser; }
		}
		public DateTime? UpdatedDate
		{
			set { this.dtmUpdatedDate = value; }
			get { return this.dtmUpdatedDate; }
		}
		public string UpdatedUser
		{
			set { this.strUpdatedUser = value; }
			get { return this.strUpdatedUser; }
		}
		#endregion

		#region ======== Error members ========		
        /// <summary>
        /// While bolIsExistIData is true every operation reuses objIData and leaves it connected;
        /// while false each operation replaces objIData with a new one from Data.CreateData and
        /// disconnects it when done.
        /// </summary>
        private IData objIData = null;
        private bool bolIsExistIData = false;
		
		/// <summary>
		/// A non-null connection switches the object to shared mode, so later operations run on it
		/// and leave it open; assigning null switches back to per-call connections.
		/// </summary>
		public IData IDB
        {
	        set { objIData = value; bolIsExistIData = value == null ? false : true; }
	        get { return objIData; }
        }

        /// <summary>
        /// Set by each failing operation and never cleared by a successful one, so read it only
        /// after a call has returned false or null.
        /// </summary>
        private System.Exception objErrorException = null;
		public System.Exception ErrorException
        {
	        set { objErrorException = value; }
	        get { return objErrorException; }
        }
		#endregion
        #endregion

        #region ======== Parse Functions ========
		/// <summary>
		/// Walks every column the reader exposes and copies each one whose name matches a column
		/// constant, so the result may carry any subset of columns in any order. For example, a
		/// reader with only LEARNINGSESSIONID and Description sets just those two fields and leaves
		/// the other nine as they were. A failed conversion stops the loop with earlier fields
		/// already assigned and returns false.
		/// </summary>
		public bool Parse(IDataReader reader)
        {
            try
            {
                for(int intCols = 0; intCols < reader.FieldCount; intCols++)
                {
					if (reader.GetName(intCols).ToUpper().Equals(C_LearningSessionID.ToUpper()) && !Convert.IsDBNull(reader[C_LearningSessionID])) 
						intLearningSessionID = Convert.ToInt32(reader[C_LearningSessionID]);
					if (reader.GetName(intCols).ToUpper().Equals(C_LearningSessionName.ToUpper()) && !Convert.IsDBNull(reader[C_LearningSessionName])) 
						strLearningSessionName = Convert.ToString(reader[C_LearningSessionName]);
					if (reader.GetName(intCols).ToUpper().Equals(C_StartTime.ToUpper()) && !Convert.IsDBNull(reader[C_StartTime])) 
						dtmStartTime = Convert.ToDateTime(reader[C_StartTime]);
					if (reader.GetName(intCols).ToUpper().Equals(C_FinishTime.ToUpper()) && !Convert.IsDBNull(reader[C_FinishTime])) 
						dtmFinishTime = Convert.ToDateTime(reader[C_FinishTime]);
					if (reader.GetName(intCols).ToUpper().Equals(C_StartLession.ToUpper()) && !Convert.IsDBNull(reader[C_StartLession])) 
						intStartLession = Convert.ToInt32(reader[C_StartLession]);
					if (reader.GetName(intCols).ToUpper().Equals(C_FinishLession.ToUpper()) && !Convert.IsDBNull(reader[C_FinishLession])) 
						intFinishLession = Convert.ToInt32(reader[C_FinishLession]);
					if (reader.GetName(intCols).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) 
						strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(intCols).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) 
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(intCols).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) 
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(intCols).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) 
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(intCols).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) 
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                return true;
            }
            catch(Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_LearningSession", ex);
                objErrorException = ex; return false;
            }
        }
		/// <summary>
		/// Indexes the row by all eleven column constants, so its table must contain every one of
		/// them; a missing column throws and the method returns false after assigning the fields
		/// checked before it.
		/// </summary>
		public bool Parse(DataRow drw)
        {
            try
            {
				if (!Convert.IsDBNull(drw[C_LearningSessionID])) 
					intLearningSessionID = Convert.ToInt32(drw[C_LearningSessionID]);
				if (!Convert.IsDBNull(drw[C_LearningSessionName])) 
					strLearningSessionName = Convert.ToString(drw[C_LearningSessionName]);
				if (!Convert.IsDBNull(drw[C_StartTime])) 
					dtmStartTime = Convert.ToDateTime(drw[C_StartTime]);
				if (!Convert.IsDBNull(drw[C_FinishTime])) 
					dtmFinishTime = Convert.ToDateTime(drw[C_FinishTime]);
				if (!Convert.IsDBNull(drw[C_StartLession])) 
					intStartLession = Convert.ToInt32(drw[C_StartLession]);
				if (!Convert.IsDBNull(drw[C_FinishLession])) 
					intFinishLession = Convert.ToInt32(drw[C_FinishLession]);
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
                return true;
            }
            catch(Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_LearningSession", ex);
                objErrorException = ex;
                return false;
            }
        }
        #endregion
		
        #region ======== Select Functions ========
		/// <summary>
		/// Loads the first row whose key equals LearningSessionID, which must be set beforehand. An
		/// empty result gives false without touching ErrorException, while a row Parse cannot
		/// convert gives false with Parse's exception stored.
		/// </summary>
		public bool Get()
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_LearningSession_GET");
				objIData.AddParameter(P_LearningSessionID, intLearningSessionID);

				IDataReader reader = objIData.ExecStoreToDataReader();
				if(reader.Read())
				{
					if(Parse(reader))
					{
						reader.Close();
						return true;
					}					
				}
				reader.Close();
				return false;
			}
			catch(Exception ex)
			{
                // On a shared connection a failure abandons the whole transaction and returns this
                // object to per-call connections.
                if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_LearningSession", ex);
				objErrorException = ex;
				return false;
			}
			finally 
			{
                if(!bolIsExistIData) objIData.Disconnect();				
			}
		}
		/// <summary>
		/// Get LearningSession
		/// </summary>
		public SIM_LearningSession Get(int? intLearningSessionID)
		{
			// The lookup fills a new instance, so this object's own fields are never changed; the
			// new instance borrows this object's shared connection when there is one.
			SIM_LearningSession objSIM_LearningSession = new SIM_LearningSession();
            if (bolIsExistIData) objSIM_LearningSession.IDB = objIData;
			objSIM_LearningSession.LearningSessionID = intLearningSessionID;
			if(objSIM_LearningSession.Get()) return objSIM_LearningSession;
			else
			{
				objErrorException = objSIM_LearningSession.ErrorException;
				// If the inner Get failed on the shared connection it rolled back and cleared its
				// own flag, so true && false makes this object stop reusing the disconnected
				// connection; a plain not-found result leaves both flags true.
				bolIsExistIData = bolIsExistIData && objSIM_LearningSession.bolIsExistIData;
				return null;
			}
		}
        /// <summary>
		/// Execute Non Query
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Runs any named stored procedure, handing the whole argument array to AddParameter in
			// one call, and reports only success or failure, not rows affected.
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
                if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_LearningSession", ex);
				objErrorException = ex;
				return false;
			}
			finally {if(!bolIsExistIData) objIData.Disconnect();}
		}
		/// <summary>
		/// Returns the procedure's full result, or null on failure, so callers must check for null;
		/// GetAll and Search are thin wrappers over it.
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception ex)
			{
                if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_LearningSession", ex);
				objErrorException = ex;
				return null;
			}
			finally {if(!bolIsExistIData) objIData.Disconnect();}
		}
		public DataTable GetAll()
		{
			return GetDataTable("SIM_LearningSession_GETALL");
		}
		public DataTable Search(params object[] pars)
		{
			// Arguments are forwarded unchanged, so their order and meaning follow the
			// SIM_LearningSession_SEARCH procedure.
			return GetDataTable("SIM_LearningSession_SEARCH", pars);
		}
        #endregion

        #region ======== Action Functions ========
        /// <summary>
        /// Inserts without sending LearningSessionID, CreatedDate or the Updated fields, then
        /// converts the procedure's single returned value to the new key and stores it in
        /// LearningSessionID, leaving the object ready for Update or Delete. The conversion happens
        /// after the procedure has run, so outside a transaction a false return from that step does
        /// not mean nothing was written.
        /// </summary>
        public bool Add()
        {
			if(!bolIsExistIData) objIData = Data.CreateData();
            try
            {
				objIData.CreateNewStoredProcedure("SIM_LearningSession_ADD");   
				objIData.AddParameter(P_LearningSessionName, strLearningSessionName);
				objIData.AddParameter(P_StartTime, dtmStartTime);
				objIData.AddParameter(P_FinishTime, dtmFinishTime);
				objIData.AddParameter(P_StartLession, intStartLession);
				objIData.AddParameter(P_FinishLession, intFinishLession);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
			    intLearningSessionID =  Convert.ToInt32(objIData.ExecStoreToString());
				return true;
            }
            catch(Exception ex)
            {
                if(bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_LearningSession", ex);
                objErrorException = ex; return false;
            }
            finally
            {
                if(!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Sends every editable field keyed by LearningSessionID, with UpdatedUser but not
        /// CreatedUser or either date, so the object should be filled by Get or Parse first.
        /// </summary>
        public bool Update()
        {
            if(!bolIsExistIData) objIData = Data.CreateData();
            try
            {
				objIData.CreateNewStoredProcedure("SIM_LearningSession_EDIT");
				objIData.AddParameter(P_LearningSessionID, intLearningSessionID);
				objIData.AddParameter(P_LearningSessionName, strLearningSessionName);
				objIData.AddParameter(P_StartTime, dtmStartTime);
				objIData.AddParameter(P_FinishTime, dtmFinishTime);
				objIData.AddParameter(P_StartLession, intStartLession);
				objIData.AddParameter(P_FinishLession, intFinishLession);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
            }
            catch(Exception ex)
            {
                if(bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_LearningSession", ex);
                objErrorException = ex; return false;
            }
            finally
            {
                if(!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Deletes by the current LearningSessionID only; the other fields are neither sent nor
        /// cleared.
        /// </summary>
        public bool Delete()
        {
            if(!bolIsExistIData) objIData = Data.CreateData();
            try
            {
				objIData.CreateNewStoredProcedure("SIM_LearningSession_DELETE");
				objIData.AddParameter(P_LearningSessionID, intLearningSessionID);
				objIData.ExecNonQuery();
				return true;
            }
            catch(Exception ex)
            {
                if(bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_LearningSession", ex);
                objErrorException = ex; return false;
            }
            finally
            {
                if(!bolIsExistIData) objIData.Disconnect();
            }
        }
		/// <summary>
		/// Overwrites this object's LearningSessionID before deleting, so the instance keeps the
		/// deleted key afterwards.
		/// </summary>
		public bool Delete(int? intLearningSessionID)
        {
			this.intLearningSessionID = intLearningSessionID; 
            return Delete();
        }
        #endregion
        #region ======== Transaction Functions ========
        /// <summary>
        /// Always replaces objIData with a new connection and sets the flag only after both Connect
        /// and BeginTransaction succeed; on failure the flag is left as it was and the exception is
        /// stored without a SystemError.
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
            catch (Exception ex)
            {
                objErrorException = ex;
                return false;
            }
        }
        /// <summary>
        /// Uses objIData without a null check, so a transaction or IDB connection must exist;
        /// clearing the flag sends later calls back to their own connections.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        /// <summary>
        /// Also reached from every failing operation on a shared connection; once it returns,
        /// grouped work needs a new BeginTransaction.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion

        #region ======== Constructor ========
        /// <summary>
        /// Create New SIM_LearningSession Class
        /// </summary>
        public SIM_LearningSession()
        {

        }
        /// <summary>
        /// Create New SIM_LearningSession Class And Get SIM_LearningSession Information
        /// </summary>
        public SIM_LearningSession(int? intLearningSessionID)
        {
			// A constructor cannot return failure, so a missing row leaves the other fields null
			// and only ErrorException shows a database or conversion failure.
			this.intLearningSessionID = intLearningSessionID;
            Get();
        }
        #endregion
    }
}
