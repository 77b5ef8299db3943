/*
 * Loads, inserts, updates and deletes one training-program record through stored procedures,
 * copying result columns into its fields and its fields into procedure parameters. Every database
 * method runs in one of two modes chosen by bolIsExistIData: when it is false the method creates
 * its own IData with Data.CreateData and disconnects it in finally; when it is true it reuses the
 * shared IData from IDB or BeginTransaction and leaves it open. Failures are not rethrown: each
 * method logs through SystemError, stores the exception in ErrorException and returns false or
 * null. In shared mode a failure also rolls back and disconnects the shared IData and clears the
 * flag, so a caller using a transaction should call BeginTransaction, then Add, Update or Delete,
 * then CommitTransaction only if every call returned true.
 */
using System;
using System.Data;
using JalvoZo;

namespace TalmeMex {
    /// <summary>
    /// Description of HRS_TrainingProgram.
    /// </summary>
    public class HRS_TrainingProgram {
        //Const Store TrainingProgram Level
        public const int PoliticLevel = 1;
        /// <summary>
        /// Together with PoliticLevel these codes run from 1 to 9 with no gaps or repeats, so each
        /// level is a distinct integer; no method in this class reads them.
        /// </summary>
        public const int StateManagementLevel = 2;
        public const int SpecialJobLevel = 3;
        public const int BoiDuong = 4;
        public const int ForeignLanguageLevel = 5;
        public const int ComputerLevel = 6;
        public const int TiengDanToc = 7;
        public const int JobLevel = 8;
        public const int TeachingLevel = 9;

        //Parameter
        public const string P_TrainingProgramID = "@TrainingProgramID";
        /// <summary>
        /// Add and Update never pass P_CreatedDate or P_UpdatedDate. Add passes P_CreatedUser but
        /// not P_UpdatedUser, and Update does the reverse.
        /// </summary>
        public const string P_TrainingProgramCode = "@TrainingProgramCode";
        public const string P_TrainingProgramName = "@TrainingProgramName";
        public const string P_Description = "@Description";
        public const string P_SystemOrderIndex = "@SystemOrderIndex";
        public const string P_OrderIndex = "@OrderIndex";
        public const string P_IsDefault = "@IsDefault";
        public const string P_IsActived = "@IsActived";
        public const string P_IsSystem = "@IsSystem";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";

        //Column name
        public const string C_TrainingProgramID = "TrainingProgramID";
        /// <summary>
        /// Parse(DataRow) reads every one of these columns by name, so a table lacking any of them
        /// makes the DataRow indexer throw and that Parse returns false. Parse(IDataReader) reads
        /// only the ones the reader actually has.
        /// </summary>
        public const string C_TrainingProgramCode = "TrainingProgramCode";
        public const string C_TrainingProgramName = "TrainingProgramName";
        public const string C_Description = "Description";
        public const string C_SystemOrderIndex = "SystemOrderIndex";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_IsDefault = "IsDefault";
        public const string C_IsActived = "IsActived";
        public const string C_IsSystem = "IsSystem";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";

        #region Private variables
        /// <summary>
        /// Both Parse overloads skip a missing or DBNull column and leave its field as it was.
        /// Parsing into a reused instance can therefore keep a value from an earlier record.
        /// </summary>
        private int? intTrainingProgramID = null;
        private string strTrainingProgramCode = null;
        private string strTrainingProgramName = null;
        private string strDescription = null;
        private int? intSystemOrderIndex = null;
        private int? intOrderIndex = null;
        private Boolean bolIsDefault = false;
        private Boolean bolIsActived = false;
        private Boolean bolIsSystem = false;
        private DateTime? dtmCreatedDate = null;
        private string strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        /// <summary>
        /// The shared or per-call connection. In per-call mode it is replaced on every database
        /// call, so after such a call it points to an IData that has already been disconnected.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True only after IDB is set to a non-null value or BeginTransaction succeeds. It returns
        /// to false on commit, on rollback, and when a failed call rolls the shared connection
        /// back.
        /// </summary>
        private Boolean bolIsExistIData = false;
        /// <summary>
        /// Holds the most recent caught exception. A later successful call does not clear it, so it
        /// only means something right after a call has returned false or null.
        /// </summary>
        private Exception objErrorException = null;
        #endregion Private variables

        #region Constructor
        /// <summary>
        /// Touches no database, so the object can be filled through its properties before calling
        /// Add.
        /// </summary>
        public HRS_TrainingProgram() {
        }

