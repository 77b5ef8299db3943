/*
 * Maps one receipt segment record to nullable fields and runs the stored procedures that load,
 * add, edit, delete, list and search such records, plus two procedures that return a student's
 * receipts and a default money amount. Every database method follows one connection pattern
 * governed by bolIsExistIData. When the flag is false, the method creates its own IData and
 * disconnects it in finally. When the flag is true, which happens after IDB is set to a non-null
 * value or BeginTransaction succeeds, the method reuses objIData, leaves it open, and calls
 * RollBackTransaction on any exception. Failures are reported by a false or null return, with the
 * exception kept in ErrorException.
 */
using System;
using System.Data;
using JalvoZo;

namespace AccountObject
{
    public class ACC_ReceiptSegment
    {
        #region Parameters Name

        /// <summary>
        /// Stored procedure parameter names; each pairs with the C_ column constant of the same
        /// suffix below.
        /// </summary>
        public const string P_ReceiptSegmentID = "@ReceiptSegmentID";
        public const string P_ReceiptSegmentName = "@ReceiptSegmentName";
        public const string P_Year = "@Year";
        public const string P_Semester = "@Semester";
        public const string P_Money = "@Money";
        public const string P_ReceiptSegmentGroupID = "@ReceiptSegmentGroupID";
        public const string P_Description = "@Description";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";

        #endregion

        #region Columns Name

        /// <summary>
        /// Result column names read by Parse and GetDefaultMoney; the reader overload matches them
        /// against field names after upper-casing both sides.
        /// </summary>
        public const string C_ReceiptSegmentID = "ReceiptSegmentID";
        public const string C_ReceiptSegmentName = "ReceiptSegmentName";
        public const string C_Year = "Year";
        public const string C_Semester = "Semester";
        public const string C_Money = "Money";
        public const string C_ReceiptSegmentGroupID = "ReceiptSegmentGroupID";
        public const string C_Description = "Description";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";

        #endregion


        /// <summary>
        /// Passes alternating parameter names and values to GetDataTable; receiptID may be left
        /// null, and the result is null if the procedure fails.
        /// </summary>
        public DataTable ACC_ReceiptStudent_Get(long StudentID, long? receiptID)
        {
            const string store = "[ACC_ReceiptStudent_Get]";

            return GetDataTable(store, "@StudentID", StudentID, "@ReceiptID", receiptID);
        }
        /// <summary>
        /// Takes Money from the first returned row and converts it to double. Zero comes back in
        /// three cases: the procedure failed (GetDataTable returned null and ErrorException is
        /// set), no rows came back, or the Money cell is DBNull. So a zero alone does not tell a
        /// failure from a real zero amount. Example: a first row with Money 1500000 gives
        /// 1500000.0.
        /// </summary>
        public double GetDefaultMoney(int? receiptSegmentGroupID, int? receiptSegmentID, int? yearID, int? semester)
        {
            const string store = "[ACC_ReceiptSegment_GetDefaultMoney]";
            DataTable dt = GetDataTable(store, P_ReceiptSegmentGroupID, receiptSegmentGroupID, P_ReceiptSegmentID, receiptSegmentID, P_Year, yearID, P_Semester, semester);
            if (dt != null && dt.Rows.Count > 0)
            {
                return Convert.IsDBNull(dt.Rows[0][C_Money]) ? 0 : Convert.ToDouble(dt.Rows[0][C_Money]);
            }
            return 0;
        }

        #region Properties

        /// <summary>
        /// Each backing field starts as null, meaning not loaded or not set. Parse only writes a
        /// field when its column holds a non-null value, so on a reused object a DBNull column
        /// keeps the previous value instead of resetting it to null.
        /// </summary>
        string strReceiptSegmentID = null;
        public string ReceiptSegmentID
        {
            get { return strReceiptSegmentID; }
            set { strReceiptSegmentID = value; }
        }

        string strReceiptSegmentName = null;
        public string ReceiptSegmentName
        {
            get { return strReceiptSegmentName; }
            set { strReceiptSegmentName = value; }
        }

        int? intYear = null;
        public int? Year
        {
            get { return intYear; }
            set { intYear = value; }
        }

