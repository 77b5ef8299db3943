/*
 * Holds one department record in nullable fields and moves it to and from the database through
 * SYS_Department stored procedures run on an IData object. Each data method either borrows a
 * shared IData, set through IDB or opened by BeginTransaction, or creates its own with
 * Data.CreateData and disconnects it in its finally block. Get and the id constructor fill the
 * fields by calling Parse on the first returned row. Add writes the new key back into
 * DepartmentID, while Update, Delete and UpdateNodeTree act on the current DepartmentID. Failures
 * are logged through SystemError, kept in ErrorException and reported as a false or null result
 * instead of an exception.
 */
using System;
using System.Data;
using JalvoZo;

namespace SystemObject
{
	/// <summary>
	/// Table:			SYS_Department
	/// </summary>
	 
	public class SYS_Department
    {
        #region Structs
        //System.DateTime? is the same as Nullable<System.DateTime>

        private System.Nullable<int> intDepartmentID = null;
        /// <summary>
        /// Every field starts as null, meaning not loaded or not set; Parse leaves a field
        /// untouched when its column is absent or DBNull, so an earlier value survives a reload.
        /// </summary>
        private string strDepartmentCode = null;
        private string strDepartmentName = null;
        private System.Nullable<int> intParentID = null;
        private string strListNode = null;
        private string strManager = null;
        private string strDescription = null;
        private System.Nullable<int> intOrderIndex = null;
        private string strCreatedUser = null;
        private System.Nullable<System.DateTime> dtmCreatedDate = null;
        private string strUpdatedUser = null;
        private System.Nullable<System.DateTime> dtmUpdatedDate = null;
        #endregion

        #region SQL PARAMETER
        /// <summary>
        /// Get, Delete and UpdateNodeTree send only DepartmentID; Add sends Code through OrderIndex
        /// plus CreatedUser; Update sends DepartmentID through OrderIndex plus UpdatedUser, so
        /// neither audit date is sent from this object.
        /// </summary>
        public const string P_DepartmentID = "@DepartmentID"; 
        public const string P_DepartmentCode = "@DepartmentCode"; 
        public const string P_DepartmentName = "@DepartmentName"; 
        public const string P_ParentID = "@ParentID"; 
        public const string P_ListNode = "@ListNode"; 
        public const string P_Manager = "@Manager"; 
        public const string P_Description = "@Description"; 
        public const string P_OrderIndex = "@OrderIndex"; 
        public const string P_CreatedUser = "@CreatedUser"; 
        public const string P_CreatedDate = "@CreatedDate"; 
        public const string P_UpdatedUser = "@UpdatedUser"; 
        public const string P_UpdatedDate = "@UpdatedDate"; 
        #endregion

        #region COLUMN NAMES
        /// <summary>
        /// Column names read by Parse; the reader overload compares them to the result set's names
        /// ignoring case, while the DataRow overload needs every one of them to exist in the row's
        /// table.
        /// </summary>
        public const string C_DepartmentID = "DepartmentID";
        public const string C_DepartmentCode = "DepartmentCode";
        public const string C_DepartmentName = "DepartmentName";
        public const string C_ParentID = "ParentID";
        public const string C_ListNode = "ListNode";
        public const string C_Manager = "Manager";
        public const string C_Description = "Description";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        #endregion

        #region PROPERTY
		public System.Nullable<int> DepartmentID { get { return this.intDepartmentID; } set { this.intDepartmentID = value; } } 
		public string DepartmentCode { get { return this.strDepartmentCode; } set { this.strDepartmentCode = value; } } 
		public string DepartmentName { get { return this.strDepartmentName; } set { this.strDepartmentName = value; } } 
		public System.Nullable<int> ParentID { get { return this.intParentID; } set { this.intParentID = value; } } 
		public string ListNode { get { return this.strListNode; } set { this.strListNode = value; } } 
		public string Manager { get { return this.strManager; } set { this.strManager = value; } } 
		public string Description { get { return this.strDescription; } set { this.strDescription = value; } } 
		public System.Nullable<int> OrderIndex { get { return this.intOrderIndex; } set { this.intOrderIndex = value; } } 
		public string CreatedUser { get { return this.strCreatedUser; } set { this.strCreatedUser = value; } } 
		public System.Nullable<System.DateTime> CreatedDate { get { return this.dtmCreatedDate; } set { this.dtmCreatedDate = value; } } 
		public string UpdatedUser { get { return this.strUpdatedUser; } set { this.strUpdatedUser = value; } } 
		public System.Nullable<System.DateTime> UpdatedDate { get { return this.dtmUpdatedDate; } set { this.dtmUpdatedDate = value; } } 

