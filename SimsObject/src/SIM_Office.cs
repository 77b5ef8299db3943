/*
 * Maps one office record onto an object and moves it to and from the database through the stored
 * procedures SIM_Office_ADD, SIM_Office_EDIT, SIM_Office_DELETE, SIM_Office_GET, SIM_Office_GETALL
 * and SIM_Office_SEARCH, using an IData created by Data.CreateData. Each data method either
 * creates its own IData and disconnects it in its finally block, or, after BeginTransaction or an
 * IDB assignment, reuses the shared one and leaves it open so that several calls join one
 * transaction that CommitTransaction ends. A failure in shared mode rolls that transaction back
 * and drops the object out of shared mode. Add, Update, Delete, Get, ExecNonQuery, GetDataTable
 * and Parse catch their exceptions, return false or null, pass the exception to SystemError and
 * keep it in ErrorException. Parse fills the fields from a reader or a DataRow, which is how Get
 * and callers holding a DataTable load an instance.
 */
namespace SimsObject
{
    using JalvoZo;
    using System;
    using System.Data;

    /// <summary>
    /// An instance is both a data holder and its own data-access object: the fields below are what
    /// Add and Update send and what Get and Parse fill in, while objIData and bolIsExistIData hold
    /// the connection state that every data method shares.
    /// </summary>
    public class SIM_Office
    {
        private string strAddress = null;
        private int? intOfficeID = null;
        private string strOfficeCode = null;
        private string strOfficeName = null;
        private bool bolIsMainOffice = false;
        private string strTel = null;
        private string strFax = null;
        private string strEmail = null;
        private string strWebsite = null;
        private bool bolIsDefault = false;
        private bool bolIsActived = false;
        private long? lngOrderIndex = null;
        private string strDescription = null;
        private DateTime? dtmCreatedDate = null;
        private string strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        private string strProvinceID = null;
        private string strManagerPlace = null;
        /// <summary>
        /// Connection used by the data methods. In per-call mode each call replaces it with a new
        /// Data.CreateData result; in shared mode the one from IDB or BeginTransaction is reused.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True while a shared IData is in use. The data methods then neither create nor disconnect
        /// it, and a failure inside them resets this flag to false through RollBackTransaction.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Last exception caught. The methods here only overwrite it and never clear it, so read it
        /// only after a call that returned false or null.
        /// </summary>
        private Exception objErrorException = null;
        /// <summary>
        /// Stored procedure parameter names for each field, the same strings that Add, Update,
        /// Delete and Get pass literally to AddParameter.
        /// </summary>
        public const string P_OfficeID = "@OfficeID";
        public const string P_OfficeCode = "@OfficeCode";
        public const string P_OfficeName = "@OfficeName";
        public const string P_IsMainOffice = "@IsMainOffice";
        public const string P_Address = "@Address";
        public const string P_Tel = "@Tel";
        public const string P_Fax = "@Fax";
        public const string P_Email = "@Email";
        public const string P_Website = "@Website";
        public const string P_IsDefault = "@IsDefault";
        public const string P_IsActived = "@IsActived";
        public const string P_OrderIndex = "@OrderIndex";
        public const string P_Description = "@Description";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        public const string P_ProvinceID = "@ProvinceID";
        public const string P_ManagerPlace = "@ManagerPlace";
        /// <summary>
        /// Result column names, matching the names that both Parse overloads look for.
        /// </summary>
        public const string C_OfficeID = "OfficeID";
        public const string C_OfficeCode = "OfficeCode";
        public const string C_OfficeName = "OfficeName";
        public const string C_IsMainOffice = "IsMainOffice";
        public const string C_Address = "Address";
        public const string C_Tel = "Tel";
        public const string C_Fax = "Fax";
        public const string C_Email = "Email";
        public const string C_Website = "Website";
        public const string C_IsDefault = "IsDefault";
        public const string C_IsActived = "IsActived";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_Description = "Description";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        public const string C_ProvinceID = "ProvinceID";
        public const string C_ManagerPlace = "ManagerPlace";

        /// <summary>
        /// Leaves every field at its default until it is set through a property or filled by Get or
        /// Parse.
        /// </summary>
        public SIM_Office()
        {
        }

