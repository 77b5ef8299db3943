/*
 * Maps one row of the EXM_LoreLevel table onto an object and runs that table's stored procedures
 * (GET, GETALL, SEARCH, ADD, EDIT, DELETE, or any procedure by name) through a JalvoZo.IData
 * connection. Each data method checks one flag. If no shared connection is set, it makes its own
 * connection and disconnects it in finally. If a connection is shared through IDB or
 * BeginTransaction, it reuses that connection and leaves it open. When a call throws, it logs
 * through JalvoZo.SystemError, keeps the exception in ErrorException and returns false or null; if
 * a shared connection was held, it also rolls that connection back and clears the flag. For
 * several calls in one transaction, call BeginTransaction, then the data methods, then
 * CommitTransaction, and check each result, because a call that throws has already rolled back.
 */
using System;
using System.Data;
namespace ExamObject
{
    /// <summary>
    /// Represents the methods, properties to handling data for table EXM_LoreLevel
    /// </summary>
    public class EXM_LoreLevel
    {
        #region Parameters

        /// <summary>
        /// Parameter names given to AddParameter when a stored procedure call is built; Add,
        /// Update, Get and Delete each send only a subset of them.
        /// </summary>
        public const String P_LoreLevelID = "@LoreLevelID";

        public const String P_LoreLevelCode = "@LoreLevelCode";

        public const String P_LoreLevelName = "@LoreLevelName";

        public const String P_Description = "@Description";

        public const String P_IsDefault = "@IsDefault";

        public const String P_IsActived = "@IsActived";

        public const String P_OrderIndex = "@OrderIndex";

        public const string P_CreatedDate = "@CreatedDate";

        public const string P_CreatedUser = "@CreatedUser";

        public const string P_UpdatedDate = "@UpdatedDate";

        public const string P_UpdatedUser = "@UpdatedUser";
        
        #endregion


        #region Columns Name

        /// <summary>
        /// Column names read by both Parse overloads. The reader overload matches them without
        /// regard to case. The DataRow overload indexes each one directly, so every one of these
        /// columns must exist in the row's table.
        /// </summary>
        public const String C_LoreLevelID = "LoreLevelID";

        public const String C_LoreLevelCode = "LoreLevelCode";

        public const String C_LoreLevelName = "LoreLevelName";

        public const String C_Description = "Description";

        public const String C_IsDefault = "IsDefault";

        public const String C_IsActived = "IsActived";

        public const String C_OrderIndex = "OrderIndex";

        public const string C_CreatedDate = "CreatedDate";

        public const string C_CreatedUser = "CreatedUser";

        public const string C_UpdatedDate = "UpdatedDate";

        public const string C_UpdatedUser = "UpdatedUser";
                
        #endregion


        #region Properties

        /// <summary>
        /// Stays null until it is set, loaded by Parse, or filled by Add from the procedure's
        /// result. Get, Update and Delete send it as the key.
        /// </summary>
        private Nullable<int> intLoreLevelID = null;
        /// <summary>
        /// Gets or sets value of LoreLevelID.<br />
        /// Mã tầng kiến thức
        /// </summary>
        public Nullable<int> LoreLevelID
        {
            get { return intLoreLevelID; }
            set { intLoreLevelID = value; }
        }

        private String strLoreLevelCode = null;
        /// <summary>
        /// Gets or sets value of LoreLevelCode.<br />
        /// Mã mở rộng
        /// </summary>
        public String LoreLevelCode
        {
            get { return strLoreLevelCode; }
            set { strLoreLevelCode = value; }
        }

        private String strLoreLevelName = null;
        /// <summary>
        /// Gets or sets value of LoreLevelName.<br />
        /// Tên tầng kiến thức
        /// </summary>
        public String LoreLevelName
        {
            get { return strLoreLevelName; }
            set { strLoreLevelName = value; }
        }

        private String strDescription = null;
        /// <summary>
        /// Gets or sets value of Description.<br />
        /// Mô tả
        /// </summary>
        public String Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }

        /// <summary>
        /// A plain bool, unlike the nullable fields, so it starts as false. A DBNull in the source
        /// leaves it at its current value instead of making it null.
        /// </summary>
        private bool bolIsDefault = false;
        /// <summary>
        /// Gets or sets value of IsDefault.<br />
        /// Mặc định
        /// </summary>
        public bool IsDefault
        {
            get { return bolIsDefault; }
            set { bolIsDefault = value; }
        }

