/*
 * Holds one EXM_ExamSchemaDetail_LoreMatrix row as three nullable IDs (its own key plus
 * ExamSchemaDetailID and LoreMatrixID) and runs that table's stored procedures through an IData
 * connection. Each database method follows one pattern: with no shared connection it creates one
 * with Data.CreateData and disconnects it in finally, otherwise it reuses the shared one and
 * leaves it open. A connection becomes shared by assigning IDB or calling BeginTransaction, and
 * calls then run on it until CommitTransaction or RollBackTransaction clears the flag. Parse and
 * database methods catch failures, hand them to SystemError, keep them in ErrorException and
 * return false or null.
 */
using System;
using System.Linq;
using System.Data;
using JalvoZo;

namespace ExamObject
{
    #region Table EXM_ExamSchemaDetail_LoreMatrix
    
    /// <summary>
    /// - Bảng chi tiết rà soát cấu trúc đề thi theo chuẩn kiến thức kĩ năng
    /// </summary>	
    public class EXM_ExamSchemaDetail_LoreMatrix
    {
    
        #region Member Variables
        
        /// <summary>
        /// Null means not set or not loaded. Parse leaves a field untouched when its column is
        /// DBNull, so an object that is reused can keep values from an earlier row.
        /// </summary>
        private long? lngExamSchemaDetail_LoreMatrixID = null;
        private long? lngExamSchemaDetailID = null;
        private long? lngLoreMatrixID = null;
        #endregion

        #region Constructor
        
        public EXM_ExamSchemaDetail_LoreMatrix() {}
    
        /// <summary>
        /// Sets the key and loads at once through Get. The bool result is discarded, so a missing
        /// row shows only as null ExamSchemaDetailID and LoreMatrixID, and an error shows only in
        /// ErrorException.
        /// </summary>
        public EXM_ExamSchemaDetail_LoreMatrix(long? lngExamSchemaDetail_LoreMatrixID)
        {
            this.lngExamSchemaDetail_LoreMatrixID = lngExamSchemaDetail_LoreMatrixID;
            Get();
        }
        #endregion
        
        #region Public field definition
        /// <summary>
        /// Stored procedure parameter names, each passed to AddParameter together with the matching
        /// field value.
        /// </summary>
        public const string P_ExamSchemaDetail_LoreMatrixID = "@ExamSchemaDetail_LoreMatrixID";
        public const string P_ExamSchemaDetailID = "@ExamSchemaDetailID";
        public const string P_LoreMatrixID = "@LoreMatrixID";
        #endregion
        
        #region Column name constants
        
        /// <summary>
        /// Column names read by both Parse overloads; the IDataReader overload matches them
        /// ignoring case.
        /// </summary>
        public const string C_ExamSchemaDetail_LoreMatrixID = "ExamSchemaDetail_LoreMatrixID";
        public const string C_ExamSchemaDetailID = "ExamSchemaDetailID";
        public const string C_LoreMatrixID = "LoreMatrixID";
        #endregion
        
        #region Public Properties
        public long? ExamSchemaDetail_LoreMatrixID
        {
            get { return lngExamSchemaDetail_LoreMatrixID; }
            set { lngExamSchemaDetail_LoreMatrixID = value; }
        }
        public long? ExamSchemaDetailID
        {
            get { return lngExamSchemaDetailID; }
            set { lngExamSchemaDetailID = value; }
        }
        public long? LoreMatrixID
        {
            get { return lngLoreMatrixID; }
            set { lngLoreMatrixID = value; }
        }
        #endregion
        
        #region Other Properties
        private IData objIData = null;        
        /// <summary>
        /// True when objIData is owned elsewhere, either set through IDB or opened by
        /// BeginTransaction. Every database method then skips creating a connection and skips
        /// Disconnect in its finally block.
        /// </summary>
        private bool bolIsExistIData = false;

        public IData IDB
        {
            get { return objIData; }
            set { 
                    objIData = value;
                    // Assigning null turns sharing off, so the next call creates and closes its
                    // own connection again.
                    bolIsExistIData = (value != null);
           }            
        }
        
        private Exception objErrorException = null;
        /// <summary>
        /// Exception occur when excute store procedure on SQL Server
        /// </summary>        
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion
        
