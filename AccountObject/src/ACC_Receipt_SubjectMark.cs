/*
 * Loads, saves and deletes one record keyed by ReceiptID and SubjectMarkID, which also carries
 * Money and Description. It does this through named stored procedures run on a JalvoZo IData
 * object. Each data method either reuses a shared IData (set through IDB or opened by
 * BeginTransaction) or creates its own and disconnects it in finally. The private flag
 * bolIsExistIData decides which. When a call fails on a shared IData, the method rolls the
 * transaction back, which also disconnects and clears the flag. Failures are logged through
 * SystemError and kept in ErrorException, never rethrown, and the method returns false or null
 * instead.
 */
using System;
using System.Data;
using JalvoZo;
namespace AccountObject
{
	public class ACC_Receipt_SubjectMark
	{
        #region Params
        /// <summary>
        /// Parameter names passed to the stored procedures; Get, Add, Update, Delete and GetList
        /// use them to bind the fields.
        /// </summary>
        public const string P_ReceiptID = "@ReceiptID";
        public const string P_SubjectMarkID = "@SubjectMarkID";
        public const string P_Money = "@Money";
        public const string P_Description = "@Description";
        #endregion

        #region Columns Name
        /// <summary>
        /// Column names that both Parse overloads look up in query results.
        /// </summary>
        public const string C_ReceiptID = "ReceiptID";
        public const string C_SubjectMarkID = "SubjectMarkID";
        public const string C_Money = "Money";
        public const string C_Description = "Description";
        #endregion

        #region Properties
        /// <summary>
        /// Null means the value was never set or loaded. Parse skips DBNull columns, so a field
        /// keeps any earlier value when the database returns null for it.
        /// </summary>
        private long? lngReceiptID = null;
        public long? ReceiptID
        {
            get { return lngReceiptID; }
            set { lngReceiptID = value; }
        }

        private long? lngSubjectMarkID = null;
        public long? SubjectMarkID
        {
            get { return lngSubjectMarkID; }
            set { lngSubjectMarkID = value; }
        }

        private decimal? decMoney = null;
        public decimal? Money
        {
            get { return decMoney; }
            set { decMoney = value; }
        }

        private string strDescription = null;
        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }

        #endregion

        #region Extend Properties

        /// <summary>
        /// The setter also sets bolIsExistIData. A non-null IData makes every later call reuse it
        /// and leave it connected. Setting null sends calls back to opening and closing their own
        /// connection.
        /// </summary>
        private IData objIData = null;
        public IData IDB
        {
            set
            {
                objIData = value;
                bolIsExistIData = (value != null);
            }
            get { return objIData; }
        }

        /// <summary>
        /// True while a connection from outside or from BeginTransaction is in use.
        /// CommitTransaction and RollBackTransaction set it back to false.
        /// </summary>
        private bool bolIsExistIData = false;

        /// <summary>
        /// Holds the last caught exception. Success never clears it, so read it only right after a
        /// false or null result.
        /// </summary>
        private Exception objErrorException = null;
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

        #region Methods

