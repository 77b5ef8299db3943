/*
 * Maps one row of the GEN_CerType table, keyed by the integer CerTypeID, to an object with name,
 * description, two flags, an order value and audit fields, and reads and writes it through the
 * GEN_CerType_* stored procedures. Add sends no CerTypeID and stores the value the procedure
 * returns as CerTypeID, so the same object can be updated or deleted straight after. Each data
 * method either works on a fresh IData that it disconnects in finally, or, while bolIsExistIData
 * is set by BeginTransaction or by assigning IDB, on the shared objIData, which stays open until
 * CommitTransaction or RollBackTransaction. An exception caught by a data method in shared mode
 * rolls that transaction back.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using JalvoZo;
///////////////////////
////////////////////////////////////
/// <summary>
/// GEN_CerType
/// Date Generate :  7/9/2013 8:33:11 AM
/// </summary>
////////////////////////////////////

namespace ExamObject
{
    public class GEN_CerType
    {
        #region Properties

        #region Declaration
        /// <summary>
        /// Key of the row: set by the caller or the constructor before Get, Update or Delete, and
        /// filled by Add from the procedure's result.
        /// </summary>
        private int? intCerTypeID = null;
        private string strCerTypeName = null;
        private string strDescription = null;
        /// <summary>
        /// Unlike the other fields these flags are not nullable, so an object never loaded, or
        /// loaded from a DBNull column, reads as false.
        /// </summary>
        private bool bolIsDefault = false;
        private bool bolIsActived = false;
        /// <summary>
        /// Held as a long; both Parse overloads convert the column with Convert.ToInt64.
        /// </summary>
        private long? lngOrderIndex = null;
        /// <summary>
        /// The two dates are only filled by Parse; neither Add nor Update sends them.
        /// </summary>
        private DateTime? dtmCreatedDate = null;
        /// <summary>
        /// Add sends CreatedUser and Update sends UpdatedUser, so set the matching one before each
        /// call.
        /// </summary>
        private string strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        /// <summary>
        /// Connection used by the data methods; created per call unless bolIsExistIData is true.
        /// </summary>
        private IData objIData = null;
        private bool bolIsExistIData = false;
        private Exception objErrorException = null;
        #endregion

        
        #region Constant Variables
        /// <summary>
        /// Store's Parameters
        /// </summary>
        public const string P_CerTypeID = "@CerTypeID";
        /// <summary>
        /// Parameter names handed to AddParameter; they must match those the GEN_CerType procedures
        /// declare.
        /// </summary>
        public const string P_CerTypeName = "@CerTypeName";
        public const string P_Description = "@Description";
        public const string P_IsDefault = "@IsDefault";
        public const string P_IsActived = "@IsActived";
        public const string P_OrderIndex = "@OrderIndex";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";

        /// <summary>
        /// Store's Columns
        /// </summary>
        public const string C_CerTypeID = "CerTypeID";
        public const string C_CerTypeName = "CerTypeName";
        public const string C_Description = "Description";
        public const string C_IsDefault = "IsDefault";
        public const string C_IsActived = "IsActived";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";

        #endregion


        #region Field Properties
        /// <summary>
		/// Properties Declaration
		/// Attribute : int
		/// </summary>
		public int? CerTypeID
        {
            get { return intCerTypeID; }
            set { intCerTypeID = value; }
        }

        /// <summary>
		/// Properties Declaration
		/// Attribute : 
		/// </summary>
		public string CerTypeName
        {
            get { return strCerTypeName; }
            set { strCerTypeName = value; }
        }

        /// <summary>
		/// Properties Declaration
		/// Attribute : 
		/// </summary>
		public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }

        /// <summary>
		/// Properties Declaration
		/// Attribute : bit
		/// </summary>
		public bool IsDefault
        {
            get { return bolIsDefault; }
            set { bolIsDefault = value; }
        }

        /// <summary>
		/// Properties Declaration
		/// Attribute : bit
		/// </summary>
		public bool IsActived
        {
            get { return bolIsActived; }
            set { bolIsActived = value; }
        }

        /// <summary>
		/// Properties Declaration
		/// Attribute : int
		/// </summary>
		public long? OrderIndex
        {
            get { return lngOrderIndex; }
            set { lngOrderIndex = value; }
        }

        /// <summary>
		/// Properties Declaration
		/// Attribute : 
		/// </summary>
		public DateTime? CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }

        /// <summary>
		/// Properties Declaration
		/// Attribute : 
		/// </summary>
		public string CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }

        /// <summary>
		/// Properties Declaration
		/// Attribute : 
		/// </summary>
		public DateTime? UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }

        /// <summary>
		/// Properties Declaration
		/// Attribute : 
		/// </summary>
		public string UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }

        /// <summary>
        /// Properties Declaration
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            // A non-null connection puts the object in shared mode, so its data methods neither
            // create nor disconnect objIData; null returns it to per-call connections.
            set  { objIData = value; bolIsExistIData = (value != null); }
        }

        /// <summary>
        /// Error Exception Properties
        /// </summary>
        public Exception ErrorException
        {
            // Last exception caught by any method; successful calls leave it as it was.
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion
        #endregion


        #region Constructors
		
		/// <summary>
        /// Default Contructor
        /// </summary>
        public GEN_CerType()
		{
		}
		
		/// <summary>
		/// Constructor with param
		/// </summary>
		public GEN_CerType(int? intCerTypeID)
		{
			// Get runs from the constructor with its result ignored; if no row matches, only
			// CerTypeID is set, the flags read false and the rest stay null.
			this.intCerTypeID = intCerTypeID;
			Get();
		}
		#endregion
    
        #region Methods

        #region Parse
        /// <summary>
        /// Fill object proerties by IDataReader
        /// </summary>
        /// <param name="reader">The IDataReader</param>
        /// <returns>Execution result</returns>
        public bool Parse(System.Data.IDataReader reader)
        {
            try
            {

                // Each column present in the result and not DBNull overwrites its field, matched
                // by name without regard to case. Example: a result with certypeid = 3 and
                // IsDefault = DBNull sets CerTypeID to 3 and leaves IsDefault as it was.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if ((reader.GetName(i).ToUpper().Equals(C_CerTypeID.ToUpper())) && (!Convert.IsDBNull(reader[C_CerTypeID]))) intCerTypeID = Convert.ToInt32(reader[C_CerTypeID]);
                    if ((reader.GetName(i).ToUpper().Equals(C_CerTypeName.ToUpper())) && (!Convert.IsDBNull(reader[C_CerTypeName]))) strCerTypeName = Convert.ToString(reader[C_CerTypeName]);
                    if ((reader.GetName(i).ToUpper().Equals(C_Description.ToUpper())) && (!Convert.IsDBNull(reader[C_Description]))) strDescription = Convert.ToString(reader[C_Description]);
                    // For a numeric value Convert.ToBoolean gives true for anything but zero, and
                    // a bool value passes through unchanged.
                    if ((reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper())) && (!Convert.IsDBNull(reader[C_IsDefault]))) bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
                    if ((reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper())) && (!Convert.IsDBNull(reader[C_IsActived]))) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if ((reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper())) && (!Convert.IsDBNull(reader[C_OrderIndex]))) lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
                    if ((reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper())) && (!Convert.IsDBNull(reader[C_CreatedDate]))) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if ((reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper())) && (!Convert.IsDBNull(reader[C_CreatedUser]))) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if ((reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper())) && (!Convert.IsDBNull(reader[C_UpdatedDate]))) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if ((reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper())) && (!Convert.IsDBNull(reader[C_UpdatedUser]))) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                // True only means no conversion failed; a result with none of the named columns
                // also returns true and changes nothing.
                return true;
            }
            catch (Exception ex)
            {
                // The failure is passed to JalvoZo.SystemError with the connection string and kept
                // in ErrorException.
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_CerType", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Fill object proerties by DataRow
        /// </summary>
        /// <param name="drw">The DataRow</param>
        /// <returns>Execution result</returns>
        public bool Parse(DataRow drw)
        {
            try
            {
                // Every column is looked up by name, so the DataRow must come from a table holding
                // all ten columns; a missing one throws inside the try and Parse returns false
                // with the earlier fields already set.
                if (!Convert.IsDBNull(drw[C_CerTypeID])) intCerTypeID = Convert.ToInt32(drw[C_CerTypeID]);
                if (!Convert.IsDBNull(drw[C_CerTypeName])) strCerTypeName = Convert.ToString(drw[C_CerTypeName]);
                if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_IsDefault])) bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
                if (!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                if (!Convert.IsDBNull(drw[C_OrderIndex])) lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
                if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                // Reached only when all ten lookups succeeded; DBNull columns left their fields
                // unchanged.
                return true;
            }
            catch (Exception ex)
            {
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_CerType", ex);
                objErrorException = ex;
                return false;
            }
        }
        #endregion

        #region Get methods
        /// <summary>
        /// Get GEN_CerType information by primary key
        /// </summary>
        /// <returns>Execution result</returns>
        public bool Get()
        {
            // Without a shared connection a fresh IData is created for this call only and
            // disconnected in finally.
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();    
            try
            {
                IDataReader reader;
                objIData.CreateNewStoredProcedure("GEN_CerType_GET");
                // Only the key is sent; the values in the other fields play no part in the lookup.
                objIData.AddParameter(P_CerTypeID, intCerTypeID);
                reader = objIData.ExecStoreToDataReader();
                // Only the first row is parsed; any further rows are ignored when the reader is
                // closed.
                if (reader.Read())
                {
                    if(Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }
                // No row, or a failed Parse, returns false; with no row every field other than
                // CerTypeID keeps its earlier value.
                reader.Close();
                return false;
            }
            catch (Exception ex)
            {
                // In shared mode the transaction is rolled back and the connection dropped; the
                // cleared flag makes later calls open their own connections.
                if (bolIsExistIData) this.RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_CerType", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                // A shared connection is left open here for the rest of the transaction.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Get GEN_CerType information as a new object by primary key
        /// </summary>
        /// <returns>The GEN_CerType</returns>
        public GEN_CerType Get(int? intCerTypeID)
        {
            // When this object holds a shared connection the new object uses it too, so a lookup
            // made during a transaction sees that transaction's uncommitted changes.
            GEN_CerType intem = new GEN_CerType();
            if (bolIsExistIData) intem.IDB = this.objIData;
            intem.CerTypeID = intCerTypeID;
            // Returns the filled instance; this object's own fields are not changed by the lookup.
            if(intem.Get()) return intem;
            // The inner object's exception is copied so the caller, who only receives null, can
            // read it here.
            objErrorException = intem.ErrorException;
            // If the inner Get failed with an exception in shared mode, it rolled back and
            // disconnected the connection both objects share and cleared its own flag; this object
            // clears its flag to match. A not-found result leaves both flags set.
            if (bolIsExistIData && !intem.bolIsExistIData)
                bolIsExistIData = false;
            return null;
        }
		#endregion
		
        #region Common table methods
        /// <summary>
        /// Execute any store procedure by IData
        /// </summary>
        /// <param name="storeName">The Store name</param>
        /// <param name="pars">Store's input parameters list</param>
        /// <returns>Execution result</returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();    
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The whole params array goes to one AddParameter call, in the order the caller
                // supplied it.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_CerType", ex);
                objErrorException = ex;
                return false; 
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Execute any store procedure to retreive the DataTable by IData
        /// </summary>
        /// <param name="storeName">The Store name</param>
        /// <param name="pars">Store's input parameters list</param>
        /// <returns>The DataTable</returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();    
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // Returning inside try still runs finally, so a per-call connection is
                // disconnected after the table has been produced.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_CerType", ex);
                objErrorException = ex;
                // Null marks failure here, so callers must test for it before using the table.
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Get GEN_CerType list
        /// </summary>
        /// <returns>The DataTable</returns>
        public DataTable GetAll()
        {
            // Runs the list procedure with no parameters through GetDataTable, so it shares that
            // method's connection handling and null result on failure.
            return GetDataTable("GEN_CerType_GETALL");
        }

        /// <summary>
        /// Search GEN_CerType by conditions
        /// </summary>
        /// <param name="pars">Store's input parameters list</param>
        /// <returns>The DataTable</returns>
        public DataTable Search(params object[] pars)
        {
            // The search conditions are forwarded unchanged as the procedure's parameter list.
            return GetDataTable("GEN_CerType_SEARCH", pars);
        }
        #endregion
        
        #region Add methods
        /// <summary>
        /// Add GEN_CerType
        /// </summary>
        /// <returns>Execution result</returns>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();    
            try
            {
                objIData.CreateNewStoredProcedure("GEN_CerType_ADD");
                // CerTypeID is not sent; the value returned below supplies it.
                objIData.AddParameter(P_CerTypeName, strCerTypeName);
                objIData.AddParameter(P_Description, strDescription);
                // The flags are always sent as bool values, so an object whose flags were never
                // set writes false for both.
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);
                // Only CreatedUser is sent on insert; CreatedDate is not passed from here.
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The procedure's result is read as a string and converted; a value that is not a
                // valid int throws FormatException or OverflowException, which is caught and
                // returns false with CerTypeID unchanged. Example: a returned "42" sets CerTypeID
                // to 42.
                intCerTypeID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_CerType", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion

        #region Update methods
        /// <summary>
        /// Update GEN_CerType
        /// </summary>
        /// <returns>Execution result</returns>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();    
            try
            {
                objIData.CreateNewStoredProcedure("GEN_CerType_EDIT");
                // The key is sent first, followed by the editable fields; neither audit date is
                // passed.
                objIData.AddParameter(P_CerTypeID, intCerTypeID);
                objIData.AddParameter(P_CerTypeName, strCerTypeName);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);
                // UpdatedUser is sent in place of CreatedUser, so the created audit values are not
                // passed on update.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_CerType", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
		}
        #endregion
        
        #region Delete methods
        /// <summary>
        /// Delete GEN_CerType
        /// </summary>
        /// <returns>Execution result</returns>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();    
            try
            {
                objIData.CreateNewStoredProcedure("GEN_CerType_DELETE");
                objIData.AddParameter(P_CerTypeID, intCerTypeID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_CerType", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Delete GEN_CerType
        /// </summary>
        /// <returns>Execution result</returns>
        public bool Delete(int? intCerTypeID)
        {
            // The object's key is replaced by the argument before deleting; its other fields stay
            // as they were.
            this.intCerTypeID = intCerTypeID;
            return Delete();
        }
        #endregion

        #region Transaction methods
        /// <summary>
        /// Start a DB Transaction
        /// </summary>
        /// <returns>Execution result</returns>
        public bool BeginTransaction()
        {
            // Any connection the object already held is replaced without being committed or
            // disconnected, so finish an earlier transaction before starting another.
            objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // Set only after Connect and BeginTransaction both succeed; if either throws, the
                // object stays in its previous mode.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {
                // The error is stored without being passed to SystemError, and the caller sees
                // only false.
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// End a DB Transaction
        /// </summary>
        public void CommitTransaction()
        {
            // Commit, then disconnect, then clear the flag; nothing here catches exceptions, so a
            // failing commit leaves the flag set and the exception reaches the caller.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }


        /// <summary>
        /// RoolBack a DB Transaction
        /// </summary>
        public void RollBackTransaction()
        {
			// Also invoked by the data methods' catch blocks in shared mode, so after a data
			// method fails with an exception the transaction is already rolled back and the object
			// is back in per-call mode.
			objIData.RollBackTransaction();
			objIData.Disconnect();
            bolIsExistIData = false;
        }
		#endregion
        #endregion
    }

    
}
