/*
 * Maps one regulation row between the database and an object and runs the regulation stored
 * procedures with the same connection scheme as the learning-session class: per-call connections
 * by default, or a shared connection from IDB or BeginTransaction that every operation reuses and
 * that a failure rolls back. Rows are looked up and deleted by RegulationName, while RegulationID
 * is a plain int that Add and Update send like any other value. Errors are caught, kept in
 * ErrorException and signalled by false or null returns.
 */
using System;
using System.Data;
using JalvoZo;

namespace SimsObject
{
    public class SIM_Regulation
    {
        #region ======== Members ==========
		#region ======== Param Constant ========
         /// <summary>
         /// Names under which the operations pass field values; RegulationName is the key Get and
         /// Delete send.
         /// </summary>
         public const string P_RegulationName = "@RegulationName";
         public const string P_RegulationID = "@RegulationID";
         public const string P_Description = "@Description";
         public const string P_CreatedDate = "@CreatedDate";
         public const string P_CreatedUser = "@CreatedUser";
         public const string P_UpdatedDate = "@UpdatedDate";
         public const string P_UpdatedUser = "@UpdatedUser";
        #endregion

        #region ======== Column Constant ========
         /// <summary>
         /// Column names used by both Parse overloads; the reader overload matches them ignoring
         /// case, the DataRow overload requires each to exist.
         /// </summary>
         public const string C_RegulationName = "RegulationName";
         public const string C_RegulationID = "RegulationID";
         public const string C_Description = "Description";
         public const string C_CreatedDate = "CreatedDate";
         public const string C_CreatedUser = "CreatedUser";
         public const string C_UpdatedDate = "UpdatedDate";
         public const string C_UpdatedUser = "UpdatedUser";
		#endregion

		#region ======== Private members ========
		private string strRegulationName = null;
		/// <summary>
		/// Unlike the other fields this is a non-nullable int, so it reads 0 until set or parsed,
		/// and Add and Update send 0 when nothing was assigned.
		/// </summary>
		private int intRegulationID;
		private string strDescription = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		#endregion

