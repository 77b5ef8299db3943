/*
 * Maps one row of a position-group table onto an object and runs its stored procedures to load,
 * list, search, insert, update and delete. Either Parse overload fills the fields, and Get calls
 * Parse with the first row a data reader returns; Add, Update and Delete send the fields as named
 * parameters. Every database method goes through one IData. If none was supplied through IDB or
 * BeginTransaction, the method creates its own and disconnects it in finally; otherwise the
 * connection stays open for the caller. Failures are not thrown: methods return false or null and
 * keep the exception in ErrorException. For a transaction, call BeginTransaction, then the data
 * methods, then CommitTransaction or RollBackTransaction.
 */
using JalvoZo;
using System;
using System.Data;

namespace GeneralObject
{
    /// <summary>
    /// An instance is not tied to one row. The same object can load itself by ID, produce other
    /// instances through Get(int?), and run list queries, all sharing the IData and error state
    /// declared below.
    /// </summary>
    public class GEN_PositionGroup
    {
        #region Properties
        
        /// <summary>
        /// Nullable key that stays null until it is assigned or parsed. Get, Add, Update and Delete
        /// all send its current value, null included.
        /// </summary>
        private int? intPositionGroupID = null;
        /// <summary>
        /// Parameter name (@PositionGroupID)
        /// <summary>
        public const string P_PositionGroupID = "@PositionGroupID";
        /// <summary>
        /// Column name (PositionGroupID)
        /// <summary>
        public const string C_PositionGroupID = "PositionGroupID";
        /// <summary>
        /// Summary (PositionGroupID : int)
        /// <summary>
        public int? PositionGroupID
        {	
        	get { return intPositionGroupID; }
        	set { intPositionGroupID = value; }
        }
        
        private string strPositionGroupCode = null;
        /// <summary>
        /// Parameter name (@PositionGroupCode)
        /// <summary>
        public const string P_PositionGroupCode = "@PositionGroupCode";
        /// <summary>
        /// Column name (PositionGroupCode)
        /// <summary>
        public const string C_PositionGroupCode = "PositionGroupCode";
        /// <summary>
        /// Summary (PositionGroupCode : string)
        /// <summary>
        public string PositionGroupCode
        {	
        	get { return strPositionGroupCode; }
        	set { strPositionGroupCode = value; }
        }
        
        private string strPositionGroupName = null;
        /// <summary>
        /// Parameter name (@PositionGroupName)
        /// <summary>
        public const string P_PositionGroupName = "@PositionGroupName";
        /// <summary>
        /// Column name (PositionGroupName)
        /// <summary>
        public const string C_PositionGroupName = "PositionGroupName";
        /// <summary>
        /// Summary (PositionGroupName : string)
        /// <summary>
        public string PositionGroupName
        {	
        	get { return strPositionGroupName; }
        	set { strPositionGroupName = value; }
        }
        
        private string strDescription = null;
        /// <summary>
        /// Parameter name (@Description)
        /// <summary>
        public const string P_Description = "@Description";
        /// <summary>
        /// Column name (Description)
        /// <summary>
        public const string C_Description = "Description";
        /// <summary>
        /// Summary (Description : string)
        /// <summary>
        public string Description
        {	
        	get { return strDescription; }
        	set { strDescription = value; }
        }
        
        /// <summary>
        /// Parse skips DBNull columns, so on a fresh object a DBNull OrderIndex leaves this null
        /// rather than 0.
        /// </summary>
        private int? intOrderIndex = null;
        /// <summary>
        /// Parameter name (@OrderIndex)
        /// <summary>
        public const string P_OrderIndex = "@OrderIndex";
        /// <summary>
        /// Column name (OrderIndex)
        /// <summary>
        public const string C_OrderIndex = "OrderIndex";
        /// <summary>
        /// Summary (OrderIndex : int)
        /// <summary>
        public int? OrderIndex
        {	
        	get { return intOrderIndex; }
        	set { intOrderIndex = value; }
        }
        
