/*
 * Maps one record of a table through stored procedures: the instance's fields hold one row, Parse
 * fills them from a reader or DataRow, and Get, Add, Update and Delete send them as named
 * parameters. Each database method either opens its own IData connection and disconnects in
 * finally, or reuses a shared one set through IDB or BeginTransaction, as chosen by
 * bolIsExistIData. On failure a method builds a SystemError, stores the exception in
 * ErrorException and returns false or null instead of throwing. When a shared connection is in
 * use, a failure also rolls it back and clears the shared flag.
 */
using System;
using System.Data;
using JalvoZo;

namespace GeneralObject
{
    public class GEN_UnitRewar
    {
        #region Params

        /// <summary>
        /// Parameter names passed to AddParameter; they must match the stored procedures' parameter
        /// names exactly, including the leading at sign.
        /// </summary>
        public const string P_UnitRewarID = "@UnitRewarID";
        public const string P_UnitRewarName = "@UnitRewarName";
        public const string P_Description = "@Description";
        public const string P_IsDefault = "@IsDefault";
        public const string P_IsActived = "@IsActived";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";

        #endregion

        #region Columns

        /// <summary>
        /// Column names read by both Parse overloads; the reader overload matches them
        /// case-insensitively, the DataRow overload by DataRow indexer lookup.
        /// </summary>
        public const string C_UnitRewarID = "UnitRewarID";
        public const string C_UnitRewarName = "UnitRewarName";
        public const string C_Description = "Description";
        public const string C_IsDefault = "IsDefault";
        public const string C_IsActived = "IsActived";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";

        #endregion

        #region Constructor

        public GEN_UnitRewar() { }
        /// <summary>
        /// Loads the row at once through Get, before any IDB can be assigned, so it always uses its
        /// own connection; Get's result is discarded, so on a miss or failure the fields keep their
        /// defaults and only ErrorException, if set, shows what happened.
        /// </summary>
        public GEN_UnitRewar(int? intUnitRewarID)
        {
            this.intUnitRewarID = intUnitRewarID;
            Get();
        }

        #endregion

        #region Fields

        private int? intUnitRewarID = null;
        private string strUnitRewarName = null;
        private string strDescription = null;
        private bool bolIsDefault = false;
        private bool bolIsActived = false;
        private DateTime? dtmCreatedDate = null;
        private string strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        /// <summary>
        /// Connection used by the database methods; replaced by a fresh Data.CreateData() at the
        /// start of every call while bolIsExistIData is false.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True while objIData is a shared or transactional connection: methods then neither create
        /// nor disconnect it, and on error roll it back.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Last exception caught by any method; it is never cleared on success, so it may describe
        /// an earlier call.
        /// </summary>
        private Exception objErrorException = null;

        #endregion

        #region Properties

        public int? UnitRewarID
        {
            get { return intUnitRewarID; }
            set { intUnitRewarID = value; }
        }

        public string UnitRewarName
        {
            get { return strUnitRewarName; }
            set { strUnitRewarName = value; }
        }

        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }

        public bool IsDefault
        {
            get { return bolIsDefault; }
            set { bolIsDefault = value; }
        }

        public bool IsActived
        {
            get { return bolIsActived; }
            set { bolIsActived = value; }
        }