		#region ======== Public properties ========		
		public string RegulationName
		{
			set { this.strRegulationName = value; }
			get { return this.strRegulationName; }
		}
		public int RegulationID
		{
			set { this.intRegulationID = value; }
			get { return this.intRegulationID; }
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
        /// While bolIsExistIData is true each operation reuses objIData and leaves it open; while
        /// false each creates its own from Data.CreateData and disconnects it in finally.
        /// </summary>
        private IData objIData = null;
        private bool bolIsExistIData = false;
		
		/// <summary>
		/// Assigning a non-null connection puts the object in shared mode; null returns it to
		/// per-call connections.
		/// </summary>
		public IData IDB
        {
	        set { objIData = value; bolIsExistIData = value == null ? false : true; }
	        get { return objIData; }
        }

        /// <summary>
        /// Successful calls do not clear this, so it is meaningful only right after a false or null
        /// result.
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
		/// Copies only the columns present in the reader, in whatever order they arrive; a DBNull
		/// RegulationID leaves the field at its previous value, 0 for a fresh object. A conversion
		/// failure returns false with earlier fields already assigned.
		/// </summary>
		public bool Parse(IDataReader reader)
        {
            try
            {
                for(int intCols = 0; intCols < reader.FieldCount; intCols++)
                {
					if (reader.GetName(intCols).ToUpper().Equals(C_RegulationName.ToUpper()) && !Convert.IsDBNull(reader[C_RegulationName])) 
						strRegulationName = Convert.ToString(reader[C_RegulationName]);
					if (reader.GetName(intCols).ToUpper().Equals(C_RegulationID.ToUpper()) && !Convert.IsDBNull(reader[C_RegulationID])) 
						intRegulationID = Convert.ToInt32(reader[C_RegulationID]);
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
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_Regulation", ex);
                objErrorException = ex; return false;
            }
        }
		/// <summary>
		/// Indexes all seven column constants directly, so the row's table must contain each of
		/// them; a missing one throws inside the try and gives false.
		/// </summary>
		public bool Parse(DataRow drw)
        {
            try
            {
				if (!Convert.IsDBNull(drw[C_RegulationName])) 
					strRegulationName = Convert.ToString(drw[C_RegulationName]);
				if (!Convert.IsDBNull(drw[C_RegulationID])) 
					intRegulationID = Convert.ToInt32(drw[C_RegulationID]);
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
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_Regulation", ex);
                objErrorException = ex;
                return false;
            }
        }
        #endregion
		
        #region ======== Select Functions ========
		/// <summary>
		/// Looks up by RegulationName rather than RegulationID, so the name must be set first. A
		/// name matching no row returns false with ErrorException unchanged and every field as it
		/// was.
		/// </summary>
		public bool Get()
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_Regulation_GET");
				objIData.AddParameter(P_RegulationName, strRegulationName);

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
                if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_Regulation", ex);
				objErrorException = ex;
				return false;
			}
			finally 
			{
                if(!bolIsExistIData) objIData.Disconnect();				
			}
		}
		/// <summary>
		/// Get Regulation
		/// </summary>
		public SIM_Regulation Get(string strRegulationName)
		{
			// The lookup fills a fresh instance that borrows the shared connection if there is
			// one, so this object's fields are not changed.
			SIM_Regulation objSIM_Regulation = new SIM_Regulation();
            if (bolIsExistIData) objSIM_Regulation.IDB = objIData;
			objSIM_Regulation.RegulationName = strRegulationName;
			if(objSIM_Regulation.Get()) return objSIM_Regulation;
			else
			{
				objErrorException = objSIM_Regulation.ErrorException;
				// When the inner Get's failure rolled back and disconnected the borrowed
				// connection, its flag is false and this object leaves shared mode too; a
				// not-found result keeps both flags as they were.
				bolIsExistIData = bolIsExistIData && objSIM_Regulation.bolIsExistIData;
				return null;
			}
		}
        /// <summary>
		/// Execute Non Query
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Runs any named procedure with the caller's arguments passed to AddParameter as one
			// array and reports only success or failure.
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
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Regulation", ex);
				objErrorException = ex;
				return false;
			}
			finally {if(!bolIsExistIData) objIData.Disconnect();}
		}
		/// <summary>
		/// Returns the procedure's result table, or null on failure, so callers must check before
		/// use.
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
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Regulation", ex);
				objErrorException = ex;
				return null;
			}
			finally {if(!bolIsExistIData) objIData.Disconnect();}
		}
		public DataTable GetAll()
		{
			// Passes no arguments, so AddParameter receives an empty array.
			return GetDataTable("SIM_Regulation_GETALL");
		}
		public DataTable Search(params object[] pars)
		{
			// Arguments are forwarded as given, so their order follows the SIM_Regulation_SEARCH
			// procedure.
			return GetDataTable("SIM_Regulation_SEARCH", pars);
		}
        #endregion

        #region ======== Action Functions ========
        /// <summary>
        /// Sends RegulationID as currently held, together with name, description and creator, and
        /// reads nothing back, so this object's fields stay exactly as the caller set them after
        /// the insert.
        /// </summary>
        public bool Add()
        {
			if(!bolIsExistIData) objIData = Data.CreateData();
            try
            {
				objIData.CreateNewStoredProcedure("SIM_Regulation_ADD");   
				objIData.AddParameter(P_RegulationName, strRegulationName);
				objIData.AddParameter(P_RegulationID, intRegulationID);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.ExecNonQuery();
				return true;
            }
            catch(Exception ex)
            {
                if(bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_Regulation", ex);
                objErrorException = ex; return false;
            }
            finally
            {
                if(!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Sends both RegulationName and RegulationID along with the description and updating user;
        /// which of them selects the row is left to the procedure.
        /// </summary>
        public bool Update()
        {
            if(!bolIsExistIData) objIData = Data.CreateData();
            try
            {
				objIData.CreateNewStoredProcedure("SIM_Regulation_EDIT");
				objIData.AddParameter(P_RegulationName, strRegulationName);
				objIData.AddParameter(P_RegulationID, intRegulationID);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
            }
            catch(Exception ex)
            {
                if(bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_Regulation", ex);
                objErrorException = ex; return false;
            }
            finally
            {
                if(!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Deletes by RegulationName only; RegulationID and the other fields are not sent.
        /// </summary>
        public bool Delete()
        {
            if(!bolIsExistIData) objIData = Data.CreateData();
            try
            {
				objIData.CreateNewStoredProcedure("SIM_Regulation_DELETE");
				objIData.AddParameter(P_RegulationName, strRegulationName);
				objIData.ExecNonQuery();
				return true;
            }
            catch(Exception ex)
            {
                if(bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_Regulation", ex);
                objErrorException = ex; return false;
            }
            finally
            {
                if(!bolIsExistIData) objIData.Disconnect();
            }
        }
		/// <summary>
		/// Overwrites this object's RegulationName before deleting, so the instance keeps that name
		/// afterwards.
		/// </summary>
		public bool Delete(string strRegulationName)
        {
			this.strRegulationName = strRegulationName; 
            return Delete();
        }
        #endregion
        #region ======== Transaction Functions ========
        /// <summary>
        /// Always replaces objIData with a new connection; the flag is set only after Connect and
        /// BeginTransaction both succeed, and a failure just stores the exception.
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
        /// Needs a connection from BeginTransaction or IDB, since objIData is used unchecked;
        /// clearing the flag returns later calls to their own connections.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        /// <summary>
        /// Also called by any operation that fails on the shared connection, after which grouped
        /// work must start a new transaction.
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
        /// Create New SIM_Regulation Class
        /// </summary>
        public SIM_Regulation()
        {

        }
        /// <summary>
        /// Create New SIM_Regulation Class And Get SIM_Regulation Information
        /// </summary>
        public SIM_Regulation(string strRegulationName)
        {
			// Loads at once by name; because a constructor cannot return false, a not-found name
			// leaves RegulationID at 0 and the rest null.
			this.strRegulationName = strRegulationName;
            Get();
        }
        #endregion
    }
}
