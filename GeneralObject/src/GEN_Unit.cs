/*
 * Maps one row of the unit table to an object and runs the stored procedures that fetch, list,
 * search, insert, edit and delete units. Every data method works in one of two modes, chosen by
 * bolIsExistIData. In shared mode it reuses the IData set through IDB or BeginTransaction and
 * leaves it open. Otherwise it creates its own IData with Data.CreateData and disconnects it in
 * finally. Failures are not thrown: the exception goes to a new SystemError, is kept in
 * ErrorException, and the method returns false or null. In shared mode a failure also rolls back
 * the transaction.
 */
namespace GeneralObject
{
    using System;
    using System.Data;
    using JalvoZo;
    
    /// <summary>
    /// Holds one unit's column values as nullable or bool fields, and is also the gateway that
    /// moves them to and from the database.
    /// </summary>
    public class GEN_Unit
    {
        // Khai bao cac hang
        public const string P_UnitID = "@UnitID";
        public const string P_UnitCode = "@UnitCode";
        public const string P_UnitName = "@UnitName";
        public const string P_UnitNameEn = "@UnitNameEn";
        public const string P_Description = "@Description";
        public const string P_IsDefault = "@IsDefault";
        public const string P_IsActived = "@IsActived";
        public const string P_OrderIndex = "@OrderIndex";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        /// <summary>
        /// C_ names are the result column names read by both Parse overloads; renaming a column in
        /// a procedure result means changing the matching constant here.
        /// </summary>
        public const string C_UnitID = "UnitID";
        public const string C_UnitCode = "UnitCode";
        public const string C_UnitName = "UnitName";
        public const string C_UnitNameEn = "UnitNameEn";
        public const string C_Description = "Description";
        public const string C_IsDefault = "IsDefault";
        public const string C_IsActived = "IsActived";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        
        // Khai bao bien
    	private int? intUnitID = null;
    	private string strUnitCode = null;
    	private string strUnitName = null;
    	private string strUnitNameEn = null;
    	private string strDescription = null;
    	/// <summary>
    	/// Both flags start as false and Parse skips NULL columns, so a NULL in the database leaves
    	/// false or whatever value was set before.
    	/// </summary>
    	private bool bolIsDefault = false;
    	private bool bolIsActived = false;
    	private long? lngOrderIndex = null;
    	private DateTime? dtmCreatedDate = null;
    	private string strCreatedUser = null;
    	private DateTime? dtmUpdatedDate = null;
    	private string strUpdatedUser = null;
    	/// <summary>
    	/// objIData and bolIsExistIData work as a pair: when the flag is true every data method
    	/// reuses objIData and never disconnects it; when false each call replaces objIData with a
    	/// fresh connection and disconnects it afterwards.
    	/// </summary>
    	private IData objIData = null;
    	private bool bolIsExistIData = false;
    	/// <summary>
    	/// Holds the most recent exception caught by any method; a later successful call does not
    	/// reset it, so read it only after a false or null result.
    	/// </summary>
    	private Exception objErrorException = null;
        
        #region Properties
        
        public int? UnitID
        {
    		get
            {
    			return intUnitID;
            }
    		set
            {
    			intUnitID = value;
            }
        }
    	
        public string UnitCode
        {
    		get
            {
    			return strUnitCode;
            }
    		set
            {
    			strUnitCode = value;
            }
        }
    	
        public string UnitName
        {
    		get
            {
    			return strUnitName;
            }
    		set
            {
    			strUnitName = value;
            }
        }
    	
        public string UnitNameEn
        {
    		get
            {
    			return strUnitNameEn;
            }
    		set
            {
    			strUnitNameEn = value;
            }
        }
    	
        public string Description
        {
    		get
            {
    			return strDescription;
            }
    		set
            {
    			strDescription = value;
            }
        }
    	
        public bool IsDefault
        {
    		get
            {
    			return bolIsDefault;
            }
    		set
            {
    			bolIsDefault = value;
            }
        }
    	
        public bool IsActived
        {
    		get
            {
    			return bolIsActived;
            }
    		set
            {
    			bolIsActived = value;
            }
        }
    	
        public long? OrderIndex
        {
    		get
            {
    			return lngOrderIndex;
            }
    		set
            {
    			lngOrderIndex = value;
            }
        }
    	
        public DateTime? CreatedDate
        {
    		get
            {
    			return dtmCreatedDate;
            }
    		set
            {
    			dtmCreatedDate = value;
            }
        }
    	
        public string CreatedUser
        {
    		get
            {
    			return strCreatedUser;
            }
    		set
            {
    			strCreatedUser = value;
            }
        }
    	
        public DateTime? UpdatedDate
        {
    		get
            {
    			return dtmUpdatedDate;
            }
    		set
            {
    			dtmUpdatedDate = value;
            }
        }
    	
