/*
 * Maps one receipt-book record to nullable fields and moves it to and from the database through
 * stored procedures. Get and Parse fill the fields, and Add, Update and Delete send them back. The
 * pair objIData and bolIsExistIData decides whether each call opens and closes its own connection
 * or uses a shared one set through IDB or BeginTransaction. For a shared transaction, call
 * BeginTransaction, then the data methods, then CommitTransaction, or RollBackTransaction, which
 * the data methods also call themselves on failure. Data methods log errors through SystemError,
 * keep the exception in ErrorException, and return false or null instead of throwing.
 */
using System;
using System.Data;
using JalvoZo;
namespace AccountObject
{
    /// <summary>
    /// Sổ chứng từ
    /// </summary>	
    public class ACC_ReceiptBook
    {
     #region Parameter(s)

        /// <summary>
        /// Names of stored-procedure parameters, each paired with the C_ column of the same suffix
        /// below.
        /// </summary>
        public const string P_ReceiptBookID = "@ReceiptBookID";	
        public const string P_ReceiptBookCode = "@ReceiptBookCode";	
        public const string P_ReceiptBookCode2 = "@ReceiptBookCode2";	
        public const string P_StartReceiptNo = "@StartReceiptNo";	
        public const string P_TotalReceiptNo = "@TotalReceiptNo";	
        public const string P_Description = "@Description";	
        public const string P_ReceiptSegmentGroupID = "@ReceiptSegmentGroupID";	
        public const string P_YearID = "@YearID";	
        public const string P_IsActived = "@IsActived";	
        public const string P_CreatedDate = "@CreatedDate";	
        public const string P_CreatedUser = "@CreatedUser";	
        public const string P_UpdatedDate = "@UpdatedDate";	
        public const string P_UpdatedUser = "@UpdatedUser";	
        #endregion

        #region Column(s)

        /// <summary>
        /// Result column names that Parse reads. Parse(IDataReader) matches them to field names
        /// case-insensitively, while Parse(DataRow) indexes the row by these exact strings.
        /// </summary>
        public const string C_ReceiptBookID = "ReceiptBookID";	
        public const string C_ReceiptBookCode = "ReceiptBookCode";	
        public const string C_ReceiptBookCode2 = "ReceiptBookCode2";	
        public const string C_StartReceiptNo = "StartReceiptNo";	
        public const string C_TotalReceiptNo = "TotalReceiptNo";	
        public const string C_Description = "Description";	
        public const string C_ReceiptSegmentGroupID = "ReceiptSegmentGroupID";	
        public const string C_YearID = "YearID";	
        public const string C_IsActived = "IsActived";	
        public const string C_CreatedDate = "CreatedDate";	
        public const string C_CreatedUser = "CreatedUser";	
        public const string C_UpdatedDate = "UpdatedDate";	
        public const string C_UpdatedUser = "UpdatedUser";	
        #endregion

        #region Query
        /// <summary>
        /// Hiển thị danh sách dialog nhâp chứng từ
        /// </summary>
        /// <param name="receiptBookID">Mã sổ chứng từ</param>
        /// <returns></returns>
        public DataTable GetForAddReceipt(int receiptBookID)
        {
            // The brackets are part of the name string sent to the stored-procedure call.
            string spName = "[ACC_ReceiptBook_GetForAddReceipt]";
            // Goes through GetDataTable as a name followed by its value, so a failure returns null
            // with ErrorException set rather than an empty table.
            return GetDataTable(spName, P_ReceiptBookID, receiptBookID);
        }
        #endregion
        #region Properties

