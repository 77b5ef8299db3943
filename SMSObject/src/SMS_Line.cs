/*
 * Maps one row of the line table, keyed by an integer LineID, to an object and reads and writes it
 * through the SMS_Line stored procedures. Add sends the editable fields plus CreatedUser and
 * stores the key returned by the procedure back into LineID, while Update sends the same fields
 * plus UpdatedUser, keyed by LineID. Each data method uses a private connection per call unless
 * IDB or BeginTransaction has made one shared, in which case a failed call rolls the whole
 * transaction back and ends sharing. Failures are logged through SystemError, kept in
 * ErrorException and reported as false or null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;
namespace SMSObject
{
    public class SMS_Line
    {
        /// <summary>
        /// LineID is the only key used by Get, Update and Delete; the nullable fields stay null
        /// until set or loaded, since Parse skips DBNull values.
        /// </summary>
        private Nullable<int> intLineID = null;
        private string strLineCode = null;
        private string strLineName = null;
        private string strLineNameEn = null;
        private Nullable<int> intAreaID = null;
        private string strDescription = null;
        /// <summary>
        /// The two flags are plain booleans, so on an object never loaded both read as false and
        /// Add or Update send false rather than null.
        /// </summary>
        private Boolean bolIsDefault = false;
        private Boolean bolIsActived = false;
        /// <summary>
        /// Read with ToInt64, so this column may hold values beyond the int range.
        /// </summary>
        private Nullable<long> lngOrderIndex = null;
        /// <summary>
        /// The audit dates are only filled by Parse; neither Add nor Update sends CreatedDate or
        /// UpdatedDate.
        /// </summary>
        private Nullable<DateTime> dtmCreatedDate = null;
        private string strCreatedUser = null;
        private Nullable<DateTime> dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        private IData objIData = null;
        /// <summary>
        /// True while objIData is shared through IDB or BeginTransaction; each data method checks
        /// it to decide whether to create its own connection and whether to disconnect in finally,
        /// and CommitTransaction and RollBackTransaction clear it.
        /// </summary>
        private Boolean bolIsExistIData = false;
        /// <summary>
        /// Last caught exception; successful calls never clear it, so read it only after a method
        /// has reported failure.
        /// </summary>
        private System.Exception objErrorException = null;
        #region Constructor
        public SMS_Line()
        {
        }
        /// <summary>
        /// Loads at once through Get on a fresh connection; an ID with no row leaves the other
        /// fields at their defaults and ErrorException unset, while a database failure sets
        /// ErrorException.
        /// </summary>
        public SMS_Line(Nullable<int> intLineID)
        {
            this.intLineID = intLineID;
            this.Get();
        }
        #endregion
        #region Constants
        /// <summary>
        /// P_ constants name stored procedure parameters; the C_ constants name result columns for
        /// Parse.
        /// </summary>
        public const string P_LineID = "@LineID";
        public const string P_LineCode = "@LineCode";
        public const string P_LineName = "@LineName";
        public const string P_LineNameEn = "@LineNameEn";
        public const string P_AreaID = "@AreaID";
        public const string P_Description = "@Description";
        public const string P_IsDefault = "@IsDefault";
        public const string P_IsActived = "@IsActived";
        public const string P_OrderIndex = "@OrderIndex";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        public const string C_LineID = "LineID";
        public const string C_LineCode = "LineCode";
        public const string C_LineName = "LineName";
        public const string C_LineNameEn = "LineNameEn";
        public const string C_AreaID = "AreaID";
        public const string C_Description = "Description";
        public const string C_IsDefault = "IsDefault";
        public const string C_IsActived = "IsActived";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        #endregion
        #region Public properties
        public Nullable<int> LineID
        {
            get { return intLineID; }
            set { intLineID = value; }
        }
        public string LineCode
        {
            get { return strLineCode; }
            set { strLineCode = value; }
        }
        public string LineName
        {
            get { return strLineName; }
            set { strLineName = value; }
        }
        public string LineNameEn
        {
            get { return strLineNameEn; }
            set { strLineNameEn = value; }
        }
        public Nullable<int> AreaID
        {
            get { return intAreaID; }
            set { intAreaID = value; }
        }
        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }
        public Boolean IsDefault
        {
            get { return bolIsDefault; }
            set { bolIsDefault = value; }
        }
        public Boolean IsActived
        {
            get { return bolIsActived; }
            set { bolIsActived = value; }
        }
        public Nullable<long> OrderIndex
        {
            get { return lngOrderIndex; }
            set { lngOrderIndex = value; }
        }
        public Nullable<DateTime> CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }
        public string CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }
        public Nullable<DateTime> UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }
        public string UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }
        #endregion
        #region Public properties
        /// <summary>
        /// Assigning a connection makes later calls reuse it without connecting or disconnecting,
        /// leaving its lifetime to the caller; assigning null returns to one connection per call.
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
        /// ignoring case, so extra columns are ignored and absent ones leave their field unchanged.
        /// With all 13 columns present the loop runs 13 times and each pass tests all 13 names,
        /// which is 169 comparisons per row. The reader must already be on a row.
        /// </summary>
        public Boolean Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_LineID.ToUpper()) && !Convert.IsDBNull(reader[C_LineID])) intLineID = Convert.ToInt32(reader[C_LineID]);
                    if (reader.GetName(i).ToUpper().Equals(C_LineCode.ToUpper()) && !Convert.IsDBNull(reader[C_LineCode])) strLineCode = Convert.ToString(reader[C_LineCode]);
                    if (reader.GetName(i).ToUpper().Equals(C_LineName.ToUpper()) && !Convert.IsDBNull(reader[C_LineName])) strLineName = Convert.ToString(reader[C_LineName]);
                    if (reader.GetName(i).ToUpper().Equals(C_LineNameEn.ToUpper()) && !Convert.IsDBNull(reader[C_LineNameEn])) strLineNameEn = Convert.ToString(reader[C_LineNameEn]);
                    if (reader.GetName(i).ToUpper().Equals(C_AreaID.ToUpper()) && !Convert.IsDBNull(reader[C_AreaID])) intAreaID = Convert.ToInt32(reader[C_AreaID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
                    // Convert.ToBoolean accepts a bit column or a number, where only zero gives
                    // false; DBNull keeps the previous flag value.
                    if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault])) bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex])) lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                return true;
            }
            catch (System.Exception exc)
            {
                // Parse touches no connection, so a conversion failure rolls nothing back; fields
                // copied before the failing column keep their new values.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_Line", exc);
                objErrorException = exc;
                return false;
            }
        }
        /// <summary>
        /// Reads each column by name directly, so the row's table must contain all 13 C_ columns; a
        /// missing one throws inside the try and the method returns false.
        /// </summary>
        public Boolean Parse(DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[C_LineID])) intLineID = Convert.ToInt32(drw[C_LineID]);
                if (!Convert.IsDBNull(drw[C_LineCode])) strLineCode = Convert.ToString(drw[C_LineCode]);
                if (!Convert.IsDBNull(drw[C_LineName])) strLineName = Convert.ToString(drw[C_LineName]);
                if (!Convert.IsDBNull(drw[C_LineNameEn])) strLineNameEn = Convert.ToString(drw[C_LineNameEn]);
                if (!Convert.IsDBNull(drw[C_AreaID])) intAreaID = Convert.ToInt32(drw[C_AreaID]);
                if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_IsDefault])) bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
                if (!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                if (!Convert.IsDBNull(drw[C_OrderIndex])) lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
                if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                return true;
            }
            catch (System.Exception exc)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_Line", exc);
                objErrorException = exc;
                return false;
            }
        }
        /// <summary>
        /// Loads the row keyed by LineID through SMS_Line_GET; true only when a row exists and
        /// parses, while no row returns false without setting ErrorException.
        /// </summary>
        public Boolean Get()
        {
            IDataReader reader;
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_Line_GET");
                objIData.AddParameter(P_LineID, intLineID);
                reader = objIData.ExecStoreToDataReader();
                // Only the first row is used; any further rows are ignored.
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
                // On a shared connection this ends the whole transaction, rolling back earlier
                // work, and later calls open their own connections.
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_Line", exc);
                objErrorException = exc;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Returns a new object loaded by ID, or null, without touching this object's fields; when
        /// this object holds a shared connection the new one is given it, so the read runs inside
        /// the same transaction.
        /// </summary>
        public SMS_Line Get(Nullable<int> intLineID)
        {
            SMS_Line objLine = new SMS_Line();
            if (this.bolIsExistIData) objLine.IDB = this.objIData;
            objLine.LineID = intLineID;
            if (objLine.Get()) return objLine;
            objErrorException = objLine.ErrorException;
            // A failing inner Get on the shared connection has already rolled back and
            // disconnected it, so this object clears its own shared flag to stay in step.
            if (!objLine.bolIsExistIData) bolIsExistIData = false;
            return null;
        }
        /// <summary>
        /// Runs any stored procedure with the given arguments and no result, with the same
        /// connection and error handling as Update.
        /// </summary>
        public Boolean ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The argument array goes to AddParameter in a single call; how it is split into
                // names and values is up to IData.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (System.Exception exc)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_Line", exc);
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
                // Returns the procedure's result set, or null on failure, so callers must check
                // before use.
                return objIData.ExecStoreToDataTable();
            }
            catch (System.Exception exc)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_Line", exc);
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
            // No arguments are passed, so pars arrives as an empty array.
            return this.GetDataTable("SMS_Line_GETALL");
        }
        public DataTable Search(params object[] pars)
        {
            return this.GetDataTable("SMS_Line_SEARCH", pars);
        }
        /// <summary>
        /// Inserts a new line without sending LineID; on success LineID holds the key the procedure
        /// returned, so the object can go straight to Update or Delete.
        /// </summary>
        public Boolean Add()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_Line_ADD");
                objIData.AddParameter(P_LineCode, this.strLineCode);
                objIData.AddParameter(P_LineName, this.strLineName);
                objIData.AddParameter(P_LineNameEn, this.strLineNameEn);
                objIData.AddParameter(P_AreaID, this.intAreaID);
                objIData.AddParameter(P_Description, this.strDescription);
                objIData.AddParameter(P_IsDefault, this.bolIsDefault);
                objIData.AddParameter(P_IsActived, this.bolIsActived);
                objIData.AddParameter(P_OrderIndex, this.lngOrderIndex);
                objIData.AddParameter(P_CreatedUser, this.strCreatedUser);
                // The procedure's single result is converted to the new ID; a value that is not a
                // valid int throws here, and the method returns false even though the insert has
                // already run, unless a shared transaction is then rolled back.
                intLineID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            }
            catch (System.Exception exc)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_Line", exc);
                objErrorException = exc;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Edits the row keyed by LineID, which must be set first, by Get, Add or the caller.
        /// </summary>
        public Boolean Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_Line_EDIT");
                objIData.AddParameter(P_LineID, this.intLineID);
                objIData.AddParameter(P_LineCode, this.strLineCode);
                objIData.AddParameter(P_LineName, this.strLineName);
                objIData.AddParameter(P_LineNameEn, this.strLineNameEn);
                objIData.AddParameter(P_AreaID, this.intAreaID);
                objIData.AddParameter(P_Description, this.strDescription);
                objIData.AddParameter(P_IsDefault, this.bolIsDefault);
                objIData.AddParameter(P_IsActived, this.bolIsActived);
                objIData.AddParameter(P_OrderIndex, this.lngOrderIndex);
                // UpdatedUser is sent in place of CreatedUser, so the creator recorded by Add
                // cannot change here.
                objIData.AddParameter(P_UpdatedUser, this.strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (System.Exception exc)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_Line", exc);
                objErrorException = exc;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Removes the row keyed by the current LineID through SMS_Line_DELETE; fields are left as
        /// they were.
        /// </summary>
        public Boolean Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_Line_DELETE");
                objIData.AddParameter(P_LineID, this.intLineID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (System.Exception exc)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_Line", exc);
                objErrorException = exc;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Overwrites this object's LineID before deleting, so the object keeps the deleted key
        /// afterwards.
        /// </summary>
        public Boolean Delete(Nullable<int> intLineID)
        {
            this.intLineID = intLineID;
            return Delete();
        }
        #endregion
        #region Methods - Transaction
        /// <summary>
        /// Always creates a new connection, replacing any held one, then connects and begins a
        /// transaction; only on success do later calls share it. Finish with CommitTransaction or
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
        /// disconnects it, even one supplied through IDB, and ends sharing.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        /// <summary>
        /// Also called from each data method's catch block when the connection is shared, so a
        /// single failure undoes all work in the transaction.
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