        /// <summary>
        /// Unlike the nullable fields, the three flags cannot hold "no value". They start false, a
        /// DBNull column in Parse leaves whatever they held before, and Add and Update always send
        /// true or false.
        /// </summary>
        private bool bolIsDefault = false;
        /// <summary>
        /// Parameter name (@IsDefault)
        /// <summary>
        public const string P_IsDefault = "@IsDefault";
        /// <summary>
        /// Column name (IsDefault)
        /// <summary>
        public const string C_IsDefault = "IsDefault";
        /// <summary>
        /// Summary (IsDefault : bool)
        /// <summary>
        public bool IsDefault
        {	
        	get { return bolIsDefault; }
        	set { bolIsDefault = value; }
        }
        
        private bool bolIsActived = false;
        /// <summary>
        /// Parameter name (@IsActived)
        /// <summary>
        public const string P_IsActived = "@IsActived";
        /// <summary>
        /// Column name (IsActived)
        /// <summary>
        public const string C_IsActived = "IsActived";
        /// <summary>
        /// Summary (IsActived : bool)
        /// <summary>
        public bool IsActived
        {	
        	get { return bolIsActived; }
        	set { bolIsActived = value; }
        }
        
        private bool bolIsSystem = false;
        /// <summary>
        /// Parameter name (@IsSystem)
        /// <summary>
        public const string P_IsSystem = "@IsSystem";
        /// <summary>
        /// Column name (IsSystem)
        /// <summary>
        public const string C_IsSystem = "IsSystem";
        /// <summary>
        /// Summary (IsSystem : bool)
        /// <summary>
        public bool IsSystem
        {	
        	get { return bolIsSystem; }
        	set { bolIsSystem = value; }
        }
        
        /// <summary>
        /// Only Parse writes this field. Add and Update send no date parameters, so setting
        /// CreatedDate or UpdatedDate has no effect on a save.
        /// </summary>
        private DateTime? dtmCreatedDate = null;
        /// <summary>
        /// Parameter name (@CreatedDate)
        /// <summary>
        public const string P_CreatedDate = "@CreatedDate";
        /// <summary>
        /// Column name (CreatedDate)
        /// <summary>
        public const string C_CreatedDate = "CreatedDate";
        /// <summary>
        /// Summary (CreatedDate : date)
        /// <summary>
        public DateTime? CreatedDate
        {	
        	get { return dtmCreatedDate; }
        	set { dtmCreatedDate = value; }
        }
        
        /// <summary>
        /// Only Add sends this. Update sends UpdatedUser instead, so Parse reads this value back
        /// but an update never changes it.
        /// </summary>
        private string strCreatedUser = null;
        /// <summary>
        /// Parameter name (@CreatedUser)
        /// <summary>
        public const string P_CreatedUser = "@CreatedUser";
        /// <summary>
        /// Column name (CreatedUser)
        /// <summary>
        public const string C_CreatedUser = "CreatedUser";
        /// <summary>
        /// Summary (CreatedUser : string)
        /// <summary>
        public string CreatedUser
        {	
        	get { return strCreatedUser; }
        	set { strCreatedUser = value; }
        }
        
        private DateTime? dtmUpdatedDate = null;
        /// <summary>
        /// Parameter name (@UpdatedDate)
        /// <summary>
        public const string P_UpdatedDate = "@UpdatedDate";
        /// <summary>
        /// Column name (UpdatedDate)
        /// <summary>
        public const string C_UpdatedDate = "UpdatedDate";
        /// <summary>
        /// Summary (UpdatedDate : date)
        /// <summary>
        public DateTime? UpdatedDate
        {	
        	get { return dtmUpdatedDate; }
        	set { dtmUpdatedDate = value; }
        }
        
        /// <summary>
        /// Only Update sends this; Add does not pass it.
        /// </summary>
        private string strUpdatedUser = null;
        /// <summary>
        /// Parameter name (@UpdatedUser)
        /// <summary>
        public const string P_UpdatedUser = "@UpdatedUser";
        /// <summary>
        /// Column name (UpdatedUser)
        /// <summary>
        public const string C_UpdatedUser = "UpdatedUser";
        /// <summary>
        /// Summary (UpdatedUser : string)
        /// <summary>
        public string UpdatedUser
        {	
        	get { return strUpdatedUser; }
        	set { strUpdatedUser = value; }
        }
        
        
        /// <summary>
        /// Every stored-procedure call goes through this object. When the class creates it, it is
        /// replaced on each call; otherwise it is the caller's object or the one BeginTransaction
        /// opened.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True when objIData came from outside the current call, through the IDB setter or
        /// BeginTransaction. The data methods then skip creating, rolling back and disconnecting
        /// it, leaving that to whoever owns it.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Data interface
        /// <summary>
        public IData IDB
        {
        	get { return objIData; }
        	// Assigning null clears the flag, so the next call goes back to creating and
        	// disconnecting its own IData.
        	set { objIData = value; bolIsExistIData = (value != null); }
        }
        
