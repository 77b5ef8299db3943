/*
 * Maps one fee type record between ADO.NET data and a plain object, and runs the stored procedures
 * that load, list, search, add, edit and delete it. Parse copies columns from an IDataReader or
 * DataRow into the private fields, and Get, Add, Update and Delete send those fields as stored
 * procedure parameters. Every database call goes through the single IData in objIData, and
 * bolIsExistIData decides who owns it: when false each call creates and disconnects its own, when
 * true the calls reuse it and leave it open. BeginTransaction or the IDB setter raise that flag,
 * while CommitTransaction, RollBackTransaction and any failing call on a shared IData clear it.
 * Methods that catch their exceptions return false or null and keep the exception in
 * ErrorException.
 */
using System;
using System.Data;
using JalvoZo;
namespace GeneralObject
{
    public class GEN_FeeType
    {
        #region Constructor
        /// <summary>
        /// Leaves every field at its default, so callers can set properties before Add or set
        /// FeeTypeID before Get, as Get(int?) does.
        /// </summary>
        public GEN_FeeType() { }

        /// <summary>
        /// Sets the key and loads the record at once, but the Boolean from Get is dropped; when no
        /// row matches, the other fields simply stay at their defaults, so the constructor alone
        /// does not say whether a record was found.
        /// </summary>
        public GEN_FeeType(int? intFeeTypeID)
        {
            this.intFeeTypeID = intFeeTypeID;	
            Get();
        }
        #endregion

        #region Private variable

        /// <summary>
        /// Null until loaded or set; Add fills it from the value its stored procedure returns, and
        /// Get, Update and Delete send it as the key.
        /// </summary>
        private int? intFeeTypeID = null;
        private string strFeeTypeCode = null;
        private string strFeeTypeName = null;
        private string strDescription = null;
        private int? intOrderIndex = null;
        /// <summary>
        /// These flags start false, and because Parse skips DBNull values, a null column in the
        /// source also leaves them false.
        /// </summary>
        private bool bolIsDefault = false;
        private bool bolIsActived = false;
        private bool bolIsSystem = false;
        private DateTime? dtmCreatedDate = null;
        private string strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        /// <summary>
        /// The one connection every database call uses; it stays null until a call creates one, IDB
        /// is assigned or BeginTransaction runs.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True means objIData is shared: calls neither create nor disconnect it, and a failing
        /// call rolls it back and then clears this flag.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Holds the last caught exception; a later successful call does not reset it, so read it
        /// only after a call has returned false or null.
        /// </summary>
        private Exception objErrorException = null;
        #endregion

        #region Declare Store Procedure paramater
        /// <summary>
        /// Parameter names that Get, Add, Update and Delete bind the field values to.
        /// </summary>
        public const string P_FeeTypeID = "@FeeTypeID";
		public const string P_FeeTypeCode = "@FeeTypeCode";
		public const string P_FeeTypeName = "@FeeTypeName";
		public const string P_Description = "@Description";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_IsSystem = "@IsSystem";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		#endregion

        #region Declare Column Name
        /// <summary>
        /// Column names Parse looks for; the reader overload matches them ignoring case, while the
        /// DataRow overload passes them to the DataRow indexer.
        /// </summary>
        public const string C_FeeTypeID = "FeeTypeID";
		public const string C_FeeTypeCode = "FeeTypeCode";
		public const string C_FeeTypeName = "FeeTypeName";
		public const string C_Description = "Description";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_IsSystem = "IsSystem";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		#endregion

        #region Public properties

		public int? FeeTypeID
        {
            get { return intFeeTypeID; }
            set { intFeeTypeID = value; }
        }

		public string FeeTypeCode
        {
            get { return strFeeTypeCode; }
            set { strFeeTypeCode = value; }
        }

		public string FeeTypeName
        {
            get { return strFeeTypeName; }
            set { strFeeTypeName = value; }
        }

		public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }

