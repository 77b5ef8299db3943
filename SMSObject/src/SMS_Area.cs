/*
 * Loads and saves one area record by running the SMS_Area_* stored procedures. Parse copies
 * columns from a data reader or DataRow into private fields, and Get, Add, Update and Delete send
 * those fields as procedure parameters. Each data method either creates its own IData and
 * disconnects it in finally, or reuses the IData supplied through IDB or BeginTransaction when
 * bolIsExistIData is set, leaving it open. A failure on a shared IData rolls it back and
 * disconnects it, which also clears the flag. The Parse and data methods catch their errors: they
 * return false or null, keep the exception in ErrorException and pass it to SystemError.
 */
using System;
using System.Data;
using JalvoZo;

namespace SMSObject
{
    /// <summary>
    ///Đối tượng SMS_Area
    ///</summary>
    public class SMS_Area
    {
        #region Khai báo biến cục bộ

        /// <summary>
        /// Nullable fields stay null until set or parsed. A DBNull column in Parse leaves the
        /// current value unchanged rather than resetting it to null.
        /// </summary>
        private Int32? intAreaID = null;
        private String strAreaCode = null;
        private String strAreaName = null;
        private String strAreaNameEn = null;
        private Int32? intStoreID = null;
        private String strDescription = null;
        /// <summary>
        /// These flags are not nullable and default to false, so Add and Update send false for any
        /// flag the caller never set.
        /// </summary>
        private Boolean bolIsDefault = false;
        private Boolean bolIsActived = false;
        private Int64? lngOrderIndex = null;
        private DateTime? dtmCreatedDate = null;
        private String strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private String strUpdatedUser = null;

        #endregion

        #region Khai báo biến Database

        /// <summary>
        /// When bolIsExistIData is true, objIData belongs to a transaction or to a caller, so the
        /// data methods reuse it and skip Disconnect. When it is false, each call replaces objIData
        /// with a fresh Data.CreateData() and closes it afterwards.
        /// </summary>
        private IData objIData = null;
        private bool bolIsExistIData = false;
        /// <summary>
        /// Holds the last caught exception. Nothing clears it on success, so read it only after a
        /// method has returned false or null.
        /// </summary>
        private Exception objErrorException = null;

        #endregion

        #region Public constant

        /// <summary>
        /// These are the procedure parameter names. Add sends CreatedUser but no key or dates.
        /// Update sends the AreaID key and UpdatedUser. CreatedDate and UpdatedDate are filled only
        /// by Parse.
        /// </summary>
        public const string P_AreaID = "@AreaID";
        public const string P_AreaCode = "@AreaCode";
        public const string P_AreaName = "@AreaName";
        public const string P_AreaNameEn = "@AreaNameEn";
        public const string P_StoreID = "@StoreID";
        public const string P_Description = "@Description";
        public const string P_IsDefault = "@IsDefault";
        public const string P_IsActived = "@IsActived";
        public const string P_OrderIndex = "@OrderIndex";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";

        /// <summary>
        /// These are the result column names that Parse reads. The reader overload matches them
        /// regardless of case, while the DataRow overload indexes the row by them directly.
        /// </summary>
        public const string C_AreaID = "AreaID";
        public const string C_AreaCode = "AreaCode";
        public const string C_AreaName = "AreaName";
        public const string C_AreaNameEn = "AreaNameEn";
        public const string C_StoreID = "StoreID";
        public const string C_Description = "Description";
        public const string C_IsDefault = "IsDefault";
        public const string C_IsActived = "IsActived";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";

        #endregion

        #region Khai báo các Property