        /// <summary>
        /// Holds the most recent caught exception. A later successful call does not reset it, so
        /// check the return value first and read this only after a failure.
        /// </summary>
        private Exception objErrorException = null;
        /// <summary>
        /// Error exception
        /// <summary>
        public Exception ErrorException
        {
        	get { return objErrorException; }
        	set { objErrorException = value; }
        }
        #endregion
        
        #region Constructor
        /// <summary>
        /// Create an empty GEN_PositionGroup object
        /// <summary>
        public GEN_PositionGroup()
        {
        }
        
        /// <summary>
        /// Create a GEN_PositionGroup object and load it by Primary key
        /// <summary>
        public GEN_PositionGroup(int? intPositionGroupID)
        {
            // The ID is stored before Get because Get sends it as the key. Get's bool result is
            // dropped, so a failed load shows only as unset fields plus a non-null ErrorException;
            // a missing row leaves ErrorException null.
            this.intPositionGroupID = intPositionGroupID;
            Get();
        }
        #endregion
        
        #region Function
        /// <summary>
        /// Parse data from IDataReader
        /// <summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
            	// Walks the reader's columns and tests each one against every known column name.
            	// Columns the query does not return are skipped, and unknown columns are ignored.
            	for(int i = 0; i < reader.FieldCount; i++)
                {
                    // Names are compared upper-cased, so a column named positiongroupid still
                    // matches. The value is then fetched by the constant name, not by index i, and
                    // a DBNull value leaves the field as it was.
                    if(reader.GetName(i).ToUpper().Equals(C_PositionGroupID.ToUpper()) && ! Convert.IsDBNull(reader[C_PositionGroupID]))
                        intPositionGroupID = Convert.ToInt32(reader[C_PositionGroupID]);
                    if(reader.GetName(i).ToUpper().Equals(C_PositionGroupCode.ToUpper()) && ! Convert.IsDBNull(reader[C_PositionGroupCode]))
                        strPositionGroupCode = Convert.ToString(reader[C_PositionGroupCode]);
                    if(reader.GetName(i).ToUpper().Equals(C_PositionGroupName.ToUpper()) && ! Convert.IsDBNull(reader[C_PositionGroupName]))
                        strPositionGroupName = Convert.ToString(reader[C_PositionGroupName]);
                    if(reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && ! Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
                    if(reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && ! Convert.IsDBNull(reader[C_OrderIndex]))
                        intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
                    if(reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && ! Convert.IsDBNull(reader[C_IsDefault]))
                        bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
                    if(reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && ! Convert.IsDBNull(reader[C_IsActived]))
                        bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if(reader.GetName(i).ToUpper().Equals(C_IsSystem.ToUpper()) && ! Convert.IsDBNull(reader[C_IsSystem]))
                        bolIsSystem = Convert.ToBoolean(reader[C_IsSystem]);
                    if(reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && ! Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && ! Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if(reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && ! Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if(reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && ! Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
            	// Returns true even when no column matched; a reader with none of these columns
            	// leaves the object unchanged.
            	return true; 
            }
            catch(Exception objException)
            { 
            	// A conversion error, such as a non-numeric OrderIndex, stops the loop midway.
            	// Fields already assigned keep their new values, the exception is recorded and
            	// false is returned.
            	new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(IDataReader) trong GEN_PositionGroup", objException);
            	objErrorException = objException;
            	return false; 
            }
        }
        
        /// <summary>
        /// Parse data from DataRow
        /// <summary>
        public bool Parse(DataRow drw)
        {
            try
            {
            	// Unlike the reader overload, each column is indexed directly, so the row's table
            	// must contain all twelve column names. A missing name throws ArgumentException,
            	// which the catch below handles after the earlier fields have already been set.
            	if(! Convert.IsDBNull(drw[C_PositionGroupID]))
                    intPositionGroupID = Convert.ToInt32(drw[C_PositionGroupID]);
                if(! Convert.IsDBNull(drw[C_PositionGroupCode]))
                    strPositionGroupCode = Convert.ToString(drw[C_PositionGroupCode]);
                if(! Convert.IsDBNull(drw[C_PositionGroupName]))
                    strPositionGroupName = Convert.ToString(drw[C_PositionGroupName]);
                if(! Convert.IsDBNull(drw[C_Description]))
                    strDescription = Convert.ToString(drw[C_Description]);
                if(! Convert.IsDBNull(drw[C_OrderIndex]))
                    intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
                if(! Convert.IsDBNull(drw[C_IsDefault]))
                    bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
                if(! Convert.IsDBNull(drw[C_IsActived]))
                    bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                if(! Convert.IsDBNull(drw[C_IsSystem]))
                    bolIsSystem = Convert.ToBoolean(drw[C_IsSystem]);
                if(! Convert.IsDBNull(drw[C_CreatedDate]))
                    dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if(! Convert.IsDBNull(drw[C_CreatedUser]))
                    strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if(! Convert.IsDBNull(drw[C_UpdatedDate]))
                    dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if(! Convert.IsDBNull(drw[C_UpdatedUser]))
                    strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
            	return true;
            }
            catch(Exception objException)
            { 
            	// Handles failure the same way as the reader overload: it records the exception,
            	// returns false and keeps any partial values.
            	new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(DataRow) trong GEN_PositionGroup", objException);
            	objErrorException = objException;
            	return false; 
            }
        }
        
        /// <summary>
        /// Get an GEN_PositionGroup object by Primary key
        /// <summary>
        public bool Get()
        {
        	IDataReader reader;
            // With no supplied IData, a fresh one is made here, and the finally block disconnects
            // it whatever the outcome.
            if(! bolIsExistIData)
                objIData = Data.CreateData();
        	try
        	{
        		objIData.CreateNewStoredProcedure("GEN_PositionGroup_GET");
                // Only the key is sent. Parse then picks up whichever of the known columns the
                // result set carries.
                objIData.AddParameter(P_PositionGroupID, intPositionGroupID);
                reader = objIData.ExecStoreToDataReader();
                // Only the first row is read; any further rows are closed unread with the reader.
                if(reader.Read())
            	{
            		// Parse fills this same object, so on success the caller's instance holds the
            		// loaded values.
            		if(Parse(reader))
            		{
            			reader.Close();
            			return true;
            		}
            			
            	}
            	// Reached when there is no row or Parse failed. With no row, ErrorException is not
            	// touched, which is how a missing row differs from a Parse failure.
            	reader.Close();
            	return false;
        	}
            catch (Exception objException)
            {
                // Only a self-created IData is rolled back, and RollBackTransaction also
                // disconnects it and clears the flag. With a supplied IData, the open transaction
                // is left to the caller.
                if(! bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_PositionGroup", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                // Disconnects only a self-created IData, so a caller's transaction stays open
                // across several calls.
                if (bolIsExistIData == false)
                    objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Get an GEN_PositionGroup object by Primary key
        /// <summary>
        public GEN_PositionGroup Get(int? intPositionGroupID)
        {
            // Builds a separate instance instead of loading into this one, so this object's fields
            // are left alone.
            GEN_PositionGroup obj = new GEN_PositionGroup();
            // Passing the IData on makes the new instance run inside the same connection or
            // transaction and not disconnect it.
            if(bolIsExistIData)
                obj.IDB = objIData;
            obj.PositionGroupID = intPositionGroupID;
            if(obj.Get())
                return obj;
            else
            {
            	// The new instance's error is copied back. A missing row sets ErrorException to
            	// null and a failure sets the exception; either way null is returned.
            	objErrorException = obj.ErrorException;
            	return null;
            }		    
        }
        
        /// <summary>
        /// Execute a Storeprocedure
        /// <summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Runs any procedure by name, using the same create, use and disconnect pattern as
            // Get.
            if(! bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The whole params array goes to IData in one call; IData, not this class, decides
                // how the entries become parameters.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if(! bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_PositionGroup", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (bolIsExistIData == false)
                    objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Execute a Storeprocedure and return a DataTable
        /// <summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            // Returns the table, or null on failure, so callers must tell null apart from an empty
            // table.
            if(! bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // Returning inside try still runs finally, so a self-created IData is disconnected
                // after the return value is computed.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objException)
            {
                if(! bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_PositionGroup", objException);
                objErrorException = objException;
                return null;
            }
            finally
            {
                if (bolIsExistIData == false)
                    objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Get all data in GEN_PositionGroup table
        /// <summary>
        public DataTable GetAll()
        {
            // No extra arguments are given, so pars is an empty array.
            return GetDataTable("GEN_PositionGroup_GETALL");
        }
        
        /// <summary>
        /// Search
        /// <summary>
        public DataTable Search(params object[] pars)
        {
            // The search arguments pass straight through to GetDataTable; their number and order
            // must match what the search procedure takes.
            return GetDataTable("GEN_PositionGroup_SEARCH", pars);
        }
        
        /// <summary>
        /// Insert this object to GEN_PositionGroup table
        /// </summary>
        public bool Add()
        {
            if(! bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Sends the key with the data, so whatever ID the caller set, null included, is
                // passed in. CreatedUser is the only audit field sent.
                objIData.CreateNewStoredProcedure("GEN_PositionGroup_ADD");
                objIData.AddParameter(P_PositionGroupID, intPositionGroupID);
                objIData.AddParameter(P_PositionGroupCode, strPositionGroupCode);
                objIData.AddParameter(P_PositionGroupName, strPositionGroupName);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_IsSystem, bolIsSystem);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // Success means ExecNonQuery did not throw. The affected-row count is not checked,
                // and no key is read back into PositionGroupID.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if(! bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_PositionGroup", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (bolIsExistIData == false)
                    objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Update this object to GEN_PositionGroup table
        /// </summary>
        public bool Update()
        {
            if(! bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Identifies the row by intPositionGroupID and passes every editable field, so
                // fields left null on this object go to AddParameter as null rather than being
                // skipped.
                objIData.CreateNewStoredProcedure("GEN_PositionGroup_EDIT");
                objIData.AddParameter(P_PositionGroupID, intPositionGroupID);
                objIData.AddParameter(P_PositionGroupCode, strPositionGroupCode);
                objIData.AddParameter(P_PositionGroupName, strPositionGroupName);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_IsSystem, bolIsSystem);
                // UpdatedUser takes the place of CreatedUser here, so set it before calling
                // Update.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if(! bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_PositionGroup", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (bolIsExistIData == false)
                    objIData.Disconnect();
            }
        }
            
        /// <summary>
        /// Delete this object to GEN_PositionGroup table
        /// <summary>
        public bool Delete()
        {
            if(! bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
            	// Deletes by the current ID only; the other fields play no part.
            	objIData.CreateNewStoredProcedure("GEN_PositionGroup_DELETE");
                objIData.AddParameter(P_PositionGroupID, intPositionGroupID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if(! bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_PositionGroup", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (bolIsExistIData == false)
                    objIData.Disconnect();
            }
        }

        public bool Delete(int? intPositionGroupID)
        {
            // Overwrites this object's ID before deleting, so afterwards the object holds the
            // deleted key.
            this.intPositionGroupID = intPositionGroupID;
            return Delete();
        }	
        #endregion
        
        #region Transaction
        /// <summary>
        /// Begin a transaction
        /// <summary>
        public bool BeginTransaction()
        {
            // Always creates a new IData, replacing any assigned through IDB. It is connected and
            // a transaction is begun here so that later calls share both.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // Set only after both steps succeed. From here on the data methods reuse this
                // connection and none of them disconnects it until commit or rollback.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception objException)
            {
                // On failure the flag keeps its old value and no SystemError is created, but
                // objIData already refers to the newly created object.
                objErrorException = objException;
                return false;
            }
        }
        
        /// <summary>
        /// Commit all change since transaction begin
        /// <summary>
        public void CommitTransaction()
        {
            // objIData must already exist, from BeginTransaction or IDB; otherwise this call
            // throws NullReferenceException.
            objIData.CommitTransaction();
            objIData.Disconnect();
            // Clearing the flag returns the object to per-call mode, so the next data method
            // creates and disconnects its own IData.
            bolIsExistIData = false;
        }
	
        /// <summary>
        /// RollBack all change since transaction begin
        /// <summary>
        public void RollBackTransaction()
        {
            // The data methods' catch blocks also call this for a self-created IData. Like
            // CommitTransaction, it disconnects and clears the flag.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }							

        #endregion
    }
}