        /// <summary>
        /// Parse IDataReader to object
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Walks every reader column and compares its name in upper case to each known
                // column, so a column named "money" still fills Money. Columns absent from the
                // result set leave their fields untouched. The value is then read by name, not by
                // index i.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_ReceiptID.ToUpper()) &&
                        !Convert.IsDBNull(reader[C_ReceiptID]))
                        lngReceiptID = Convert.ToInt64(reader[C_ReceiptID]);
                    if (reader.GetName(i).ToUpper().Equals(C_SubjectMarkID.ToUpper()) &&
                        !Convert.IsDBNull(reader[C_SubjectMarkID]))
                        lngSubjectMarkID = Convert.ToInt64(reader[C_SubjectMarkID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Money.ToUpper()) &&
                        !Convert.IsDBNull(reader[C_Money]))
                        decMoney = Convert.ToDecimal(reader[C_Money]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) &&
                        !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Built only for its side effect of recording the error; the instance is not kept.
                new JalvoZo.SystemError(SystemConfig.ConnectionString,
                    "Lỗi khi Parse(IDataReader) trong ACC_Receipt_SubjectMark", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Parse DataRow to ACC_Receipt_SubjectMark
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                // Unlike the reader overload, this indexes the row by name directly. A DataRow
                // missing any of the four columns throws, which lands in the catch and returns
                // false, possibly after some fields were already set.
                if (!Convert.IsDBNull(drw[C_ReceiptID]))
                    lngReceiptID = Convert.ToInt64(drw[C_ReceiptID]);
                if (!Convert.IsDBNull(drw[C_SubjectMarkID]))
                    lngSubjectMarkID = Convert.ToInt64(drw[C_SubjectMarkID]);
                if (!Convert.IsDBNull(drw[C_Money]))
                    decMoney = Convert.ToDecimal(drw[C_Money]);
                if (!Convert.IsDBNull(drw[C_Description]))
                    strDescription = Convert.ToString(drw[C_Description]);

                return true;
            }
            catch (Exception ex)
            {
                new JalvoZo.SystemError(SystemConfig.ConnectionString,
                    "Lỗi khi Parse(DataRow) trong ACC_Receipt_SubjectMark", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Get 1 record
        /// </summary>
        public bool Get()
        {
            // Without a shared IData, a private one is created here and disconnected in finally.
            // With one, the caller owns the connection and it stays open.
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                IDataReader reader;
                // Uses the current ReceiptID and SubjectMarkID, so set both before calling.
                objIData.CreateNewStoredProcedure("ACC_Receipt_SubjectMark_GET");
                objIData.AddParameter(P_ReceiptID, lngReceiptID);
                objIData.AddParameter(P_SubjectMarkID, lngSubjectMarkID);
                reader = objIData.ExecStoreToDataReader();
                // Only the first row is read. An empty result returns false without setting
                // ErrorException, so a stale exception from an earlier call may still be there.
                if (reader.Read())
                {
                    if (Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                    else
                    {
                        reader.Close();
                        return false;
                    }
                }
                else
                {
                    reader.Close();
                    return false;
                }
            }
            catch (Exception ex)
            {
                // On a shared IData the error ends the caller's whole transaction and disconnects
                // it. After that the flag is false and later calls on this object open their own
                // connections.
                if (bolIsExistIData)
                    RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin ACC_Receipt_SubjectMark", ex);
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
        /// Get 1 record
        /// </summary>
        public ACC_Receipt_SubjectMark Get(long? lngReceiptID, long? lngSubjectMarkID)
        {
            // Loads into a fresh instance, so this object's own fields stay unchanged. The new
            // instance gets the shared IData when one is in use, so it reads inside the same
            // transaction.
            ACC_Receipt_SubjectMark objACC_Receipt_SubjectMark = new ACC_Receipt_SubjectMark();
            if (bolIsExistIData)
                objACC_Receipt_SubjectMark.IDB = objIData;
            objACC_Receipt_SubjectMark.ReceiptID = lngReceiptID;
            objACC_Receipt_SubjectMark.SubjectMarkID = lngSubjectMarkID;
            if (objACC_Receipt_SubjectMark.Get())
            {
                return objACC_Receipt_SubjectMark;
            }
            else
            {
                // Copies the inner error outward, because the caller only sees this object.
                objErrorException = objACC_Receipt_SubjectMark.ErrorException;
                // If the inner Get failed and rolled back the shared IData, its flag went false.
                // Copying it stops this object from treating the closed connection as still
                // active.
                if (bolIsExistIData) bolIsExistIData = objACC_Receipt_SubjectMark.bolIsExistIData;
                return null;
            }
        }

        /// <summary>
        /// Execute a store
        /// </summary>
        /// <param name="pars">{pars name, par value}</param>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Same connection pattern as Get. Per the doc comment, pars alternates parameter names
            // and values, for example "@ReceiptID", 5, and is handed to AddParameter in one call.
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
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
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_Receipt_SubjectMark", ex);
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
        /// Return DataTable that is resulted when execute storeName
        /// </summary>
        /// <param name="pars">{pars name, par value}</param>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // Returns the procedure's result as a table. Any failure returns null instead, so
                // callers must check for null before using rows.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_Receipt_SubjectMark", ex);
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
        /// Return all records
        /// </summary>
        public DataTable GetAll()
        {
            // Calls the procedure with no parameters.
            return GetDataTable("ACC_Receipt_SubjectMark_GETALL");
        }
        /// <summary>
        /// Search records
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            // The search arguments pass straight through, in the same name-value pairs as
            // GetDataTable.
            return GetDataTable("ACC_Receipt_SubjectMark_SEARCH", pars);
        }
        /// <summary>
        /// Add 1 record
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                // Sends all four fields, in the same parameter order as Update. Null fields are
                // passed as given, and how they are stored depends on AddParameter and the
                // procedure.
                objIData.CreateNewStoredProcedure("ACC_Receipt_SubjectMark_ADD");
                objIData.AddParameter(P_ReceiptID, lngReceiptID);
                objIData.AddParameter(P_SubjectMarkID, lngSubjectMarkID);
                objIData.AddParameter(P_Money, decMoney);
                objIData.AddParameter(P_Description, strDescription);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin ACC_Receipt_SubjectMark", ex);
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
        /// Update 1 record
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                // Identifies the row by the two key fields and sends Money and Description as the
                // new values.
                objIData.CreateNewStoredProcedure("ACC_Receipt_SubjectMark_EDIT");
                objIData.AddParameter(P_ReceiptID, lngReceiptID);
                objIData.AddParameter(P_SubjectMarkID, lngSubjectMarkID);
                objIData.AddParameter(P_Money, decMoney);
                objIData.AddParameter(P_Description, strDescription);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin ACC_Receipt_SubjectMark", ex);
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
        /// Delete 1 record
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                // Sends only the two key fields; Money and Description are ignored.
                objIData.CreateNewStoredProcedure("ACC_Receipt_SubjectMark_DELETE");
                objIData.AddParameter(P_ReceiptID, lngReceiptID);
                objIData.AddParameter(P_SubjectMarkID, lngSubjectMarkID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin ACC_Receipt_SubjectMark", ex);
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
        /// Overwrites this object's key fields before deleting, so afterwards the object refers to
        /// the deleted pair.
        /// </summary>
        public bool Delete(long? lngReceiptID, long? lngSubjectMarkID)
        {
            this.lngReceiptID = lngReceiptID;
            this.lngSubjectMarkID = lngSubjectMarkID;
            return Delete();
        }

        /// <summary>
        /// Always creates a new IData, replacing any set through IDB. The flag becomes true only
        /// after both Connect and BeginTransaction succeed. Unlike the other methods, a failure
        /// here is not logged; it is only stored in ErrorException.
        /// </summary>
        public bool BeginTransaction()
        {
            objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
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
        /// Needs a shared IData from BeginTransaction or IDB, since objIData is used without a null
        /// check. It commits, disconnects and clears the flag in that order, so later calls use
        /// private connections again.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Also called from the catch blocks of the data methods. Besides undoing the transaction,
        /// it closes the shared connection for every object that holds it.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        #endregion

        #region Constructor

        public ACC_Receipt_SubjectMark()
        {
        }

        /// <summary>
        /// Loads the record at once but discards Get's result. A missing row or an error leaves
        /// Money and Description null, and only ErrorException tells the two cases apart.
        /// </summary>
        public ACC_Receipt_SubjectMark(long? lngReceiptID, long? lngSubjectMarkID)
        {
            this.lngReceiptID = lngReceiptID;
            this.lngSubjectMarkID = lngSubjectMarkID;
            Get();
        }
        #endregion

        #region Customize
        /// <summary>
        /// Binds only ReceiptID, so the procedure gets no SubjectMarkID and acts on the receipt as
        /// a whole. Otherwise it follows the same connection and rollback pattern as Delete.
        /// </summary>
        public bool DeleteOfReceipt()
        {

            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_Receipt_SubjectMark_DeleteOfReceipt");
                objIData.AddParameter(P_ReceiptID, lngReceiptID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin ACC_Receipt_SubjectMark", ex);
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
        /// StoreProcedure: [ACC_Receipt_SubjectMark_GetList]
        /// </summary>
        public DataTable GetList(long studentID, long? receiptID, int? receiptSegmentGroupID) {
            // StudentID is always sent as a value, while ReceiptID and ReceiptSegmentGroupID may
            // be null. The result follows GetDataTable: a table, or null on failure.
            const string store = "[ACC_Receipt_SubjectMark_GetList]";
            return GetDataTable(store,
                 "@StudentID", studentID,
                 P_ReceiptID, receiptID,
                 "@ReceiptSegmentGroupID", receiptSegmentGroupID);
        }
        #endregion
    }
}