        /// <summary>
        /// Behaves like IsDefault: it is non-nullable, starts false, and Parse keeps its current
        /// value when the column is DBNull.
        /// </summary>
        private bool bolIsActived = false;
        /// <summary>
        /// Gets or sets value of IsActived.<br />
        /// Trạng thái
        /// </summary>
        public bool IsActived
        {
            get { return bolIsActived; }
            set { bolIsActived = value; }
        }

        private Nullable<int> intOrderIndex = null;
        /// <summary>
        /// Gets or sets value of OrderIndex.<br />
        /// Thứ tự săp xếp
        /// </summary>
        public Nullable<int> OrderIndex
        {
            get { return intOrderIndex; }
            set { intOrderIndex = value; }
        }

        /// <summary>
        /// Parse fills this from the CreatedDate column, but neither Add nor Update sends it to a
        /// procedure.
        /// </summary>
        private Nullable<DateTime> dtmCreatedDate = null;
        /// <summary>
        /// Gets or sets value of CreatedDate.<br />
        /// Create Date
        /// </summary>
        public Nullable<DateTime> CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }

        private String strCreatedUser = null;
        /// <summary>
        /// Gets or sets value of CreatedUser.<br />
        /// Create User
        /// </summary>
        public String CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }

        private Nullable<DateTime> dtmUpdatedDate = null;
        /// <summary>
        /// Gets or sets value of UpdatedDate.<br />
        /// Update Date
        /// </summary>
        public Nullable<DateTime> UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }

        private String strUpdatedUser = null;
        /// <summary>
        /// Gets or sets value of UpdatedUser.<br />
        /// UpdatedUser
        /// </summary>
        public String UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }
        #endregion


        #region Properties other

        /// <summary>
        /// The connection every data method uses. While the shared flag is false, each call
        /// overwrites this with a new instance from JalvoZo.Data.CreateData.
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
                objIData = value;
                // Assigning a non-null connection marks it as shared, so the data methods neither
                // create nor disconnect it. Assigning null sends the class back to making its own
                // connection for each call.
                bolIsExistIData = (value == null) ? false : true;
            }
        }

        /// <summary>
        /// True while the connection is owned by the caller or by an open transaction.
        /// BeginTransaction and the IDB setter set it. CommitTransaction and RollBackTransaction
        /// clear it, and so does a throwing data call, through RollBackTransaction.
        /// </summary>
        private bool bolIsExistIData = false;

        /// <summary>
        /// Holds the last exception caught. A later successful call does not clear it, so read it
        /// only right after a call that returned false or null.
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
            try
            {
                // Goes through every column the reader returns and tests it against all eleven
                // names. A field is assigned only when its column is present, so a result with
                // just LoreLevelID and LoreLevelName fills those two fields and leaves the other
                // nine unchanged.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // The column name and the constant are both upper-cased before they are
                    // compared. The value itself is then read by the constant's name.
                    if (reader.GetName(i).ToUpper().Equals(C_LoreLevelID.ToUpper()) && !Convert.IsDBNull(reader[C_LoreLevelID])) intLoreLevelID = Convert.ToInt32(reader[C_LoreLevelID]);

                    if (reader.GetName(i).ToUpper().Equals(C_LoreLevelCode.ToUpper()) && !Convert.IsDBNull(reader[C_LoreLevelCode])) strLoreLevelCode = Convert.ToString(reader[C_LoreLevelCode]);

                    if (reader.GetName(i).ToUpper().Equals(C_LoreLevelName.ToUpper()) && !Convert.IsDBNull(reader[C_LoreLevelName])) strLoreLevelName = Convert.ToString(reader[C_LoreLevelName]);

                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);

                    if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault])) bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);

                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);

                    // OrderIndex goes through Convert.ToInt32, so a stored value outside the int
                    // range throws OverflowException. The catch below then turns that into a false
                    // return.
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex])) intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);

                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);

                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                // Returns true even when no column matched, because a missing column is skipped
                // and is not treated as an error.
                return true;
            }
            catch (Exception ex)
            {
                // Logs and records the error but does no rollback here. Get sees the false result
                // and returns false without rolling back the shared connection.
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong EXM_LoreLevel", ex);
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
            try
            {
                // Indexing a column the row does not have throws ArgumentException, which lands in
                // the catch. A DBNull value skips its field and keeps the value already there.
                if (!Convert.IsDBNull(drw[C_LoreLevelID])) intLoreLevelID = Convert.ToInt32(drw[C_LoreLevelID]);
                if (!Convert.IsDBNull(drw[C_LoreLevelCode])) strLoreLevelCode = Convert.ToString(drw[C_LoreLevelCode]);
                if (!Convert.IsDBNull(drw[C_LoreLevelName])) strLoreLevelName = Convert.ToString(drw[C_LoreLevelName]);
                if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_IsDefault])) bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
                if (!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                if (!Convert.IsDBNull(drw[C_OrderIndex])) intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
                if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                return true;
            }
            catch (Exception ex)
            {
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong EXM_LoreLevel", ex);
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
            // A new connection is made only when none is shared. The finally block disconnects
            // only in that same case.
            if (!this.bolIsExistIData) this.objIData = JalvoZo.Data.CreateData();
            IDataReader reader;
            try
            {
                objIData.CreateNewStoredProcedure("EXM_LoreLevel_GET");
                // A null ID is passed as it is. What the procedure does with it depends on the
                // procedure.
                objIData.AddParameter(P_LoreLevelID, this.intLoreLevelID);
                reader = objIData.ExecStoreToDataReader();
                // Only the first row is read. An empty result returns false without any exception,
                // so ErrorException keeps whatever it held before.
                if (reader.Read())
                {
                    // A false from Parse returns false with no rollback, because Parse catches its
                    // own exception. Its error is still stored in ErrorException.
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
                // Rolls back and disconnects only a shared connection. Because this also clears
                // the flag, the finally block then takes its disconnect branch as well.
                if (this.bolIsExistIData) this.RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin EXM_LoreLevel", ex);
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
        /// <param name="intLoreLevelID">Type Nullable&lt;int&gt;</param>
        /// <returns>Type EXM_LoreLevel</returns>
        public EXM_LoreLevel Get(Nullable<int> intLoreLevelID)
        {
            // Builds a separate instance and passes on any shared connection this one holds. Returns null
            // both when the row is missing and on error.
            EXM_LoreLevel objInstance = new EXM_LoreLevel();
            // The new instance gets the shared connection through IDB, which also sets its flag,
            // so it joins the same transaction.
            if (this.bolIsExistIData) objInstance.IDB = this.objIData;
            objInstance.LoreLevelID = intLoreLevelID;
            if (objInstance.Get())
                return objInstance;
            else
            {
                this.objErrorException = objInstance.ErrorException;
                // If the inner Get threw, it rolled back the shared connection and cleared its own
                // flag. This instance clears its flag to match, so later calls here create fresh
                // connections.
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
            // Generic procedure runner. Parameters go to AddParameter as a single array in JalvoZo's
            // expected layout. Any failure is logged with the procedure name and returns false.
            if (!this.bolIsExistIData) this.objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The whole array is handed to one AddParameter call, so its contents must match
                // what JalvoZo expects for name/value input.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (this.bolIsExistIData) this.RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_LoreLevel", ex);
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
            // Same connection pattern as ExecNonQuery. The difference is the return value: a
            // DataTable on success and null on any exception, so callers must check for null.
            if (!this.bolIsExistIData) this.objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The table is produced before finally runs. When the connection is not shared, it
                // is disconnected only after the data has been loaded.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (this.bolIsExistIData) this.RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_LoreLevel", ex);
                this.ErrorException = ex;
                return null;
            }
            finally
            {
                if (!this.bolIsExistIData) this.objIData.Disconnect();
            }
        }
        /// <summary>
        /// Calls the GETALL procedure with no arguments, so GetDataTable gets an empty parameter
        /// array.
        /// </summary>
        public DataTable GetAll()
        {
            return GetDataTable("EXM_LoreLevel_GETALL");
        }

        /// <summary>
        /// Search
        /// </summary>
        /// <param name="pars">Type params object[]</param>
        /// <returns>Type DataTable</returns>
        public DataTable Search(params object[] pars)
        {
            // Passes the caller's array to the SEARCH procedure unchanged. It returns null on
            // error, in the same way as GetDataTable.
            return GetDataTable("EXM_LoreLevel_SEARCH", pars);
        }

        /// <summary>
        /// Add a record
        /// </summary>
        /// <returns>Type bool</returns>
        public bool Add()
        {
            if (!this.bolIsExistIData) this.objIData = JalvoZo.Data.CreateData();
            try
            {
                // The ID is not sent. The procedure creates the key and returns it.
                objIData.CreateNewStoredProcedure("EXM_LoreLevel_ADD");
                objIData.AddParameter(P_LoreLevelCode, this.strLoreLevelCode);
                objIData.AddParameter(P_LoreLevelName, this.strLoreLevelName);
                objIData.AddParameter(P_Description, this.strDescription);
                objIData.AddParameter(P_IsDefault, this.bolIsDefault);
                objIData.AddParameter(P_IsActived, this.bolIsActived);
                objIData.AddParameter(P_OrderIndex, this.intOrderIndex);
                // Of the four audit fields, only CreatedUser is sent. Nothing here sets the dates.
                objIData.AddParameter(P_CreatedUser, this.strCreatedUser);
                // The procedure's single returned value, read as a string, becomes the new ID. A
                // value that cannot be converted to int throws, which rolls back any shared
                // transaction and leaves the ID unchanged.
                intLoreLevelID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (this.bolIsExistIData) this.RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin EXM_LoreLevel", ex);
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
                objIData.CreateNewStoredProcedure("EXM_LoreLevel_EDIT");
                // The row is identified by the current ID. A null ID is sent as it is.
                objIData.AddParameter(P_LoreLevelID, this.intLoreLevelID);
                objIData.AddParameter(P_LoreLevelCode, this.strLoreLevelCode);
                objIData.AddParameter(P_LoreLevelName, this.strLoreLevelName);
                objIData.AddParameter(P_Description, this.strDescription);
                objIData.AddParameter(P_IsDefault, this.bolIsDefault);
                objIData.AddParameter(P_IsActived, this.bolIsActived);
                objIData.AddParameter(P_OrderIndex, this.intOrderIndex);
                // Update sends UpdatedUser in place of CreatedUser, and it sends no dates.
                objIData.AddParameter(P_UpdatedUser, this.strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (this.bolIsExistIData) this.RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_LoreLevel", ex);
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
                objIData.CreateNewStoredProcedure("EXM_LoreLevel_DELETE");
                // Only the ID is sent. The other fields of this object play no part in the delete.
                objIData.AddParameter(P_LoreLevelID, this.intLoreLevelID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (this.bolIsExistIData) this.RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin EXM_LoreLevel", ex);
                this.ErrorException = ex;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData) this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Delete a record by LoreLevelID
        /// </summary>
        /// <param name="intLoreLevelID">Type Nullable&lt;int&gt;</param>
        /// <returns>Type bool</returns>
        public bool Delete(Nullable<int> intLoreLevelID)
        {
            // Overwrites this object's ID before deleting, so the object keeps the deleted key
            // afterward.
            this.intLoreLevelID = intLoreLevelID;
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
            // Always creates a new connection and replaces any held in objIData, even one that is
            // already shared.
            objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // The flag is set only after both Connect and BeginTransaction succeed. On failure
                // the exception is stored, nothing is logged, and false is returned.
                this.bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {
                this.objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Commit the transaction is running
        /// </summary>
        public void CommitTransaction()
        {
            // Works on whatever objIData holds at that moment, so it must follow a successful
            // BeginTransaction or an IDB assignment. After it runs, calls go back to using their
            // own connections.
            objIData.CommitTransaction();
            objIData.Disconnect();
            this.bolIsExistIData = false;
        }

        /// <summary>
        /// Roll back when a error occur
        /// </summary>
        public void RollBackTransaction()
        {
            // Also called by the catch blocks of the data methods. After a failed call the caller
            // does not need to roll back again.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            this.bolIsExistIData = false;
        }
        #endregion
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public EXM_LoreLevel() { }

        /// <summary>
        /// Constructor with Primary key
        /// </summary>
        /// <param name="intLoreLevelID">Type Nullable&lt;int&gt;</param>
        public EXM_LoreLevel(Nullable<int> intLoreLevelID)
        {
            // Loads the row at once. A constructor cannot return a result, so a missing row or an
            // error shows only through ErrorException and the fields left at their defaults, apart
            // from the ID.
            this.intLoreLevelID = intLoreLevelID;
            Get();
        }
        #endregion
    }
}
