using System;
using System.Data;
namespace ExamObject
{
    /// <summary>
    /// Represents the methods, properties to handling data for table EXM_ExamDetail
    /// </summary>
    public class EXM_ExamDetail
    {
        #region Parameters

        public const String P_ExamDetailID = "@ExamDetailID";

        public const String P_ExamID = "@ExamID";

        public const String P_QuestionID = "@QuestionID";

        public const String P_ExamSchemaDetailID = "@ExamSchemaDetailID";

        public const String P_OrderIndex = "@OrderIndex";

        public const String P_Mark = "@Mark";
        
        #endregion


        #region Columns Name

        public const String C_ExamDetailID = "ExamDetailID";

        public const String C_ExamID = "ExamID";

        public const String C_QuestionID = "QuestionID";

        public const String C_ExamSchemaDetailID = "ExamSchemaDetailID";

        public const String C_OrderIndex = "OrderIndex";

        public const String C_Mark = "Mark";
                
        #endregion


        #region Properties

        private Nullable<Int64> lngExamDetailID = null;
        /// <summary>
        /// Gets or sets value of ExamDetailID.<br />
        /// primary key to unique identifier a record
        /// </summary>
        public Nullable<Int64> ExamDetailID
        {
            get { return lngExamDetailID; }
            set { lngExamDetailID = value; }
        }

        private Nullable<Int64> lngExamID = null;
        /// <summary>
        /// Gets or sets value of ExamID.<br />
        /// ID of Exam
        /// </summary>
        public Nullable<Int64> ExamID
        {
            get { return lngExamID; }
            set { lngExamID = value; }
        }

        private Nullable<Int64> lngQuestionID = null;
        /// <summary>
        /// Gets or sets value of QuestionID.<br />
        /// ID of Question
        /// </summary>
        public Nullable<Int64> QuestionID
        {
            get { return lngQuestionID; }
            set { lngQuestionID = value; }
        }

        private Nullable<Int64> lngExamSchemaDetailID = null;
        /// <summary>
        /// Gets or sets value of ExamSchemaDetailID.<br />
        /// ID of ExamSchemaDetail
        /// </summary>
        public Nullable<Int64> ExamSchemaDetailID
        {
            get { return lngExamSchemaDetailID; }
            set { lngExamSchemaDetailID = value; }
        }

        private Nullable<Int32> intOrderIndex = null;
        /// <summary>
        /// Gets or sets value of OrderIndex.<br />
        /// Order Index
        /// </summary>
        public Nullable<Int32> OrderIndex
        {
            get { return intOrderIndex; }
            set { intOrderIndex = value; }
        }

        private Nullable<Decimal> decMark = null;
        /// <summary>
        /// Gets or sets value of Mark.<br />
        /// Mark
        /// </summary>
        public Nullable<Decimal> Mark
        {
            get { return decMark; }
            set { decMark = value; }
        }
        #endregion


        #region Properties other

        /// <summary>
        /// Connection used by every call. When the flag below is false, each call replaces this
        /// with a new instance from JalvoZo.Data.CreateData, so an object assigned here has no effect
        /// unless it goes through IDB.
        /// </summary>
        private JalvoZo.IData objIData = null;
        /// <summary>
        /// Gets or sets the IData
        /// </summary>
        public JalvoZo.IData IDB
        {
            get { return objIData; }
            set
            {
                // Setting IDB to a non-null object makes every later call join that connection and
                // skip Disconnect. Setting it to null sends later calls back to opening their own
                // connection each time.
                objIData = value;
                bolIsExistIData = (value == null) ? false : true;
            }
        }

        /// <summary>
        /// True while calls must share objIData and leave it open. Set by the IDB setter and
        /// BeginTransaction. Cleared by CommitTransaction and RollBackTransaction, and so by any
        /// failing call that rolls back.
        /// </summary>
        private bool bolIsExistIData = false;