        int? intSemester = null;
        public int? Semester
        {
            get { return intSemester; }
            set { intSemester = value; }
        }

        /// <summary>
        /// GetDefaultMoney returns its amount as a separate double and never writes this field.
        /// </summary>
        decimal? decMoney = null;
        public decimal? Money
        {
            get { return decMoney; }
            set { decMoney = value; }
        }

        int? intReceiptSegmentGroupID = null;
        public int? ReceiptSegmentGroupID
        {
            get { return intReceiptSegmentGroupID; }
            set { intReceiptSegmentGroupID = value; }
        }

        string strDescription = null;
        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }

        /// <summary>
        /// CreatedDate and UpdatedDate are filled only by Parse; neither Add nor Update sends them
        /// to the database.
        /// </summary>
        DateTime? dtmCreatedDate = null;
        public DateTime? CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }

        /// <summary>
        /// Sent by Add only; Update sends UpdatedUser instead.
        /// </summary>
        string strCreatedUser = null;
        public string CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }

        DateTime? dtmUpdatedDate = null;
        public DateTime? UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }

        string strUpdatedUser = null;
        public string UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }

        /// <summary>
        /// Sets the database connection
        /// </summary>
        IData objIData = null;
        /// <summary>
        /// Assigning a non-null IData switches every database method to shared mode: they reuse
        /// this connection, leave it open and roll it back on error. Assigning null makes them open
        /// and close a fresh connection per call again. Get(string) uses this setter to hand its
        /// connection to the object it creates.
        /// </summary>
        public IData IDB
        {
            set { objIData = value; bolIsExistIData = value != null; }
            get { return objIData; }
        }

        /// <summary>
        /// Gets the exception which is occurred when executes functions in this class
        /// </summary>
        Exception objErrorException = null;
        /// <summary>
        /// Set in every catch block and not cleared by successful calls, so it may still hold an
        /// earlier call's error. Get(string) overwrites it with the child's value, which is null
        /// when no row was found.
        /// </summary>
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public ACC_ReceiptSegment()
        {
        }

        /// <summary>
        /// Creates a new ACC_ReceiptSegment object and retrieves the information from database
        /// </summary>
        public ACC_ReceiptSegment(string strReceiptSegmentID)
        {
            // The ID is stored before Get runs because Get sends it as its only parameter. A
            // constructor cannot return Get's result, so a missing row leaves every other field
            // null, and a failure shows only in ErrorException.
            this.strReceiptSegmentID = strReceiptSegmentID;
            this.Get();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Parses the information from a DataReader
        /// </summary>
        bool bolIsExistIData = false;
        /// <summary>
        /// The reader must already be positioned on a row, as Get does with Read. Walks every field
        /// and, for each name equal to a known column ignoring case, copies the value by column
        /// name. Columns the reader lacks, extra columns and DBNull values all leave fields
        /// unchanged. Example: a row with fields receiptsegmentid and Money sets only
        /// strReceiptSegmentID and decMoney. A conversion error, such as a non-numeric Year,
        /// becomes false with ErrorException set, and fields already copied keep their new values.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_ReceiptSegmentID.ToUpper()) && !Convert.IsDBNull(reader[C_ReceiptSegmentID]))
                        strReceiptSegmentID = Convert.ToString(reader[C_ReceiptSegmentID]);
                    if (reader.GetName(i).ToUpper().Equals(C_ReceiptSegmentName.ToUpper()) && !Convert.IsDBNull(reader[C_ReceiptSegmentName]))
                        strReceiptSegmentName = Convert.ToString(reader[C_ReceiptSegmentName]);
                    if (reader.GetName(i).ToUpper().Equals(C_Year.ToUpper()) && !Convert.IsDBNull(reader[C_Year]))
                        intYear = Convert.ToInt32(reader[C_Year]);
                    if (reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper()) && !Convert.IsDBNull(reader[C_Semester]))
                        intSemester = Convert.ToInt32(reader[C_Semester]);
                    if (reader.GetName(i).ToUpper().Equals(C_Money.ToUpper()) && !Convert.IsDBNull(reader[C_Money]))
                        decMoney = Convert.ToDecimal(reader[C_Money]);
                    if (reader.GetName(i).ToUpper().Equals(C_ReceiptSegmentGroupID.ToUpper()) && !Convert.IsDBNull(reader[C_ReceiptSegmentGroupID]))
                        intReceiptSegmentGroupID = Convert.ToInt32(reader[C_ReceiptSegmentGroupID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                return true;
            }
            catch (Exception objEx)
            {
                // Builds a SystemError from the connection string, a message and the exception;
                // the object is not kept.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong ACC_ReceiptSegment", objEx);
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Parses the information from a DataRow
        /// </summary>
        public bool Parse(DataRow drw)
        {
            // Unlike the reader overload, this reads all eleven columns by name, so the row's
            // table must contain every C_ column. Indexing a missing column throws
            // ArgumentException, which lands in the catch and returns false after the earlier
            // fields were already assigned.
            try
            {
                if (!Convert.IsDBNull(drw[C_ReceiptSegmentID]))
                    strReceiptSegmentID = Convert.ToString(drw[C_ReceiptSegmentID]);
                if (!Convert.IsDBNull(drw[C_ReceiptSegmentName]))
                    strReceiptSegmentName = Convert.ToString(drw[C_ReceiptSegmentName]);
                if (!Convert.IsDBNull(drw[C_Year]))
                    intYear = Convert.ToInt32(drw[C_Year]);
                if (!Convert.IsDBNull(drw[C_Semester]))
                    intSemester = Convert.ToInt32(drw[C_Semester]);
                if (!Convert.IsDBNull(drw[C_Money]))
                    decMoney = Convert.ToDecimal(drw[C_Money]);
                if (!Convert.IsDBNull(drw[C_ReceiptSegmentGroupID]))
                    intReceiptSegmentGroupID = Convert.ToInt32(drw[C_ReceiptSegmentGroupID]);
                if (!Convert.IsDBNull(drw[C_Description]))
                    strDescription = Convert.ToString(drw[C_Description]);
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
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong ACC_ReceiptSegment", objEx);
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Gets the information from database
        /// </summary>
        /// <returns>true if this method successes, otherwise returns false</returns>

        public bool Get()
        {
            // In own-connection mode a fresh IData is created here and disconnected in finally; in
            // shared mode the existing objIData is used and left open.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptSegment_GET");
                objIData.AddParameter(P_ReceiptSegmentID, strReceiptSegmentID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is read. False comes back when no row exists or Parse fails;
                // the reader is closed in both cases, and ErrorException is set only when Parse
                // fails.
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
                // In shared mode an error ends the whole transaction. RollBackTransaction rolls
                // back, disconnects and clears bolIsExistIData, so later calls on this object open
                // their own connections.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin ACC_ReceiptSegment", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                // Only connections this call created are closed here; a shared connection stays
                // open until CommitTransaction or RollBackTransaction.
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Retrieves the information from database
        /// </summary>
        /// <param name="strReceiptSegmentID">The value of ReceiptSegmentID</param>
        /// <returns>An object of ACC_ReceiptSegment class if this method successes, otherwise returns null</returns>

        public ACC_ReceiptSegment Get(string strReceiptSegmentID)
        {
            // Loads into a new object rather than this one, so this object's fields stay
            // unchanged. In shared mode the child receives objIData through IDB, so its Get runs
            // on the same connection and transaction.
            ACC_ReceiptSegment objACC_ReceiptSegment = new ACC_ReceiptSegment();
            if (bolIsExistIData)
                objACC_ReceiptSegment.IDB = objIData;
            objACC_ReceiptSegment.ReceiptSegmentID = strReceiptSegmentID;
            if (objACC_ReceiptSegment.Get())
                return objACC_ReceiptSegment;
            objErrorException = objACC_ReceiptSegment.ErrorException;
            // If the child's Get threw, it rolled back the shared connection and cleared its own
            // flag. This line mirrors that, so this object also stops treating objIData as live. A
            // plain missing row leaves both flags set and still returns null.
            if (bolIsExistIData && !objACC_ReceiptSegment.bolIsExistIData)
                bolIsExistIData = false;
            return null;
        }

        /// <summary>
        /// Executes a store that does NOT return data.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Runs any procedure by name, passing pars unchanged to AddParameter; callers in this
            // file pass alternating parameter names and values. True means ExecNonQuery completed;
            // affected row counts are not reported.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_ReceiptSegment", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Executes a store that returns data.
        /// </summary>
        /// <param name="storeName">Name of store what you want to execute.</param>
        /// <param name="pars">Value of parameters for this store. null value of parameter is allowed.</param>
        /// <returns>Dataset returned by this store.</returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            // Same connection handling as ExecNonQuery, but returns the procedure's result table,
            // or null on failure with ErrorException set. Every table-returning helper in this
            // class goes through here.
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
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_ReceiptSegment", ex);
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
        /// Calls the list procedure with no parameters.
        /// </summary>
        public DataTable GetAll()
        {
            return GetDataTable("ACC_ReceiptSegment_GETALL");
        }
        /// <summary>
        /// Forwards pars as given; their names and order must match the search procedure, and this
        /// class does not check them.
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            return GetDataTable("ACC_ReceiptSegment_SEARCH", pars);
        }

        /// <summary>
        /// Adds this ACC_ReceiptSegment in database.
        /// </summary>

        public bool Add()
        {
            // Sends eight values: ID, name, year, semester, money, group, description and
            // CreatedUser. CreatedDate, UpdatedDate and UpdatedUser are not sent.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptSegment_ADD");
                objIData.AddParameter(P_ReceiptSegmentID, strReceiptSegmentID);
                objIData.AddParameter(P_ReceiptSegmentName, strReceiptSegmentName);
                objIData.AddParameter(P_Year, intYear);
                objIData.AddParameter(P_Semester, intSemester);
                objIData.AddParameter(P_Money, decMoney);
                objIData.AddParameter(P_ReceiptSegmentGroupID, intReceiptSegmentGroupID);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin ACC_ReceiptSegment", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Updates information for this ACC_ReceiptSegment
        /// </summary>

        public bool Update()
        {
            // Sends the same values as Add, except that UpdatedUser replaces CreatedUser, so the
            // fields should be filled first, for example by Get or Parse.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptSegment_EDIT");
                objIData.AddParameter(P_ReceiptSegmentID, strReceiptSegmentID);
                objIData.AddParameter(P_ReceiptSegmentName, strReceiptSegmentName);
                objIData.AddParameter(P_Year, intYear);
                objIData.AddParameter(P_Semester, intSemester);
                objIData.AddParameter(P_Money, decMoney);
                objIData.AddParameter(P_ReceiptSegmentGroupID, intReceiptSegmentGroupID);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin ACC_ReceiptSegment", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Deletes information for this ACC_ReceiptSegment
        /// </summary>

        public bool Delete()
        {
            // Sends only strReceiptSegmentID; the other fields are ignored and keep their values
            // after the delete.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptSegment_DELETE");
                objIData.AddParameter(P_ReceiptSegmentID, strReceiptSegmentID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin ACC_ReceiptSegment", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        public bool Delete(string strReceiptSegmentID)
        {
            // Overwrites this object's ID with the argument before deleting, so the object keeps
            // that ID afterward even if the delete fails.
            this.strReceiptSegmentID = strReceiptSegmentID;
            return Delete();
        }

        /// <summary>
        /// Begins a transaction for this objACC_ReceiptSegment.
        /// Must calls CommitTransaction() if successful, or otherwise calls RollBackTransaction().
        /// </summary>

        public bool BeginTransaction()
        {
            // Creates a new IData, replacing any connection set through IDB. The flag is set only
            // after Connect and BeginTransaction both succeed, so on failure it is left as it was;
            // unlike the other methods, no SystemError is built here.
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
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Commits a transaction for this object.
        /// Must call this function if BeginTransaction() successes.
        /// </summary>

        public void CommitTransaction()
        {
            // Requires objIData to be connected inside a transaction, as after a successful
            // BeginTransaction. After committing, it disconnects and clears the flag, so the next
            // call opens its own connection.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Rolls back a transaction for this object.
        /// Must call this function if BeginTransaction() successes.
        /// </summary>
        public void RollBackTransaction()
        {
            // Also called from every catch block in shared mode, so it runs on connections set
            // through IDB as well as on those from BeginTransaction; afterward, the flag is
            // cleared.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion

    }
}