        /// <summary>
        /// Loads at once through Get on a fresh per-call connection, since the flag is still false.
        /// A missing row or an error is not thrown, so the caller has to inspect ErrorException or
        /// the still-null fields.
        /// </summary>
        public HRS_TrainingProgram(int? intTrainingProgramID) {
            this.intTrainingProgramID = intTrainingProgramID;
            Get();
        }
        #endregion Constructor

        #region Properties
        public int? TrainingProgramID {
            get { return intTrainingProgramID; }
            set { intTrainingProgramID = value; }
        }

        public string TrainingProgramCode {
            get { return strTrainingProgramCode; }
            set { strTrainingProgramCode = value; }
        }

        public string TrainingProgramName {
            get { return strTrainingProgramName; }
            set { strTrainingProgramName = value; }
        }

        public string Description {
            get { return strDescription; }
            set { strDescription = value; }
        }

        public int? SystemOrderIndex {
            get { return intSystemOrderIndex; }
            set { intSystemOrderIndex = value; }
        }

        public int? OrderIndex {
            get { return intOrderIndex; }
            set { intOrderIndex = value; }
        }

        public Boolean IsDefault {
            get { return bolIsDefault; }
            set { bolIsDefault = value; }
        }

        public Boolean IsActived {
            get { return bolIsActived; }
            set { bolIsActived = value; }
        }

        public Boolean IsSystem {
            get { return bolIsSystem; }
            set { bolIsSystem = value; }
        }

        public DateTime? CreatedDate {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }

        public string CreatedUser {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }

        public DateTime? UpdatedDate {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }

        public string UpdatedUser {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }

        /// <summary>
        /// Gets or sets the IData.
        /// </summary>
        public IData IDB {
            // Setting a non-null IData switches every later call to shared mode with no
            // Disconnect; setting null switches back to per-call mode.
            get { return objIData; }
            set {
                objIData = value;
                bolIsExistIData = !(value == null);
            }
        }

