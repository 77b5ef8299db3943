/*
 * Holds one role record and reads and writes it through SYS_Role stored procedures on an IData,
 * with the same connection handling as the department object: a shared IData from IDB or
 * BeginTransaction is reused, otherwise each call creates one and disconnects it. Get and the id
 * constructor load by RoleID through Parse, Add stores the returned key in RoleID, and Delete
 * sends RoleID together with DeletedUser. IsActived and IsDeleted are plain bools that start
 * false, so unlike the nullable fields they cannot show "not loaded". Failures are logged through
 * SystemError, kept in ErrorException and reported as false or null.
 */
using System;
using System.Data;
using JalvoZo;

namespace SystemObject
{
	/// <summary>
	/// Table:			SYS_Role
	/// </summary>
	 
	public class SYS_Role
    {
        #region Structs
        //System.DateTime? is the same as Nullable<System.DateTime>

        private System.Nullable<int> intRoleID = null;
        /// <summary>
        /// Reference and nullable fields start null, meaning unset.
        /// </summary>
        private string strRoleName = null;
        private string strDescription = null;
        /// <summary>
        /// Non-nullable, so a DBNull column leaves it false on a fresh object and an unloaded role
        /// reads as inactive.
        /// </summary>
        private bool bolIsActived = false;
        private bool bolIsDeleted = false;
        private string strDeletedUser = null;
        private System.Nullable<System.DateTime> dtmDeletedDate = null;
        #endregion

        #region SQL PARAMETER
        /// <summary>
        /// Add sends RoleName, Description and IsActived; Update adds RoleID; Delete sends RoleID
        /// and DeletedUser; IsDeleted and DeletedDate are only read back through Parse.
        /// </summary>
        public const string P_RoleID = "@RoleID"; 
        public const string P_RoleName = "@RoleName"; 
        public const string P_Description = "@Description"; 
        public const string P_IsActived = "@IsActived"; 
        public const string P_IsDeleted = "@IsDeleted"; 
        public const string P_DeletedUser = "@DeletedUser"; 
        public const string P_DeletedDate = "@DeletedDate"; 
        #endregion

        #region COLUMN NAMES
        public const string C_RoleID = "RoleID";
        public const string C_RoleName = "RoleName";
        public const string C_Description = "Description";
        public const string C_IsActived = "IsActived";
        public const string C_IsDeleted = "IsDeleted";
        public const string C_DeletedUser = "DeletedUser";
        public const string C_DeletedDate = "DeletedDate";
        #endregion

        #region PROPERTY
		public System.Nullable<int> RoleID { get { return this.intRoleID; } set { this.intRoleID = value; } } 
		public string RoleName { get { return this.strRoleName; } set { this.strRoleName = value; } } 
		public string Description { get { return this.strDescription; } set { this.strDescription = value; } } 
		public bool IsActived { get { return this.bolIsActived; } set { this.bolIsActived = value; } } 
		public bool IsDeleted { get { return this.bolIsDeleted; } set { this.bolIsDeleted = value; } } 
		public string DeletedUser { get { return this.strDeletedUser; } set { this.strDeletedUser = value; } } 
		public System.Nullable<System.DateTime> DeletedDate { get { return this.dtmDeletedDate; } set { this.dtmDeletedDate = value; } } 

		private IData objIData = null;
		/// <summary>
		/// A non-null IData turns on shared mode, where methods neither create nor disconnect a
		/// connection; null returns to one connection per call.
		/// </summary>
		public IData IDB { get { return objIData; } set { this.objIData = value; this.bolIsExistIData = (value != null); } }
        private bool bolIsExistIData = false;
                
		/// <summary>
		/// Set only on failure and never cleared, so check the method's result before reading it.
		/// </summary>
		private Exception objErrorException = null;
		/// <summary>
		/// Returns SystemError Info
		/// </summary>
		public Exception ErrorException{get{return objErrorException;} set{objErrorException=value;}}
        #endregion

