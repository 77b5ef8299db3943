/*
 * Maps one row of the EXM_SameExamDetail_Answer table, keyed by SameExamID, QuestionID and
 * AnswerID and carrying an OrderIndex, to an object, and reads and writes that row through stored
 * procedures named after the table. Each data method either opens its own IData from
 * JalvoZo.Data.CreateData and disconnects it in finally, or, while bolIsExistIData is set, reuses
 * the shared objIData and leaves it open. Shared mode starts with BeginTransaction or by assigning
 * IDB, and ends with CommitTransaction or RollBackTransaction. An exception caught in Get, Add,
 * Update, Delete, ExecNonQuery or GetDataTable in shared mode rolls that transaction back. Those
 * methods report failure through their return value and ErrorException instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using JalvoZo;
///////////////////////
////////////////////////////////////
/// <summary>
/// EXM_SameExamDetail_Answer
/// Date Generate :  7/2/2013 10:32:06 AM
/// </summary>
////////////////////////////////////

namespace ExamObject
{
    public class EXM_SameExamDetail_Answer
    {
        #region Properties

        #region Declaration
        /// <summary>
        /// Together these three identifiers form the key that Get and Delete send; OrderIndex is
        /// only written by Add and Update.
        /// </summary>
        private long? lngSameExamID = null;
        private long? lngQuestionID = null;
        private long? lngAnswerID = null;
        /// <summary>
        /// Starts as null, and Parse only overwrites it when the column holds a value; Add and
        /// Update pass it as it stands, null included.
        /// </summary>
        private int? intOrderIndex = null;
        /// <summary>
        /// Connection used by every data method; whether it is created per call or kept across
        /// calls depends on bolIsExistIData.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// When true the data methods reuse objIData and neither create nor disconnect it;
        /// BeginTransaction and a non-null IDB set it, CommitTransaction and RollBackTransaction
        /// clear it.
        /// </summary>
        private bool bolIsExistIData = false;
        private Exception objErrorException = null;
        #endregion

        
        #region Constant Variables
        /// <summary>
        /// Store's Parameters
        /// </summary>
        public const string P_SameExamID = "@SameExamID";
        /// <summary>
        /// Parameter names handed to AddParameter; they must match the names the stored procedures
        /// declare.
        /// </summary>
        public const string P_QuestionID = "@QuestionID";
        public const string P_AnswerID = "@AnswerID";
        public const string P_OrderIndex = "@OrderIndex";

        /// <summary>
        /// Store's Columns
        /// </summary>
        public const string C_SameExamID = "SameExamID";
        /// <summary>
        /// Column names Parse looks for in a result; the reader overload compares them without
        /// regard to case.
        /// </summary>
        public const string C_QuestionID = "QuestionID";
        public const string C_AnswerID = "AnswerID";
        public const string C_OrderIndex = "OrderIndex";

        #endregion


        #region Field Properties
        /// <summary>
		/// Properties Declaration
		/// Attribute : bigint
		/// </summary>
		public long? SameExamID
        {
            get { return lngSameExamID; }
            set { lngSameExamID = value; }
        }

        /// <summary>
		/// Properties Declaration
		/// Attribute : bigint
		/// </summary>
		public long? QuestionID
        {
            get { return lngQuestionID; }
            set { lngQuestionID = value; }
        }

        /// <summary>
		/// Properties Declaration
		/// Attribute : bigint
		/// </summary>
		public long? AnswerID
        {
            get { return lngAnswerID; }
            set { lngAnswerID = value; }
        }

        /// <summary>
		/// Properties Declaration
		/// Attribute : int
		/// </summary>
		public int? OrderIndex
        {
            get { return intOrderIndex; }
            set { intOrderIndex = value; }
        }

        /// <summary>
        /// Properties Declaration
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            // Assigning a connection puts the object in shared mode, so its data methods run on
            // that connection without disconnecting it; assigning null goes back to per-call
            // connections.
            set  { objIData = value; bolIsExistIData = (value != null); }
        }

        /// <summary>
        /// Error Exception Properties
        /// </summary>
        public Exception ErrorException
        {
            // Holds the last caught exception; no method clears it on success, so test the bool or
            // null result before reading it.
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion
        #endregion


        #region Constructors
		
		/// <summary>
        /// Default Contructor
        /// </summary>
        public EXM_SameExamDetail_Answer()
		{
		}
		
		/// <summary>
		/// Constructor with param
		/// </summary>
		public EXM_SameExamDetail_Answer(long? lngSameExamID, long? lngQuestionID, long? lngAnswerID)
		{
			// The keys go into the fields first because Get reads them from there; Get's result is
			// discarded, so a missing row leaves only the keys set and a failure shows only in
			// ErrorException.
			this.lngSameExamID = lngSameExamID;
			this.lngQuestionID = lngQuestionID;
			this.lngAnswerID = lngAnswerID;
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

                // Walks the result's columns and fills a field only when a column with its name is
                // present and not DBNull; fields for absent columns keep their current values, so
                // a partial result can be parsed.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Both sides are upper-cased, so a column returned as sameexamid still matches
                    // C_SameExamID.
                    if ((reader.GetName(i).ToUpper().Equals(C_SameExamID.ToUpper())) && (!Convert.IsDBNull(reader[C_SameExamID]))) lngSameExamID = Convert.ToInt64(reader[C_SameExamID]);
                    if ((reader.GetName(i).ToUpper().Equals(C_QuestionID.ToUpper())) && (!Convert.IsDBNull(reader[C_QuestionID]))) lngQuestionID = Convert.ToInt64(reader[C_QuestionID]);
                    if ((reader.GetName(i).ToUpper().Equals(C_AnswerID.ToUpper())) && (!Convert.IsDBNull(reader[C_AnswerID]))) lngAnswerID = Convert.ToInt64(reader[C_AnswerID]);
                    // Convert.ToInt32 throws OverflowException for a value outside the int range;
                    // the catch then returns false with the earlier fields already assigned.
                    if ((reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper())) && (!Convert.IsDBNull(reader[C_OrderIndex]))) intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
                }
                return true;
            }
            catch (Exception ex)
            {
                // The failure is passed to JalvoZo.SystemError together with the connection
                // string, and also kept in ErrorException for the caller.
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong EXM_SameExamDetail_Answer", ex);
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
                // Unlike the reader overload, every column is indexed by name, so a DataRow whose
                // table lacks one of the four columns throws and Parse returns false, keeping
                // whatever fields were set before it.
                if (!Convert.IsDBNull(drw[C_SameExamID])) lngSameExamID = Convert.ToInt64(drw[C_SameExamID]);
                if (!Convert.IsDBNull(drw[C_QuestionID])) lngQuestionID = Convert.ToInt64(drw[C_QuestionID]);
                if (!Convert.IsDBNull(drw[C_AnswerID])) lngAnswerID = Convert.ToInt64(drw[C_AnswerID]);
                if (!Convert.IsDBNull(drw[C_OrderIndex])) intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
                return true;
            }
            catch (Exception ex)
            {
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong EXM_SameExamDetail_Answer", ex);
                objErrorException = ex;
                return false;
            }
        }
        #endregion

        #region Get methods
        /// <summary>
        /// Get EXM_SameExamDetail_Answer information by primary key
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
                objIData.CreateNewStoredProcedure("EXM_SameExamDetail_Answer_GET");
                objIData.AddParameter(P_SameExamID, lngSameExamID);
				objIData.AddParameter(P_QuestionID, lngQuestionID);
				objIData.AddParameter(P_AnswerID, lngAnswerID);
                // Only the first row is read; with no row the method returns false and the fields
                // other than the keys keep their values.
                reader = objIData.ExecStoreToDataReader();
                if (reader.Read())
                {
                    // Parse handles its own exceptions, so a failed Parse just falls through to
                    // the close below and returns false without touching any transaction.
                    if(Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }
                // Reached when no row came back or Parse failed; the reader is closed on both
                // paths before returning.
                reader.Close();
                return false;
            }
            catch (Exception ex)
            {
                // In shared mode the open transaction is rolled back and the connection dropped,
                // and RollBackTransaction clears the flag, so later calls open their own
                // connections.
                if (bolIsExistIData) this.RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin EXM_SameExamDetail_Answer", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                // Only a per-call connection is disconnected here; a shared one stays open for the
                // rest of the transaction.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Get EXM_SameExamDetail_Answer information as a new object by primary key
        /// </summary>
        /// <returns>The EXM_SameExamDetail_Answer</returns>
        public EXM_SameExamDetail_Answer Get(long? lngSameExamID, long? lngQuestionID, long? lngAnswerID)
        {
            // The lookup fills a separate instance, so this object's own keys and fields are not
            // changed by it.
            EXM_SameExamDetail_Answer intem = new EXM_SameExamDetail_Answer();
            // Handing over the shared connection lets the lookup run on this object's open
            // connection without disconnecting it.
            if (bolIsExistIData) intem.IDB = this.objIData;
            intem.SameExamID = lngSameExamID;
			intem.QuestionID = lngQuestionID;
			intem.AnswerID = lngAnswerID;
            if(intem.Get()) return intem;
            // On failure the inner object's exception is copied here, since the caller only
            // receives null.
            objErrorException = intem.ErrorException;
            // If the inner Get hit an exception in shared mode, it rolled back and disconnected
            // the shared connection and cleared its own flag; clearing this flag too stops this
            // object from reusing that connection. A plain not-found result leaves both flags set.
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
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_SameExamDetail_Answer", ex);
                objErrorException = ex;
                return false; 
            }
            finally
            {
                // Same rule as in Get: a shared connection is left open here.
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
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_SameExamDetail_Answer", ex);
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
        /// Get EXM_SameExamDetail_Answer list
        /// </summary>
        /// <returns>The DataTable</returns>
        public DataTable GetAll()
        {
            // Runs the list procedure with no parameters through GetDataTable, so it shares that
            // method's connection handling and null result on failure.
            return GetDataTable("EXM_SameExamDetail_Answer_GETALL");
        }

        /// <summary>
        /// Search EXM_SameExamDetail_Answer by conditions
        /// </summary>
        /// <param name="pars">Store's input parameters list</param>
        /// <returns>The DataTable</returns>
        public DataTable Search(params object[] pars)
        {
            // The search conditions are forwarded unchanged as the procedure's parameter list.
            return GetDataTable("EXM_SameExamDetail_Answer_SEARCH", pars);
        }
        #endregion
        
        #region Add methods
        /// <summary>
        /// Add EXM_SameExamDetail_Answer
        /// </summary>
        /// <returns>Execution result</returns>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();    
            try
            {
                objIData.CreateNewStoredProcedure("EXM_SameExamDetail_Answer_ADD");
                objIData.AddParameter(P_SameExamID, lngSameExamID);
				objIData.AddParameter(P_QuestionID, lngQuestionID);
				objIData.AddParameter(P_AnswerID, lngAnswerID);
				// All four fields are sent, the three IDs included, and nothing is read back from
				// the procedure.
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin EXM_SameExamDetail_Answer", ex);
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
        /// Update EXM_SameExamDetail_Answer
        /// </summary>
        /// <returns>Execution result</returns>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();    
            try
            {
                objIData.CreateNewStoredProcedure("EXM_SameExamDetail_Answer_EDIT");
                objIData.AddParameter(P_SameExamID, lngSameExamID);
				objIData.AddParameter(P_QuestionID, lngQuestionID);
				objIData.AddParameter(P_AnswerID, lngAnswerID);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_SameExamDetail_Answer", ex);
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
        /// Delete EXM_SameExamDetail_Answer
        /// </summary>
        /// <returns>Execution result</returns>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();    
            try
            {
                // Only the three IDs are sent; OrderIndex is not passed to the delete procedure.
                objIData.CreateNewStoredProcedure("EXM_SameExamDetail_Answer_DELETE");
                objIData.AddParameter(P_SameExamID, lngSameExamID);
				objIData.AddParameter(P_QuestionID, lngQuestionID);
				objIData.AddParameter(P_AnswerID, lngAnswerID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin EXM_SameExamDetail_Answer", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Delete EXM_SameExamDetail_Answer
        /// </summary>
        /// <returns>Execution result</returns>
        public bool Delete(long? lngSameExamID, long? lngQuestionID, long? lngAnswerID)
        {
            // The object's key fields are overwritten before deleting, so afterwards it holds the
            // keys just deleted; OrderIndex keeps its old value.
            this.lngSameExamID = lngSameExamID;
			this.lngQuestionID = lngQuestionID;
			this.lngAnswerID = lngAnswerID;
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
                // The flag is set only after both Connect and BeginTransaction succeed; if either
                // throws, the object stays in its previous mode and the error is stored without
                // being passed to SystemError.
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
        /// End a DB Transaction
        /// </summary>
        public void CommitTransaction()
        {
            // Needs a connection from BeginTransaction or IDB; with objIData still null this
            // throws NullReferenceException, and nothing here catches exceptions.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }


        /// <summary>
        /// RoolBack a DB Transaction
        /// </summary>
        public void RollBackTransaction()
        {
			// Also called by the data methods' catch blocks in shared mode; afterwards the object
			// is back to per-call connections.
			objIData.RollBackTransaction();
			objIData.Disconnect();
            bolIsExistIData = false;
        }
		#endregion
        #endregion
    }

    
}