        /// <summary>
        /// Gets or sets the ErrorException.
        /// </summary>
        public Exception ErrorException {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Parse the values of the specified IDataReader.
        /// </summary>
        /// <param name="reader">The IDataReader contains the values.</param>
        public bool Parse(IDataReader reader) {
            // Every column name is compared in upper case against all thirteen names, so
            // "trainingprogramname" fills strTrainingProgramName. The value is then fetched by
            // name, not by index i. Unknown columns are ignored, and a reader with no matching
            // column still returns true.
            try {
                for(int i = 0;i < reader.FieldCount;i++) {
                    // A conversion failure on any column, such as a non-numeric ID, jumps to the
                    // catch. Fields already set earlier in the loop keep their new values, so the
                    // object can be left half-filled.
                    if(reader.GetName(i).ToUpper().Equals(C_TrainingProgramID.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingProgramID])) intTrainingProgramID = Convert.ToInt32(reader[C_TrainingProgramID]);
                    if(reader.GetName(i).ToUpper().Equals(C_TrainingProgramCode.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingProgramCode])) strTrainingProgramCode = Convert.ToString(reader[C_TrainingProgramCode]);
                    if(reader.GetName(i).ToUpper().Equals(C_TrainingProgramName.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingProgramName])) strTrainingProgramName = Convert.ToString(reader[C_TrainingProgramName]);
                    if(reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
                    if(reader.GetName(i).ToUpper().Equals(C_SystemOrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_SystemOrderIndex])) intSystemOrderIndex = Convert.ToInt32(reader[C_SystemOrderIndex]);
                    if(reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex])) intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
                    if(reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault])) bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
                    if(reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if(reader.GetName(i).ToUpper().Equals(C_IsSystem.ToUpper()) && !Convert.IsDBNull(reader[C_IsSystem])) bolIsSystem = Convert.ToBoolean(reader[C_IsSystem]);
                    if(reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if(reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if(reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                return true;
            } catch(Exception ex) {
                // A SystemError is built from the connection string, a message and the exception,
                // and is not kept. The exception is then stored and false returned instead of
                // being rethrown.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong HRS_TrainingProgram", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Parse the values of the specified DataRow.
        /// </summary>
        /// <param name="drw">The DataRow contains the values.</param>
        public bool Parse(DataRow drw) {
            try {
                // Columns are read in this fixed order, so if a later column fails to convert or
                // is missing, the earlier fields are already overwritten when false is returned.
                if(!Convert.IsDBNull(drw[C_TrainingProgramID])) intTrainingProgramID = Convert.ToInt32(drw[C_TrainingProgramID]);
                if(!Convert.IsDBNull(drw[C_TrainingProgramCode])) strTrainingProgramCode = Convert.ToString(drw[C_TrainingProgramCode]);
                if(!Convert.IsDBNull(drw[C_TrainingProgramName])) strTrainingProgramName = Convert.ToString(drw[C_TrainingProgramName]);
                if(!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
                if(!Convert.IsDBNull(drw[C_SystemOrderIndex])) intSystemOrderIndex = Convert.ToInt32(drw[C_SystemOrderIndex]);
                if(!Convert.IsDBNull(drw[C_OrderIndex])) intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
                if(!Convert.IsDBNull(drw[C_IsDefault])) bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
                if(!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                if(!Convert.IsDBNull(drw[C_IsSystem])) bolIsSystem = Convert.ToBoolean(drw[C_IsSystem]);
                if(!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if(!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if(!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if(!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                return true;
            } catch(Exception ex) {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong HRS_TrainingProgram", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Get infomation View details.
        /// </summary>
        /// <returns>True if success or False if fails.</returns>
        public bool Get() {
            // Looks up the row by the current intTrainingProgramID and parses only the first row
            // returned. The result is false both when the procedure returns no row and when Parse
            // fails, and on those two paths the reader is closed before returning.
            IDataReader reader;
            // In per-call mode the IData is created here, before the try, so the finally block
            // always has an object to disconnect.
            if(!bolIsExistIData) objIData = Data.CreateData();
            try {
                objIData.CreateNewStoredProcedure("HRS_TrainingProgram_GET");
                objIData.AddParameter(P_TrainingProgramID, intTrainingProgramID);
                reader = objIData.ExecStoreToDataReader();
                if(reader.Read()) {
                    if(Parse(reader)) {
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;
            } catch(Exception error) {
                // A failure in shared mode discards the whole transaction, including writes made
                // earlier on the same IData by other calls. Because RollBackTransaction clears the
                // flag, later calls on this object go back to per-call connections.
                if(bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin HRS_TrainingProgram", error);
                objErrorException = error;
                return false;
            } finally {
                if(!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Get infomation View details.
        /// </summary>
        /// <returns>HRS_TrainingProgram if success or NULL if fails.</returns>
        public HRS_TrainingProgram Get(int? intTrainingProgramID) {
            // The result is a separate instance; this object's own fields are not filled, so
            // callers must use the return value.
            HRS_TrainingProgram objHRS_TrainingProgram = new HRS_TrainingProgram();
            // The new instance joins this object's connection only while it is shared, not an
            // IData left over from an earlier own-connection call.
            if(bolIsExistIData) objHRS_TrainingProgram.IDB = objIData;
            objHRS_TrainingProgram.TrainingProgramID = intTrainingProgramID;
            if(objHRS_TrainingProgram.Get()) return objHRS_TrainingProgram;
            else {
                // Copies the child's error here, so the caller sees it on this object even though
                // only the child ran the query.
                objErrorException = objHRS_TrainingProgram.ErrorException;
                // If the child's failure rolled back and disconnected the shared IData, the
                // child's flag is now false. This line clears this object's flag too, so it stops
                // treating that closed connection as shared. For example, in shared mode the
                // child's Get throws, the child calls RollBackTransaction and clears its flag, and
                // here bolIsExistIData becomes false as well.
                if(!objHRS_TrainingProgram.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }

        /// <summary>
        /// Execute a stored procedure.
        /// </summary>
        /// <param name="storeName">Name of the storage to exec</param>
        /// <param name="pars">Parameters of the storage</param>
        /// <returns>True if success or False if fails.</returns>
        public bool ExecNonQuery(string storeName, params object[] pars) {

            // Runs any named procedure with no result. The pars array is handed whole to
            // IData.AddParameter, so its layout is whatever that overload expects.
            if(!bolIsExistIData) objIData = Data.CreateData();
            try {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            } catch(Exception error) {
                if(bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_TrainingProgram", error);
                objErrorException = error;
                return false;
            } finally {
                if(!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Get infomation View details.
        /// </summary>
        /// <param name="storeName">Name of the storage to exec</param>
        /// <param name="pars">Parameters of the storage</param>
        /// <returns>DataTable if success or NULL if fails.</returns>
        public DataTable GetDataTable(string storeName, params object[] pars) {

            // Returns null rather than an empty table on failure, which lets callers tell an error
            // apart from a query that matched no rows.
            if(!bolIsExistIData) objIData = Data.CreateData();
            try {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            } catch(Exception error) {
                if(bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_TrainingProgram", error);
                objErrorException = error;
                return null;
            } finally {
                if(!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Get All infomation View details.
        /// </summary>
        /// <returns>DataTable if success or NULL if fails.</returns>
        public DataTable GetAll() {

            // With no arguments, pars reaches GetDataTable as an empty array.
            return GetDataTable("HRS_TrainingProgram_GETALL");
        }

        /// <summary>
        /// Search HRS_TrainingProgram.
        /// </summary>
        /// <returns>DataTable if success or NULL if fails.</returns>
        public DataTable Search(params object[] pars) {

            // The caller's arguments are forwarded unchanged, so they must match what
            // HRS_TrainingProgram_SEARCH and IData.AddParameter expect.
            return GetDataTable("HRS_TrainingProgram_SEARCH", pars);
        }

        /// <summary>
        /// Insert a new infomation View into databases.
        /// </summary>
        /// <returns>True if success or False if fails.</returns>
        public bool Add() {

            // No ID is sent. The new record's key comes back as the procedure's string result, and
            // that result is converted to an int.
            if(!bolIsExistIData) objIData = Data.CreateData();
            try {
                objIData.CreateNewStoredProcedure("HRS_TrainingProgram_ADD");
                objIData.AddParameter(P_TrainingProgramCode, strTrainingProgramCode);
                objIData.AddParameter(P_TrainingProgramName, strTrainingProgramName);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_SystemOrderIndex, intSystemOrderIndex);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_IsSystem, bolIsSystem);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The ID field is written only after the procedure has run. If the result is not
                // numeric, Convert.ToInt32 throws and false is returned with the old ID still in
                // place; a null string converts to 0 and the call still returns true.
                intTrainingProgramID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            } catch(Exception error) {
                if(bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin HRS_TrainingProgram", error);
                objErrorException = error;
                return false;
            } finally {
                if(!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Update a new infomation View into databases.
        /// </summary>
        /// <returns>True if success or False if fails.</returns>
        public bool Update() {

            // Finds the record by intTrainingProgramID, so the ID must have been set by Get, Parse
            // or Add first. A true result means only that the procedure ran without an exception,
            // not that a row matched.
            if(!bolIsExistIData) objIData = Data.CreateData();
            try {
                objIData.CreateNewStoredProcedure("HRS_TrainingProgram_EDIT");
                objIData.AddParameter(P_TrainingProgramID, intTrainingProgramID);
                objIData.AddParameter(P_TrainingProgramCode, strTrainingProgramCode);
                objIData.AddParameter(P_TrainingProgramName, strTrainingProgramName);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_SystemOrderIndex, intSystemOrderIndex);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_IsSystem, bolIsSystem);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            } catch(Exception error) {
                if(bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin HRS_TrainingProgram", error);
                objErrorException = error;
                return false;
            } finally {
                if(!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Deletes by whatever intTrainingProgramID currently holds; the other fields are ignored.
        /// </summary>
        public bool Delete() {

            if(!bolIsExistIData) objIData = Data.CreateData();
            try {
                objIData.CreateNewStoredProcedure("HRS_TrainingProgram_DELETE");
                objIData.AddParameter(P_TrainingProgramID, intTrainingProgramID);
                objIData.ExecNonQuery();
                return true;
            } catch(Exception error) {
                if(bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin HRS_TrainingProgram", error);
                objErrorException = error;
                return false;
            } finally {
                if(!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Delete an infomation View from databases.
        /// </summary>
        /// <returns>True if success or False if fails.</returns>
        public bool Delete(int? intTrainingProgramID) {
            // Overwrites this object's ID before deleting, so the ID stays changed after the call
            // whether or not it succeeds.
            this.intTrainingProgramID = intTrainingProgramID;
            return Delete();
        }

        /// <summary>
        /// Begin transaction.
        /// </summary>
        /// <returns>True if success or False if fails.</returns>
        public bool BeginTransaction() {
            // Always creates a new IData, replacing one assigned through IDB. The flag is set only
            // after both Connect and BeginTransaction succeed; if either throws, the flag keeps
            // its old value.
            objIData = Data.CreateData();
            try {
                objIData.Connect();
                objIData.BeginTransaction();
                bolIsExistIData = true;
                return true;
            } catch(Exception error) {
                objErrorException = error;
                return false;
            }
        }

        /// <summary>
        /// CommitTransaction.
        /// </summary>
        public void CommitTransaction() {
            // Unlike the other methods this one catches nothing, so an exception from the IData
            // reaches the caller. Calling it before any IData exists throws a
            // NullReferenceException.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// RollBackTransaction.
        /// </summary>
        public void RollBackTransaction() {
            // Every method already calls this on failure in shared mode. A caller that then calls
            // it after a failed call runs a second rollback and disconnect on the same IData.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion Methods
    }
}