        public string UpdatedUser
        {
    		get
            {
    			return strUpdatedUser;
            }
    		set
            {
    			strUpdatedUser = value;
            }
        }
    	
    	/// <summary>
    	/// Assigning a non-null IData switches this object into shared mode, so later calls join
    	/// that connection and any transaction on it; assigning null switches back to one
    	/// connection per call.
    	/// </summary>
    	public IData IDB
        {
    		get
            {
    			return objIData;
            }
    		set
            {
    			objIData = value;
                // The flag is derived here so that setting IDB is enough to enlist in a caller's
                // transaction without calling BeginTransaction.
                bolIsExistIData = (value != null);
            }
        }
        
        public Exception ErrorException
        {
            get
            {
                return objErrorException;
            }
            set
            {
                objErrorException = value;
            }
        }
        
        #endregion
    	
        #region Hàm khởi tạo
        
        /// <summary>
        /// Leaves every field at its default; set UnitID and call Get, or fill the properties and
        /// call Add.
        /// </summary>
        public GEN_Unit()
        {
        }
        
        // Ham nay duoc dung de tim theo khoa chinh nap vao Entity
        public GEN_Unit(int? intUnitID)
        {
            // Get runs at once, before any IDB can be set, so it always opens its own connection.
            // Its bool result is discarded: a caller learns of a missing row or an error only from
            // unchanged properties or ErrorException.
            this.intUnitID = intUnitID;
            Get();
        }
        #endregion
        
        #region Parse
        