        /// <summary>
        /// Sets the ID and loads the row at once. The bool returned by Get is discarded, so after
        /// construction only ErrorException tells a failed load apart from a missing row, which
        /// leaves the fields at their defaults with no error.
        /// </summary>
        public SIM_Office(int? intOfficeID)
        {
            this.intOfficeID = intOfficeID;
            this.Get();
        }

        /// <summary>
        /// Inserts the current fields through SIM_Office_ADD and stores the new ID that the
        /// procedure returns as a scalar. OfficeID, CreatedDate, UpdatedDate and UpdatedUser are
        /// not sent, so the procedure decides those values.
        /// </summary>
        public bool Add()
        {
            // In per-call mode a fresh IData is created here; in shared mode the transaction's
            // IData is reused untouched.
            if (!this.bolIsExistIData)
            {
                this.objIData = Data.CreateData();
            }
            try
            {
                this.objIData.CreateNewStoredProcedure("SIM_Office_ADD");
                this.objIData.AddParameter("@OfficeCode", this.strOfficeCode);
                this.objIData.AddParameter("@OfficeName", this.strOfficeName);
                this.objIData.AddParameter("@IsMainOffice", this.bolIsMainOffice);
                this.objIData.AddParameter("@Address", this.strAddress);
                this.objIData.AddParameter("@Tel", this.strTel);
                this.objIData.AddParameter("@Fax", this.strFax);
                this.objIData.AddParameter("@Email", this.strEmail);
                this.objIData.AddParameter("@Website", this.strWebsite);
                this.objIData.AddParameter("@IsDefault", this.bolIsDefault);
                this.objIData.AddParameter("@IsActived", this.bolIsActived);
                this.objIData.AddParameter("@OrderIndex", this.lngOrderIndex);
                this.objIData.AddParameter("@Description", this.strDescription);
                this.objIData.AddParameter("@CreatedUser", this.strCreatedUser);
                this.objIData.AddParameter("@ProvinceID", this.strProvinceID);
                this.objIData.AddParameter("@ManagerPlace", this.strManagerPlace);
                // If the procedure returns "42", OfficeID becomes 42. The conversion runs before
                // the assignment, so a result that Convert.ToInt32 cannot parse, such as "abc",
                // throws into the catch and leaves OfficeID unchanged.
                this.intOfficeID = new int?(Convert.ToInt32(this.objIData.ExecStoreToString()));
                return true;
            }
            catch (Exception exception)
            {
                // Inside a shared transaction a failure rolls back the whole transaction,
                // including the earlier calls made on it, and switches this object back to
                // per-call mode.
                if (this.bolIsExistIData)
                {
                    this.RollBackTransaction();
                }
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_Office", exception);
                this.objErrorException = exception;
                return false;
            }
            finally
            {
                // Per-call mode owns the IData and closes it here. In shared mode it stays open
                // until CommitTransaction or RollBackTransaction.
                if (!this.bolIsExistIData)
                {
                    this.objIData.Disconnect();
                }
            }
        }

        /// <summary>
        /// Enters shared mode by creating a new IData, connecting and opening a transaction. The
        /// flag is set only after both steps succeed, so a failure returns false with the exception
        /// stored in ErrorException and the flag left as it was, and that exception is not passed
        /// to SystemError. Call this before the Add, Update, Delete or query calls that should join
        /// the transaction, then end it with CommitTransaction.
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
            catch (Exception exception)
            {
                this.objErrorException = exception;
                return false;
            }
        }

        /// <summary>
        /// Commits, disconnects and returns to per-call mode. It needs an IData from
        /// BeginTransaction or IDB and has no try block, so an exception during commit reaches the
        /// caller and leaves the flag true.
        /// </summary>
        public void CommitTransaction()
        {
            this.objIData.CommitTransaction();
            this.objIData.Disconnect();
            this.bolIsExistIData = false;
        }