        /// <summary>
        /// Holds the last exception caught by any method. It is never cleared on success, so read
        /// it only after a call has returned false or null.
        /// </summary>
        private Exception objErrorException = null;
        /// <summary>
        /// Gets the Exceptions.
        /// </summary>
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Parse(IDataReader)
        /// </summary>
        /// <param name="reader">IDataReader</param>
        /// <returns>Type bool</returns>
        public bool Parse(IDataReader reader)
        {
            // Copies only the columns the current row actually has, compared by upper-cased name,
            // so a narrower result set leaves the other fields as they were. A DBNull column also
            // leaves its field unchanged rather than resetting it to null.
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_ExamDetailID.ToUpper()) && !Convert.IsDBNull(reader[C_ExamDetailID])) lngExamDetailID = Convert.ToInt64(reader[C_ExamDetailID]);

                    if (reader.GetName(i).ToUpper().Equals(C_ExamID.ToUpper()) && !Convert.IsDBNull(reader[C_ExamID])) lngExamID = Convert.ToInt64(reader[C_ExamID]);

                    if (reader.GetName(i).ToUpper().Equals(C_QuestionID.ToUpper()) && !Convert.IsDBNull(reader[C_QuestionID])) lngQuestionID = Convert.ToInt64(reader[C_QuestionID]);

