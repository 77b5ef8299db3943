/*
 * Maps one office record between stored procedures and a plain object: properties wrap typed
 * fields, Get loads a row through Parse, and Add, Update and Delete write one. GetAll and Search
 * return whole tables. Get, ExecNonQuery, GetDataTable, Add, Update and Delete all follow one
 * pattern. When no data object is flagged as shared, each creates one with Data.CreateData, runs a
 * stored procedure and calls Disconnect in finally. When one is shared through IDB or
 * BeginTransaction, each reuses it and leaves it open. Those six methods do not rethrow: an
 * exception goes to a new SystemError, is stored in ErrorException and is reported as false or
 * null. With a shared object, a failure also calls RollBackTransaction, which clears the sharing
 * flag, so later calls use their own connections until IDB or BeginTransaction sets it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using JalvoZo;

namespace SystemObject
{
    /// <summary>
    /// Holds one office row in nullable fields, plus two plain bool flags. Fields are never reset
    /// between loads, so a reused instance keeps earlier values wherever a later row has DBNull or
    /// lacks a column.
    /// </summary>
    public class SYS_Office
    {
        #region Constructors

        /// <summary>
        /// Touches no database and leaves every field at its initializer value; callers either set
        /// OfficeID and call Get, or fill the properties and call Add.
        /// </summary>
        public SYS_Office()
        {
        }

        /// <summary>
        /// Loads at once. It stores the key, then calls Get while no shared data object can exist
        /// yet, so the load runs on its own connection. A constructor cannot return Get's result,
        /// so check ErrorException, or a loaded field such as OfficeName, to tell success from
        /// failure.
        /// </summary>
        public SYS_Office(int?
 intOfficeID)
        {
            this.intOfficeID = intOfficeID;
            Get();
        }

        #endregion

        #region Constant Parameters

        // Constants of parameters
        public const string P_OfficeID = "@OfficeID";
        public const string P_OfficeCode = "@OfficeCode";
        public const string P_OfficeName = "@OfficeName";
        public const string P_Address = "@Address";
        public const string P_Tel = "@Tel";
        public const string P_Fax = "@Fax";
        public const string P_Email = "@Email";
        public const string P_Website = "@Website";
        public const string P_Description = "@Description";
        public const string P_VATTax = "@VATTax";
        public const string P_GSTTax = "@GSTTax";
        public const string P_PSTTax = "@PSTTax";
        public const string P_IsDefault = "@IsDefault";
        public const string P_IsActived = "@IsActived";
        public const string P_OrderIndex = "@OrderIndex";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        #endregion

        #region Constant Columns

        // Constants of columns
        public const string C_OfficeID = "OfficeID";
        /// <summary>
        /// Parse(DataRow) reads every one of these columns by name and fails if the row lacks any
        /// of them. Parse(IDataReader) reads only those the reader actually has.
        /// </summary>
        public const string C_OfficeCode = "OfficeCode";
        public const string C_OfficeName = "OfficeName";
        public const string C_Address = "Address";
        public const string C_Tel = "Tel";
        public const string C_Fax = "Fax";
        public const string C_Email = "Email";
        public const string C_Website = "Website";
        public const string C_Description = "Description";
        public const string C_VATTax = "VATTax";
        public const string C_GSTTax = "GSTTax";
        public const string C_PSTTax = "PSTTax";
        public const string C_IsDefault = "IsDefault";
        public const string C_IsActived = "IsActived";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        #endregion

        #region Properties

        /// <summary>
        /// Set/Get value of OfficeID
        /// </summary>
        public int?
 OfficeID
        {
            // Setting OfficeID is how Get, Update and Delete are aimed at a row; Add overwrites it
            // with the key returned by its store.
            set { intOfficeID = value; }
            get { return intOfficeID; }
        }

        /// <summary>
        /// Set/Get value of OfficeCode
        /// </summary>
        public string OfficeCode
        {
            set { strOfficeCode = value; }
            get { return strOfficeCode; }
        }

        /// <summary>
        /// Set/Get value of OfficeName
        /// </summary>
        public string OfficeName
        {
            set { strOfficeName = value; }
            get { return strOfficeName; }
        }

        /// <summary>
        /// Set/Get value of Address
        /// </summary>
        public string Address
        {
            set { strAddress = value; }
            get { return strAddress; }
        }

        /// <summary>
        /// Set/Get value of Tel
        /// </summary>
        public string Tel
        {
            set { strTel = value; }
            get { return strTel; }
        }

        /// <summary>
        /// Set/Get value of Fax
        /// </summary>
        public string Fax
        {
            set { strFax = value; }
            get { return strFax; }
        }

        /// <summary>
        /// Set/Get value of Email
        /// </summary>
        public string Email
        {
            set { strEmail = value; }
            get { return strEmail; }
        }

        /// <summary>
        /// Set/Get value of Website
        /// </summary>
        public string Website
        {
            set { strWebsite = value; }
            get { return strWebsite; }
        }

        /// <summary>
        /// Set/Get value of Description
        /// </summary>
        public string Description
        {
            set { strDescription = value; }
            get { return strDescription; }
        }

        /// <summary>
        /// Set/Get value of VATTax
        /// </summary>
        public int?
 VATTax
        {
            // Parse fills this with Convert.ToInt32, which rounds non-integral numbers to the
            // nearest even on ties, so a stored 6.5 would become 6 and 7.5 would become 8.
            set { intVATTax = value; }
            get { return intVATTax; }
        }

        /// <summary>
        /// Set/Get value of GSTTax
        /// </summary>
        public int?
 GSTTax
        {
            set { intGSTTax = value; }
            get { return intGSTTax; }
        }

        /// <summary>
        /// Set/Get value of PSTTax
        /// </summary>
        public int?
 PSTTax
        {
            set { intPSTTax = value; }
            get { return intPSTTax; }
        }

        /// <summary>
        /// Set/Get value of IsDefault
        /// </summary>
        public bool IsDefault
        {
            // Plain bool, not nullable: an unset value, DBNull or a missing column reads as false,
            // and Add and Update always send true or false.
            set { bolIsDefault = value; }
            get { return bolIsDefault; }
        }

        /// <summary>
        /// Set/Get value of IsActived
        /// </summary>
        public bool IsActived
        {
            set { bolIsActived = value; }
            get { return bolIsActived; }
        }

        /// <summary>
        /// Set/Get value of OrderIndex
        /// </summary>
        public long?
 OrderIndex
        {
            // Read with Convert.ToInt64, so unlike the int fields it accepts values above
            // 2,147,483,647.
            set { lngOrderIndex = value; }
            get { return lngOrderIndex; }
        }

        /// <summary>
        /// Set/Get value of CreatedDate
        /// </summary>
        public DateTime?
 CreatedDate
        {
            // Filled only by Parse; neither Add nor Update passes this value to the database.
            set { dtmCreatedDate = value; }
            get { return dtmCreatedDate; }
        }

        /// <summary>
        /// Set/Get value of CreatedUser
        /// </summary>
        public string CreatedUser
        {
            set { strCreatedUser = value; }
            get { return strCreatedUser; }
        }

        /// <summary>
        /// Set/Get value of UpdatedDate
        /// </summary>
        public DateTime?
 UpdatedDate
        {
            set { dtmUpdatedDate = value; }
            get { return dtmUpdatedDate; }
        }

        /// <summary>
        /// Set/Get value of UpdatedUser
        /// </summary>
        public string UpdatedUser
        {
            // Sent only by Update; Add sends CreatedUser in its place.
            set { strUpdatedUser = value; }
            get { return strUpdatedUser; }
        }

        /// <summary>
        /// Set/Get data connection object
        /// </summary>
        public IData IDB
        {
            // Assigning a non-null object marks it as shared, so the data methods reuse it and
            // neither create nor disconnect one. Assigning null clears the flag, and each call
            // goes back to its own connection. A failure in any data method rolls back and
            // disconnects the shared object.
            set { objIData = value; bolIsExistIData = value == null ? false : true; }
            get { return objIData; }
        }

        /// <summary>
        /// Set/Get Exception object
        /// </summary>
        public Exception ErrorException
        {
            // Holds the last caught exception and is not cleared on success. The exception is that
            // Get(int?) copies its child's value, null included.
            set { objErrorException = value; }
            get { return objErrorException; }
        }
        #endregion

        #region Class Methods

        /// <summary>
        /// Pare object from an IDataReader object
        /// </summary>
        /// <param name="reader">An IDataReader contains object data</param>
        /// <returns>true is parsed successfully</returns>
        public bool Parse(IDataReader reader)
        {
            // Reads only columns present in the current row, and DBNull leaves a field as it was,
            // so the object is updated, not reset. For example, a reader with columns officeid and
            // OfficeName changes just those two fields. The caller must already have moved the
            // reader onto a row, as Get does with Read.
            try
            {
                // Each column name is tested against all nineteen constants; because they are
                // distinct, at most one branch fires per column.
                for (int intCount = 0; intCount < reader.FieldCount; intCount++)
                {
                    // ToUpper on both sides makes the match case-insensitive; the value itself is
                    // then fetched by the constant name, not by intCount.
                    if (reader.GetName(intCount).ToUpper().Equals(C_OfficeID.ToUpper()) && !Convert.IsDBNull(reader[C_OfficeID]))
                        intOfficeID = Convert.ToInt32(reader[C_OfficeID]);
                    if (reader.GetName(intCount).ToUpper().Equals(C_OfficeCode.ToUpper()) && !Convert.IsDBNull(reader[C_OfficeCode]))
                        strOfficeCode = Convert.ToString(reader[C_OfficeCode]);
                    if (reader.GetName(intCount).ToUpper().Equals(C_OfficeName.ToUpper()) && !Convert.IsDBNull(reader[C_OfficeName]))
                        strOfficeName = Convert.ToString(reader[C_OfficeName]);
                    if (reader.GetName(intCount).ToUpper().Equals(C_Address.ToUpper()) && !Convert.IsDBNull(reader[C_Address]))
                        strAddress = Convert.ToString(reader[C_Address]);
                    if (reader.GetName(intCount).ToUpper().Equals(C_Tel.ToUpper()) && !Convert.IsDBNull(reader[C_Tel]))
                        strTel = Convert.ToString(reader[C_Tel]);
                    if (reader.GetName(intCount).ToUpper().Equals(C_Fax.ToUpper()) && !Convert.IsDBNull(reader[C_Fax]))
                        strFax = Convert.ToString(reader[C_Fax]);
                    if (reader.GetName(intCount).ToUpper().Equals(C_Email.ToUpper()) && !Convert.IsDBNull(reader[C_Email]))
                        strEmail = Convert.ToString(reader[C_Email]);
                    if (reader.GetName(intCount).ToUpper().Equals(C_Website.ToUpper()) && !Convert.IsDBNull(reader[C_Website]))
                        strWebsite = Convert.ToString(reader[C_Website]);
                    if (reader.GetName(intCount).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(intCount).ToUpper().Equals(C_VATTax.ToUpper()) && !Convert.IsDBNull(reader[C_VATTax]))
                        intVATTax = Convert.ToInt32(reader[C_VATTax]);
                    if (reader.GetName(intCount).ToUpper().Equals(C_GSTTax.ToUpper()) && !Convert.IsDBNull(reader[C_GSTTax]))
                        intGSTTax = Convert.ToInt32(reader[C_GSTTax]);
                    if (reader.GetName(intCount).ToUpper().Equals(C_PSTTax.ToUpper()) && !Convert.IsDBNull(reader[C_PSTTax]))
                        intPSTTax = Convert.ToInt32(reader[C_PSTTax]);
                    // Convert.ToBoolean turns 1 into true and 0 into false and accepts the strings
                    // "True" and "False". Other strings such as "yes" throw and end the loop in
                    // the catch.
                    if (reader.GetName(intCount).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
                        bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
                    if (reader.GetName(intCount).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
                        bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if (reader.GetName(intCount).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
                        lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
                    // Convert.ToDateTime also parses string values using the current culture, so a
                    // text date in another format throws here.
                    if (reader.GetName(intCount).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(intCount).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(intCount).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(intCount).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                // True means no conversion failed, not that any column matched: a reader with no
                // matching columns still returns true and changes nothing.
                return true;
            }
            catch (Exception objException)
            {
                // Fields set from earlier columns keep their new values. The exception is passed
                // to a new SystemError, stored, and reported as false.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SYS_Office", objException);
                objErrorException = objException;
                return false;
            }
        }

        /// <summary>
        /// Pare object from an DataRow object
        /// </summary>
        /// <param name="drw">An DataRow contains object data</param>
        /// <returns>true is parsed successfully</returns>
        public bool Parse(DataRow drw)
        {
            // Unlike the reader overload, every one of the nineteen columns must exist in the
            // row's table. The first missing name makes the DataRow indexer throw, so earlier
            // fields stay assigned, later ones stay untouched, and the method returns false.
            try
            {
                if (!Convert.IsDBNull(drw[C_OfficeID]))
                    intOfficeID = Convert.ToInt32(drw[C_OfficeID]);
                if (!Convert.IsDBNull(drw[C_OfficeCode]))
                    strOfficeCode = Convert.ToString(drw[C_OfficeCode]);
                if (!Convert.IsDBNull(drw[C_OfficeName]))
                    strOfficeName = Convert.ToString(drw[C_OfficeName]);
                if (!Convert.IsDBNull(drw[C_Address]))
                    strAddress = Convert.ToString(drw[C_Address]);
                if (!Convert.IsDBNull(drw[C_Tel]))
                    strTel = Convert.ToString(drw[C_Tel]);
                if (!Convert.IsDBNull(drw[C_Fax]))
                    strFax = Convert.ToString(drw[C_Fax]);
                if (!Convert.IsDBNull(drw[C_Email]))
                    strEmail = Convert.ToString(drw[C_Email]);
                if (!Convert.IsDBNull(drw[C_Website]))
                    strWebsite = Convert.ToString(drw[C_Website]);
                if (!Convert.IsDBNull(drw[C_Description]))
                    strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_VATTax]))
                    intVATTax = Convert.ToInt32(drw[C_VATTax]);
                if (!Convert.IsDBNull(drw[C_GSTTax]))
                    intGSTTax = Convert.ToInt32(drw[C_GSTTax]);
                if (!Convert.IsDBNull(drw[C_PSTTax]))
                    intPSTTax = Convert.ToInt32(drw[C_PSTTax]);
                if (!Convert.IsDBNull(drw[C_IsDefault]))
                    bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
                if (!Convert.IsDBNull(drw[C_IsActived]))
                    bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                if (!Convert.IsDBNull(drw[C_OrderIndex]))
                    lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
                if (!Convert.IsDBNull(drw[C_CreatedDate]))
                    dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser]))
                    strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate]))
                    dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser]))
                    strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                // Reached only when all nineteen lookups and conversions succeeded; DBNull columns
                // were skipped, not cleared.
                return true;
            }
            catch (Exception objException)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SYS_Office", objException);
                objErrorException = objException;
                return false;
            }
        }

        /// <summary>
        /// Load object by primary key
        /// </summary>
        /// <returns>true if success</returns>
        public bool Get()
        {
            // Without a shared object a fresh one is created here and disconnected in finally;
            // with one, it is reused and left open.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Office_GET");
                // The key is sent as it is, so a null OfficeID reaches SYS_Office_GET unchanged.
                objIData.AddParameter(P_OfficeID, intOfficeID);
                IDataReader reader = objIData.ExecStoreToDataReader();

                // Only the first row is parsed; any further rows are ignored. No row returns false
                // without touching ErrorException. In Get(int?), whose object is new,
                // ErrorException therefore stays null for a missing row.
                if (reader.Read())
                {
                    // A failed Parse falls through to close the reader and return false; Parse has
                    // already stored its exception.
                    if (Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;
            }
            catch (Exception objException)
            {
                // With a shared object, a failure rolls back the caller's whole transaction, not
                // just this read, and clears the flag. The finally block then sees the flag
                // cleared and calls Disconnect on that same object.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SYS_Office", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Load object by primary key
        /// </summary>
        /// <returns>true if success</returns>
        public SYS_Office
 Get(int?
 intOfficeID)
        {
            // Loads into a separate new object, so this instance's fields are left unchanged; only
            // the child's OfficeID is set before its Get.
            SYS_Office
 objObject = new SYS_Office
();
            // Passing the shared object makes the child's load run on the same connection and
            // transaction.
            if (bolIsExistIData)
                objObject.IDB = objIData;
            objObject.OfficeID = intOfficeID;
            if (objObject.Get())
                return objObject;
            else
            {
                // Copied even when null: after a missing row ErrorException here is cleared, and
                // after a failure it holds the child's exception.
                objErrorException = objObject.ErrorException;
                // A shared child whose flag has dropped to false has rolled back the shared
                // transaction. This instance then clears its own flag and stops reusing that
                // disconnected object. When nothing was shared, this flag is already false.
                if (!objObject.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }

        /// <summary>
        /// Run a store return an effect value
        /// </summary>
        /// <param name="storeName">Store name</param>
        /// <param name="pars">List of parameters</param>
        /// <returns>true for success, false for failly</returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                // The store name is taken as given, and the whole pars array is handed to
                // AddParameter in one call.
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The affected-row count is not examined, so a statement that changes no rows
                // still returns true.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_Office" , objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Run a store return data table
        /// </summary>
        /// <param name="storeName">Store name</param>
        /// <param name="pars">List of parameters</param>
        /// <returns>Data table</returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The table is returned from inside try. The finally block runs after it has been
                // obtained, so a non-shared object is disconnected only once ExecStoreToDataTable
                // has returned.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objException)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_Office" , objException);
                objErrorException = objException;
                // Failure is marked by null, not by an empty table, so callers must check for null
                // before reading rows.
                return null;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Get all objects
        /// </summary>		
        /// <returns>Data table</returns>
        public DataTable GetAll()
        {
            // Sends no parameters: pars arrives as an empty array.
            return GetDataTable("SYS_Office_GETALL");
        }

        /// <summary>
        /// Search objects
        /// </summary>
        /// <param name="pars">List of search parameters</param>
        /// <returns>Data table for search result</returns>
        public DataTable Search(params object[] pars)
        {
            // The search values are forwarded unchanged, so their number and order must match what
            // SYS_Office_SEARCH takes.
            return GetDataTable("SYS_Office_SEARCH", pars);
        }

        /// <summary>
        /// Add a new object
        /// </summary>
        /// <returns>true if add successful</returns>
        public bool Add()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // OfficeID is not sent. Instead, the scalar result of SYS_Office_ADD becomes
                // OfficeID, so a later Update or Delete on this instance targets the new row.
                objIData.CreateNewStoredProcedure("SYS_Office_ADD");
                objIData.AddParameter(P_OfficeCode, strOfficeCode);
                objIData.AddParameter(P_OfficeName, strOfficeName);
                objIData.AddParameter(P_Address, strAddress);
                objIData.AddParameter(P_Tel, strTel);
                objIData.AddParameter(P_Fax, strFax);
                objIData.AddParameter(P_Email, strEmail);
                objIData.AddParameter(P_Website, strWebsite);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_VATTax, intVATTax);
                objIData.AddParameter(P_GSTTax, intGSTTax);
                objIData.AddParameter(P_PSTTax, intPSTTax);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);
                // No dates are sent; CreatedUser is the only audit value passed.
                objIData.AddParameter(P_CreatedUser, strCreatedUser);

                // A non-numeric result throws into the catch and returns false after the procedure
                // has already run. A null result converts to 0 and still returns true.
                intOfficeID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SYS_Office", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Update a object
        /// </summary>
        /// <returns>true if update successful</returns>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Office_EDIT");
                // OfficeID selects the row. Every editable field is passed with its current value,
                // null included, so a field that was never loaded is sent as null rather than
                // skipped.
                objIData.AddParameter(P_OfficeID, intOfficeID);
                objIData.AddParameter(P_OfficeCode, strOfficeCode);
                objIData.AddParameter(P_OfficeName, strOfficeName);
                objIData.AddParameter(P_Address, strAddress);
                objIData.AddParameter(P_Tel, strTel);
                objIData.AddParameter(P_Fax, strFax);
                objIData.AddParameter(P_Email, strEmail);
                objIData.AddParameter(P_Website, strWebsite);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_VATTax, intVATTax);
                objIData.AddParameter(P_GSTTax, intGSTTax);
                objIData.AddParameter(P_PSTTax, intPSTTax);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);

                // The row count is ignored, so an OfficeID that matches no row still returns true.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SYS_Office", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Delete a object
        /// </summary>
        /// <returns>true if delete successful</returns>
        public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Office_DELETE");
                // Only the key is sent, and a null OfficeID is passed through unchanged.
                objIData.AddParameter(P_OfficeID, intOfficeID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SYS_Office", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Delete a object
        /// </summary>
        /// <returns>true if delete successful, otherwise false</returns>
        public bool Delete(int?
 intOfficeID)
        {
            // Overwrites this instance's OfficeID before deleting, so afterwards the object still
            // holds the deleted key.
            this.intOfficeID = intOfficeID;
            return Delete();
        }

        #endregion

        #region Extra Functions

        /// <summary>
        /// Begin a Database Transaction
        /// </summary>
        public bool BeginTransaction()
        {
            // Always creates a new data object, replacing any reference set earlier through IDB.
            // The flag is set only after Connect and BeginTransaction both succeed.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                bolIsExistIData = true;
                return true;
            }
            catch (Exception objException)
            {
                // Unlike the data methods, this catch stores the exception without creating a
                // SystemError, and the flag keeps its previous value.
                objErrorException = objException;
                return false;
            }
        }

        /// <summary>
        /// Commit a Database Transaction
        /// </summary>
        public void CommitTransaction()
        {
            // Needs a data object from BeginTransaction or IDB; while objIData is still null this
            // throws NullReferenceException. After committing it disconnects and clears the flag,
            // so later calls use their own connections again.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Roll back a Database Transaction
        /// </summary>
        public void RollBackTransaction()
        {
            // Also called from the catch blocks of Get, ExecNonQuery, GetDataTable, Add, Update
            // and Delete when an object is shared. It ends the sharing the same way
            // CommitTransaction does.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion

        #region Variables

        /// <summary>
        /// Null in a nullable field means not set or not loaded; Parse never writes null back,
        /// since it skips DBNull.
        /// </summary>
        private int?
 intOfficeID = null;
        private string strOfficeCode = null;
        private string strOfficeName = null;
        private string strAddress = null;
        private string strTel = null;
        private string strFax = null;
        private string strEmail = null;
        private string strWebsite = null;
        private string strDescription = null;
        private int?
 intVATTax = null;
        private int?
 intGSTTax = null;
        private int?
 intPSTTax = null;
        /// <summary>
        /// Both flags start false, and that is what a DBNull or missing column leaves them as on a
        /// new object.
        /// </summary>
        private bool bolIsDefault = false;
        private bool bolIsActived = false;
        private long?
 lngOrderIndex = null;
        private DateTime?
 dtmCreatedDate = null;
        private string strCreatedUser = null;
        private DateTime?
 dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        /// <summary>
        /// Either created per call by Data.CreateData or shared. After a per-call use, the
        /// reference stays set to the disconnected object until the next call replaces it.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True only while a shared object is in use. It is set by the IDB setter for non-null
        /// values and by a successful BeginTransaction. It is cleared by assigning null to IDB, by
        /// CommitTransaction and RollBackTransaction, and by Get(int?) when its child rolled back.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Written by every catch block in the class and by Get(int?); never reset by a successful
        /// call.
        /// </summary>
        private Exception objErrorException = null;
        #endregion
    }
}