		private IData objIData = null;
		/// <summary>
		/// Assigning a non-null IData switches on shared mode: methods then neither create nor
		/// disconnect a connection, so whoever supplied it owns its lifetime; assigning null
		/// returns to one connection per call.
		/// </summary>
		public IData IDB { get { return objIData; } set { this.objIData = value; this.bolIsExistIData = (value != null); } }
        private bool bolIsExistIData = false;
                
		/// <summary>
		/// Written only on failure and never cleared on success, so an error from an earlier call
		/// can still be here; check the bool or null result first.
		/// </summary>
		private Exception objErrorException = null;
		/// <summary>
		/// Returns SystemError Info
		/// </summary>
		public Exception ErrorException{get{return objErrorException;} set{objErrorException=value;}}
        #endregion

        #region PARSE
		/// <summary>
		/// Gán giá trị table [SYS_Department] vào class SYS_Department
		/// </summary>
		/// <param name="reader">DataReader của table SYS_Department</param>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Walks the columns the result set actually has, so a column the procedure does
				// not return keeps the field's previous value instead of causing a lookup error.
				for (int i = 0;i < reader.FieldCount;i++)
				{
                    // For each index i at most one of these names matches, because the names
                    // differ even ignoring case; the value is then fetched by name, and a DBNull
                    // leaves the field as it was rather than setting it to null.
                    if (reader.GetName(i).ToUpper().Equals(C_DepartmentID.ToUpper()) && !Convert.IsDBNull(reader[C_DepartmentID])) this.intDepartmentID = Convert.ToInt32(reader[C_DepartmentID]);
                    if (reader.GetName(i).ToUpper().Equals(C_DepartmentCode.ToUpper()) && !Convert.IsDBNull(reader[C_DepartmentCode])) this.strDepartmentCode = Convert.ToString(reader[C_DepartmentCode]);
                    if (reader.GetName(i).ToUpper().Equals(C_DepartmentName.ToUpper()) && !Convert.IsDBNull(reader[C_DepartmentName])) this.strDepartmentName = Convert.ToString(reader[C_DepartmentName]);
                    if (reader.GetName(i).ToUpper().Equals(C_ParentID.ToUpper()) && !Convert.IsDBNull(reader[C_ParentID])) this.intParentID = Convert.ToInt32(reader[C_ParentID]);
                    if (reader.GetName(i).ToUpper().Equals(C_ListNode.ToUpper()) && !Convert.IsDBNull(reader[C_ListNode])) this.strListNode = Convert.ToString(reader[C_ListNode]);
                    if (reader.GetName(i).ToUpper().Equals(C_Manager.ToUpper()) && !Convert.IsDBNull(reader[C_Manager])) this.strManager = Convert.ToString(reader[C_Manager]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) this.strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex])) this.intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) this.strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) this.dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) this.strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) this.dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
				}
				return true;	
			}
			catch(Exception objException)
			{
				// Fields assigned before the failing conversion stay assigned, so after a false
				// result the object may be partly filled.
				new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(IDataReader) trong SYS_Department",objException);
				objErrorException = objException;
				return false;
			}
		}
		/// <summary>
		/// Gán giá trị table [SYS_Department] vào class SYS_Department
		/// </summary>
		/// <param name="drw">DataRow của table SYS_Department</param>
		public bool Parse(DataRow drw)
		{
			try
			{
                // Unlike the reader overload, each column is indexed directly, so a DataRow whose
                // table lacks any of the twelve columns throws, which is caught below and gives
                // false.
                if (!Convert.IsDBNull(drw[C_DepartmentID])) this.intDepartmentID = Convert.ToInt32(drw[C_DepartmentID]);
                if (!Convert.IsDBNull(drw[C_DepartmentCode])) this.strDepartmentCode = Convert.ToString(drw[C_DepartmentCode]);
                if (!Convert.IsDBNull(drw[C_DepartmentName])) this.strDepartmentName = Convert.ToString(drw[C_DepartmentName]);
                if (!Convert.IsDBNull(drw[C_ParentID])) this.intParentID = Convert.ToInt32(drw[C_ParentID]);
                if (!Convert.IsDBNull(drw[C_ListNode])) this.strListNode = Convert.ToString(drw[C_ListNode]);
                if (!Convert.IsDBNull(drw[C_Manager])) this.strManager = Convert.ToString(drw[C_Manager]);
                if (!Convert.IsDBNull(drw[C_Description])) this.strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_OrderIndex])) this.intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
                if (!Convert.IsDBNull(drw[C_CreatedUser])) this.strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_CreatedDate])) this.dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser])) this.strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate])) this.dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				return true;	
			}
			catch(Exception objException)
			{
				new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(DataRow) trong SYS_Department",objException);
				objErrorException = objException;
				return false;
			}
		}
        #endregion

        #region GET 
		public bool Get()
		{
			// Outside shared mode a fresh IData is created for this call and released in finally;
			// in shared mode the transaction's IData is reused and left open.
			if(!bolIsExistIData) objIData = Data.CreateData();
			IDataReader reader;
            try
            {
				// Looks up by the current intDepartmentID, so DepartmentID must be set before
				// calling; only the first returned row is parsed.
				objIData.CreateNewStoredProcedure("SYS_Department_GET");
				objIData.AddParameter(P_DepartmentID, this.intDepartmentID);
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
				// Reached when no row comes back or Parse fails; with no row ErrorException is
				// left as it was, so a missing department is not reported as an error.
				return false;	
			} 
			catch(Exception objException)
            {
				// In shared mode any failure rolls back the whole transaction, which also
				// disconnects and clears the shared flag, so the caller's transaction is over once
				// this returns false.
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi nạp thông tin SYS_Department",objException);
				objErrorException = objException;
				return false;
			}
            finally
            {
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
        /// <summary>
        /// Loads into a new instance, leaving this one unchanged, and hands over the shared IData
        /// when one exists so the read joins an open transaction; returns null when not found or on
        /// failure.
        /// </summary>
        public SYS_Department Get(System.Nullable<int> intDepartmentID)
		{
			SYS_Department SYS_Department = new SYS_Department();
            if (bolIsExistIData) SYS_Department.IDB = this.objIData;
            SYS_Department.DepartmentID = intDepartmentID;
            if (SYS_Department.Get()) return SYS_Department;
			// Copies the inner error, which stays null when the row simply was not found.
			objErrorException = SYS_Department.ErrorException;
			// If the inner call rolled back the shared transaction its flag was cleared, so this
			// object clears its own flag too and stops treating the closed IData as shared.
			if (!SYS_Department.bolIsExistIData) bolIsExistIData = false;
			return null;
        }
        /// <summary>
        /// Runs any named stored procedure, passing all given values to AddParameter as one array;
        /// on success it returns true, with no row count or output.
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
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_Department", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Same connection handling as ExecNonQuery, but returns the procedure's result as a
        /// DataTable, or null on failure, so callers must check for null.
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
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_Department", objException);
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
			// No values are given, so pars is an empty array here.
			return GetDataTable("SYS_Department_GETALL");
		}
        public DataTable Search(params object[] pars)
        {
            // The values are forwarded unchanged, in the order given, to SYS_Department_SEARCH.
            return GetDataTable("SYS_Department_SEARCH", pars);
        } 
		public bool Add()
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{			
				// DepartmentID is not sent; the new key comes from the value the procedure
				// returns.
				objIData.CreateNewStoredProcedure("SYS_Department_ADD");
				objIData.AddParameter(P_DepartmentCode, this.strDepartmentCode);
				objIData.AddParameter(P_DepartmentName, this.strDepartmentName);
				objIData.AddParameter(P_ParentID, this.intParentID);
				objIData.AddParameter(P_ListNode, this.strListNode);
				objIData.AddParameter(P_Manager, this.strManager);
				objIData.AddParameter(P_Description, this.strDescription);
				objIData.AddParameter(P_OrderIndex, this.intOrderIndex);
                objIData.AddParameter(P_CreatedUser, this.strCreatedUser);
                // The returned value is converted to int and becomes DepartmentID, e.g. a result
                // of "15" sets DepartmentID to 15; a value that is not a number throws, so the
                // method returns false with DepartmentID unchanged.
                this.intDepartmentID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
			} 
			catch(Exception objException)
            {
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thêm thông tin SYS_Department",objException);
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
				// All editable fields are sent from this object, so when changing only some of
				// them load the record with Get first.
				objIData.CreateNewStoredProcedure("SYS_Department_EDIT");
				objIData.AddParameter(P_DepartmentID, this.intDepartmentID);
				objIData.AddParameter(P_DepartmentCode, this.strDepartmentCode);
				objIData.AddParameter(P_DepartmentName, this.strDepartmentName);
				objIData.AddParameter(P_ParentID, this.intParentID);
				objIData.AddParameter(P_ListNode, this.strListNode);
				objIData.AddParameter(P_Manager, this.strManager);
				objIData.AddParameter(P_Description, this.strDescription);
				objIData.AddParameter(P_OrderIndex, this.intOrderIndex);
				objIData.AddParameter(P_UpdatedUser, this.strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objException)
            {
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi cập nhật thông tin SYS_Department",objException);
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
				// Deletes by the current intDepartmentID alone.
				objIData.CreateNewStoredProcedure("SYS_Department_DELETE");
				objIData.AddParameter(P_DepartmentID, this.intDepartmentID);
				objIData.ExecNonQuery();
				return true;
			} 
			catch(Exception objException)
            {
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi xóa thông tin SYS_Department",objException);
				objErrorException = objException;
				return false;
			}
            finally
            {
				if(!bolIsExistIData) objIData.Disconnect();
			}
		} 
		public bool Delete( System.Nullable<int> intDepartmentID ) 
		{
			// Overwrites this object's DepartmentID before deleting, so the instance keeps the
			// deleted id afterwards.
			this.intDepartmentID = intDepartmentID; 
			return Delete();
		}

		/// <summary>
		/// 	Bat dau mot giao tac CSDL
		/// </summary>
		public bool BeginTransaction()
		{
			// Always creates a new IData, replacing any set through IDB; on success every later
			// call on this object runs inside this transaction until CommitTransaction or
			// RollBackTransaction.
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
				// Connect or begin failures are stored but not logged through SystemError, and
				// this method does not turn shared mode on.
				objErrorException = objException;
				return false;
			}
		}

		/// <summary>
		/// 	Ket thuc mot giao tac CSDL
		/// </summary>
		public void CommitTransaction()
		{
			// Needs an IData from BeginTransaction or IDB, otherwise objIData is null and this
			// throws; clearing the flag makes later calls open their own connections again.
			objIData.CommitTransaction();
			objIData.Disconnect();
            bolIsExistIData = false;
		}

		/// <summary>
		/// 	Quay lui ket qua cua giao tac CSDL
		/// </summary>
		public void RollBackTransaction()
		{
			// Also called from the catch blocks in shared mode, so one failed call rolls back the
			// whole transaction on the shared IData.
			objIData.RollBackTransaction();
			objIData.Disconnect();
            bolIsExistIData = false;
		}
        #endregion

        #region TRANSACTION
        /// <summary>
        /// Fields stay null until set through properties or filled by Parse.
        /// </summary>
        public SYS_Department()
        {
        }

        public SYS_Department(System.Nullable<int> intDepartmentID) 
		{ 
			this.intDepartmentID = intDepartmentID;
			// Loads immediately but discards Get's result, so a missing row or a failure leaves
			// the other fields null, with any error only in ErrorException.
			Get(); 
		}

        public bool UpdateNodeTree()
        {
	        if(!bolIsExistIData) objIData = Data.CreateData();
	        try
	        {			
		        // Runs SYS_Department_UpdateNodeTree for the current DepartmentID only.
		        objIData.CreateNewStoredProcedure("SYS_Department_UpdateNodeTree");
		        objIData.AddParameter(P_DepartmentID, this.intDepartmentID);
		        objIData.ExecNonQuery();
	        }
	        catch(Exception objException)
            {
		        // Calls RollBackTransaction on the IData directly, not this class's method, so no
		        // disconnect happens here and the shared flag stays set.
		        if(bolIsExistIData) objIData.RollBackTransaction();
		        new SystemError(SystemConfig.ConnectionString,"Lỗi cập nhật thông tin ITEM_Department",objException);
		        objErrorException = objException;
		        return false;
	        }
            finally
            {
		        if(!bolIsExistIData) objIData.Disconnect();
	        }
	        // Reached only when the try block finished without an exception.
	        return true;
        }
        #endregion
    }
}