        #region Parse methods
        /// <summary>
        /// Parse from IDataReader 
        /// </summary>
        /// <param name="reader">IDataReader</param>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Walks the result's columns and assigns a field only when a column with its name
                // is present and not null. A result that lacks a column leaves that field as it
                // was instead of throwing. Example: a reader with only ExamSchemaDetailID and
                // LoreMatrixID sets those two and keeps the key already held.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Names are compared after ToUpper on both sides, so a column named
                    // examschemadetail_lorematrixid still matches. The value itself is then read
                    // by name rather than by index i.
                    if (reader.GetName(i).ToUpper().Equals(C_ExamSchemaDetail_LoreMatrixID.ToUpper()) && !Convert.IsDBNull(reader[C_ExamSchemaDetail_LoreMatrixID]))
                        lngExamSchemaDetail_LoreMatrixID = Convert.ToInt64(reader[C_ExamSchemaDetail_LoreMatrixID]);
                    if (reader.GetName(i).ToUpper().Equals(C_ExamSchemaDetailID.ToUpper()) && !Convert.IsDBNull(reader[C_ExamSchemaDetailID]))
                        lngExamSchemaDetailID = Convert.ToInt64(reader[C_ExamSchemaDetailID]);
                    if (reader.GetName(i).ToUpper().Equals(C_LoreMatrixID.ToUpper()) && !Convert.IsDBNull(reader[C_LoreMatrixID]))
                        lngLoreMatrixID = Convert.ToInt64(reader[C_LoreMatrixID]);
                }
                return true;
            }
            catch (Exception objEx)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong EXM_ExamSchemaDetail_LoreMatrix", objEx);
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Parse from DataRow
        /// </summary>
        /// <param name="drw">DataRow</param>
        public bool Parse(DataRow drw)
        {
            try
            {
                // Unlike the reader overload, this indexes the row by name directly, so a DataRow
                // missing any of the three columns throws. The catch then returns false, and any
                // fields assigned before the failure are kept.
                if (!Convert.IsDBNull(drw[C_ExamSchemaDetail_LoreMatrixID]))
                    lngExamSchemaDetail_LoreMatrixID = Convert.ToInt64(drw[C_ExamSchemaDetail_LoreMatrixID]);
                if (!Convert.IsDBNull(drw[C_ExamSchemaDetailID]))
                    lngExamSchemaDetailID = Convert.ToInt64(drw[C_ExamSchemaDetailID]);
                if (!Convert.IsDBNull(drw[C_LoreMatrixID]))
                    lngLoreMatrixID = Convert.ToInt64(drw[C_LoreMatrixID]);
                return true;
            }
            catch (Exception objEx)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong EXM_ExamSchemaDetail_LoreMatrix", objEx);
                objErrorException = objEx;
                return false;
            }
        }
        #endregion
          
        #region Object/database methods
        /// <summary>
        /// Get a EXM_ExamSchemaDetail_LoreMatrix from the database.
        /// </summary>
        public bool Get()
        {
            // Owns a connection only for this call when nothing is shared.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            IDataReader reader = null;
            try
            {                
                objIData.CreateNewStoredProcedure("EXM_ExamSchemaDetail_LoreMatrix_GET");
                objIData.AddParameter(P_ExamSchemaDetail_LoreMatrixID, lngExamSchemaDetail_LoreMatrixID);
                reader = objIData.ExecStoreToDataReader();
                // Only the first row is read. If there is no row, or Parse fails, the result is
                // false; when there is no row, ErrorException is left unchanged.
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
                // On a shared connection, a failure rolls back and disconnects the whole
                // transaction and clears bolIsExistIData, so earlier work in that transaction is
                // lost too.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin EXM_ExamSchemaDetail_LoreMatrix", objEx);
                objErrorException = objEx;
                return false;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }
        
        /// <summary>
        /// Get a EXM_ExamSchemaDetail_LoreMatrix from the database.
        /// </summary>
        /// <param name="lngExamSchemaDetail_LoreMatrixID">Primary Key</param>
        public EXM_ExamSchemaDetail_LoreMatrix Get(long? lngExamSchemaDetail_LoreMatrixID)
        {
            // Loads into a fresh object rather than this one, so this object's fields stay
            // unchanged. The fresh object is handed the shared connection when one exists.
            EXM_ExamSchemaDetail_LoreMatrix objEXM_ExamSchemaDetail_LoreMatrix = new EXM_ExamSchemaDetail_LoreMatrix();
            if (bolIsExistIData) objEXM_ExamSchemaDetail_LoreMatrix.IDB = objIData;
            objEXM_ExamSchemaDetail_LoreMatrix.ExamSchemaDetail_LoreMatrixID = lngExamSchemaDetail_LoreMatrixID;
            if (objEXM_ExamSchemaDetail_LoreMatrix.Get())
                return objEXM_ExamSchemaDetail_LoreMatrix;
            else
            {
                objErrorException = objEXM_ExamSchemaDetail_LoreMatrix.ErrorException;
                // If the child's failure rolled back the shared transaction, the child's flag is
                // now false. This object then clears its own flag as well, because the connection
                // it shares has been rolled back and disconnected.
                if (bolIsExistIData && !objEXM_ExamSchemaDetail_LoreMatrix.bolIsExistIData)
                    bolIsExistIData = false;
                 return null;
             }
        }

        /// <summary>
        /// Execute a store procedure not return a value
        /// </summary> 
        /// <param name="storeName">store procedure name</param>  
        /// <param name="pars">list of parameters</param>  
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The params array goes to AddParameter unchanged, so its layout must match what
                // IData expects for the procedure named by storeName.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_ExamSchemaDetail_LoreMatrix", objEx);
                objErrorException = objEx;
                return false;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }        
        
        /// <summary>
        /// Execute a store procedure return a value
        /// </summary>   
        /// <param name="storeName">store procedure name</param>  
        /// <param name="pars">list of parameters</param>  
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The table is returned from inside try, and the finally block still disconnects
                // an owned connection after the table is produced. On failure the method returns
                // null rather than an empty table.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_ExamSchemaDetail_LoreMatrix", objEx);
                objErrorException = objEx;
                return null;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }        
        /// <summary>
        /// Gets all data.
        /// </summary>
        public DataTable GetAll()
        {
            // Passes no parameters, so the procedure is called with an empty params array.
            return GetDataTable("EXM_ExamSchemaDetail_LoreMatrix_GETALL");
        }        
        /// <summary>
        /// Search data 
        /// </summary>  
        /// <param name="pars"> Logic search and query string</param> 
        public DataTable Search(params object[] pars)
        {
            // Arguments are forwarded as they are to GetDataTable; their meaning is defined by the
            // SEARCH procedure.
            return GetDataTable("EXM_ExamSchemaDetail_LoreMatrix_SEARCH", pars);
        }
        /// <summary>
        /// Add a new row in the database.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // The key is not sent. The procedure returns it, and this object's key field is
                // overwritten with that value, so after a true result the same object can be
                // updated or deleted by it.
                objIData.CreateNewStoredProcedure("EXM_ExamSchemaDetail_LoreMatrix_ADD");
                objIData.AddParameter(P_ExamSchemaDetailID, lngExamSchemaDetailID);
                objIData.AddParameter(P_LoreMatrixID, lngLoreMatrixID);
                // The generated key comes back as text and is converted with ToInt64.
                lngExamSchemaDetail_LoreMatrixID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin EXM_ExamSchemaDetail_LoreMatrix", objEx);
                objErrorException = objEx;
                return false;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }
        
        /// <summary>
        /// Update a row in the database.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_ExamSchemaDetail_LoreMatrix_EDIT");
                // Keyed by the current ExamSchemaDetail_LoreMatrixID. Both other fields are
                // written exactly as held, including null values.
                objIData.AddParameter(P_ExamSchemaDetail_LoreMatrixID, lngExamSchemaDetail_LoreMatrixID);
                objIData.AddParameter(P_ExamSchemaDetailID, lngExamSchemaDetailID);
                objIData.AddParameter(P_LoreMatrixID, lngLoreMatrixID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_ExamSchemaDetail_LoreMatrix", objEx);
                objErrorException = objEx;
                return false;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }
        
        /// <summary>
        /// Delete a row from the database.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_ExamSchemaDetail_LoreMatrix_DELETE");
                // Only the key is sent, so a null key reaches the procedure as null.
                objIData.AddParameter(P_ExamSchemaDetail_LoreMatrixID, lngExamSchemaDetail_LoreMatrixID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin EXM_ExamSchemaDetail_LoreMatrix", objEx);
                objErrorException = objEx;
                return false;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }
        
        /// <summary>
        /// Delete a row from the database.
        /// </summary>
        public bool Delete(long? lngExamSchemaDetail_LoreMatrixID)
        {
            // Overwrites this object's key field before deleting, so the object afterwards carries
            // the deleted key.
            this.lngExamSchemaDetail_LoreMatrixID = lngExamSchemaDetail_LoreMatrixID;
            return Delete();
        }

        /// <summary>
        /// Using a transaction 
        /// </summary>
        public bool BeginTransaction()
        {
            // Replaces objIData with a new connection even when one was already shared through
            // IDB.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // The flag is set only after Connect and BeginTransaction both succeed. On failure
                // it keeps its earlier value, and the exception is recorded but not passed to
                // SystemError.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception objEx)
            {
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Using a transaction 
        /// </summary>
        public void CommitTransaction()
        {
            // Needs objIData to be set, so call it after a successful BeginTransaction. A database
            // method that failed in between has already rolled back and disconnected, which makes
            // a false return from any call in the transaction mean the transaction has ended.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Using a transaction 
        /// </summary>
        public void RollBackTransaction()
        {
            // Also called from each database method's catch block when the connection is shared.
            // Clearing the flag returns the object to creating its own connection for each call.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion
    }
    #endregion
}
