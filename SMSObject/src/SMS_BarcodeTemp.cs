/*
 * Maps one row of the barcode temp table to an object and moves it to and from the database
 * through stored procedures for get, list, search, add, edit, delete and delete-by-user. Each data
 * method either opens its own connection from Data.CreateData and disconnects it in finally, or,
 * once IDB is set or BeginTransaction succeeds, reuses that shared connection and leaves it open.
 * A failure on the shared connection rolls the transaction back and puts the object back on
 * per-call connections. Errors do not propagate: they are logged through SystemError, kept in
 * ErrorException and reported as false or null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;
namespace SMSObject
{
    public class SMS_BarcodeTemp
    {
        /// <summary>
        /// Each field mirrors the column named by the matching C_ constant; null means nothing has
        /// been set or loaded, since Parse skips DBNull values.
        /// </summary>
        private string strBarcode = null;
        private Nullable<int> intItemGroupID = null;
        private string strCreatedUser = null;
        private Nullable<DateTime> dtmCreatedDate = null;
        private IData objIData = null;
        /// <summary>
        /// True while objIData is shared, set by IDB or BeginTransaction and cleared by
        /// CommitTransaction and RollBackTransaction; each data method checks it to decide whether
        /// to create a connection and whether to disconnect it afterwards.
        /// </summary>
        private Boolean bolIsExistIData = false;
        /// <summary>
        /// Last caught exception; no method clears it on success, so read it only after a call has
        /// reported failure.
        /// </summary>
        private System.Exception objErrorException = null;
        #region Constructor
        public SMS_BarcodeTemp()
        {
        }
        /// <summary>
        /// Runs Get at once on a fresh connection, because IDB cannot be set before construction; a
        /// barcode with no row leaves the other fields null and ErrorException unset, while a
        /// database failure sets ErrorException.
        /// </summary>
        public SMS_BarcodeTemp(string strBarcode)
        {
            this.strBarcode = strBarcode;
            this.Get();
        }
        #endregion
        #region Constants
        /// <summary>
        /// P_ constants are stored procedure parameter names; the C_ constants are the column names
        /// Parse reads.
        /// </summary>
        public const string P_Barcode = "@Barcode";
        public const string P_ItemGroupID = "@ItemGroupID";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_CreatedDate = "@CreatedDate";
        public const string C_Barcode = "Barcode";
        public const string C_ItemGroupID = "ItemGroupID";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_CreatedDate = "CreatedDate";
        #endregion
        #region Public properties
        public string Barcode
        {
            get { return strBarcode; }
            set { strBarcode = value; }
        }
        public Nullable<int> ItemGroupID
        {
            get { return intItemGroupID; }
            set { intItemGroupID = value; }
        }
        public string CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }
        public Nullable<DateTime> CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }
        #endregion
        #region Public properties
        /// <summary>
        /// Assigning a connection makes later calls run on it without connecting or disconnecting
        /// it, so the caller owns its lifetime; assigning null goes back to one connection per
        /// call.
        /// </summary>
        public IData IDB
        {
            set
            {
                this.objIData = value;
                this.bolIsExistIData = value != null;
            }
            get { return objIData; }
        }
        public System.Exception ErrorException
        {
            set { this.objErrorException = value; }
            get { return objErrorException; }
        }
        #endregion
        #region Public methods
        /// <summary>
        /// Walks every column of the current row and copies those whose name matches a C_ constant
        /// ignoring case, so extra columns are ignored and absent ones leave their field untouched.
        /// For a row with only Barcode and ItemGroupID the loop runs twice and sets just those two
        /// fields. The reader must already sit on a row, as Get ensures with Read.
        /// </summary>
        public Boolean Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // A DBNull value keeps whatever the field held before rather than resetting it
                    // to null.
                    if (reader.GetName(i).ToUpper().Equals(C_Barcode.ToUpper()) && !Convert.IsDBNull(reader[C_Barcode])) strBarcode = Convert.ToString(reader[C_Barcode]);
                    if (reader.GetName(i).ToUpper().Equals(C_ItemGroupID.ToUpper()) && !Convert.IsDBNull(reader[C_ItemGroupID])) intItemGroupID = Convert.ToInt32(reader[C_ItemGroupID]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                }
                return true;
            }
            catch (System.Exception exc)
            {
                // Parse touches no connection, so its failures roll nothing back; fields assigned
                // before the failing column keep their new values.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_BarcodeTemp", exc);
                objErrorException = exc;
                return false;
            }
        }
        /// <summary>
        /// Unlike the reader overload, this reads each column by name directly, so the row's table
        /// must contain all four C_ columns; a missing one throws inside the try and the method
        /// returns false.
        /// </summary>
        public Boolean Parse(DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[C_Barcode])) strBarcode = Convert.ToString(drw[C_Barcode]);
                if (!Convert.IsDBNull(drw[C_ItemGroupID])) intItemGroupID = Convert.ToInt32(drw[C_ItemGroupID]);
                if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                return true;
            }
            catch (System.Exception exc)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_BarcodeTemp", exc);
                objErrorException = exc;
                return false;
            }
        }
        /// <summary>
        /// Loads the row keyed by the current Barcode field through SMS_BarcodeTemp_GET; true only
        /// when a row exists and parses, while no row gives false without setting ErrorException.
        /// </summary>
        public Boolean Get()
        {
            IDataReader reader;
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_BarcodeTemp_GET");
                objIData.AddParameter(P_Barcode, strBarcode);
                reader = objIData.ExecStoreToDataReader();
                // Only the first row is read; further rows are ignored.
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
            catch (System.Exception exc)
            {
                // On a shared connection the whole transaction is rolled back and sharing ends, so
                // later calls on this object open their own connections.
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_BarcodeTemp", exc);
                objErrorException = exc;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Returns a new object loaded by key, or null, leaving this object's fields untouched;
        /// when this object holds a shared connection the new one gets it too, so the read joins
        /// the open transaction.
        /// </summary>
        public SMS_BarcodeTemp Get(string strBarcode)
        {
            SMS_BarcodeTemp objBarcodeTemp = new SMS_BarcodeTemp();
            if (this.bolIsExistIData) objBarcodeTemp.IDB = this.objIData;
            objBarcodeTemp.Barcode = strBarcode;
            if (objBarcodeTemp.Get()) return objBarcodeTemp;
            objErrorException = objBarcodeTemp.ErrorException;
            // If the inner Get failed on the shared connection it has already rolled back and
            // disconnected it, so this object drops its shared flag to match.
            if (!objBarcodeTemp.bolIsExistIData) bolIsExistIData = false;
            return null;
        }
        public Boolean ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The whole argument array goes to AddParameter in one call; how it becomes names
                // and values is up to IData.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (System.Exception exc)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_BarcodeTemp", exc);
                objErrorException = exc;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // Returns null on failure, so callers must check before using the table.
                return objIData.ExecStoreToDataTable();
            }
            catch (System.Exception exc)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_BarcodeTemp", exc);
                objErrorException = exc;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        public DataTable GetAll()
        {
            return this.GetDataTable("SMS_BarcodeTemp_GETALL");
        }
        public DataTable Search(params object[] pars)
        {
            return this.GetDataTable("SMS_BarcodeTemp_SEARCH", pars);
        }
        /// <summary>
        /// Inserts a row from Barcode, ItemGroupID and CreatedUser; CreatedDate is not sent and is
        /// only filled in by Parse.
        /// </summary>
        public Boolean Add()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_BarcodeTemp_ADD");
                objIData.AddParameter(P_Barcode, this.strBarcode);
                objIData.AddParameter(P_ItemGroupID, this.intItemGroupID);
                objIData.AddParameter(P_CreatedUser, this.strCreatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (System.Exception exc)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_BarcodeTemp", exc);
                objErrorException = exc;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Edits the row keyed by Barcode, sending only ItemGroupID besides the key, so CreatedUser
        /// and CreatedDate cannot change here.
        /// </summary>
        public Boolean Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_BarcodeTemp_EDIT");
                objIData.AddParameter(P_Barcode, this.strBarcode);
                objIData.AddParameter(P_ItemGroupID, this.intItemGroupID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (System.Exception exc)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_BarcodeTemp", exc);
                objErrorException = exc;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        public Boolean Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_BarcodeTemp_DELETE");
                objIData.AddParameter(P_Barcode, this.strBarcode);
                objIData.ExecNonQuery();
                return true;
            }
            catch (System.Exception exc)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_BarcodeTemp", exc);
                objErrorException = exc;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Overwrites this object's Barcode before deleting, so the object keeps the deleted key
        /// afterwards.
        /// </summary>
        public Boolean Delete(string strBarcode)
        {
            this.strBarcode = strBarcode;
            return Delete();
        }
        #endregion
        #region Methods - Transaction
        /// <summary>
        /// Always makes a new connection, replacing any held one, then connects and begins a
        /// transaction; only on success do later calls share it, until CommitTransaction or
        /// RollBackTransaction. A failure here is stored but not logged.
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
            catch (System.Exception ex)
            {
                objErrorException = ex;
                return false;
            }
        }
        /// <summary>
        /// Expects a connection opened by BeginTransaction or supplied through IDB; it commits,
        /// disconnects that connection even when IDB supplied it, and ends sharing.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        /// <summary>
        /// Also called from the data methods' catch blocks on a shared connection, so one failed
        /// operation undoes all work done in the transaction so far.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion

        /// <summary>
        /// Sends CreatedUser as the only parameter of SMS_BarcodeTemp_DeleteAll, so set CreatedUser
        /// before calling; which rows are removed is decided by the procedure.
        /// </summary>
        public bool DeleteAll()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_BarcodeTemp_DeleteAll");
                objIData.AddParameter(P_CreatedUser, this.strCreatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (System.Exception exc)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_BarcodeTemp", exc);
                objErrorException = exc;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
    }
}