        /// <summary>
        /// Int
        /// </summary>
        private int? intReceiptBookID = null;
        public int? ReceiptBookID
        {
            get { return intReceiptBookID; }
            set { intReceiptBookID = value;}
        }
        /// <summary>
        /// String
        /// </summary>
        private string strReceiptBookCode = null;
        public string ReceiptBookCode
        {
            get { return strReceiptBookCode; }
            set { strReceiptBookCode = value;}
        }
        /// <summary>
        /// String
        /// </summary>
        private string strReceiptBookCode2 = null;
        public string ReceiptBookCode2
        {
            get { return strReceiptBookCode2; }
            set { strReceiptBookCode2 = value;}
        }
        /// <summary>
        /// String
        /// </summary>
        private string strStartReceiptNo = null;
        /// <summary>
        /// The start number is kept as a string, while the total count is an int?, and Parse and
        /// Add keep these types.
        /// </summary>
        public string StartReceiptNo
        {
            get { return strStartReceiptNo; }
            set { strStartReceiptNo = value;}
        }
        /// <summary>
        /// Int
        /// </summary>
        private int? intTotalReceiptNo = null;
        public int? TotalReceiptNo
        {
            get { return intTotalReceiptNo; }
            set { intTotalReceiptNo = value;}
        }
        /// <summary>
        /// String
        /// </summary>
        private string strDescription = null;
        public string Description
        {
            get { return strDescription; }
            set { strDescription = value;}
        }
        /// <summary>
        /// Int
        /// </summary>
        private int? intReceiptSegmentGroupID = null;
        public int? ReceiptSegmentGroupID
        {
            get { return intReceiptSegmentGroupID; }
            set { intReceiptSegmentGroupID = value;}
        }
        /// <summary>
        /// Int
        /// </summary>
        private int? intYearID = null;
        public int? YearID
        {
            get { return intYearID; }
            set { intYearID = value;}
        }
        /// <summary>
        /// Bool
        /// </summary>
        private bool bolIsActived;
        /// <summary>
        /// Unlike the other fields this is a plain bool defaulting to false, so it has no unset
        /// state and Add and Update always send a value for it.
        /// </summary>
        public bool IsActived
        {
            get { return bolIsActived; }
            set { bolIsActived = value;}
        }
        /// <summary>
        /// DateTime
        /// </summary>
        private DateTime? dtmCreatedDate = null;
        public DateTime? CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value;}
        }
        /// <summary>
        /// String
        /// </summary>
        private string strCreatedUser = null;
        public string CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value;}
        }
        /// <summary>
        /// DateTime
        /// </summary>
        private DateTime? dtmUpdatedDate = null;
        public DateTime? UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value;}
        }
        /// <summary>
        /// String
        /// </summary>
        private string strUpdatedUser = null;
        public string UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value;}
        }
        #endregion

        #region Constructor

        public ACC_ReceiptBook()
        {
        }
        /// <summary>
        /// Loads at once, but the bool from Get is discarded. After a failed or empty load only the
        /// ID is set, and the caller must check the fields or ErrorException.
        /// </summary>
        public ACC_ReceiptBook(int? intReceiptBookID)
        {
            this.intReceiptBookID = intReceiptBookID;
            // No IDB has been assigned yet, so this Get opens and disconnects its own connection.
            this.Get();
        }
        #endregion
        #region Data Access Methods
	
        /// <summary>
        /// When bolIsExistIData is true, the connection belongs to the caller or to an open
        /// transaction, and the data methods skip Disconnect in their finally blocks.
        /// </summary>
        private IData objIData = null;
        private bool bolIsExistIData = false;
        /// <summary>
        /// Gets or Sets the IData value.
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            // Assigning null clears the flag, so later calls go back to creating a connection per
            // call.
            set { objIData = value;bolIsExistIData = value != null; }
        }
        /// <summary>
        /// Holds the last caught exception. The methods shown only overwrite it, so a value from an
        /// earlier failure stays after later successful calls.
        /// </summary>
        private Exception objErrorException = null;
        /// <summary>
        /// Gets or Sets the Throw Error Exceptions value.
        /// </summary>
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value;}
        }

        /// <summary>
        /// Parse(IDataReader)
        /// </summary>
        /// <param name="reader"></param>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // For each result field, its name is tested against all thirteen columns. A column
                // missing from the result, or holding DBNull, leaves the field's earlier value in
                // place instead of setting it to null.
                for (int i = 0; i < reader.FieldCount; i++)
                {
    		      // After the name matches, the value is read by the constant name rather than by
    		      // index i, so the reader's own name lookup picks the column.
    		      if (reader.GetName(i).ToUpper().Equals(C_ReceiptBookID.ToUpper()) && !Convert.IsDBNull(reader[C_ReceiptBookID])) intReceiptBookID = Convert.ToInt32(reader[C_ReceiptBookID]);
					if (reader.GetName(i).ToUpper().Equals(C_ReceiptBookCode.ToUpper()) && !Convert.IsDBNull(reader[C_ReceiptBookCode])) strReceiptBookCode = Convert.ToString(reader[C_ReceiptBookCode]);
					if (reader.GetName(i).ToUpper().Equals(C_ReceiptBookCode2.ToUpper()) && !Convert.IsDBNull(reader[C_ReceiptBookCode2])) strReceiptBookCode2 = Convert.ToString(reader[C_ReceiptBookCode2]);
					if (reader.GetName(i).ToUpper().Equals(C_StartReceiptNo.ToUpper()) && !Convert.IsDBNull(reader[C_StartReceiptNo])) strStartReceiptNo = Convert.ToString(reader[C_StartReceiptNo]);
					if (reader.GetName(i).ToUpper().Equals(C_TotalReceiptNo.ToUpper()) && !Convert.IsDBNull(reader[C_TotalReceiptNo])) intTotalReceiptNo = Convert.ToInt32(reader[C_TotalReceiptNo]);
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(i).ToUpper().Equals(C_ReceiptSegmentGroupID.ToUpper()) && !Convert.IsDBNull(reader[C_ReceiptSegmentGroupID])) intReceiptSegmentGroupID = Convert.ToInt32(reader[C_ReceiptSegmentGroupID]);
					if (reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()) && !Convert.IsDBNull(reader[C_YearID])) intYearID = Convert.ToInt32(reader[C_YearID]);
					// A numeric or bit value goes through Convert.ToBoolean, so any non-zero
					// number gives true.
					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                return true;
            }
            catch (Exception ex)
            {
                // The SystemError object is built only for its constructor's effect and is not
                // kept.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong ACC_ReceiptBook", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Parse(DataRow)
        /// </summary>
        /// <param name="drw"></param>
        public bool Parse(DataRow drw)
        {
            try
            {
                // Unlike the reader version, this needs every one of the thirteen columns in the
                // row's table. A missing one makes the indexer throw, which is caught here, and
                // the fields assigned before it keep their new values.
                if (!Convert.IsDBNull(drw[C_ReceiptBookID])) intReceiptBookID = Convert.ToInt32(drw[C_ReceiptBookID]);
				if (!Convert.IsDBNull(drw[C_ReceiptBookCode])) strReceiptBookCode = Convert.ToString(drw[C_ReceiptBookCode]);
				if (!Convert.IsDBNull(drw[C_ReceiptBookCode2])) strReceiptBookCode2 = Convert.ToString(drw[C_ReceiptBookCode2]);
				if (!Convert.IsDBNull(drw[C_StartReceiptNo])) strStartReceiptNo = Convert.ToString(drw[C_StartReceiptNo]);
				if (!Convert.IsDBNull(drw[C_TotalReceiptNo])) intTotalReceiptNo = Convert.ToInt32(drw[C_TotalReceiptNo]);
				if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
				if (!Convert.IsDBNull(drw[C_ReceiptSegmentGroupID])) intReceiptSegmentGroupID = Convert.ToInt32(drw[C_ReceiptSegmentGroupID]);
				if (!Convert.IsDBNull(drw[C_YearID])) intYearID = Convert.ToInt32(drw[C_YearID]);
				if (!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);

                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong ACC_ReceiptBook", ex);
                objErrorException = ex;
                return false;
            }
        }
        /// <summary>
        /// Get()
        /// </summary>
        public bool Get()
        {
            IDataReader reader;
            // With no shared connection, each call creates its own, and the finally block
            // disconnects it.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptBook_GET");
                // Only the ID is sent, so it must be set through the constructor or property
                // before this runs.
                objIData.AddParameter(P_ReceiptBookID, intReceiptBookID);
                
                reader = objIData.ExecStoreToDataReader();
                // Only the first row is read. When no row comes back, the method returns false and
                // ErrorException is left unchanged.
                if (reader.Read())
                {
                    // If Parse fails, control drops to the Close below and false is returned, with
                    // Parse's exception already stored.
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
                // On a shared connection a failure rolls back the whole transaction. Because
                // RollBackTransaction clears the flag, the finally block then also calls
                // Disconnect.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin ACC_ReceiptBook", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                // Disconnects only a connection this call created.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Get(int? intReceiptBookID)
        /// </summary>
        public ACC_ReceiptBook Get(int? intReceiptBookID)
        {
            // A fresh instance is loaded, and this object's own fields stay untouched whether or
            // not the load works.
            ACC_ReceiptBook objInstance = new ACC_ReceiptBook();
            // Passing the shared connection lets the load run inside the caller's open
            // transaction.
            if (bolIsExistIData) objInstance.IDB = objIData;
            objInstance.ReceiptBookID = intReceiptBookID;
            if (objInstance.Get())
                return objInstance;
            else
            {
                objErrorException = objInstance.ErrorException;
                // If the child rolled back, its flag is now false, and copying it marks this
                // object as no longer holding a live shared connection.
                if (bolIsExistIData) bolIsExistIData = objInstance.bolIsExistIData;
                return null;
            }
        }
        /// <summary>
        /// ExecNonQuery
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The array is handed over unchanged. GetForAddReceipt shows the layout callers
                // use: a parameter name followed by its value.
                objIData.AddParameter(pars);
                
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_ReceiptBook", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// GetDataTable(string storeName, params object[] pars)
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The table is returned from inside try, but the finally block still disconnects
                // an owned connection before the caller gets it.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_ReceiptBook", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// GetAll()
        /// </summary>
        public DataTable GetAll()
        {
            // Sends no parameters.
            return GetDataTable("ACC_ReceiptBook_GETALL");
        }
        /// <summary>
        /// Search(params object[] pars)
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            // The caller's name and value pairs pass straight through, as in GetDataTable.
            return GetDataTable("ACC_ReceiptBook_SEARCH", pars);
        }
        /// <summary>
        /// Add()
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // Add sends no ID and no dates, and it sends CreatedUser but not UpdatedUser.
                objIData.CreateNewStoredProcedure("ACC_ReceiptBook_ADD");
                objIData.AddParameter(P_ReceiptBookCode, strReceiptBookCode);
				objIData.AddParameter(P_ReceiptBookCode2, strReceiptBookCode2);
				objIData.AddParameter(P_StartReceiptNo, strStartReceiptNo);
				objIData.AddParameter(P_TotalReceiptNo, intTotalReceiptNo);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_ReceiptSegmentGroupID, intReceiptSegmentGroupID);
				objIData.AddParameter(P_YearID, intYearID);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);

                // The procedure's scalar result, read as a string, becomes the new ID. For example
                // "42" gives 42, a null string gives 0, and a non-numeric string throws and is
                // caught below.
                intReceiptBookID = Convert.ToInt32(objIData.ExecStoreToString());
                
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin ACC_ReceiptBook", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Update()
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // The row is chosen by intReceiptBookID, so it must come from Get, Parse, Add or
                // the property. UpdatedUser is sent here instead of CreatedUser.
                objIData.CreateNewStoredProcedure("ACC_ReceiptBook_EDIT");
                objIData.AddParameter(P_ReceiptBookID, intReceiptBookID);
				objIData.AddParameter(P_ReceiptBookCode, strReceiptBookCode);
				objIData.AddParameter(P_ReceiptBookCode2, strReceiptBookCode2);
				objIData.AddParameter(P_StartReceiptNo, strStartReceiptNo);
				objIData.AddParameter(P_TotalReceiptNo, intTotalReceiptNo);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_ReceiptSegmentGroupID, intReceiptSegmentGroupID);
				objIData.AddParameter(P_YearID, intYearID);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);

                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin ACC_ReceiptBook", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Delete()
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptBook_DELETE");
                // Only the ID identifies the row to remove.
                objIData.AddParameter(P_ReceiptBookID, intReceiptBookID);

                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin ACC_ReceiptBook", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Delete(int? intReceiptBookID)
        /// </summary>
        public bool Delete(int? intReceiptBookID)
        {
            // This overwrites the object's own ID before running the parameterless Delete.
            this.intReceiptBookID = intReceiptBookID;
            return Delete();
        }
        /// <summary>
        /// BeginTransaction()
        /// </summary>
        public bool BeginTransaction()
        {
            // A new connection always replaces objIData, whether or not one was already assigned.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                // The flag is set only after both Connect and BeginTransaction succeed. If either
                // throws, the exception is stored but not logged through SystemError.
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
        /// CommitTransaction()
        /// </summary>
        public void CommitTransaction()
        {
            // There is no try/catch here, so exceptions reach the caller. With no prior
            // BeginTransaction or IDB, objIData is null and this throws a NullReferenceException.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        /// <summary>
        /// RollBackTransaction()
        /// </summary>
        public void RollBackTransaction()
        {
            // The data methods call this on failure inside a shared connection. Clearing the flag
            // makes later calls open their own connections again.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion

    }
}