        public Int32? AreaID
        {
            get { return this.intAreaID; }
            set { this.intAreaID = value; }
        }
        public String AreaCode
        {
            get { return this.strAreaCode; }
            set { this.strAreaCode = value; }
        }
        public String AreaName
        {
            get { return this.strAreaName; }
            set { this.strAreaName = value; }
        }
        public String AreaNameEn
        {
            get { return this.strAreaNameEn; }
            set { this.strAreaNameEn = value; }
        }
        public Int32? StoreID
        {
            get { return this.intStoreID; }
            set { this.intStoreID = value; }
        }
        public String Description
        {
            get { return this.strDescription; }
            set { this.strDescription = value; }
        }
        public Boolean IsDefault
        {
            get { return this.bolIsDefault; }
            set { this.bolIsDefault = value; }
        }
        public Boolean IsActived
        {
            get { return this.bolIsActived; }
            set { this.bolIsActived = value; }
        }
        public Int64? OrderIndex
        {
            get { return this.lngOrderIndex; }
            set { this.lngOrderIndex = value; }
        }
        public DateTime? CreatedDate
        {
            get { return this.dtmCreatedDate; }
            set { this.dtmCreatedDate = value; }
        }
        public String CreatedUser
        {
            get { return this.strCreatedUser; }
            set { this.strCreatedUser = value; }
        }
        public DateTime? UpdatedDate
        {
            get { return this.dtmUpdatedDate; }
            set { this.dtmUpdatedDate = value; }
        }
        public String UpdatedUser
        {
            get { return this.strUpdatedUser; }
            set { this.strUpdatedUser = value; }
        }

        /// <summary>
        /// Assigning a connection makes later calls share it. A non-null value sets the flag, so
        /// calls reuse it and leave it open. Assigning null restores the pattern of one connection
        /// per call.
        /// </summary>
        public IData IDB
        {
            get { return this.objIData; }
            set { this.objIData = value; this.bolIsExistIData = (value == null ? false : true); }
        }
        public Exception ErrorException
        {
            get { return this.objErrorException; }
            set { this.objErrorException = value; }
        }

        #endregion

        #region Khai báo các Contructor
        public SMS_Area()
        {

        }
        #endregion

        #region Khai báo các hàm Parse, Get, GetDataTable, GetAll, Search, Add, Update, Delete