        /// <summary>
        /// Walks every column of the current reader row and compares its name, ignoring case, with
        /// each C_ name; a match whose value is not DBNull is converted and stored. Columns that
        /// are absent are skipped, so a partial result only fills the matching fields. Example:
        /// columns "unitid" and "UNITNAME" set intUnitID and strUnitName and leave the other ten
        /// fields as they were.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                { 
    				if (reader.GetName(i).ToUpper().Equals(C_UnitID.ToUpper()) && !Convert.IsDBNull(reader[C_UnitID]))
    					intUnitID = Convert.ToInt32(reader[C_UnitID]);
    				if (reader.GetName(i).ToUpper().Equals(C_UnitCode.ToUpper()) && !Convert.IsDBNull(reader[C_UnitCode]))
    					strUnitCode = Convert.ToString(reader[C_UnitCode]);
    				if (reader.GetName(i).ToUpper().Equals(C_UnitName.ToUpper()) && !Convert.IsDBNull(reader[C_UnitName]))
    					strUnitName = Convert.ToString(reader[C_UnitName]);
    				if (reader.GetName(i).ToUpper().Equals(C_UnitNameEn.ToUpper()) && !Convert.IsDBNull(reader[C_UnitNameEn]))
    					strUnitNameEn = Convert.ToString(reader[C_UnitNameEn]);
    				if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
    					strDescription = Convert.ToString(reader[C_Description]);
    				if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
    					bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
    				if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
    					bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
    				if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
    					lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
    				if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
    					dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
    				if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
    					strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
    				if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
    					dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
    				if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
    					strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
    			}
    			// Reaching here means every matched column converted; unmatched fields keep their
    			// previous values rather than being reset.
    			return true;
            }
            catch(Exception objEx)
            {
                // A failed conversion, such as a non-numeric UnitID, lands here. Fields assigned
                // from earlier columns keep their new values, so the object may be partly filled
                // when false is returned.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_Unit", objEx);
                objErrorException = objEx;
                return false;
            }
        }
        
        /// <summary>
        /// Unlike the reader overload, this indexes all twelve columns by name, so the row's table
        /// must contain every C_ column. A missing column throws and is caught, returning false
        /// after the fields before it were already assigned.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[C_UnitID]))
                    intUnitID = Convert.ToInt32(drw[C_UnitID]);
                if (!Convert.IsDBNull(drw[C_UnitCode]))
                    strUnitCode = Convert.ToString(drw[C_UnitCode]);
                if (!Convert.IsDBNull(drw[C_UnitName]))
                    strUnitName = Convert.ToString(drw[C_UnitName]);
                if (!Convert.IsDBNull(drw[C_UnitNameEn]))
                    strUnitNameEn = Convert.ToString(drw[C_UnitNameEn]);
                if (!Convert.IsDBNull(drw[C_Description]))
                    strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_IsDefault]))
                    bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
                if (!Convert.IsDBNull(drw[C_IsActived]))
                    bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                if (!Convert.IsDBNull(drw[C_OrderIndex]))
                    lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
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
            catch (Exception objEx)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_Unit", objEx);
                objErrorException = objEx;
                return false;
            }
        }
        #endregion
        #region FillObject
        /// <summary>
        /// Runs GEN_Unit_GET with the current intUnitID and fills this object from the first
        /// returned row only. It returns true only when a row exists and Parse succeeds.
        /// </summary>
        public bool Get()
        {
            // In per-call mode a fresh connection is created here; in shared mode the caller's
            // connection and transaction are reused.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_Unit_GET");
                objIData.AddParameter(P_UnitID, intUnitID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // No row means false, with ErrorException left untouched, so callers cannot tell
                // "not found" from an earlier error by that field alone.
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
            catch (Exception objEx)
            {
                // In shared mode a failure rolls back the whole caller transaction and clears the
                // flag, so after this every later call on this object opens its own connection.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_Unit", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                // Only the connection this call created is closed; a shared one stays open for the
                // caller to commit or roll back.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        
        // Ham tra ve mot doi tuong du lieu
        public GEN_Unit Get(int? intUnitID)
        {
            // Loads into a new instance so this object's own fields are not overwritten; on
            // success the caller gets the new instance, on failure null.
            GEN_Unit objGEN_Unit = new GEN_Unit();
            // Gán chuyển giao phiên làm việc
            if (bolIsExistIData) objGEN_Unit.IDB = objIData;
            objGEN_Unit.UnitID = intUnitID;
            if (objGEN_Unit.Get())
                return objGEN_Unit;
            else
            {
                // Copies the child's exception so the caller can read it from this object.
                objErrorException = objGEN_Unit.ErrorException;
                // If the child rolled back the shared transaction, its flag is now false and the
                // shared connection is closed, so this object clears its own flag to stop reusing
                // it. In per-call mode both flags are already false and nothing changes.
                if (!objGEN_Unit.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }
        
        // Ham thuc hien nhieu store voi tham so tuy bien
        // Tham so sap theo thu tu trong store tru tham so OUTPUT
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Same connection mode choice as Get: shared IData if present, otherwise a private one
            // closed in finally.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // pars is passed through positionally as one array, so its element order must
                // follow the procedure's parameter list.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_Unit", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Same pattern as ExecNonQuery but returns the procedure's result set. The caller receives
        /// null on any failure, so callers must null-check before reading rows.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_Unit", objEx);
                objErrorException = objEx;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion
    	#region DML Methods
    	
        /// <summary>
        /// No extra arguments are given, so pars is an empty array and GEN_Unit_GETALL is called
        /// without parameters.
        /// </summary>
        public DataTable GetAll()
        {
            return GetDataTable("GEN_Unit_GETALL");
        }
        
        /// <summary>
        /// Forwards the caller's values unchanged, so their order must follow GEN_Unit_SEARCH's
        /// parameter list.
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            return GetDataTable("GEN_Unit_SEARCH", pars);
        }
    	
        /// <summary>
        /// Sends every editable field plus CreatedUser, but not UnitID or either date. The
        /// procedure's scalar result becomes the new UnitID. Example: if it returns "15", UnitID
        /// becomes 15.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_Unit_ADD");
                objIData.AddParameter(P_UnitCode, strUnitCode);
                objIData.AddParameter(P_UnitName, strUnitName);
                objIData.AddParameter(P_UnitNameEn, strUnitNameEn);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // If the returned text does not convert to int, the insert has already executed
                // but the method still returns false through the catch.
                intUnitID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_Unit", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Writes the same editable fields as Add, keyed by intUnitID. It sends UpdatedUser instead
        /// of CreatedUser and no dates.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_Unit_EDIT");
                objIData.AddParameter(P_UnitID, intUnitID);
                objIData.AddParameter(P_UnitCode, strUnitCode);
                objIData.AddParameter(P_UnitName, strUnitName);
                objIData.AddParameter(P_UnitNameEn, strUnitNameEn);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_Unit", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Deletes by the current intUnitID. A null UnitID is still sent as the parameter, so the
        /// outcome then depends on the procedure.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_Unit_DELETE");
                objIData.AddParameter(P_UnitID, intUnitID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_Unit", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Sets the key on this object first, so after the call UnitID holds the deleted id whether
        /// or not the delete succeeded.
        /// </summary>
        public bool Delete(int? intUnitID)
        {
            this.intUnitID = intUnitID;
            return Delete();
        }
    	#endregion
        
        #region Transaction
        /// <summary>
        /// Always creates a new IData, replacing any previous one, then connects and starts a
        /// transaction. The shared flag is set only after both steps succeed.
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
            catch (Exception objEx)
            {
                // Unlike the other methods, this failure is only stored in ErrorException and is
                // not passed to SystemError.
                objErrorException = objEx;
                return false;
            }
        }
        /// <summary>
        /// Requires a prior successful BeginTransaction or an IDB assignment, since a null objIData
        /// throws here uncaught. Committing also disconnects and clears the flag, so later calls go
        /// back to per-call connections.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        /// <summary>
        /// Called by callers to abandon their work, and also by every data method that fails in
        /// shared mode. Afterwards the connection is closed and the object is back in per-call
        /// mode.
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