		public int? OrderIndex
        {
            get { return intOrderIndex; }
            set { intOrderIndex = value; }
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

		public bool IsSystem
        {
            get { return bolIsSystem; }
            set { bolIsSystem = value; }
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

        public IData IDB
        {
            get { return objIData; }
            set 
            { 
                // Setting null clears the shared flag, so later calls go back to opening and
                // closing their own connection.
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

        #region Methods
        /// <summary>
        /// Copies only the columns the current row actually has; a column absent from the reader or
        /// holding DBNull leaves its field as it was. For example, a reader with just FeeTypeID = 5
        /// and FeeTypeName = NULL sets intFeeTypeID to 5 and keeps the old name.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Each column name is tested against all twelve names, and a match then fetches
                // the value by name rather than by index i.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // ===== FeeTypeID =====
                    if (reader.GetName(i).ToUpper().Equals(C_FeeTypeID.ToUpper()) && System.Convert.IsDBNull(reader[C_FeeTypeID]) == false)
                        intFeeTypeID = System.Convert.ToInt32(reader[C_FeeTypeID]);
                    // ===== FeeTypeCode =====
                    if (reader.GetName(i).ToUpper().Equals(C_FeeTypeCode.ToUpper()) && System.Convert.IsDBNull(reader[C_FeeTypeCode]) == false)
                        strFeeTypeCode = System.Convert.ToString(reader[C_FeeTypeCode]);
                    // ===== FeeTypeName =====
                    if (reader.GetName(i).ToUpper().Equals(C_FeeTypeName.ToUpper()) && System.Convert.IsDBNull(reader[C_FeeTypeName]) == false)
                        strFeeTypeName = System.Convert.ToString(reader[C_FeeTypeName]);
                    // ===== Description =====
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && System.Convert.IsDBNull(reader[C_Description]) == false)
                        strDescription = System.Convert.ToString(reader[C_Description]);
                    // ===== OrderIndex =====
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && System.Convert.IsDBNull(reader[C_OrderIndex]) == false)
                        intOrderIndex = System.Convert.ToInt32(reader[C_OrderIndex]);
                    // ===== IsDefault =====
                    if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && System.Convert.IsDBNull(reader[C_IsDefault]) == false)
                        bolIsDefault = System.Convert.ToBoolean(reader[C_IsDefault]);
                    // ===== IsActived =====
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && System.Convert.IsDBNull(reader[C_IsActived]) == false)
                        bolIsActived = System.Convert.ToBoolean(reader[C_IsActived]);
                    // ===== IsSystem =====
                    if (reader.GetName(i).ToUpper().Equals(C_IsSystem.ToUpper()) && System.Convert.IsDBNull(reader[C_IsSystem]) == false)
                        bolIsSystem = System.Convert.ToBoolean(reader[C_IsSystem]);
                    // ===== CreatedDate =====
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && System.Convert.IsDBNull(reader[C_CreatedDate]) == false)
                        dtmCreatedDate = System.Convert.ToDateTime(reader[C_CreatedDate]);
                    // ===== CreatedUser =====
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && System.Convert.IsDBNull(reader[C_CreatedUser]) == false)
                        strCreatedUser = System.Convert.ToString(reader[C_CreatedUser]);
                    // ===== UpdatedDate =====
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && System.Convert.IsDBNull(reader[C_UpdatedDate]) == false)
                        dtmUpdatedDate = System.Convert.ToDateTime(reader[C_UpdatedDate]);
                    // ===== UpdatedUser =====
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && System.Convert.IsDBNull(reader[C_UpdatedUser]) == false)
                        strUpdatedUser = System.Convert.ToString(reader[C_UpdatedUser]);
                }
                // True even when no column matched, in which case no field has changed.
                return true;
            }
            catch (Exception objException)
            {
                // Fields assigned before the failing conversion keep their new values, so the
                // object may be partly updated when this returns false.
                new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(IDataReader) trong GEN_FeeType", objException);
                objErrorException = objException;
                return false;
            }
        }
        
        /// <summary>
        /// Unlike the reader overload, this one needs all twelve columns: a missing name makes the
        /// DataRow indexer throw ArgumentException, caught below. A row lacking UpdatedUser copies
        /// the first eleven fields and then returns false.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                // ===== FeeTypeID =====
                if (System.Convert.IsDBNull(drw[C_FeeTypeID]) == false)
	                intFeeTypeID = System.Convert.ToInt32(drw[C_FeeTypeID]);
                // ===== FeeTypeCode =====
                if (System.Convert.IsDBNull(drw[C_FeeTypeCode]) == false)
	                strFeeTypeCode = System.Convert.ToString(drw[C_FeeTypeCode]);
                // ===== FeeTypeName =====
                if (System.Convert.IsDBNull(drw[C_FeeTypeName]) == false)
	                strFeeTypeName = System.Convert.ToString(drw[C_FeeTypeName]);
                // ===== Description =====
                if (System.Convert.IsDBNull(drw[C_Description]) == false)
	                strDescription = System.Convert.ToString(drw[C_Description]);
                // ===== OrderIndex =====
                if (System.Convert.IsDBNull(drw[C_OrderIndex]) == false)
	                intOrderIndex = System.Convert.ToInt32(drw[C_OrderIndex]);
                // ===== IsDefault =====
                if (System.Convert.IsDBNull(drw[C_IsDefault]) == false)
	                bolIsDefault = System.Convert.ToBoolean(drw[C_IsDefault]);
                // ===== IsActived =====
                if (System.Convert.IsDBNull(drw[C_IsActived]) == false)
	                bolIsActived = System.Convert.ToBoolean(drw[C_IsActived]);
                // ===== IsSystem =====
                if (System.Convert.IsDBNull(drw[C_IsSystem]) == false)
	                bolIsSystem = System.Convert.ToBoolean(drw[C_IsSystem]);
                // ===== CreatedDate =====
                if (System.Convert.IsDBNull(drw[C_CreatedDate]) == false)
	                dtmCreatedDate = System.Convert.ToDateTime(drw[C_CreatedDate]);
                // ===== CreatedUser =====
                if (System.Convert.IsDBNull(drw[C_CreatedUser]) == false)
	                strCreatedUser = System.Convert.ToString(drw[C_CreatedUser]);
                // ===== UpdatedDate =====
                if (System.Convert.IsDBNull(drw[C_UpdatedDate]) == false)
	                dtmUpdatedDate = System.Convert.ToDateTime(drw[C_UpdatedDate]);
                // ===== UpdatedUser =====
                if (System.Convert.IsDBNull(drw[C_UpdatedUser]) == false)
	                strUpdatedUser = System.Convert.ToString(drw[C_UpdatedUser]);
                return true;
            }
            catch (Exception objException)
            {
                new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(DataRow) trong GEN_FeeType", objException);
                objErrorException = objException;
                return false;
            }
        }

        /// <summary>
        /// Loads the record whose key is in intFeeTypeID through GEN_FeeType_GET and fills the
        /// fields from the first row returned. It returns false when no row comes back, when Parse
        /// fails or when the call throws.
        /// </summary>
        public bool Get()
        {
            // Without a shared IData the call opens its own, which the finally block disconnects.
            if (!this.bolIsExistIData) this.objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_FeeType_GET");
                objIData.AddParameter(P_FeeTypeID, intFeeTypeID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is read; any further rows are ignored.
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
            catch (Exception objException)
            {
                // On a shared IData this rolls back the open transaction, disconnects and clears
                // the flag, so the caller's later calls start a connection of their own.
                if(this.bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString,"Lỗi nạp thông tin GEN_FeeType", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if(!this.bolIsExistIData) this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Returns a separate, loaded instance, or null when nothing was found or the load failed,
        /// in which case the inner exception is copied to this object.
        /// </summary>
        public GEN_FeeType Get(int? intFeeTypeID)
        { 
            GEN_FeeType GEN_FeeType = new GEN_FeeType();
            // When a shared IData is set, the new object uses it so the lookup runs on the same
            // connection and, if one is open, the same transaction.
            if(this.bolIsExistIData) GEN_FeeType.IDB = this.objIData;
            GEN_FeeType.FeeTypeID = intFeeTypeID;
            if (GEN_FeeType.Get()) return GEN_FeeType;
            objErrorException = GEN_FeeType.ErrorException;
            // Keeps this object in step after a rollback: if the shared IData was rolled back and
            // released inside the inner Get, its flag is now false, so this one is cleared too
            // rather than reusing that IData. When no row was found, the inner flag stays true and
            // nothing changes.
            if (!GEN_FeeType.bolIsExistIData) bolIsExistIData = false;
            return null;
        }

        /// <summary>
        /// Runs any stored procedure that returns no rows, with pars handed unchanged to
        /// AddParameter, and reports success as a Boolean.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!this.bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if(this.bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong GEN_FeeType", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if(!this.bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Returns null on failure, which callers can tell apart from a table with no rows.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!this.bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objException)
            {
                if(this.bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong GEN_FeeType", objException);
                objErrorException = objException;
                return null;
            }
            finally
            {
                if(!this.bolIsExistIData) objIData.Disconnect();
            }
        }

        public DataTable GetAll()
        {
            // No extra arguments, so AddParameter receives an empty array.
            return this.GetDataTable("GEN_FeeType_GETALL");
        }
		
		public DataTable Search(params object[] pars)
        {
            return GetDataTable("GEN_FeeType_SEARCH", pars);
        }
		
		/// <summary>
		/// Inserts a new record from the current fields; FeeTypeID, both dates and UpdatedUser are
		/// not sent.
		/// </summary>
		public bool Add()
        {            
            if (!this.bolIsExistIData) objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("GEN_FeeType_ADD");
                objIData.AddParameter(P_FeeTypeCode, strFeeTypeCode);
                objIData.AddParameter(P_FeeTypeName, strFeeTypeName);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_IsSystem, bolIsSystem);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The stored procedure's single result is read as a string and converted to the
                // new key; a value that is not a number throws here and the method returns false
                // without a key.
                intFeeTypeID = System.Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception objException)
            {
				if (this.bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString,"Lỗi thêm thông tin GEN_FeeType", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                 if (!this.bolIsExistIData) objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Writes the current fields to the record identified by intFeeTypeID; it sends UpdatedUser
        /// but not CreatedUser or either date.
        /// </summary>
        public bool Update()
        {
            if (!this.bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_FeeType_EDIT");
                objIData.AddParameter(P_FeeTypeID, intFeeTypeID);
                objIData.AddParameter(P_FeeTypeCode, strFeeTypeCode);
                objIData.AddParameter(P_FeeTypeName, strFeeTypeName);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_IsSystem, bolIsSystem);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
				if (this.bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString,"Lỗi cập nhật thông tin GEN_FeeType", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                 if (!this.bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Deletes the record identified by intFeeTypeID as it stands, so set or load the key
        /// first.
        /// </summary>
        public bool Delete()
        {
			if (!this.bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_FeeType_DELETE");
                objIData.AddParameter(P_FeeTypeID, intFeeTypeID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if(this.bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString,"Lỗi xóa thông tin GEN_FeeType", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if(!this.bolIsExistIData) objIData.Disconnect();
            }
        }
        
        public bool Delete(int? intFeeTypeID)
        {
            // The key is stored before the delete, so the object keeps the new key even when the
            // delete fails.
            this.intFeeTypeID = intFeeTypeID;
            return Delete();
        }

        /// <summary>
        /// Always creates a fresh IData, replacing any assigned through IDB, then connects and
        /// opens a transaction on it. If either step throws, only ErrorException is set and no
        /// SystemError is built.
        /// </summary>
        public bool BeginTransaction()
        {
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // Set only after both steps succeed, so every later call joins this transaction
                // until commit or rollback.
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
        /// Needs a prior successful BeginTransaction or IDB assignment, because a null objIData
        /// throws a NullReferenceException here. Afterwards the flag is false and later calls use
        /// their own connections.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        /// <summary>
        /// Also called by the catch blocks whenever a shared IData is in use, so after any failed
        /// call the transaction is already rolled back and the connection released.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        #endregion
    }
}
