/*
 * Maps one print-same-exam record between database stored procedures and nullable fields, and runs
 * those procedures to load, search, add, edit, delete and auto-create records. Each data method
 * follows one pattern. When no shared connection is held, it makes its own IData through
 * Data.CreateData and disconnects it in finally. When one is held through IDB or BeginTransaction,
 * it leaves the connection open and, on failure, rolls the whole transaction back. Data methods
 * catch their own failures, log them through SystemError (BeginTransaction does not log), keep
 * them in ErrorException and report false or null, while Get and the id constructor use Parse to
 * fill fields from the GET procedure's result.
 */
using System;
using JalvoZo;
using System.Data;

namespace ExamObject
{
    public class EXM_PrintSameExam
	{
		#region Bien cuc bo
        /// <summary>
        /// Backing fields for the record's columns; null means not loaded or not set, and Add and
        /// Update pass these values straight to the procedure parameters.
        /// </summary>
        private Nullable<Int64> lngPrintSameExamID = null;
        private Nullable<Int64> lngExamSchemaID = null;
        private String strPrintUser = null;
        private Nullable<DateTime> dtmPrintDate = null;
        private Nullable<Int32> intPrintCount = null;
        private Nullable<Int64> lngFromExamNo = null;
        private Nullable<Int64> lngToExamNo = null;
        private Nullable<DateTime> dtmCreatedDate = null;
        private String strCreatedUser = null;
        private Nullable<DateTime> dtmUpdatedDate = null;
        private String strUpdatedUser = null;
        /// <summary>
        /// Connection used by the data methods; while bolIsExistIData is false it is replaced on
        /// each call and disconnected at the end of that call.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True while objIData is shared, set by the IDB setter or a successful BeginTransaction
        /// and cleared by CommitTransaction and RollBackTransaction; it decides both whether a call
        /// opens its own connection and whether a failure rolls back.
        /// </summary>
        private Boolean bolIsExistIData = false;
        /// <summary>
        /// Last exception caught; it is overwritten on each failure and not cleared on success, so
        /// it is meaningful only right after a call that reported failure.
        /// </summary>
        private Exception objErrorException = null;
		#endregion

		#region Ten cac truong hoac tham so
        /// <summary>
        /// Stored procedure parameter names passed to AddParameter by the methods below.
        /// </summary>
        public const String P_PrintSameExamID = "@PrintSameExamID";
        public const String P_ExamSchemaID = "@ExamSchemaID";
        public const String P_PrintUser = "@PrintUser";
        public const String P_PrintDate = "@PrintDate";
        public const String P_PrintCount = "@PrintCount";
        public const String P_FromExamNo = "@FromExamNo";
        public const String P_ToExamNo = "@ToExamNo";
        public const String P_CreatedDate = "@CreatedDate";
        public const String P_CreatedUser = "@CreatedUser";
        public const String P_UpdatedDate = "@UpdatedDate";
        public const String P_UpdatedUser = "@UpdatedUser";
        
        /// <summary>
        /// Column names that both Parse overloads look up; Parse(IDataReader) matches them ignoring
        /// case.
        /// </summary>
        public const String C_PrintSameExamID = "PrintSameExamID";
        public const String C_ExamSchemaID = "ExamSchemaID";
        public const String C_PrintUser = "PrintUser";
        public const String C_PrintDate = "PrintDate";
        public const String C_PrintCount = "PrintCount";
        public const String C_FromExamNo = "FromExamNo";
        public const String C_ToExamNo = "ToExamNo";
        public const String C_CreatedDate = "CreatedDate";
        public const String C_CreatedUser = "CreatedUser";
        public const String C_UpdatedDate = "UpdatedDate";
        public const String C_UpdatedUser = "UpdatedUser";
		#endregion

		#region Cac store keys
		#endregion