                    if (reader.GetName(i).ToUpper().Equals(C_ExamSchemaDetailID.ToUpper()) && !Convert.IsDBNull(reader[C_ExamSchemaDetailID])) lngExamSchemaDetailID = Convert.ToInt64(reader[C_ExamSchemaDetailID]);

                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex])) intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);

                    // A conversion failure on any column stops the loop. Fields copied before it
                    // keep their new values, and the method returns false.
                    if (reader.GetName(i).ToUpper().Equals(C_Mark.ToUpper()) && !Convert.IsDBNull(reader[C_Mark])) decMark = Convert.ToDecimal(reader[C_Mark]);

                }
                return true;
            }
            catch (Exception ex)
            {
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong EXM_ExamDetail", ex);
                this.ErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Parse(DataRow)
        /// </summary>
        /// <param name="drw">DataRow</param>
        /// <returns>Type bool</returns>
        public bool Parse(DataRow drw)
        {
            // Unlike the reader overload, every column must exist in the row's table. A missing
            // one makes the indexer throw, which is logged here and yields false. Fields set
            // before the failing column stay changed.
            try
            {
                if (!Convert.IsDBNull(drw[C_ExamDetailID])) lngExamDetailID = Convert.ToInt64(drw[C_ExamDetailID]);
                if (!Convert.IsDBNull(drw[C_ExamID])) lngExamID = Convert.ToInt64(drw[C_ExamID]);
                if (!Convert.IsDBNull(drw[C_QuestionID])) lngQuestionID = Convert.ToInt64(drw[C_QuestionID]);
                if (!Convert.IsDBNull(drw[C_ExamSchemaDetailID])) lngExamSchemaDetailID = Convert.ToInt64(drw[C_ExamSchemaDetailID]);
                if (!Convert.IsDBNull(drw[C_OrderIndex])) intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
                if (!Convert.IsDBNull(drw[C_Mark])) decMark = Convert.ToDecimal(drw[C_Mark]);
                return true;
            }
            catch (Exception ex)
            {
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong EXM_ExamDetail", ex);
                this.ErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Load Data
        /// </summary>
        /// <returns>Type bool</returns>
        public bool Get()
        {
            // Without a shared connection a fresh one is created and closed in finally. With one,
            // the call joins the caller's connection and any open transaction.
            if (!this.bolIsExistIData) this.objIData = JalvoZo.Data.CreateData();
            IDataReader reader;
            try
            {
                objIData.CreateNewStoredProcedure("EXM_ExamDetail_GET");
                objIData.AddParameter(P_ExamDetailID, this.lngExamDetailID);
                reader = objIData.ExecStoreToDataReader();
                // No matching row returns false without setting ErrorException, so "not found" and
                // "error" look the same unless the caller clears ErrorException first.
                if (reader.Read())
                {
                    // Parse logs and records its own exception and returns false here. The reader
                    // is then closed on the shared path below.
                    if (Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;
            }
            catch (Exception ex)
            {
                // A failure on a shared connection rolls back the caller's whole transaction and
                // disconnects it. The flag is then false, so finally also calls Disconnect, and
                // later calls on this object use their own connections.
                if (this.bolIsExistIData) this.RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin EXM_ExamDetail", ex);
                this.ErrorException = ex;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData) this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Load Data
        /// </summary>
        /// <param name="lngExamDetailID">Type Nullable&lt;Int64&gt;</param>
        /// <returns>Type EXM_ExamDetail</returns>
        public EXM_ExamDetail Get(Nullable<Int64> lngExamDetailID)
        {
            // Returns a new object rather than filling this one. The connection on this instance
            // is shared with it only while the shared flag is set.
            EXM_ExamDetail objInstance = new EXM_ExamDetail();
            if (this.bolIsExistIData) objInstance.IDB = this.objIData;
            objInstance.ExamDetailID = lngExamDetailID;
            if (objInstance.Get())
                return objInstance;
            else
            {
                // Copies the inner error up. When the row was simply not found this copies
                // whatever the new object held, which is null.
                this.objErrorException = objInstance.ErrorException;
                if (bolIsExistIData && !objInstance.bolIsExistIData)
                    bolIsExistIData = false;
                return null;
            }
        }

        /// <summary>
        /// Exec Non Query
        /// </summary>
        /// <param name="storeName">Type String</param>
        /// <param name="pars">Type params object[]</param>
        /// <returns>Type bool</returns>
        public bool ExecNonQuery(String storeName, params object[] pars)
        {
            // Runs any stored procedure by name. The params array goes to AddParameter as one
            // argument, so its layout is whatever JalvoZo expects. Failures are logged with the
            // procedure name.
            if (!this.bolIsExistIData) this.objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (this.bolIsExistIData) this.RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_ExamDetail", ex);
                this.ErrorException = ex;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData) this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Exec Store To DataTable
        /// </summary>
        /// <param name="storeName">Type String</param>
        /// <param name="pars">Type params object[]</param>
        /// <returns>Type DataTable</returns>
        public DataTable GetDataTable(String storeName, params object[] pars)
        {
            // Returns null, not an empty table, when the procedure fails. Callers must check for
            // null before reading rows.
            if (!this.bolIsExistIData) this.objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (this.bolIsExistIData) this.RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_ExamDetail", ex);
                this.ErrorException = ex;
                return null;
            }
            finally
            {
                if (!this.bolIsExistIData) this.objIData.Disconnect();
            }
        }
        /// <summary>
        /// Lists every row through EXM_ExamDetail_GETALL. Returns null on failure.
        /// </summary>
        public DataTable GetAll()
        {
            return GetDataTable("EXM_ExamDetail_GETALL");
        }

        /// <summary>
        /// Search
        /// </summary>
        /// <param name="pars">Type params object[]</param>
        /// <returns>Type DataTable</returns>
        public DataTable Search(params object[] pars)
        {
            // The search filters are passed through unchanged to EXM_ExamDetail_SEARCH.
            return GetDataTable("EXM_ExamDetail_SEARCH", pars);
        }

        /// <summary>
        /// Add a record
        /// </summary>
        /// <returns>Type bool</returns>
        public bool Add()
        {
            // Inserts the current field values. Null fields are passed as they are, and
            // ExamDetailID is not sent because the procedure returns it.
            if (!this.bolIsExistIData) this.objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_ExamDetail_ADD");
                objIData.AddParameter(P_ExamID, this.lngExamID);
                objIData.AddParameter(P_QuestionID, this.lngQuestionID);
                objIData.AddParameter(P_ExamSchemaDetailID, this.lngExamSchemaDetailID);
                objIData.AddParameter(P_OrderIndex, this.intOrderIndex);
                objIData.AddParameter(P_Mark, this.decMark);
                // The procedure's single returned value becomes the new key.
                lngExamDetailID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (this.bolIsExistIData) this.RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin EXM_ExamDetail", ex);
                this.ErrorException = ex;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData) this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Update information for a record
        /// </summary>
        /// <returns>Type bool</returns>
        public bool Update()
        {
            if (!this.bolIsExistIData) this.objIData = JalvoZo.Data.CreateData();
            try
            {
                // Every column is sent, including nulls. Load the row first (Get) before changing
                // a few fields, or the unchanged ones will be written as null.
                objIData.CreateNewStoredProcedure("EXM_ExamDetail_EDIT");
                objIData.AddParameter(P_ExamDetailID, this.lngExamDetailID);
                objIData.AddParameter(P_ExamID, this.lngExamID);
                objIData.AddParameter(P_QuestionID, this.lngQuestionID);
                objIData.AddParameter(P_ExamSchemaDetailID, this.lngExamSchemaDetailID);
                objIData.AddParameter(P_OrderIndex, this.intOrderIndex);
                objIData.AddParameter(P_Mark, this.decMark);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (this.bolIsExistIData) this.RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_ExamDetail", ex);
                this.ErrorException = ex;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData) this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Delete a record
        /// </summary>
        /// <returns>Type bool</returns>
        public bool Delete()
        {
            if (!this.bolIsExistIData) this.objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_ExamDetail_DELETE");
                // Only the key is sent. A null key is passed through, and the outcome then depends
                // on the procedure.
                objIData.AddParameter(P_ExamDetailID, this.lngExamDetailID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (this.bolIsExistIData) this.RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin EXM_ExamDetail", ex);
                this.ErrorException = ex;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData) this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Delete a record by ExamDetailID
        /// </summary>
        /// <param name="lngExamDetailID">Type Nullable&lt;Int64&gt;</param>
        /// <returns>Type bool</returns>
        public bool Delete(Nullable<Int64> lngExamDetailID)
        {
            // Overwrites this object's key before deleting, so the instance now refers to the
            // deleted row.
            this.lngExamDetailID = lngExamDetailID;
            return Delete();
        }
        #endregion


        #region Transaction Methods

        /// <summary>
        /// Begin Transaction
        /// </summary>
        /// <returns></returns>
        public bool BeginTransaction()
        {
            // Always replaces objIData with a new connection, even if one was already shared. The
            // flag is only set once both Connect and BeginTransaction succeed.
            objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                this.bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {
                // A failure here is neither logged nor rolled back, and the flag keeps its earlier
                // value.
                this.objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Commit the transaction is running
        /// </summary>
        public void CommitTransaction()
        {
            // Must follow a successful BeginTransaction or an IDB assignment. After it, the
            // connection is closed and later calls open their own.
            objIData.CommitTransaction();
            objIData.Disconnect();
            this.bolIsExistIData = false;
        }

        /// <summary>
        /// Roll back when a error occur
        /// </summary>
        public void RollBackTransaction()
        {
            // Called automatically by every failing data call on a shared connection. A caller
            // that then calls it again acts on an already-disconnected object.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            this.bolIsExistIData = false;
        }
        #endregion
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public EXM_ExamDetail() { }

        /// <summary>
        /// Constructor with Primary key
        /// </summary>
        /// <param name="lngExamDetailID">Type Nullable&lt;Int64&gt;</param>
        public EXM_ExamDetail(Nullable<Int64> lngExamDetailID)
        {
            // The lookup result is discarded. A missing row or an error leaves only the key set,
            // and failure is visible only through ErrorException.
            this.lngExamDetailID = lngExamDetailID;
            Get();
        }
        #endregion


        /// <summary>
        /// AutoCreateDetail
        /// </summary>
        /// <returns>Type bool</returns>
        public bool AutoCreateDetail(Nullable<Int64> examID)
        {
            // Runs EXM_Exam_AutoCreateDetail for the given exam. The procedure decides which
            // questions are placed.
            if (!this.bolIsExistIData) this.objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_Exam_AutoCreateDetail");
                objIData.AddParameter(P_ExamID, examID);
                // The procedure's returned value overwrites this object's ExamID.
                // A non-numeric result makes the call fail and roll back any shared transaction.
                lngExamID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (this.bolIsExistIData) this.RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin EXM_ExamDetail", ex);
                this.ErrorException = ex;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData) this.objIData.Disconnect();
            }
        }

    }

}