        /// <summary>
        /// Deletes the row whose ID is currently in OfficeID. It returns true whenever no exception
        /// occurs, including when no row matched, because the result of ExecNonQuery is not
        /// checked.
        /// </summary>
        public bool Delete()
        {
            if (!this.bolIsExistIData)
            {
                this.objIData = Data.CreateData();
            }
            try
            {
                this.objIData.CreateNewStoredProcedure("SIM_Office_DELETE");
                this.objIData.AddParameter("@OfficeID", this.intOfficeID);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch (Exception exception)
            {
                if (this.bolIsExistIData)
                {
                    this.RollBackTransaction();
                }
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_Office", exception);
                this.objErrorException = exception;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData)
                {
                    this.objIData.Disconnect();
                }
            }
        }

        /// <summary>
        /// OfficeID is overwritten before deleting, so the instance keeps the new ID whether or not
        /// the delete succeeds.
        /// </summary>
        public bool Delete(int? intOfficeID)
        {
            this.intOfficeID = intOfficeID;
            return this.Delete();
        }

        /// <summary>
        /// Runs any stored procedure that returns no result set, with the same per-call or shared
        /// IData handling as Add.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!this.bolIsExistIData)
            {
                this.objIData = Data.CreateData();
            }
            try
            {
                this.objIData.CreateNewStoredProcedure(storeName);
                // The params array goes unchanged to the IData overload of AddParameter, so that
                // overload decides how the values must be laid out.
                this.objIData.AddParameter(pars);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch (Exception exception)
            {
                if (this.bolIsExistIData)
                {
                    this.RollBackTransaction();
                }
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Office", exception);
                this.objErrorException = exception;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData)
                {
                    this.objIData.Disconnect();
                }
            }
        }

        /// <summary>
        /// Loads the row for the current OfficeID through SIM_Office_GET. It returns true only when
        /// a row was read and Parse succeeded; when no row exists it returns false without setting
        /// ErrorException. Only the first row is read. Fields whose columns are absent or DBNull
        /// keep their previous values.
        /// </summary>
        public bool Get()
        {
            if (!this.bolIsExistIData)
            {
                this.objIData = Data.CreateData();
            }
            try
            {
                this.objIData.CreateNewStoredProcedure("SIM_Office_GET");
                this.objIData.AddParameter("@OfficeID", this.intOfficeID);
                IDataReader reader = this.objIData.ExecStoreToDataReader();
                // Parse runs only when Read found a row. The reader is closed on both return
                // paths, so in shared mode the connection, which stays open, is not left holding
                // an open reader.
                if (reader.Read() && this.Parse(reader))
                {
                    reader.Close();
                    return true;
                }
                reader.Close();
                return false;
            }
            catch (Exception exception)
            {
                if (this.bolIsExistIData)
                {
                    this.RollBackTransaction();
                }
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_Office", exception);
                this.objErrorException = exception;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData)
                {
                    this.objIData.Disconnect();
                }
            }
        }

        /// <summary>
        /// Returns a new loaded instance for the given ID, or null when the row is missing or
        /// loading failed. This instance's own office fields are not touched.
        /// </summary>
        public SIM_Office Get(int? intOfficeID)
        {
            SIM_Office office = new SIM_Office();
            // The new instance shares this object's IData only when this object is in shared mode.
            // In that case it runs inside the same open transaction instead of opening its own connection.
            if (this.bolIsExistIData)
            {
                office.IDB = this.objIData;
            }
            office.OfficeID = intOfficeID;
            if (office.Get())
            {
                return office;
            }
            // Copies the child's error, which stays null when the row simply did not exist.
            this.objErrorException = office.ErrorException;
            // In shared mode, a child that failed with an error has already rolled back the shared
            // transaction and cleared its own flag. This line clears the parent's flag as well, so
            // both agree that the transaction is over. When the row was only missing, both objects
            // stay in shared mode.
            this.bolIsExistIData = this.bolIsExistIData && office.bolIsExistIData;
            return null;
        }

        /// <summary>
        /// Calls SIM_Office_GETALL with no parameters and returns null on error.
        /// </summary>
        public DataTable GetAll()
        {
            return this.GetDataTable("SIM_Office_GETALL", new object[0]);
        }

        /// <summary>
        /// Runs a stored procedure and returns its result set as a DataTable, with the same IData
        /// handling as Add. The return value is computed before the finally block disconnects in
        /// per-call mode.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!this.bolIsExistIData)
            {
                this.objIData = Data.CreateData();
            }
            try
            {
                this.objIData.CreateNewStoredProcedure(storeName);
                this.objIData.AddParameter(pars);
                return this.objIData.ExecStoreToDataTable();
            }
            catch (Exception exception)
            {
                if (this.bolIsExistIData)
                {
                    this.RollBackTransaction();
                }
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Office", exception);
                this.objErrorException = exception;
                // A failure is signalled by null, not by an empty table, and GetAll and Search
                // pass that null on to their callers.
                return null;
            }
            finally
            {
                if (!this.bolIsExistIData)
                {
                    this.objIData.Disconnect();
                }
            }
        }

        /// <summary>
        /// Copies whichever known columns are present in the reader's current row. For each column,
        /// its name is compared against all nineteen known names, so columns the result lacks are
        /// skipped and unknown columns are ignored. For example, a reader with only OFFICEID and
        /// OFFICENAME sets just those two fields. A matched value is then fetched by its known
        /// name, not by the index i.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Calling ToUpper on both sides makes the name match case-insensitive under
                    // the current culture.
                    if (reader.GetName(i).ToUpper().Equals("OfficeID".ToUpper()) && !Convert.IsDBNull(reader["OfficeID"]))
                    {
                        this.intOfficeID = new int?(Convert.ToInt32(reader["OfficeID"]));
                    }
                    if (reader.GetName(i).ToUpper().Equals("OfficeCode".ToUpper()) && !Convert.IsDBNull(reader["OfficeCode"]))
                    {
                        this.strOfficeCode = Convert.ToString(reader["OfficeCode"]);
                    }
                    if (reader.GetName(i).ToUpper().Equals("OfficeName".ToUpper()) && !Convert.IsDBNull(reader["OfficeName"]))
                    {
                        this.strOfficeName = Convert.ToString(reader["OfficeName"]);
                    }
                    if (reader.GetName(i).ToUpper().Equals("IsMainOffice".ToUpper()) && !Convert.IsDBNull(reader["IsMainOffice"]))
                    {
                        this.bolIsMainOffice = Convert.ToBoolean(reader["IsMainOffice"]);
                    }
                    if (reader.GetName(i).ToUpper().Equals("Address".ToUpper()) && !Convert.IsDBNull(reader["Address"]))
                    {
                        this.strAddress = Convert.ToString(reader["Address"]);
                    }
                    if (reader.GetName(i).ToUpper().Equals("Tel".ToUpper()) && !Convert.IsDBNull(reader["Tel"]))
                    {
                        this.strTel = Convert.ToString(reader["Tel"]);
                    }
                    if (reader.GetName(i).ToUpper().Equals("Fax".ToUpper()) && !Convert.IsDBNull(reader["Fax"]))
                    {
                        this.strFax = Convert.ToString(reader["Fax"]);
                    }
                    if (reader.GetName(i).ToUpper().Equals("Email".ToUpper()) && !Convert.IsDBNull(reader["Email"]))
                    {
                        this.strEmail = Convert.ToString(reader["Email"]);
                    }
                    if (reader.GetName(i).ToUpper().Equals("Website".ToUpper()) && !Convert.IsDBNull(reader["Website"]))
                    {
                        this.strWebsite = Convert.ToString(reader["Website"]);
                    }
                    if (reader.GetName(i).ToUpper().Equals("IsDefault".ToUpper()) && !Convert.IsDBNull(reader["IsDefault"]))
                    {
                        this.bolIsDefault = Convert.ToBoolean(reader["IsDefault"]);
                    }
                    if (reader.GetName(i).ToUpper().Equals("IsActived".ToUpper()) && !Convert.IsDBNull(reader["IsActived"]))
                    {
                        this.bolIsActived = Convert.ToBoolean(reader["IsActived"]);
                    }
                    if (reader.GetName(i).ToUpper().Equals("OrderIndex".ToUpper()) && !Convert.IsDBNull(reader["OrderIndex"]))
                    {
                        // OrderIndex is read as Int64 to fit the long? field; a value outside that
                        // range throws and is caught below.
                        this.lngOrderIndex = new long?(Convert.ToInt64(reader["OrderIndex"]));
                    }
                    if (reader.GetName(i).ToUpper().Equals("Description".ToUpper()) && !Convert.IsDBNull(reader["Description"]))
                    {
                        this.strDescription = Convert.ToString(reader["Description"]);
                    }
                    if (reader.GetName(i).ToUpper().Equals("CreatedDate".ToUpper()) && !Convert.IsDBNull(reader["CreatedDate"]))
                    {
                        this.dtmCreatedDate = new DateTime?(Convert.ToDateTime(reader["CreatedDate"]));
                    }
                    if (reader.GetName(i).ToUpper().Equals("CreatedUser".ToUpper()) && !Convert.IsDBNull(reader["CreatedUser"]))
                    {
                        this.strCreatedUser = Convert.ToString(reader["CreatedUser"]);
                    }
                    if (reader.GetName(i).ToUpper().Equals("UpdatedDate".ToUpper()) && !Convert.IsDBNull(reader["UpdatedDate"]))
                    {
                        this.dtmUpdatedDate = new DateTime?(Convert.ToDateTime(reader["UpdatedDate"]));
                    }
                    if (reader.GetName(i).ToUpper().Equals("UpdatedUser".ToUpper()) && !Convert.IsDBNull(reader["UpdatedUser"]))
                    {
                        this.strUpdatedUser = Convert.ToString(reader["UpdatedUser"]);
                    }
                    if (reader.GetName(i).ToUpper().Equals("ProvinceID".ToUpper()) && !Convert.IsDBNull(reader["ProvinceID"]))
                    {
                        this.strProvinceID = Convert.ToString(reader["ProvinceID"]);
                    }
                    if (reader.GetName(i).ToUpper().Equals("ManagerPlace".ToUpper()) && !Convert.IsDBNull(reader["ManagerPlace"]))
                    {
                        this.strManagerPlace = Convert.ToString(reader["ManagerPlace"]);
                    }
                }
                return true;
            }
            catch (Exception exception)
            {
                // A conversion failure part-way through, such as text that Convert.ToBoolean
                // cannot read in IsMainOffice, arrives here after the earlier fields were already
                // assigned, so the instance may be partly updated.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_Office", exception);
                this.objErrorException = exception;
                return false;
            }
        }

        /// <summary>
        /// Fills the fields from a DataRow, for example one from a table returned by GetAll or
        /// Search, provided that table has all nineteen columns. Unlike the reader overload it
        /// looks each column up directly, so a missing column makes the DataRow indexer throw
        /// ArgumentException, which is caught and makes the method return false.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                // DBNull leaves the current field value in place, so an instance reused for
                // several rows keeps the previous row's value wherever the new row holds null.
                if (!Convert.IsDBNull(drw["OfficeID"]))
                {
                    this.intOfficeID = new int?(Convert.ToInt32(drw["OfficeID"]));
                }
                if (!Convert.IsDBNull(drw["OfficeCode"]))
                {
                    this.strOfficeCode = Convert.ToString(drw["OfficeCode"]);
                }
                if (!Convert.IsDBNull(drw["OfficeName"]))
                {
                    this.strOfficeName = Convert.ToString(drw["OfficeName"]);
                }
                if (!Convert.IsDBNull(drw["IsMainOffice"]))
                {
                    this.bolIsMainOffice = Convert.ToBoolean(drw["IsMainOffice"]);
                }
                if (!Convert.IsDBNull(drw["Address"]))
                {
                    this.strAddress = Convert.ToString(drw["Address"]);
                }
                if (!Convert.IsDBNull(drw["Tel"]))
                {
                    this.strTel = Convert.ToString(drw["Tel"]);
                }
                if (!Convert.IsDBNull(drw["Fax"]))
                {
                    this.strFax = Convert.ToString(drw["Fax"]);
                }
                if (!Convert.IsDBNull(drw["Email"]))
                {
                    this.strEmail = Convert.ToString(drw["Email"]);
                }
                if (!Convert.IsDBNull(drw["Website"]))
                {
                    this.strWebsite = Convert.ToString(drw["Website"]);
                }
                if (!Convert.IsDBNull(drw["IsDefault"]))
                {
                    this.bolIsDefault = Convert.ToBoolean(drw["IsDefault"]);
                }
                if (!Convert.IsDBNull(drw["IsActived"]))
                {
                    this.bolIsActived = Convert.ToBoolean(drw["IsActived"]);
                }
                if (!Convert.IsDBNull(drw["OrderIndex"]))
                {
                    this.lngOrderIndex = new long?(Convert.ToInt64(drw["OrderIndex"]));
                }
                if (!Convert.IsDBNull(drw["Description"]))
                {
                    this.strDescription = Convert.ToString(drw["Description"]);
                }
                if (!Convert.IsDBNull(drw["CreatedDate"]))
                {
                    this.dtmCreatedDate = new DateTime?(Convert.ToDateTime(drw["CreatedDate"]));
                }
                if (!Convert.IsDBNull(drw["CreatedUser"]))
                {
                    this.strCreatedUser = Convert.ToString(drw["CreatedUser"]);
                }
                if (!Convert.IsDBNull(drw["UpdatedDate"]))
                {
                    this.dtmUpdatedDate = new DateTime?(Convert.ToDateTime(drw["UpdatedDate"]));
                }
                if (!Convert.IsDBNull(drw["UpdatedUser"]))
                {
                    this.strUpdatedUser = Convert.ToString(drw["UpdatedUser"]);
                }
                if (!Convert.IsDBNull(drw["ProvinceID"]))
                {
                    this.strProvinceID = Convert.ToString(drw["ProvinceID"]);
                }
                if (!Convert.IsDBNull(drw["ManagerPlace"]))
                {
                    this.strManagerPlace = Convert.ToString(drw["ManagerPlace"]);
                }
                return true;
            }
            catch (Exception exception)
            {
                // Fields assigned before the failing column keep their new values.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_Office", exception);
                this.objErrorException = exception;
                return false;
            }
        }

        /// <summary>
        /// Rolls back, disconnects and returns to per-call mode. When a data method returns false
        /// in shared mode, it has already done this rollback itself. There is no null check, so
        /// calling this without an IData throws.
        /// </summary>
        public void RollBackTransaction()
        {
            this.objIData.RollBackTransaction();
            this.objIData.Disconnect();
            this.bolIsExistIData = false;
        }

        /// <summary>
        /// Passes the caller's parameters straight to SIM_Office_SEARCH and returns null on error.
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            return this.GetDataTable("SIM_Office_SEARCH", pars);
        }

        /// <summary>
        /// Writes the editable fields to the row with the current OfficeID through SIM_Office_EDIT.
        /// It sends UpdatedUser, but not CreatedUser or either date, so the UpdatedUser value at
        /// call time is what gets stored. Like Delete, it returns true when no exception occurs,
        /// even if no row has that ID.
        /// </summary>
        public bool Update()
        {
            if (!this.bolIsExistIData)
            {
                this.objIData = Data.CreateData();
            }
            try
            {
                this.objIData.CreateNewStoredProcedure("SIM_Office_EDIT");
                this.objIData.AddParameter("@OfficeID", this.intOfficeID);
                this.objIData.AddParameter("@OfficeCode", this.strOfficeCode);
                this.objIData.AddParameter("@OfficeName", this.strOfficeName);
                this.objIData.AddParameter("@IsMainOffice", this.bolIsMainOffice);
                this.objIData.AddParameter("@Address", this.strAddress);
                this.objIData.AddParameter("@Tel", this.strTel);
                this.objIData.AddParameter("@Fax", this.strFax);
                this.objIData.AddParameter("@Email", this.strEmail);
                this.objIData.AddParameter("@Website", this.strWebsite);
                this.objIData.AddParameter("@IsDefault", this.bolIsDefault);
                this.objIData.AddParameter("@IsActived", this.bolIsActived);
                this.objIData.AddParameter("@OrderIndex", this.lngOrderIndex);
                this.objIData.AddParameter("@Description", this.strDescription);
                this.objIData.AddParameter("@UpdatedUser", this.strUpdatedUser);
                this.objIData.AddParameter("@ProvinceID", this.strProvinceID);
                this.objIData.AddParameter("@ManagerPlace", this.strManagerPlace);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch (Exception exception)
            {
                if (this.bolIsExistIData)
                {
                    this.RollBackTransaction();
                }
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_Office", exception);
                this.objErrorException = exception;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData)
                {
                    this.objIData.Disconnect();
                }
            }
        }

        public string Address
        {
            get
            {
                return this.strAddress;
            }
            set
            {
                this.strAddress = value;
            }
        }

        public bool IsActived
        {
            get
            {
                return this.bolIsActived;
            }
            set
            {
                this.bolIsActived = value;
            }
        }

        public bool IsDefault
        {
            get
            {
                return this.bolIsDefault;
            }
            set
            {
                this.bolIsDefault = value;
            }
        }

        public bool IsMainOffice
        {
            get
            {
                return this.bolIsMainOffice;
            }
            set
            {
                this.bolIsMainOffice = value;
            }
        }

        /// <summary>
        /// Lets instances share one IData. Assigning a non-null value turns on shared mode, in
        /// which the data methods reuse that IData without disconnecting it. Assigning null returns
        /// to per-call mode. Apart from the rollback after a failure, ending the shared transaction
        /// is left to CommitTransaction, RollBackTransaction or whoever owns the IData.
        /// </summary>
        public IData IDB
        {
            get
            {
                return this.objIData;
            }
            set
            {
                this.objIData = value;
                // The flag follows the value, so IDB and bolIsExistIData cannot disagree after an
                // assignment here.
                this.bolIsExistIData = value != null;
            }
        }

        /// <summary>
        /// Key used by Get, Update and Delete; Add overwrites it with the ID that the database
        /// returns.
        /// </summary>
        public int? OfficeID
        {
            get
            {
                return this.intOfficeID;
            }
            set
            {
                this.intOfficeID = value;
            }
        }

        public string OfficeCode
        {
            get
            {
                return this.strOfficeCode;
            }
            set
            {
                this.strOfficeCode = value;
            }
        }

        public string OfficeName
        {
            get
            {
                return this.strOfficeName;
            }
            set
            {
                this.strOfficeName = value;
            }
        }

        public string Tel
        {
            get
            {
                return this.strTel;
            }
            set
            {
                this.strTel = value;
            }
        }

        public string Fax
        {
            get
            {
                return this.strFax;
            }
            set
            {
                this.strFax = value;
            }
        }

        public string Email
        {
            get
            {
                return this.strEmail;
            }
            set
            {
                this.strEmail = value;
            }
        }

        public string Website
        {
            get
            {
                return this.strWebsite;
            }
            set
            {
                this.strWebsite = value;
            }
        }

        public long? OrderIndex
        {
            get
            {
                return this.lngOrderIndex;
            }
            set
            {
                this.lngOrderIndex = value;
            }
        }

        public string Description
        {
            get
            {
                return this.strDescription;
            }
            set
            {
                this.strDescription = value;
            }
        }

        /// <summary>
        /// Last exception caught by this instance. Get(int?) also copies a child instance's error
        /// here.
        /// </summary>
        public Exception ErrorException
        {
            get
            {
                return this.objErrorException;
            }
            set
            {
                this.objErrorException = value;
            }
        }

        /// <summary>
        /// Filled only by Parse. Neither Add nor Update sends it to the database.
        /// </summary>
        public DateTime? CreatedDate
        {
            get
            {
                return this.dtmCreatedDate;
            }
            set
            {
                this.dtmCreatedDate = value;
            }
        }

        /// <summary>
        /// Sent by Add only; Update leaves it out.
        /// </summary>
        public string CreatedUser
        {
            get
            {
                return this.strCreatedUser;
            }
            set
            {
                this.strCreatedUser = value;
            }
        }

        /// <summary>
        /// Filled only by Parse. Neither Add nor Update sends it.
        /// </summary>
        public DateTime? UpdatedDate
        {
            get
            {
                return this.dtmUpdatedDate;
            }
            set
            {
                this.dtmUpdatedDate = value;
            }
        }

        /// <summary>
        /// Sent by Update only; Add leaves it out.
        /// </summary>
        public string UpdatedUser
        {
            get
            {
                return this.strUpdatedUser;
            }
            set
            {
                this.strUpdatedUser = value;
            }
        }

        public string ProvinceID
        {
            get
            {
                return this.strProvinceID;
            }
            set
            {
                this.strProvinceID = value;
            }
        }

        public string ManagerPlace
        {
            get
            {
                return this.strManagerPlace;
            }
            set
            {
                this.strManagerPlace = value;
            }
        }
    }
}