        /// <summary>
        /// Reads only the current row, so the caller must already have called Read. Walks the
        /// reader's columns and fills a field only when its column is present and not DBNull. A
        /// narrower result still parses: for example, columns "areaid" and "AreaName" set intAreaID
        /// and strAreaName and leave every other field as it was.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // The column name is upper-cased before comparison, so "AREAID" or "areaid"
                    // also matches. The value is then fetched by the constant name.
                    if (reader.GetName(i).ToUpper().Equals(SMS_Area.C_AreaID.ToUpper()) && !Convert.IsDBNull(reader[SMS_Area.C_AreaID]))
                        this.intAreaID = Convert.ToInt32(reader[SMS_Area.C_AreaID]);					
                    if (reader.GetName(i).ToUpper().Equals(SMS_Area.C_AreaCode.ToUpper()) && !Convert.IsDBNull(reader[SMS_Area.C_AreaCode]))
                        this.strAreaCode = Convert.ToString(reader[SMS_Area.C_AreaCode]);					
                    if (reader.GetName(i).ToUpper().Equals(SMS_Area.C_AreaName.ToUpper()) && !Convert.IsDBNull(reader[SMS_Area.C_AreaName]))
                        this.strAreaName = Convert.ToString(reader[SMS_Area.C_AreaName]);					
                    if (reader.GetName(i).ToUpper().Equals(SMS_Area.C_AreaNameEn.ToUpper()) && !Convert.IsDBNull(reader[SMS_Area.C_AreaNameEn]))
                        this.strAreaNameEn = Convert.ToString(reader[SMS_Area.C_AreaNameEn]);					
                    if (reader.GetName(i).ToUpper().Equals(SMS_Area.C_StoreID.ToUpper()) && !Convert.IsDBNull(reader[SMS_Area.C_StoreID]))
                        this.intStoreID = Convert.ToInt32(reader[SMS_Area.C_StoreID]);					
                    if (reader.GetName(i).ToUpper().Equals(SMS_Area.C_Description.ToUpper()) && !Convert.IsDBNull(reader[SMS_Area.C_Description]))
                        this.strDescription = Convert.ToString(reader[SMS_Area.C_Description]);					
                    if (reader.GetName(i).ToUpper().Equals(SMS_Area.C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[SMS_Area.C_IsDefault]))
                        this.bolIsDefault = Convert.ToBoolean(reader[SMS_Area.C_IsDefault]);					
                    if (reader.GetName(i).ToUpper().Equals(SMS_Area.C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[SMS_Area.C_IsActived]))
                        this.bolIsActived = Convert.ToBoolean(reader[SMS_Area.C_IsActived]);					
                    if (reader.GetName(i).ToUpper().Equals(SMS_Area.C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[SMS_Area.C_OrderIndex]))
                        this.lngOrderIndex = Convert.ToInt64(reader[SMS_Area.C_OrderIndex]);					
                    if (reader.GetName(i).ToUpper().Equals(SMS_Area.C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[SMS_Area.C_CreatedDate]))
                        this.dtmCreatedDate = Convert.ToDateTime(reader[SMS_Area.C_CreatedDate]);					
                    if (reader.GetName(i).ToUpper().Equals(SMS_Area.C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[SMS_Area.C_CreatedUser]))
                        this.strCreatedUser = Convert.ToString(reader[SMS_Area.C_CreatedUser]);					
                    if (reader.GetName(i).ToUpper().Equals(SMS_Area.C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[SMS_Area.C_UpdatedDate]))
                        this.dtmUpdatedDate = Convert.ToDateTime(reader[SMS_Area.C_UpdatedDate]);					
                    if (reader.GetName(i).ToUpper().Equals(SMS_Area.C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[SMS_Area.C_UpdatedUser]))
                        this.strUpdatedUser = Convert.ToString(reader[SMS_Area.C_UpdatedUser]);					
                }
                return true;
            }
            catch (Exception ex)
            {
                // A conversion error, such as a non-numeric AreaID, ends up here. Fields assigned
                // earlier in the loop keep their new values even though the method returns false.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_Area", ex);
                this.objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Indexes all thirteen columns unconditionally. If one is missing from the table, the
        /// indexer throws, so the fields read before it are already overwritten when false is
        /// returned.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[SMS_Area.C_AreaID]))
                    this.intAreaID = Convert.ToInt32(drw[SMS_Area.C_AreaID]);					
                if (!Convert.IsDBNull(drw[SMS_Area.C_AreaCode]))
                    this.strAreaCode = Convert.ToString(drw[SMS_Area.C_AreaCode]);					
                if (!Convert.IsDBNull(drw[SMS_Area.C_AreaName]))
                    this.strAreaName = Convert.ToString(drw[SMS_Area.C_AreaName]);					
                if (!Convert.IsDBNull(drw[SMS_Area.C_AreaNameEn]))
                    this.strAreaNameEn = Convert.ToString(drw[SMS_Area.C_AreaNameEn]);					
                if (!Convert.IsDBNull(drw[SMS_Area.C_StoreID]))
                    this.intStoreID = Convert.ToInt32(drw[SMS_Area.C_StoreID]);					
                if (!Convert.IsDBNull(drw[SMS_Area.C_Description]))
                    this.strDescription = Convert.ToString(drw[SMS_Area.C_Description]);					
                if (!Convert.IsDBNull(drw[SMS_Area.C_IsDefault]))
                    this.bolIsDefault = Convert.ToBoolean(drw[SMS_Area.C_IsDefault]);					
                if (!Convert.IsDBNull(drw[SMS_Area.C_IsActived]))
                    this.bolIsActived = Convert.ToBoolean(drw[SMS_Area.C_IsActived]);					
                if (!Convert.IsDBNull(drw[SMS_Area.C_OrderIndex]))
                    this.lngOrderIndex = Convert.ToInt64(drw[SMS_Area.C_OrderIndex]);					
                if (!Convert.IsDBNull(drw[SMS_Area.C_CreatedDate]))
                    this.dtmCreatedDate = Convert.ToDateTime(drw[SMS_Area.C_CreatedDate]);					
                if (!Convert.IsDBNull(drw[SMS_Area.C_CreatedUser]))
                    this.strCreatedUser = Convert.ToString(drw[SMS_Area.C_CreatedUser]);					
                if (!Convert.IsDBNull(drw[SMS_Area.C_UpdatedDate]))
                    this.dtmUpdatedDate = Convert.ToDateTime(drw[SMS_Area.C_UpdatedDate]);					
                if (!Convert.IsDBNull(drw[SMS_Area.C_UpdatedUser]))
                    this.strUpdatedUser = Convert.ToString(drw[SMS_Area.C_UpdatedUser]);					
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_Area", ex);
                this.objErrorException = ex;
                return false;
            }
        }
    
        /// <summary>
        /// Loads the record whose key is in intAreaID through SMS_Area_GET. Only the first row is
        /// parsed. False means either no row was found, Parse failed, or an exception was caught;
        /// ErrorException is set only in the last two cases.
        /// </summary>
        public bool Get()
        {
            if (!this.bolIsExistIData) this.objIData = Data.CreateData();
            try
            {
                IDataReader reader;
                this.objIData.CreateNewStoredProcedure("SMS_Area_GET");
                this.objIData.AddParameter(SMS_Area.P_AreaID, this.intAreaID);
                reader = this.objIData.ExecStoreToDataReader();
                if (reader.Read())
                {
                    // Parse writes straight into this instance, so a partial parse can leave some
                    // fields changed even though false is returned.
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
                // On a shared connection, any failure rolls back the whole transaction and
                // disconnects it. The caller's following calls then run on new connections of
                // their own.
                if (this.bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_Area", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                // Only a connection created by this call is closed here. A shared one stays open
                // for the caller's next step.
                if (!this.bolIsExistIData) this.objIData.Disconnect();
            }
        }
        /// <summary>
        /// Fetches a record into a new instance that shares this object's connection, if it has
        /// one. Returns null on failure and copies the child's exception into this object.
        /// </summary>
        public SMS_Area Get(Int32? intAreaID)
        {
            SMS_Area objSMS_Area = new SMS_Area();
            if (this.bolIsExistIData) objSMS_Area.IDB = this.objIData;
            objSMS_Area.AreaID = intAreaID;
            if (objSMS_Area.Get()) return objSMS_Area;
            this.objErrorException = objSMS_Area.ErrorException;
            // If the child failed inside a shared connection, its catch rolled back and
            // disconnected that IData. Clearing this object's flag too stops it from reusing the
            // closed connection.
            if (!objSMS_Area.bolIsExistIData) bolIsExistIData = false;
            return null;
        }

        /// <summary>
        /// Runs any named procedure, forwarding pars unchanged to AddParameter. True only means no
        /// exception occurred; it says nothing about the number of rows affected.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!this.bolIsExistIData) this.objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure(storeName);
                this.objIData.AddParameter(pars);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (this.bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_Area", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData) this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Follows the same connection rules as ExecNonQuery but returns the result set. Null
        /// signals a caught error, whereas an empty table means the procedure ran and returned no
        /// rows.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!this.bolIsExistIData) this.objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure(storeName);
                this.objIData.AddParameter(pars);
                return this.objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (this.bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_Area", ex);
                this.objErrorException = ex;
                return null;
            }
            finally
            {
                if (!this.bolIsExistIData) this.objIData.Disconnect();
            }
        }

        public DataTable GetAll()
        {
            // No parameters are passed, so pars arrives as an empty array.
            return GetDataTable("SMS_Area_GETALL");
        }

        public DataTable Search(params object[] pars) {
            // The search arguments go to SMS_Area_SEARCH exactly as given, so their count and
            // order must match that procedure.
            return GetDataTable("SMS_Area_SEARCH", pars);
        }
    
        /// <summary>
        /// Inserts through SMS_Area_ADD without sending AreaID. The procedure's single result is
        /// converted to Int32 and stored as the new key. If that conversion throws, Add returns
        /// false after the procedure has already executed.
        /// </summary>
        public bool Add()
        {
            if (!this.bolIsExistIData) this.objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure("SMS_Area_ADD");
                this.objIData.AddParameter(SMS_Area.P_AreaCode, this.strAreaCode);
                this.objIData.AddParameter(SMS_Area.P_AreaName, this.strAreaName);
                this.objIData.AddParameter(SMS_Area.P_AreaNameEn, this.strAreaNameEn);
                this.objIData.AddParameter(SMS_Area.P_StoreID, this.intStoreID);
                this.objIData.AddParameter(SMS_Area.P_Description, this.strDescription);
                this.objIData.AddParameter(SMS_Area.P_IsDefault, this.bolIsDefault);
                this.objIData.AddParameter(SMS_Area.P_IsActived, this.bolIsActived);
                this.objIData.AddParameter(SMS_Area.P_OrderIndex, this.lngOrderIndex);
                this.objIData.AddParameter(SMS_Area.P_CreatedUser, this.strCreatedUser);
                // The key is assigned only when ExecStoreToString and the conversion both succeed.
                // Otherwise intAreaID keeps whatever value it had before.
                this.intAreaID = Convert.ToInt32(this.objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (this.bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_Area", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData) this.objIData.Disconnect();
            }
        }
    
        /// <summary>
        /// Rewrites the row identified by intAreaID through SMS_Area_EDIT, sending every editable
        /// field. True means no exception, not that a row matched the key.
        /// </summary>
        public bool Update()
        {
            if (!this.bolIsExistIData) this.objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure("SMS_Area_EDIT");
                this.objIData.AddParameter(SMS_Area.P_AreaID, this.intAreaID);
                this.objIData.AddParameter(SMS_Area.P_AreaCode, this.strAreaCode);
                this.objIData.AddParameter(SMS_Area.P_AreaName, this.strAreaName);
                this.objIData.AddParameter(SMS_Area.P_AreaNameEn, this.strAreaNameEn);
                this.objIData.AddParameter(SMS_Area.P_StoreID, this.intStoreID);
                this.objIData.AddParameter(SMS_Area.P_Description, this.strDescription);
                this.objIData.AddParameter(SMS_Area.P_IsDefault, this.bolIsDefault);
                this.objIData.AddParameter(SMS_Area.P_IsActived, this.bolIsActived);
                this.objIData.AddParameter(SMS_Area.P_OrderIndex, this.lngOrderIndex);
                this.objIData.AddParameter(SMS_Area.P_UpdatedUser, this.strUpdatedUser);
                // No result is read back, so UpdatedDate in this object stays as last parsed.
                this.objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (this.bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_Area", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData) this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Removes the row whose key is in intAreaID. The other fields are not sent, and this
        /// instance keeps its values after the delete.
        /// </summary>
        public bool Delete()
        {
            if (!this.bolIsExistIData) this.objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure("SMS_Area_DELETE");
                this.objIData.AddParameter(SMS_Area.P_AreaID, this.intAreaID);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (this.bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_Area", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData) this.objIData.Disconnect();
            }
        }
        /// <summary>
        /// Overwrites the stored key before deleting, so the instance then refers to the id that
        /// was just deleted.
        /// </summary>
        public bool Delete(Int32? intAreaID)
        {
            this.intAreaID = intAreaID;
            return Delete();
        }
        #endregion

        #region Các hàm hỗ trợ Transaction, ...

        /// <summary>
        /// Loads immediately on a per-call connection, because IDB cannot have been set yet. A
        /// failed load leaves the fields at their defaults, apart from intAreaID, and only
        /// ErrorException shows it.
        /// </summary>
        public SMS_Area(Int32? intAreaID)
        {
            this.intAreaID = intAreaID;
            this.Get();
        }

        /// <summary>
        /// Opens a new connection and starts a transaction on it. The flag is set only after both
        /// steps succeed, so later Get, Add, Update and Delete calls join the transaction. On
        /// failure the exception is stored but not passed to SystemError.
        /// </summary>
        public bool BeginTransaction()
        {
            this.objIData = Data.CreateData();
            try
            {
                this.objIData.Connect();
                this.objIData.BeginTransaction();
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
        /// Commits the transaction and disconnects. The flag is then cleared, so later calls go
        /// back to opening their own connections. This needs an objIData from a successful
        /// BeginTransaction or IDB.
        /// </summary>
        public void CommitTransaction()
        {
            this.objIData.CommitTransaction();
            this.objIData.Disconnect();
            this.bolIsExistIData = false;
        }

        /// <summary>
        /// The data methods' catch blocks also call this whenever the flag is set. Rolling back the
        /// IData ends the work of every object sharing it, although only this object's flag is
        /// cleared.
        /// </summary>
        public void RollBackTransaction()
        {
            this.objIData.RollBackTransaction();
            this.objIData.Disconnect();
            this.bolIsExistIData = false;
        }
        #endregion
    }
}