		#region Cac phuong thuc ho tro
        /// <summary>
        /// Runs EXM_PrintSameExam_AutoCreateSameExam with only PrintSameExamID and CreatedUser, so
        /// both should be set first, for example by Add or Get; what gets created is decided by the
        /// procedure. Returns true when it runs without error.
        /// </summary>
        public bool AutoCreateExam()
        {
            // Open a per-call connection only when none is shared.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_PrintSameExam_AutoCreateSameExam");
                objIData.AddParameter(P_PrintSameExamID, this.lngPrintSameExamID);
                objIData.AddParameter(P_CreatedUser, this.strCreatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // On a shared connection the failure ends the whole transaction, which disconnects
                // it and clears bolIsExistIData, so earlier work done in that transaction is
                // undone as well.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_PrintSameExam_AutoCreateSameExam", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                // Only a connection made by this call is closed; a shared one stays open for
                // whoever owns the transaction.
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
		#endregion
	
		#region Cac Properties
        public Nullable<Int64> PrintSameExamID
        {
            get { return lngPrintSameExamID; }
            set { lngPrintSameExamID = value; }
        }

        public Nullable<Int64> ExamSchemaID
        {
            get { return lngExamSchemaID; }
            set { lngExamSchemaID = value; }
        }

        public String PrintUser
        {
            get { return strPrintUser; }
            set { strPrintUser = value; }
        }

        public Nullable<DateTime> PrintDate
        {
            get { return dtmPrintDate; }
            set { dtmPrintDate = value; }
        }

        public Nullable<Int32> PrintCount
        {
            get { return intPrintCount; }
            set { intPrintCount = value; }
        }

        public Nullable<Int64> FromExamNo
        {
            get { return lngFromExamNo; }
            set { lngFromExamNo = value; }
        }

        public Nullable<Int64> ToExamNo
        {
            get { return lngToExamNo; }
            set { lngToExamNo = value; }
        }

        public Nullable<DateTime> CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }

        public String CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }

        public Nullable<DateTime> UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }

        public String UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }

        /// <summary>
        /// Assigning a non-null IData makes every later call run on it without opening or closing
        /// it, which is how several objects join one transaction; assigning null returns to one
        /// connection per call.
        /// </summary>
        public IData IDB
        {
            set
            {
                objIData = value;
                if (value != null)
                    bolIsExistIData = true;
                else
                    bolIsExistIData = false;
            }
            get { return objIData; }
        }

		/// <summary>
		/// Settable so another instance can hand its error over, as Get(Nullable&lt;Int64&gt;)
		/// does.
		/// </summary>
		public Exception ErrorException 
		{
			set { objErrorException = value; }
			get { return objErrorException; }
		}
		#endregion

		#region Cac phuong thuc Contructor
        public EXM_PrintSameExam()
        {
        }

        /// <summary>
        /// Loads the record at once. Get's result is discarded, so a missing row leaves every field
        /// except the id null, and a failure shows only through ErrorException.
        /// </summary>
        public EXM_PrintSameExam(Nullable<Int64> lngPrintSameExamID)
        {
            this.lngPrintSameExamID = lngPrintSameExamID;
            this.Get();
        }
		#endregion

		#region Cac phuong thuc Parse du lieu
        /// <summary>
        /// Reads the current row, so the caller must already have called Read. Each column name is
        /// compared with all eleven names. A column that is absent or DBNull leaves its field
        /// unchanged, so a reused instance can keep old values: if PrintCount was 3 and the new row
        /// has PrintCount as DBNull, it stays 3. Returns false when a conversion fails, with the
        /// error kept; fields set before that point keep their new values.
        /// </summary>
        public Boolean Parse(IDataReader reader)
        {
            try
            {
                for (Int32 i = 0; i < reader.FieldCount; i++)
                {
                    // Upper-casing both sides makes the match case-insensitive, so a column named
                    // printcount still matches C_PrintCount; the value is then read by the
                    // constant name.
                    if (reader.GetName(i).ToUpper().Equals(EXM_PrintSameExam.C_PrintSameExamID.ToUpper()) && !Convert.IsDBNull(reader[EXM_PrintSameExam.C_PrintSameExamID]))
                        this.lngPrintSameExamID = Convert.ToInt64(reader[EXM_PrintSameExam.C_PrintSameExamID]);
                    if (reader.GetName(i).ToUpper().Equals(EXM_PrintSameExam.C_ExamSchemaID.ToUpper()) && !Convert.IsDBNull(reader[EXM_PrintSameExam.C_ExamSchemaID]))
                        this.lngExamSchemaID = Convert.ToInt64(reader[EXM_PrintSameExam.C_ExamSchemaID]);
                    if (reader.GetName(i).ToUpper().Equals(EXM_PrintSameExam.C_PrintUser.ToUpper()) && !Convert.IsDBNull(reader[EXM_PrintSameExam.C_PrintUser]))
                        this.strPrintUser = Convert.ToString(reader[EXM_PrintSameExam.C_PrintUser]);
                    if (reader.GetName(i).ToUpper().Equals(EXM_PrintSameExam.C_PrintDate.ToUpper()) && !Convert.IsDBNull(reader[EXM_PrintSameExam.C_PrintDate]))
                        this.dtmPrintDate = Convert.ToDateTime(reader[EXM_PrintSameExam.C_PrintDate]);
                    if (reader.GetName(i).ToUpper().Equals(EXM_PrintSameExam.C_PrintCount.ToUpper()) && !Convert.IsDBNull(reader[EXM_PrintSameExam.C_PrintCount]))
                        this.intPrintCount = Convert.ToInt32(reader[EXM_PrintSameExam.C_PrintCount]);
                    if (reader.GetName(i).ToUpper().Equals(EXM_PrintSameExam.C_FromExamNo.ToUpper()) && !Convert.IsDBNull(reader[EXM_PrintSameExam.C_FromExamNo]))
                        this.lngFromExamNo = Convert.ToInt64(reader[EXM_PrintSameExam.C_FromExamNo]);
                    if (reader.GetName(i).ToUpper().Equals(EXM_PrintSameExam.C_ToExamNo.ToUpper()) && !Convert.IsDBNull(reader[EXM_PrintSameExam.C_ToExamNo]))
                        this.lngToExamNo = Convert.ToInt64(reader[EXM_PrintSameExam.C_ToExamNo]);
                    if (reader.GetName(i).ToUpper().Equals(EXM_PrintSameExam.C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[EXM_PrintSameExam.C_CreatedDate]))
                        this.dtmCreatedDate = Convert.ToDateTime(reader[EXM_PrintSameExam.C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(EXM_PrintSameExam.C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[EXM_PrintSameExam.C_CreatedUser]))
                        this.strCreatedUser = Convert.ToString(reader[EXM_PrintSameExam.C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(EXM_PrintSameExam.C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[EXM_PrintSameExam.C_UpdatedDate]))
                        this.dtmUpdatedDate = Convert.ToDateTime(reader[EXM_PrintSameExam.C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(EXM_PrintSameExam.C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[EXM_PrintSameExam.C_UpdatedUser]))
                        this.strUpdatedUser = Convert.ToString(reader[EXM_PrintSameExam.C_UpdatedUser]);
                }
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong EXM_PrintSameExam", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Unlike the reader overload, the row must contain all eleven columns. A missing one makes
        /// the indexer throw, which is caught as a failure after the earlier fields were already
        /// assigned. DBNull values leave fields unchanged.
        /// </summary>
        public Boolean Parse(DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[EXM_PrintSameExam.C_PrintSameExamID]))
                    this.lngPrintSameExamID = Convert.ToInt64(drw[EXM_PrintSameExam.C_PrintSameExamID]);
                if (!Convert.IsDBNull(drw[EXM_PrintSameExam.C_ExamSchemaID]))
                    this.lngExamSchemaID = Convert.ToInt64(drw[EXM_PrintSameExam.C_ExamSchemaID]);
                if (!Convert.IsDBNull(drw[EXM_PrintSameExam.C_PrintUser]))
                    this.strPrintUser = Convert.ToString(drw[EXM_PrintSameExam.C_PrintUser]);
                if (!Convert.IsDBNull(drw[EXM_PrintSameExam.C_PrintDate]))
                    this.dtmPrintDate = Convert.ToDateTime(drw[EXM_PrintSameExam.C_PrintDate]);
                if (!Convert.IsDBNull(drw[EXM_PrintSameExam.C_PrintCount]))
                    this.intPrintCount = Convert.ToInt32(drw[EXM_PrintSameExam.C_PrintCount]);
                if (!Convert.IsDBNull(drw[EXM_PrintSameExam.C_FromExamNo]))
                    this.lngFromExamNo = Convert.ToInt64(drw[EXM_PrintSameExam.C_FromExamNo]);
                if (!Convert.IsDBNull(drw[EXM_PrintSameExam.C_ToExamNo]))
                    this.lngToExamNo = Convert.ToInt64(drw[EXM_PrintSameExam.C_ToExamNo]);
                if (!Convert.IsDBNull(drw[EXM_PrintSameExam.C_CreatedDate]))
                    this.dtmCreatedDate = Convert.ToDateTime(drw[EXM_PrintSameExam.C_CreatedDate]);
                if (!Convert.IsDBNull(drw[EXM_PrintSameExam.C_CreatedUser]))
                    this.strCreatedUser = Convert.ToString(drw[EXM_PrintSameExam.C_CreatedUser]);
                if (!Convert.IsDBNull(drw[EXM_PrintSameExam.C_UpdatedDate]))
                    this.dtmUpdatedDate = Convert.ToDateTime(drw[EXM_PrintSameExam.C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[EXM_PrintSameExam.C_UpdatedUser]))
                    this.strUpdatedUser = Convert.ToString(drw[EXM_PrintSameExam.C_UpdatedUser]);
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong EXM_PrintSameExam", ex);
                objErrorException = ex;
                return false;
            }
        }
          
		#endregion

		#region Cac phuong thuc CRUD du lieu
        /// <summary>
        /// Calls EXM_PrintSameExam_GET with the current PrintSameExamID. Returns true only when a
        /// row was read and parsed. When no row comes back it returns false and leaves the fields
        /// as they were.
        /// </summary>
        public Boolean Get()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            IDataReader reader = null;
            try
            {
                objIData.CreateNewStoredProcedure("EXM_PrintSameExam_GET");
                objIData.AddParameter(P_PrintSameExamID, this.lngPrintSameExamID);
                reader = objIData.ExecStoreToDataReader();
                // Only the first row is parsed; any further rows are ignored.
                if (reader.Read())
                {
                    if (this.Parse(reader))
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
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin EXM_PrintSameExam", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Builds and returns a separate instance that shares this object's connection, while it is
        /// shared, so it can read inside the current transaction. On failure it copies that instance's
        /// error here and returns null.
        /// </summary>
        public EXM_PrintSameExam Get(Nullable<Int64> lngPrintSameExamID)
        {
            EXM_PrintSameExam objExam_PrintSameExam = new EXM_PrintSameExam();
            if (bolIsExistIData)
                objExam_PrintSameExam.IDB = objIData;
            objExam_PrintSameExam.PrintSameExamID = lngPrintSameExamID;
            if (objExam_PrintSameExam.Get())
                return objExam_PrintSameExam;
            this.objErrorException = objExam_PrintSameExam.ErrorException;
            // The child can only have cleared its flag by rolling back the shared transaction,
            // which also disconnected the shared IData. For example, if the parent is inside
            // BeginTransaction and the child's Get throws, the child's flag goes false. The parent
            // then clears its own flag, so its next call opens a fresh connection instead of using
            // the closed one.
            if (bolIsExistIData && !objExam_PrintSameExam.bolIsExistIData)
                bolIsExistIData = false;
            return null;
        }

        /// <summary>
        /// Runs any procedure that returns no rows. The pars array goes unchanged to
        /// AddParameter(params object[]), so its layout is whatever that overload expects. Failures
        /// are logged with the procedure name.
        /// </summary>
        public Boolean ExecNonQuery(String storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_PrintSameExam", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Same pattern as ExecNonQuery, but it returns the procedure's result as a DataTable, or
        /// null on failure, so callers must check for null before using it.
        /// </summary>
        public DataTable GetDataTable(String storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_PrintSameExam", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Runs the GETALL procedure with no parameters; the result follows GetDataTable's rules,
        /// including null on failure.
        /// </summary>
        public DataTable GetAll()
        {
            return this.GetDataTable("EXM_PrintSameExam_GETALL");
        }

        /// <summary>
        /// Forwards the caller's parameters unchanged to EXM_PrintSameExam_SEARCH.
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            return this.GetDataTable("EXM_PrintSameExam_SEARCH", pars);
        }

        /// <summary>
        /// Inserts from the current fields without sending PrintSameExamID, CreatedDate,
        /// UpdatedDate or UpdatedUser. On success the id field holds the key the procedure
        /// returned, so Update, Delete or AutoCreateExam on the same instance then address the new
        /// row.
        /// </summary>
        public Boolean Add()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_PrintSameExam_ADD");
                objIData.AddParameter(P_ExamSchemaID, this.lngExamSchemaID);
                objIData.AddParameter(P_PrintUser, this.strPrintUser);
                objIData.AddParameter(P_PrintDate, this.dtmPrintDate);
                objIData.AddParameter(P_PrintCount, this.intPrintCount);
                objIData.AddParameter(P_FromExamNo, this.lngFromExamNo);
                objIData.AddParameter(P_ToExamNo, this.lngToExamNo);
                objIData.AddParameter(P_CreatedUser, this.strCreatedUser);
                // The new key comes back as text from ExecStoreToString, so an empty or
                // non-numeric result throws and lands in the catch, returning false with
                // PrintSameExamID left unchanged.
                this.lngPrintSameExamID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin EXM_PrintSameExam", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Sends the id, the editable fields and UpdatedUser. CreatedUser and both dates are not
        /// sent, so changing them on the instance has no effect here.
        /// </summary>
        public Boolean Update()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_PrintSameExam_EDIT");
                objIData.AddParameter(P_PrintSameExamID, this.lngPrintSameExamID);
                objIData.AddParameter(P_ExamSchemaID, this.lngExamSchemaID);
                objIData.AddParameter(P_PrintUser, this.strPrintUser);
                objIData.AddParameter(P_PrintDate, this.dtmPrintDate);
                objIData.AddParameter(P_PrintCount, this.intPrintCount);
                objIData.AddParameter(P_FromExamNo, this.lngFromExamNo);
                objIData.AddParameter(P_ToExamNo, this.lngToExamNo);
                objIData.AddParameter(P_UpdatedUser, this.strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_PrintSameExam", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Deletes by the current PrintSameExamID only; the other fields are not sent.
        /// </summary>
        public Boolean Delete()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_PrintSameExam_DELETE");
                objIData.AddParameter(P_PrintSameExamID, this.lngPrintSameExamID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin EXM_PrintSameExam", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Overwrites this instance's id before deleting, so afterwards the object still holds the
        /// deleted id.
        /// </summary>
        public Boolean Delete(Nullable<Int64> lngPrintSameExamID)
        {
            this.lngPrintSameExamID = lngPrintSameExamID;
            return this.Delete();
        }

        /// <summary>
        /// Always makes a new IData, replacing any held one, then connects and opens a transaction;
        /// bolIsExistIData is set only after both steps succeed. A failure is kept in
        /// ErrorException but not logged through SystemError. Hand IDB to other instances to enlist
        /// them, then end with CommitTransaction or RollBackTransaction.
        /// </summary>
        public Boolean BeginTransaction()
        {
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {
                this.objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Expects a transaction started by BeginTransaction. Clearing the flag makes later calls
        /// open and close their own connection again. Exceptions from the commit are not caught
        /// here and reach the caller.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Also called from each data method's catch while the connection is shared. After such a
        /// method returns false, the transaction has already ended, and calling this again acts on
        /// a disconnected IData.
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
