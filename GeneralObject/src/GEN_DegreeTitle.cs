/*
 * Maps one row of the GEN_DegreeTitle table onto an object and runs its get, list, search, add,
 * edit and delete stored procedures through a JalvoZo.IData object. Each database method works in
 * one of two modes, chosen by bolIsExistIData. When the flag is false, the method creates its own
 * IData, runs one procedure and disconnects in finally. When it is true, the method reuses the
 * shared IData set through IDB or BeginTransaction and leaves it open. In shared mode a failure
 * calls RollBackTransaction, which ends the transaction, disconnects and drops back to
 * own-connection mode. Failures are logged through JalvoZo.SystemError, kept in ErrorException and
 * reported as false or null instead of being thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;


namespace GeneralObject
{
    /// <summary>
    /// Generated class for working with <b>GEN_DegreeTitle</b> table.
    /// </summary>
    public class GEN_DegreeTitle
    {
        # region Begin Store Parameter Names

        /// <summary>
        /// Parameter names handed to AddParameter by Get, Add, Update and Delete; they must match
        /// the parameter names of the GEN_DegreeTitle stored procedures.
        /// </summary>
        public const string P_DegreeTitleID = "@DegreeTitleID";
        public const string P_DegreeTitleName = "@DegreeTitleName";
        public const string P_Description = "@Description";
        public const string P_IsDefault = "@IsDefault";
        public const string P_IsActived = "@IsActived";
        public const string P_OrderIndex = "@OrderIndex";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";

        #endregion

        #region Begin Column Names
        
        /// <summary>
        /// Column names read by both Parse overloads: the reader overload compares them with result
        /// columns case-insensitively, and the DataRow overload looks them up through the row
        /// indexer.
        /// </summary>
        public const string C_DegreeTitleID = "DegreeTitleID";
        public const string C_DegreeTitleName = "DegreeTitleName";
        public const string C_Description = "Description";
        public const string C_IsDefault = "IsDefault";
        public const string C_IsActived = "IsActived";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        
        #endregion

        # region Begin Members

        /// <summary>
        /// Row values. The nullable ones stay null until loaded or set, while the two flags start
        /// as false, so an unloaded object reads as not default and not active. Parse never resets
        /// a field, so a column that is NULL or absent keeps whatever value the field held before.
        /// </summary>
        private int? intDegreeTitleID = null;
        private string strDegreeTitleName = null;
        private string strDescription = null;
        private bool bolIsDefault = false;
        private bool bolIsActived = false;
        private long? lngOrderIndex = null;
        private DateTime? dtmCreatedDate = null;
        private string strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private string strUpdatedUser = null;
    
        /// <summary>
        /// objIData is the data object in use, and bolIsExistIData says whether it is shared (true)
        /// or created per call (false). objErrorException holds the last failure and is not cleared
        /// by a later successful call.
        /// </summary>
        private JalvoZo.IData objIData = null;
        private bool bolIsExistIData = false;
        private Exception objErrorException = null;
        
        #endregion
    
        #region Begin Properties
        /// <summary>
        /// Get or set value for <b>DegreeTitleID</b>.<br/>
        /// </summary>
        public int? DegreeTitleID
        {
            get { return intDegreeTitleID; }
            set { intDegreeTitleID = value; }
        }
    
        /// <summary>
        /// Get or set value for <b>DegreeTitleName</b>.<br/>
        /// </summary>
        public string DegreeTitleName
        {
            get { return strDegreeTitleName; }
            set { strDegreeTitleName = value; }
        }
    
        /// <summary>
        /// Get or set value for <b>Description</b>.<br/>
        /// </summary>
        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }
    
        /// <summary>
        /// Get or set value for <b>IsDefault</b>.<br/>
        /// </summary>
        public bool IsDefault
        {
            get { return bolIsDefault; }
            set { bolIsDefault = value; }
        }
    
        /// <summary>
        /// Get or set value for <b>IsActived</b>.<br/>
        /// </summary>
        public bool IsActived
        {
            get { return bolIsActived; }
            set { bolIsActived = value; }
        }
    
        /// <summary>
        /// Get or set value for <b>OrderIndex</b>.<br/>
        /// </summary>
        public long? OrderIndex
        {
            get { return lngOrderIndex; }
            set { lngOrderIndex = value; }
        }

        /// <summary>
        /// Get or set value for <b>CreatedDate</b>.<br/>
        /// </summary>
        public DateTime? CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }
    
        /// <summary>
        /// Get or set value for <b>CreatedUser</b>.<br/>
        /// </summary>
        public string CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }
    
        /// <summary>
        /// Get or set value for <b>UpdatedDate</b>.<br/>
        /// </summary>
        public DateTime? UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }
    
        /// <summary>
        /// Get or set value for <b>UpdatedUser</b>.<br/>
        /// </summary>
        public string UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }

        /// <summary>
        /// Get or set JalvoZo.Data for working with database.
        /// </summary>
        public JalvoZo.IData IDB
        {
            get
            {
                return objIData; 
            }
            set 
            { 
                objIData = value;
                // Assigning a non-null object makes every later call reuse it and skip its own
                // Disconnect, so the caller keeps it open and closes it. Assigning null returns
                // the instance to own-connection mode.
                bolIsExistIData = (value != null);
            }
        }
        
        /// <summary>
        /// Get Exception that occurs.
        /// </summary>
        public Exception ErrorException
        {
            // Since no method clears this, check it only right after a call that returned false or
            // null, or reset it to null before the call.
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        
        #endregion
    
        #region Begin Methods

        /// <summary>
        /// Initializes a new instance of GEN_DegreeTitle class.
        /// <br/>Table's description: <b></b>.
        /// </summary>		
        public GEN_DegreeTitle() { }
        
        /// <summary>
        /// Initializes a new instance of GEN_DegreeTitle class.
        /// <br/>Table's description: <b></b>.
        /// </summary>		
        ///<param name="intDegreeTitleID">Variable stored value of <b>DegreeTitleID</b>.</param>
        public GEN_DegreeTitle(int? intDegreeTitleID)
        {
            // The outcome of Get is discarded here, so callers must inspect ErrorException or see
            // whether the fields stayed null. IDB cannot be set yet, so this load always uses its
            // own connection.
            this.intDegreeTitleID = intDegreeTitleID;
            Get();
        }
        
        /// <summary>
        /// Get result from IDataReader, stores at the approriate members.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Each result column is compared with all ten known names. A column missing from
                // the reader leaves its field untouched, and unknown columns are ignored. For
                // example, a reader with only DegreeTitleID and DegreeTitleName sets those two
                // fields and nothing else.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // The name test runs first, so the by-name indexer is only reached for a
                    // column known to exist in this reader.
                    if (reader.GetName(i).ToUpper().Equals(C_DegreeTitleID.ToUpper()) && !Convert.IsDBNull(reader[C_DegreeTitleID]))
                        intDegreeTitleID = Convert.ToInt32(reader[C_DegreeTitleID]);
                    if (reader.GetName(i).ToUpper().Equals(C_DegreeTitleName.ToUpper()) && !Convert.IsDBNull(reader[C_DegreeTitleName]))
                        strDegreeTitleName = Convert.ToString(reader[C_DegreeTitleName]);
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
                // True only means no conversion threw; it does not mean every column was present.
                return true;
            }
            catch (Exception objException)
            {
                // Write log 
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_DegreeTitle", objException);

                objErrorException = objException;
                // Return false
                return false;
            }                
        }

        /// <summary>
        /// Get result from DataRow, stores at the approriate members.
        /// </summary>
        public bool Parse(System.Data.DataRow drw)
        {
            try
            {
                // Unlike the reader overload, the DataRow indexer throws when the row's table
                // lacks a column, so every column must exist. That exception is caught and false
                // is returned, and the fields before the missing column have already been
                // assigned.
                if (!Convert.IsDBNull(drw[C_DegreeTitleID]))
                    intDegreeTitleID = Convert.ToInt32(drw[C_DegreeTitleID]);
                if (!Convert.IsDBNull(drw[C_DegreeTitleName]))
                    strDegreeTitleName = Convert.ToString(drw[C_DegreeTitleName]);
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
            catch (Exception objException)
            {
                // Write log 
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_DegreeTitle", objException);

                objErrorException = objException;
                // Return false
                return false;
            }    
        }

        /// <summary>
        /// Load <b>GEN_DegreeTitle</b> information from database using specific store procedure, match to value of <b>DegreeTitleID</b>.
        /// </summary>
        public bool Get()
        {            
            // Own-connection mode gets a fresh data object here, and the same flag decides in
            // finally whether it is disconnected.
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {                
                objIData.CreateNewStoredProcedure("GEN_DegreeTitle_GET");
                // A null ID is passed on as it is, and the procedure decides what that matches.
                objIData.AddParameter(P_DegreeTitleID, intDegreeTitleID);                

                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is read. When there is no row, false is returned without
                // setting ErrorException, which is how "not found" differs from an error.
                if (reader.Read())
                {
                    if (Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }
                // Reached when no row came back or Parse failed; in the latter case Parse has
                // already stored its exception.
                reader.Close();
                return false;
            }
            catch(Exception objException)
            {
                // In shared mode the rollback also disconnects and clears the flag, so later calls
                // on this instance open their own connections.
                if (bolIsExistIData) RollBackTransaction();
                
                // Write log
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_DegreeTitle", objException);

                objErrorException = objException;
                // Return false
                return false;
            }
            finally
            {
                // The flag is read when finally runs. After a rollback in the catch block it is
                // already false, so Disconnect is called here on the shared object as well.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Load <b>GEN_DegreeTitle</b> information from database using specific store procedure, match to value of <b>DegreeTitleID</b>.
        /// </summary>
        /// <param name="intDegreeTitleID">Variable for reference in specific store procedure.</param>
        public GEN_DegreeTitle Get(int? intDegreeTitleID)
        {
            // A fresh instance keeps this object's fields unchanged. Handing it the shared IDB
            // lets the lookup run inside the caller's open transaction.
            GEN_DegreeTitle objResult = new GEN_DegreeTitle();
            if (bolIsExistIData) objResult.IDB = objIData;
            
            objResult.DegreeTitleID = intDegreeTitleID;
            if (objResult.Get()) return objResult;

            objErrorException = objResult.ErrorException;
            // If the child rolled back the shared transaction, its flag became false, and copying
            // that keeps this instance from treating the ended transaction as still open. If this
            // instance was not sharing, its flag was already false.
            if (!objResult.bolIsExistIData) bolIsExistIData = false;
            return null;
        }
        
        /// <summary>
        /// Execute specific store procedure.
        /// </summary>
        /// <param name="storeName">Store procedure's name.</param>
        /// <param name="pars">List of parameters, include parameter name and value, must double each others.</param>
        public bool ExecNonQuery(string storeName,  params object[] pars)
        {            
            // pars is passed to AddParameter unchanged, so its layout must be what that method
            // expects, as the parameter description states.
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                
                // The number of affected rows is not checked: true only means the procedure ran
                // without an exception.
                objIData.ExecNonQuery();
                return true;
            }
            catch(Exception objException)
            {                                
                if (bolIsExistIData) RollBackTransaction();
                
                // Write log
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName +  " trong GEN_DegreeTitle", objException);

                objErrorException = objException;
                // Return false
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Execute specific store procedure..
        /// <br/>Result is a DataTable.
        /// </summary>
        /// <param name="storeName">Store procedure's name.</param>
        /// <param name="pars">List of parameters, include parameter name and value, must double each others.</param>
        public System.Data.DataTable GetDataTable(string storeName,  params object[] pars)
        {            
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);

                // Success returns the table, even when it is empty. Failure returns null, so
                // callers must test for null before reading rows.
                return objIData.ExecStoreToDataTable();
            }
            catch(Exception objException)
            {                                
                if (bolIsExistIData) RollBackTransaction();
                
                // Write log
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName +  " trong GEN_DegreeTitle", objException);

                objErrorException = objException;
                // Return null
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Execute <b>GEN_DegreeTitle_GETALL</b> store procedure..
        /// <br/>Result is a DataTable.
        /// </summary>
        public System.Data.DataTable GetAll()
        {
            // Runs GEN_DegreeTitle_GETALL with no parameters, with the same connection mode and
            // null-on-failure behaviour as GetDataTable.
            return GetDataTable("GEN_DegreeTitle_GETALL");
        }
        
        /// <summary>
        /// Execute <b>GEN_DegreeTitle_SEARCH</b> store procedure..
        /// <br/>Result is a DataTable.
        /// </summary>
        public System.Data.DataTable Search(params object[] pars)
        {
            // The search parameters go to GEN_DegreeTitle_SEARCH exactly as given; this class does
            // not check them.
            return GetDataTable("GEN_DegreeTitle_SEARCH", pars);
        }
        
        /// <summary>
        /// Add new information to <b>GEN_DegreeTitle</b> table.
        /// <br/>Using GEN_DegreeTitle_ADD store procedure.
        /// </summary>
        public bool Add()
        {                        
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_DegreeTitle_ADD");
                // The ID is not sent because the procedure supplies it. CreatedDate, UpdatedDate
                // and UpdatedUser are not sent either, so those values are left to the procedure.
                objIData.AddParameter(P_DegreeTitleName, strDegreeTitleName);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The new ID comes back as the procedure's result text and is converted, for
                // example "12" becomes 12. If execution or conversion throws, the catch returns
                // false and intDegreeTitleID keeps its previous value.
                intDegreeTitleID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            }
            catch(Exception objException)
            {                                
                if (bolIsExistIData) RollBackTransaction();
                
                // Write log
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_DegreeTitle", objException);

                objErrorException = objException;
                // Return false
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Update new information to <b>GEN_DegreeTitle</b> table.
        /// <br/>Using GEN_DegreeTitle_EDIT store procedure.
        /// </summary>
        public bool Update()
        {                        
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_DegreeTitle_EDIT");
                // The row to change is chosen by intDegreeTitleID, so it must first be set through
                // Get, Add or the property. Only UpdatedUser is sent from the audit fields; the
                // created values and UpdatedDate are not passed.
                objIData.AddParameter(P_DegreeTitleID, intDegreeTitleID);                
                objIData.AddParameter(P_DegreeTitleName, strDegreeTitleName);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                // Affected rows are not counted, so an ID that matches no row still returns true.
                objIData.ExecNonQuery();
                return true;
            }
            catch(Exception objException)
            {                                
                if (bolIsExistIData) RollBackTransaction();
                
                // Write log
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_DegreeTitle", objException);

                objErrorException = objException;
                // Return false
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Delete information from <b>GEN_DegreeTitle</b> table.
        /// <br/>Using GEN_DegreeTitle_DELETE store procedure.
        /// </summary>
        public bool Delete()
        {                        
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_DegreeTitle_DELETE");
                // Only the ID is sent, and as with Update, a missing row still gives true.
                objIData.AddParameter(P_DegreeTitleID, intDegreeTitleID);                
                objIData.ExecNonQuery();
                return true;
            }
            catch(Exception objException)
            {                                
                if (bolIsExistIData) RollBackTransaction();
                
                // Write log
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_DegreeTitle", objException);

                objErrorException = objException;
                // Return false
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Delete information from <b>GEN_DegreeTitle</b> table.
        /// <br/>Using GEN_DegreeTitle_DELETE store procedure.
        /// </summary>
        /// <param name="intDegreeTitleID">Variable for reference in specific store procedure.</param>
        public bool Delete(int? intDegreeTitleID)
        {
            // This overwrites the instance's own ID before deleting, so later Get or Update calls
            // on this object target the same ID.
            this.intDegreeTitleID = intDegreeTitleID;
            return Delete();
        }
        
        /// <summary>
        /// Begin a transaction (ADO.NET IDataTransaction).
        /// <br/>JalvoZo.Database will create a local JalvoZo.Data object; and the JalvoZo.Data object opens connection and begins transaction.
        /// </summary>
        public bool BeginTransaction()
        {
            // This always creates a new data object and replaces the current one. The flag turns
            // true only after both Connect and BeginTransaction succeed; on failure the exception
            // is stored but not logged, and the flag is left as it was.
            objIData = JalvoZo.Data.CreateData();
            try 
            {
                objIData.Connect();
                objIData.BeginTransaction();
                bolIsExistIData = true;
                return true;
            }
            catch(Exception objException)
            {
                objErrorException = objException;
                return false;
            }
        }

        /// <summary>
        /// Accept making changes in database (transaction must be began).
        /// </summary>
        public void CommitTransaction()
        {
            // Requires an earlier successful BeginTransaction or an assigned IDB, because objIData
            // is used without a null check. The commit runs before the disconnect, and clearing
            // the flag sends later calls back to own-connection mode.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Undo some changes made in database (transaction must be began).
        /// </summary>
        public void RollBackTransaction()
        {
            // Also called from every catch block in shared mode. After it runs, the transaction is
            // gone and the instance no longer shares the data object.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        #endregion		
	}
}