        #region PARSE
		/// <summary>
		/// Gán giá trị table [SYS_Role] vào class SYS_Role
		/// </summary>
		/// <param name="reader">DataReader của table SYS_Role</param>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Only columns present in the result set are read; an absent column keeps the
				// field's previous value.
				for (int i = 0;i < reader.FieldCount;i++)
				{
                    if (reader.GetName(i).ToUpper().Equals(C_RoleID.ToUpper()) && !Convert.IsDBNull(reader[C_RoleID])) this.intRoleID = Convert.ToInt32(reader[C_RoleID]);
                    if (reader.GetName(i).ToUpper().Equals(C_RoleName.ToUpper()) && !Convert.IsDBNull(reader[C_RoleName])) this.strRoleName = Convert.ToString(reader[C_RoleName]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) this.strDescription = Convert.ToString(reader[C_Description]);
                    // Convert.ToBoolean accepts a bool or a number, e.g. 1 gives true and 0 gives
                    // false.
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) this.bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsDeleted.ToUpper()) && !Convert.IsDBNull(reader[C_IsDeleted])) this.bolIsDeleted = Convert.ToBoolean(reader[C_IsDeleted]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeletedUser.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedUser])) this.strDeletedUser = Convert.ToString(reader[C_DeletedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedDate])) this.dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);
				}
				return true;	
			}
			catch(Exception objException)
			{
				// Fields assigned before the failing conversion stay assigned, so the object may
				// be partly filled.
				new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(IDataReader) trong SYS_Role",objException);
				objErrorException = objException;
				return false;
			}
		}
		/// <summary>
		/// Gán giá trị table [SYS_Role] vào class SYS_Role
		/// </summary>
		/// <param name="drw">DataRow của table SYS_Role</param>
		public bool Parse(DataRow drw)
		{
			try
			{
                // Each of the seven columns is indexed directly, so a row whose table lacks any of
                // them throws and the method returns false.
                if (!Convert.IsDBNull(drw[C_RoleID])) this.intRoleID = Convert.ToInt32(drw[C_RoleID]);
                if (!Convert.IsDBNull(drw[C_RoleName])) this.strRoleName = Convert.ToString(drw[C_RoleName]);
                if (!Convert.IsDBNull(drw[C_Description])) this.strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_IsActived])) this.bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                if (!Convert.IsDBNull(drw[C_IsDeleted])) this.bolIsDeleted = Convert.ToBoolean(drw[C_IsDeleted]);
                if (!Convert.IsDBNull(drw[C_DeletedUser])) this.strDeletedUser = Convert.ToString(drw[C_DeletedUser]);
                if (!Convert.IsDBNull(drw[C_DeletedDate])) this.dtmDeletedDate = Convert.ToDateTime(drw[C_DeletedDate]);
				return true;	
			}
			catch(Exception objException)
			{
				new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(DataRow) trong SYS_Role",objException);
				objErrorException = objException;
				return false;
			}
		}
        #endregion

        #region GET 
		public bool Get()
		{
			// Outside shared mode a fresh IData is created here and released in finally.
			if(!bolIsExistIData) objIData = Data.CreateData();
			IDataReader reader;
            try
            {
				// Looks up by the current intRoleID; only the first returned row is parsed.
				objIData.CreateNewStoredProcedure("SYS_Role_GET");
				objIData.AddParameter(P_RoleID, this.intRoleID);
				reader = objIData.ExecStoreToDataReader();
				if(reader.Read())
                {
					if(Parse(reader))
                    {
						reader.Close();
						return true;	
					}
				}
				reader.Close();
				// Reached when no row comes back or Parse fails; a missing row leaves
				// ErrorException unchanged.
				return false;	
			} 
			catch(Exception objException)
            {
				// In shared mode the failure rolls back and disconnects the transaction and clears
				// the shared flag.
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi nạp thông tin SYS_Role",objException);
				objErrorException = objException;
				return false;
			}
            finally
            {
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
        /// <summary>
        /// Returns null when the role is not found or on failure, and copies the inner error, which
        /// is null when not found. It reuses this object's shared IData, so it runs inside any open
        /// transaction.
        /// </summary>
        public SYS_Role Get(System.Nullable<int> intRoleID)
		{
			SYS_Role SYS_Role = new SYS_Role();
            if (bolIsExistIData) SYS_Role.IDB = this.objIData;
            SYS_Role.RoleID = intRoleID;
            if (SYS_Role.Get()) return SYS_Role;
			objErrorException = SYS_Role.ErrorException;
			// A cleared inner flag means the shared transaction was rolled back, so this object
			// stops treating that IData as shared.
			if (!SYS_Role.bolIsExistIData) bolIsExistIData = false;
			return null;
        }
        /// <summary>
        /// Runs any named procedure with all given values passed to AddParameter as one array.
        /// </summary>
        public bool ExecNonQuery(String storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_Role", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Returns the procedure's rows, or null on failure, so callers must check for null.
        /// </summary>
        public DataTable GetDataTable(String storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_Role", objException);
                objErrorException = objException;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
		public DataTable GetAll()
		{
			// No values are given, so pars is an empty array.
			return GetDataTable("SYS_Role_GETALL");
		}
        public DataTable Search(params object[] pars)
        {
            // Values go unchanged, in the order given, to SYS_Role_SEARCH.
            return GetDataTable("SYS_Role_SEARCH", pars);
        } 
		public bool Add()
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{			
				// RoleID, IsDeleted and the deletion fields are not sent; the key comes back from
				// the procedure.
				objIData.CreateNewStoredProcedure("SYS_Role_ADD");
				objIData.AddParameter(P_RoleName, this.strRoleName);
				objIData.AddParameter(P_Description, this.strDescription);
				objIData.AddParameter(P_IsActived, this.bolIsActived);
                // E.g. a returned "7" sets RoleID to 7; a non-numeric value throws, so false is
                // returned with RoleID unchanged.
                this.intRoleID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
			} 
			catch(Exception objException)
            {
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thêm thông tin SYS_Role",objException);
				objErrorException = objException;
				return false;
			}
            finally
            {
				if(!bolIsExistIData) objIData.Disconnect();
			}
		} 
		public bool Update()
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{			
				// Sends the three editable fields as they stand in this object, so load with Get
				// first when changing only one.
				objIData.CreateNewStoredProcedure("SYS_Role_EDIT");
				objIData.AddParameter(P_RoleID, this.intRoleID);
				objIData.AddParameter(P_RoleName, this.strRoleName);
				objIData.AddParameter(P_Description, this.strDescription);
				objIData.AddParameter(P_IsActived, this.bolIsActived);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objException)
            {
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi cập nhật thông tin SYS_Role",objException);
				objErrorException = objException;
				return false;
			}
            finally
            {
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		public bool Delete()
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{			
				objIData.CreateNewStoredProcedure("SYS_Role_DELETE");
				objIData.AddParameter(P_RoleID, this.intRoleID);
				// DeletedUser must be set before calling, as it is sent with the id.
				objIData.AddParameter(P_DeletedUser, this.strDeletedUser);
				objIData.ExecNonQuery();
				return true;
			} 
			catch(Exception objException)
            {
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi xóa thông tin SYS_Role",objException);
				objErrorException = objException;
				return false;
			}
            finally
            {
				if(!bolIsExistIData) objIData.Disconnect();
			}
		} 
		public bool Delete( System.Nullable<int> intRoleID, string strDeletedUser ) 
		{
			// Overwrites this object's RoleID and DeletedUser before deleting.
			this.intRoleID = intRoleID; this.strDeletedUser = strDeletedUser; 
			return Delete();
		}

		/// <summary>
		/// 	Bat dau mot giao tac CSDL
		/// </summary>
		public bool BeginTransaction()
		{
			// Always replaces any existing IData with a new one; success makes later calls share
			// it until commit or rollback.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
                bolIsExistIData = true;
				return true;
			}
			catch(Exception  objException)
            {
				// Stored but not logged through SystemError, and shared mode stays off.
				objErrorException = objException;
				return false;
			}
		}

		/// <summary>
		/// 	Ket thuc mot giao tac CSDL
		/// </summary>
		public void CommitTransaction()
		{
			// With no IData from BeginTransaction or IDB, objIData is null and this throws;
			// afterwards calls open their own connections again.
			objIData.CommitTransaction();
			objIData.Disconnect();
            bolIsExistIData = false;
		}

		/// <summary>
		/// 	Quay lui ket qua cua giao tac CSDL
		/// </summary>
		public void RollBackTransaction()
		{
			// Also run from the catch blocks in shared mode, so one failed call ends the whole
			// transaction.
			objIData.RollBackTransaction();
			objIData.Disconnect();
            bolIsExistIData = false;
		}
        #endregion

        #region TRANSACTION
        /// <summary>
        /// Fields stay unset until assigned or filled by Parse.
        /// </summary>
        public SYS_Role()
        {
        }

        public SYS_Role(System.Nullable<int> intRoleID) 
		{ 
			this.intRoleID = intRoleID;
			// Get's result is discarded; a missing row or failure is visible only through unset
			// fields and ErrorException.
			Get(); 
		}
        #endregion
    }
}