        public DateTime? CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }

        public string CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }

        public DateTime? UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }

        public string UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }

        public IData IDB
        {
            get { return objIData; }
            // Assigning a non-null IData makes later calls reuse it and leave it open; assigning
            // null returns to per-call connections.
            set
            {
                objIData = value;
                bolIsExistIData = (value != null);
            }

        }

        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }

        #endregion

        #region Methods

        #region Parse method
        /// <summary>
        /// Scans the reader's columns and reads each known one by name, so columns absent from the
        /// result set leave their fields unchanged. DBNull values are skipped as well, keeping
        /// whatever value the field already had rather than resetting it. Example: a result with
        /// columns UNITREWARID and Description sets only those two fields.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // The name comparison is upper-cased on both sides, so "unitrewarid" and
                    // "UnitRewarID" both match; the value is then fetched by the constant name,
                    // not by index i.
                    if (reader.GetName(i).ToUpper().Equals(C_UnitRewarID.ToUpper()) && !Convert.IsDBNull(reader[C_UnitRewarID]))
                        intUnitRewarID = Convert.ToInt32(reader[C_UnitRewarID]);

                    if (reader.GetName(i).ToUpper().Equals(C_UnitRewarName.ToUpper()) && !Convert.IsDBNull(reader[C_UnitRewarName]))
                        strUnitRewarName = Convert.ToString(reader[C_UnitRewarName]);

                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);

                    if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
                        bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);

                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
                        bolIsActived = Convert.ToBoolean(reader[C_IsActived]);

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
            catch (Exception ex)
            {
                // Conversion failures, such as Convert.ToBoolean on a non-boolean string, land
                // here; fields assigned before the failing column keep their new values.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_UnitRewar", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Unlike the reader overload, this requires every one of the nine columns to exist in the
        /// row's table: a missing one makes the DataRow indexer throw, which is caught and returns
        /// false after the earlier fields were already set.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[C_UnitRewarID]))
                    intUnitRewarID = Convert.ToInt32(drw[C_UnitRewarID]);

                if (!Convert.IsDBNull(drw[C_UnitRewarName]))
                    strUnitRewarName = Convert.ToString(drw[C_UnitRewarName]);

                if (!Convert.IsDBNull(drw[C_Description]))
                    strDescription = Convert.ToString(drw[C_Description]);

                if (!Convert.IsDBNull(drw[C_IsDefault]))
                    bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);

                if (!Convert.IsDBNull(drw[C_IsActived]))
                    bolIsActived = Convert.ToBoolean(drw[C_IsActived]);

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
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_UnitRewar", ex);
                objErrorException = ex;
                return false;
            }
        }
        #endregion

        #region Get methods
        /// <summary>
        /// Requires UnitRewarID to be set first; it reads only the first row returned and returns
        /// true only if that row parses, otherwise false for no row or a parse error.
        /// </summary>
        public bool Get()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("GEN_UnitRewar_GET");
                objIData.AddParameter(P_UnitRewarID, intUnitRewarID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                if (reader.Read())
                {
                    // The reader is closed on both the found and not-found paths before returning,
                    // while the connection itself is handled in finally.
                    if (Parse(reader)) { reader.Close(); return true; }
                }
                reader.Close();
                return false;
            }
            catch (Exception ex)
            {
                // With a shared connection the whole transaction is rolled back and disconnected,
                // so the caller's later calls fall back to per-call connections.
                if (bolIsExistIData) RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_UnitRewar", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Returns a new instance rather than filling this one; it shares this instance's
        /// connection when one is set, and on failure returns null and copies the new instance's
        /// flag and error back here.
        /// </summary>
        public GEN_UnitRewar Get(int? intUnitRewarID)
        {
            GEN_UnitRewar objGEN_UnitRewar = new GEN_UnitRewar();
            if (bolIsExistIData) objGEN_UnitRewar.IDB = objIData;
            objGEN_UnitRewar.UnitRewarID = intUnitRewarID;
            if (objGEN_UnitRewar.Get()) return objGEN_UnitRewar;
            bolIsExistIData = objGEN_UnitRewar.bolIsExistIData;

            objErrorException = objGEN_UnitRewar.ErrorException;
            return null;
        }
        #endregion

        #region Support methods
        /// <summary>
        /// Runs any stored procedure with positional values handed to AddParameter as an array;
        /// returns true if no exception occurred, regardless of rows affected.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_UnitRewar", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Returns the procedure's result as a DataTable, or null on any error, so callers must
        /// check for null before reading rows.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_UnitRewar", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        public DataTable GetAll()
        {
            // Passes no values, so the params array is empty.
            return GetDataTable("GEN_UnitRewar_GETALL");
        }

        public DataTable Search(params object[] pars)
        {
            return GetDataTable("GEN_UnitRewar_SEARCH", pars);
        }

        #endregion

        #region Insert methods

        /// <summary>
        /// Sends only name, description, flags and creating user; the ID is not sent, and
        /// CreatedDate and the update fields are not sent either. The procedure's scalar result is
        /// converted to int and stored as the new UnitRewarID.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_UnitRewar_ADD");
                objIData.AddParameter(P_UnitRewarName, strUnitRewarName);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // A result that is not a whole number makes Convert.ToInt32 throw; that is caught,
                // so Add returns false and UnitRewarID keeps its previous value.
                intUnitRewarID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_UnitRewar", ex);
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
        /// Identifies the row by UnitRewarID and sends UpdatedUser rather than CreatedUser;
        /// CreatedDate and UpdatedDate are not sent.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_UnitRewar_EDIT");
                objIData.AddParameter(P_UnitRewarID, intUnitRewarID);
                objIData.AddParameter(P_UnitRewarName, strUnitRewarName);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_UnitRewar", ex);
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
        /// Deletes by the current UnitRewarID only; the other fields are not used and stay as they
        /// were after deletion.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_UnitRewar_DELETE");
                objIData.AddParameter(P_UnitRewarID, intUnitRewarID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_UnitRewar", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Overwrites this instance's UnitRewarID with the argument before deleting, so the
        /// instance afterwards refers to the deleted ID.
        /// </summary>
        public bool Delete(int? intUnitRewarID)
        {
            this.intUnitRewarID = intUnitRewarID;
            return Delete();
        }
        #endregion

        #region Transaction Methods
        /// <summary>
        /// Always replaces objIData with a new connection, then connects and begins a transaction;
        /// the shared flag is set only if both steps succeed. Every Get, Add, Update or Delete
        /// after this runs inside the transaction until CommitTransaction or RollBackTransaction.
        /// </summary>
        public bool BeginTransaction()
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
                // No SystemError is built here, unlike the other methods; only ErrorException
                // records the failure.
                objErrorException = ex;
                return false;
            }
        }
        /// <summary>
        /// Must follow a successful BeginTransaction or an IDB assignment, since objIData is used
        /// directly. After commit the flag is cleared, so later calls go back to their own
        /// connections.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        /// <summary>
        /// Called by the data methods' error paths as well as by callers; it disconnects and clears
        /// the flag, so it must not be relied on twice for the same transaction.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion

        #endregion
    }
}
