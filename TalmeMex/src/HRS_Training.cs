/*
 * Maps one training record between stored procedures and in-memory fields. Parse fills the private
 * fields from an IDataReader or a DataRow. Get, Add, Update and Delete run the matching
 * HRS_Training_* procedures with those fields as parameters, while GetAll, Search, GetDataTable
 * and ExecNonQuery run a procedure and return a DataTable or a success flag. Each database method
 * follows one pattern keyed on bolIsExistIData: when it is false the method creates its own IData
 * through Data.CreateData and disconnects it in finally, and when it is true it reuses objIData,
 * leaves it open, and on an exception rolls back and closes it through RollBackTransaction. The
 * flag is set by assigning a non-null IDB or by BeginTransaction, and cleared by
 * CommitTransaction, RollBackTransaction or assigning null to IDB.
 */
using System;
using System.Data;
using System.Web;
using JalvoZo;
namespace TalmeMex
{
    /// <summary>
    /// Instances are stateful: a Parse or Get into a reused object overwrites only the columns that
    /// come back non-null and keeps the earlier values of all the others.
    /// </summary>
    public class HRS_Training
    {

        /// <summary>
        /// Parameter names passed to the HRS_Training_* procedures, each with its @ prefix. Not all
        /// are sent: Add and Update pass neither the created, updated or deleted dates nor
        /// IsDeleted.
        /// </summary>
        public const string P_TrainingID = "@TrainingID";
        public const string P_EmployeeID = "@EmployeeID";
        public const string P_TrainingFrom = "@TrainingFrom";
        public const string P_TrainingTo = "@TrainingTo";
        public const string P_TrainingFromYear = "@TrainingFromYear";
        public const string P_TrainingToYear = "@TrainingToYear";
        public const string P_TrainingLevelID = "@TrainingLevelID";
        public const string P_TrainingFormID = "@TrainingFormID";
        public const string P_TrainingSchool = "@TrainingSchool";
        public const string P_TrainingCountryID = "@TrainingCountryID";
        public const string P_FeeTypeID = "@FeeTypeID";
        public const string P_Fee = "@Fee";
        public const string P_TrainingContent = "@TrainingContent";
        public const string P_TrainingLen = "@TrainingLen";
        public const string P_DecidedNo = "@DecidedNo";
        public const string P_DecidedDate = "@DecidedDate";
        public const string P_DecidedUser = "@DecidedUser";
        public const string P_IsSigned = "@IsSigned";
        public const string P_Description = "@Description";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        public const string P_IsDeleted = "@IsDeleted";
        public const string P_DeletedDate = "@DeletedDate";
        public const string P_DeletedUser = "@DeletedUser";
        /// <summary>
        /// Result-set column names read by both Parse overloads. Parse(IDataReader) matches them
        /// case-insensitively against the reader's columns, while Parse(DataRow) indexes the row
        /// with them directly.
        /// </summary>
        public const string C_TrainingID = "TrainingID";
        public const string C_EmployeeID = "EmployeeID";
        public const string C_TrainingFrom = "TrainingFrom";
        public const string C_TrainingTo = "TrainingTo";
        public const string C_TrainingFromYear = "TrainingFromYear";
        public const string C_TrainingToYear = "TrainingToYear";
        public const string C_TrainingLevelID = "TrainingLevelID";
        public const string C_TrainingFormID = "TrainingFormID";
        public const string C_TrainingSchool = "TrainingSchool";
        public const string C_TrainingCountryID = "TrainingCountryID";
        public const string C_FeeTypeID = "FeeTypeID";
        public const string C_Fee = "Fee";
        public const string C_TrainingContent = "TrainingContent";
        public const string C_TrainingLen = "TrainingLen";
        public const string C_DecidedNo = "DecidedNo";
        public const string C_DecidedDate = "DecidedDate";
        public const string C_DecidedUser = "DecidedUser";
        public const string C_IsSigned = "IsSigned";
        public const string C_Description = "Description";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        public const string C_IsDeleted = "IsDeleted";
        public const string C_DeletedDate = "DeletedDate";
        public const string C_DeletedUser = "DeletedUser";

        /// <summary>
        /// The record key: Get, Update and Delete send it as a parameter, and Add sets it from the
        /// value the ADD procedure returns.
        /// </summary>
        public Nullable<long> TrainingID
        {
            set { this.lngTrainingID = value; }
            get { return lngTrainingID; }
        }

        public Nullable<long> EmployeeID
        {
            set { this.lngEmployeeID = value; }
            get { return lngEmployeeID; }
        }

        public Nullable<DateTime> TrainingFrom
        {
            set { this.dtmTrainingFrom = value; }
            get { return dtmTrainingFrom; }
        }

        public Nullable<DateTime> TrainingTo
        {
            set { this.dtmTrainingTo = value; }
            get { return dtmTrainingTo; }
        }

        public Nullable<int> TrainingFromYear
        {
            set { this.intTrainingFromYear = value; }
            get { return intTrainingFromYear; }
        }

        public Nullable<int> TrainingToYear
        {
            set { this.intTrainingToYear = value; }
            get { return intTrainingToYear; }
        }

        public Nullable<int> TrainingLevelID
        {
            set { this.intTrainingLevelID = value; }
            get { return intTrainingLevelID; }
        }

        public Nullable<int> TrainingFormID
        {
            set { this.intTrainingFormID = value; }
            get { return intTrainingFormID; }
        }

        public string TrainingSchool
        {
            set { this.strTrainingSchool = value; }
            get { return strTrainingSchool; }
        }

        /// <summary>
        /// Held and sent as a string, unlike the numeric ID properties, and read back with
        /// Convert.ToString.
        /// </summary>
        public string TrainingCountryID
        {
            set { this.strTrainingCountryID = value; }
            get { return strTrainingCountryID; }
        }

        public Nullable<int> FeeTypeID
        {
            set { this.intFeeTypeID = value; }
            get { return intFeeTypeID; }
        }

        /// <summary>
        /// Read with Convert.ToInt32. If the column holds a decimal it is rounded half to even, so
        /// 2.5 becomes 2 and 3.5 becomes 4. A value outside the Int32 range throws
        /// OverflowException, which Parse catches and reports as false.
        /// </summary>
        public Nullable<int> Fee
        {
            set { this.intFee = value; }
            get { return intFee; }
        }

        public string TrainingContent
        {
            set { this.strTrainingContent = value; }
            get { return strTrainingContent; }
        }

        public string TrainingLen
        {
            set { this.strTrainingLen = value; }
            get { return strTrainingLen; }
        }

        public string DecidedNo
        {
            set { this.strDecidedNo = value; }
            get { return strDecidedNo; }
        }

        public Nullable<DateTime> DecidedDate
        {
            set { this.dtmDecidedDate = value; }
            get { return dtmDecidedDate; }
        }

        public Nullable<long> DecidedUser
        {
            set { this.lngDecidedUser = value; }
            get { return lngDecidedUser; }
        }

        /// <summary>
        /// Non-nullable, so a NULL column leaves it at its previous value (false on a fresh object)
        /// and an unknown state cannot be told from false. IsDeleted behaves the same way.
        /// </summary>
        public bool IsSigned
        {
            set { this.bolIsSigned = value; }
            get { return bolIsSigned; }
        }

        public string Description
        {
            set { this.strDescription = value; }
            get { return strDescription; }
        }

        public Nullable<DateTime> CreatedDate
        {
            set { this.dtmCreatedDate = value; }
            get { return dtmCreatedDate; }
        }

        public string CreatedUser
        {
            set { this.strCreatedUser = value; }
            get { return strCreatedUser; }
        }

        public Nullable<DateTime> UpdatedDate
        {
            set { this.dtmUpdatedDate = value; }
            get { return dtmUpdatedDate; }
        }

        public string UpdatedUser
        {
            set { this.strUpdatedUser = value; }
            get { return strUpdatedUser; }
        }

        public bool IsDeleted
        {
            set { this.bolIsDeleted = value; }
            get { return bolIsDeleted; }
        }

        public Nullable<DateTime> DeletedDate
        {
            set { this.dtmDeletedDate = value; }
            get { return dtmDeletedDate; }
        }

        public string DeletedUser
        {
            set { this.strDeletedUser = value; }
            get { return strDeletedUser; }
        }

        /// <summary>
        /// Lets a caller hand in an open connection so this object's calls run on it instead of
        /// opening their own. The caller keeps that connection until a commit or rollback here
        /// closes it.
        /// </summary>
        public IData IDB
        {
            set
            {
                this.objIData = value;
                // Assigning null clears the flag, so later calls go back to opening and closing a
                // connection of their own for each call.
                this.bolIsExistIData = value != null;
            }
            get { return objIData; }
        }

        /// <summary>
        /// Holds the last exception caught by any method. It is not cleared on success, so read it
        /// only after a call has reported false or null.
        /// </summary>
        public Exception ErrorException
        {
            set { this.objErrorException = value; }
            get { return objErrorException; }
        }

        /// <summary>
        /// Reads the current row only, so the caller must already have called Read, as Get does. A
        /// column missing from the result is simply skipped and an extra column is ignored. If a
        /// conversion throws, the fields assigned before it keep their new values.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // For every result column, all 26 name checks below run. The order of columns in
                // the result therefore does not matter.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Both sides are upper-cased, so a column returned as "trainingid" still
                    // matches TrainingID. A DBNull value skips the assignment and leaves the field
                    // unchanged.
                    if (reader.GetName(i).ToUpper().Equals(C_TrainingID.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingID]))
                        this.lngTrainingID =  Convert.ToInt64(reader[C_TrainingID]);
                    if (reader.GetName(i).ToUpper().Equals(C_EmployeeID.ToUpper()) && !Convert.IsDBNull(reader[C_EmployeeID]))
                        this.lngEmployeeID =  Convert.ToInt64(reader[C_EmployeeID]);
                    if (reader.GetName(i).ToUpper().Equals(C_TrainingFrom.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingFrom]))
                        this.dtmTrainingFrom =  Convert.ToDateTime(reader[C_TrainingFrom]);
                    if (reader.GetName(i).ToUpper().Equals(C_TrainingTo.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingTo]))
                        this.dtmTrainingTo =  Convert.ToDateTime(reader[C_TrainingTo]);
                    if (reader.GetName(i).ToUpper().Equals(C_TrainingFromYear.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingFromYear]))
                        this.intTrainingFromYear =  Convert.ToInt32(reader[C_TrainingFromYear]);
                    if (reader.GetName(i).ToUpper().Equals(C_TrainingToYear.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingToYear]))
                        this.intTrainingToYear =  Convert.ToInt32(reader[C_TrainingToYear]);
                    if (reader.GetName(i).ToUpper().Equals(C_TrainingLevelID.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingLevelID]))
                        this.intTrainingLevelID =  Convert.ToInt32(reader[C_TrainingLevelID]);
                    if (reader.GetName(i).ToUpper().Equals(C_TrainingFormID.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingFormID]))
                        this.intTrainingFormID =  Convert.ToInt32(reader[C_TrainingFormID]);
                    if (reader.GetName(i).ToUpper().Equals(C_TrainingSchool.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingSchool]))
                        this.strTrainingSchool =  Convert.ToString(reader[C_TrainingSchool]);
                    if (reader.GetName(i).ToUpper().Equals(C_TrainingCountryID.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingCountryID]))
                        this.strTrainingCountryID =  Convert.ToString(reader[C_TrainingCountryID]);
                    if (reader.GetName(i).ToUpper().Equals(C_FeeTypeID.ToUpper()) && !Convert.IsDBNull(reader[C_FeeTypeID]))
                        this.intFeeTypeID =  Convert.ToInt32(reader[C_FeeTypeID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Fee.ToUpper()) && !Convert.IsDBNull(reader[C_Fee]))
                        this.intFee =  Convert.ToInt32(reader[C_Fee]);
                    if (reader.GetName(i).ToUpper().Equals(C_TrainingContent.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingContent]))
                        this.strTrainingContent =  Convert.ToString(reader[C_TrainingContent]);
                    if (reader.GetName(i).ToUpper().Equals(C_TrainingLen.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingLen]))
                        this.strTrainingLen =  Convert.ToString(reader[C_TrainingLen]);
                    if (reader.GetName(i).ToUpper().Equals(C_DecidedNo.ToUpper()) && !Convert.IsDBNull(reader[C_DecidedNo]))
                        this.strDecidedNo =  Convert.ToString(reader[C_DecidedNo]);
                    if (reader.GetName(i).ToUpper().Equals(C_DecidedDate.ToUpper()) && !Convert.IsDBNull(reader[C_DecidedDate]))
                        this.dtmDecidedDate =  Convert.ToDateTime(reader[C_DecidedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_DecidedUser.ToUpper()) && !Convert.IsDBNull(reader[C_DecidedUser]))
                        this.lngDecidedUser =  Convert.ToInt64(reader[C_DecidedUser]);
                    // Convert.ToBoolean turns any nonzero number into true and accepts only "True"
                    // or "False" as text. Any other text throws and makes Parse return false.
                    if (reader.GetName(i).ToUpper().Equals(C_IsSigned.ToUpper()) && !Convert.IsDBNull(reader[C_IsSigned]))
                        this.bolIsSigned =  Convert.ToBoolean(reader[C_IsSigned]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        this.strDescription =  Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        this.dtmCreatedDate =  Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        this.strCreatedUser =  Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        this.dtmUpdatedDate =  Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        this.strUpdatedUser =  Convert.ToString(reader[C_UpdatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsDeleted.ToUpper()) && !Convert.IsDBNull(reader[C_IsDeleted]))
                        this.bolIsDeleted =  Convert.ToBoolean(reader[C_IsDeleted]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedDate]))
                        this.dtmDeletedDate =  Convert.ToDateTime(reader[C_DeletedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeletedUser.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedUser]))
                        this.strDeletedUser =  Convert.ToString(reader[C_DeletedUser]);
                }
                return true;
            }
            catch (Exception objErr)
            {
                // Constructs a SystemError with the connection string, a message and the
                // exception, then keeps the exception in ErrorException. Fields already assigned
                // are not reset, so the object can be left half filled.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong HRS_Training", objErr);
                this.objErrorException = objErr;
                return false;
            }
        }

        /// <summary>
        /// Unlike the reader overload, this indexes all 26 columns unconditionally, so the row's
        /// table must contain every C_ column. A missing column makes the DataRow indexer throw
        /// ArgumentException, which lands in the catch and returns false, with the columns before
        /// it already copied.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                // As in the reader overload, a DBNull value leaves the field at whatever it held
                // before rather than resetting it to null.
                if (!Convert.IsDBNull(drw[C_TrainingID]))
                    this.lngTrainingID =  Convert.ToInt64(drw[C_TrainingID]);
                if (!Convert.IsDBNull(drw[C_EmployeeID]))
                    this.lngEmployeeID =  Convert.ToInt64(drw[C_EmployeeID]);
                if (!Convert.IsDBNull(drw[C_TrainingFrom]))
                    this.dtmTrainingFrom =  Convert.ToDateTime(drw[C_TrainingFrom]);
                if (!Convert.IsDBNull(drw[C_TrainingTo]))
                    this.dtmTrainingTo =  Convert.ToDateTime(drw[C_TrainingTo]);
                if (!Convert.IsDBNull(drw[C_TrainingFromYear]))
                    this.intTrainingFromYear =  Convert.ToInt32(drw[C_TrainingFromYear]);
                if (!Convert.IsDBNull(drw[C_TrainingToYear]))
                    this.intTrainingToYear =  Convert.ToInt32(drw[C_TrainingToYear]);
                if (!Convert.IsDBNull(drw[C_TrainingLevelID]))
                    this.intTrainingLevelID =  Convert.ToInt32(drw[C_TrainingLevelID]);
                if (!Convert.IsDBNull(drw[C_TrainingFormID]))
                    this.intTrainingFormID =  Convert.ToInt32(drw[C_TrainingFormID]);
                if (!Convert.IsDBNull(drw[C_TrainingSchool]))
                    this.strTrainingSchool =  Convert.ToString(drw[C_TrainingSchool]);
                if (!Convert.IsDBNull(drw[C_TrainingCountryID]))
                    this.strTrainingCountryID =  Convert.ToString(drw[C_TrainingCountryID]);
                if (!Convert.IsDBNull(drw[C_FeeTypeID]))
                    this.intFeeTypeID =  Convert.ToInt32(drw[C_FeeTypeID]);
                if (!Convert.IsDBNull(drw[C_Fee]))
                    this.intFee =  Convert.ToInt32(drw[C_Fee]);
                if (!Convert.IsDBNull(drw[C_TrainingContent]))
                    this.strTrainingContent =  Convert.ToString(drw[C_TrainingContent]);
                if (!Convert.IsDBNull(drw[C_TrainingLen]))
                    this.strTrainingLen =  Convert.ToString(drw[C_TrainingLen]);
                if (!Convert.IsDBNull(drw[C_DecidedNo]))
                    this.strDecidedNo =  Convert.ToString(drw[C_DecidedNo]);
                if (!Convert.IsDBNull(drw[C_DecidedDate]))
                    this.dtmDecidedDate =  Convert.ToDateTime(drw[C_DecidedDate]);
                if (!Convert.IsDBNull(drw[C_DecidedUser]))
                    this.lngDecidedUser =  Convert.ToInt64(drw[C_DecidedUser]);
                if (!Convert.IsDBNull(drw[C_IsSigned]))
                    this.bolIsSigned =  Convert.ToBoolean(drw[C_IsSigned]);
                if (!Convert.IsDBNull(drw[C_Description]))
                    this.strDescription =  Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_CreatedDate]))
                    this.dtmCreatedDate =  Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser]))
                    this.strCreatedUser =  Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate]))
                    this.dtmUpdatedDate =  Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser]))
                    this.strUpdatedUser =  Convert.ToString(drw[C_UpdatedUser]);
                if (!Convert.IsDBNull(drw[C_IsDeleted]))
                    this.bolIsDeleted =  Convert.ToBoolean(drw[C_IsDeleted]);
                if (!Convert.IsDBNull(drw[C_DeletedDate]))
                    this.dtmDeletedDate =  Convert.ToDateTime(drw[C_DeletedDate]);
                if (!Convert.IsDBNull(drw[C_DeletedUser]))
                    this.strDeletedUser =  Convert.ToString(drw[C_DeletedUser]);

                // Reached only when every column existed and converted.
                return true;
            }
            catch (Exception objErr)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong HRS_Training", objErr);
                this.objErrorException = objErr;
                return false;
            }
        }

        /// <summary>
        /// Loads the record whose key is in TrainingID through HRS_Training_GET and parses only the
        /// first row. Returns false when no row comes back, when Parse fails, or when the call
        /// throws. When no row comes back the fields keep their old values.
        /// </summary>
        public bool Get()
        {
            // Without a shared connection a fresh IData is created here, outside the try, and the
            // finally block disconnects it after the call.
            if (!this.bolIsExistIData)
                objIData = Data.CreateData();

            IDataReader reader;

            try
            {

                objIData.CreateNewStoredProcedure("HRS_Training_GET");
                // The key is the only parameter, so TrainingID must be set before calling, either
                // directly, through the constructor or through Get(lngTrainingID).
                objIData.AddParameter(HRS_Training.P_TrainingID, this.lngTrainingID);
                reader = objIData.ExecStoreToDataReader();
                // Only one Read is done, so any further rows the procedure returns are ignored.
                if (reader.Read())
                {
                    // The reader is closed on each of the three return paths inside try before the
                    // result is reported.
                    if (this.Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                    reader.Close();
                    return false;
                }
                reader.Close();
                return false;
            }
            catch (Exception objErr)
            {
                // With a shared connection, a failure here rolls back and disconnects the whole
                // transaction and clears the flag. Every earlier change made through that
                // connection is undone, and later calls on this object open their own connections.
                if (this.bolIsExistIData)
                    this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin HRS_Training", objErr);
                this.objErrorException = objErr;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData)
                    objIData.Disconnect();

            }
        }

        /// <summary>
        /// Returns a new object loaded with the given key instead of filling this one. If this
        /// object has a shared connection, it is handed over through IDB so the read joins the same
        /// transaction. On failure the method returns null and copies the new object's exception
        /// into ErrorException.
        /// </summary>
        public HRS_Training Get(Nullable<long> lngTrainingID)
        {
            HRS_Training objHRS_Training = new HRS_Training();
            if (this.bolIsExistIData)
                objHRS_Training.IDB = this.objIData;
            objHRS_Training.TrainingID = lngTrainingID;
            if (objHRS_Training.Get())
                return objHRS_Training;
            this.objErrorException = objHRS_Training.ErrorException;
            // If the inner Get hit an exception on the shared connection, it rolled back,
            // disconnected and cleared its own flag, and this line clears this object's flag to
            // match. When no connection was shared the flag is already false and nothing changes;
            // when the read simply found no row, the inner flag stays true and nothing changes
            // either.
            if (!objHRS_Training.bolIsExistIData) bolIsExistIData = false;
            return null;
        }
        /// <summary>
        /// Runs any stored procedure by name for its side effect. It returns true once
        /// IData.ExecNonQuery completes and reads no affected-row count.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!this.bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The whole params array goes to the IData.AddParameter overload in one call, so
                // its layout must be whatever that overload expects.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objErr)
            {
                if (this.bolIsExistIData)
                    this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_Training", objErr);
                this.objErrorException = objErr;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Same connection and error pattern as ExecNonQuery, but returns the procedure's result. A
        /// failure yields null rather than an empty table, so callers must check for null before
        /// reading Rows.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!this.bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objErr)
            {
                if (this.bolIsExistIData)
                    this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_Training", objErr);
                this.objErrorException = objErr;
                return null;
            }
            finally
            {
                if (!this.bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// With no extra arguments the params array reaches GetDataTable empty, so
        /// HRS_Training_GETALL receives no arguments from this class. A null result means failure,
        /// with details in ErrorException.
        /// </summary>
        public DataTable GetAll()
        {
            return GetDataTable("HRS_Training_GETALL");

        }

        /// <summary>
        /// Passes the caller's arguments straight through to HRS_Training_SEARCH. Their order and
        /// form must match what that procedure and IData.AddParameter expect, and nothing is
        /// checked here.
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            return GetDataTable("HRS_Training_SEARCH", pars);
        }

        /// <summary>
        /// Inserts the current field values through HRS_Training_ADD. On success it stores the
        /// returned key in TrainingID, so a following Update or Delete on the same object targets
        /// the new record. TrainingID itself, the dates, UpdatedUser, IsDeleted and DeletedUser are
        /// not sent.
        /// </summary>
        public bool Add()
        {
            if (!this.bolIsExistIData)
                objIData = Data.CreateData();
            try
            {

                objIData.CreateNewStoredProcedure("HRS_Training_ADD");
                // This list must stay in step with the ADD procedure's parameters. Update sends
                // the same list plus the key, with UpdatedUser in place of CreatedUser.
                objIData.AddParameter(HRS_Training.P_EmployeeID, this.lngEmployeeID);
                objIData.AddParameter(HRS_Training.P_TrainingFrom, this.dtmTrainingFrom);
                objIData.AddParameter(HRS_Training.P_TrainingTo, this.dtmTrainingTo);
                objIData.AddParameter(HRS_Training.P_TrainingFromYear, this.intTrainingFromYear);
                objIData.AddParameter(HRS_Training.P_TrainingToYear, this.intTrainingToYear);
                objIData.AddParameter(HRS_Training.P_TrainingLevelID, this.intTrainingLevelID);
                objIData.AddParameter(HRS_Training.P_TrainingFormID, this.intTrainingFormID);
                objIData.AddParameter(HRS_Training.P_TrainingSchool, this.strTrainingSchool);
                objIData.AddParameter(HRS_Training.P_TrainingCountryID, this.strTrainingCountryID);
                objIData.AddParameter(HRS_Training.P_FeeTypeID, this.intFeeTypeID);
                objIData.AddParameter(HRS_Training.P_Fee, this.intFee);
                objIData.AddParameter(HRS_Training.P_TrainingContent, this.strTrainingContent);
                objIData.AddParameter(HRS_Training.P_TrainingLen, this.strTrainingLen);
                objIData.AddParameter(HRS_Training.P_DecidedNo, this.strDecidedNo);
                objIData.AddParameter(HRS_Training.P_DecidedDate, this.dtmDecidedDate);
                objIData.AddParameter(HRS_Training.P_DecidedUser, this.lngDecidedUser);
                objIData.AddParameter(HRS_Training.P_IsSigned, this.bolIsSigned);
                objIData.AddParameter(HRS_Training.P_Description, this.strDescription);
                objIData.AddParameter(HRS_Training.P_CreatedUser, this.strCreatedUser);
                // The new key comes back from the procedure as a string and is converted to Int64.
                // A result that is not numeric throws, so Add returns false even though the
                // procedure has already run.
                this.lngTrainingID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception objErr)
            {
                if (this.bolIsExistIData)
                    this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin HRS_Training", objErr);
                this.objErrorException = objErr;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Writes every editable field back for the record named by TrainingID through
        /// HRS_Training_EDIT. It does not check whether any row matched, so an unknown key still
        /// reports true unless the procedure raises an error.
        /// </summary>
        public bool Update()
        {
            if (!this.bolIsExistIData)
                objIData = Data.CreateData();
            try
            {

                objIData.CreateNewStoredProcedure("HRS_Training_EDIT");
                // A null TrainingID is passed as it is; nothing here stops an update without a
                // key.
                objIData.AddParameter(HRS_Training.P_TrainingID, this.lngTrainingID);
                objIData.AddParameter(HRS_Training.P_EmployeeID, this.lngEmployeeID);
                objIData.AddParameter(HRS_Training.P_TrainingFrom, this.dtmTrainingFrom);
                objIData.AddParameter(HRS_Training.P_TrainingTo, this.dtmTrainingTo);
                objIData.AddParameter(HRS_Training.P_TrainingFromYear, this.intTrainingFromYear);
                objIData.AddParameter(HRS_Training.P_TrainingToYear, this.intTrainingToYear);
                objIData.AddParameter(HRS_Training.P_TrainingLevelID, this.intTrainingLevelID);
                objIData.AddParameter(HRS_Training.P_TrainingFormID, this.intTrainingFormID);
                objIData.AddParameter(HRS_Training.P_TrainingSchool, this.strTrainingSchool);
                objIData.AddParameter(HRS_Training.P_TrainingCountryID, this.strTrainingCountryID);
                objIData.AddParameter(HRS_Training.P_FeeTypeID, this.intFeeTypeID);
                objIData.AddParameter(HRS_Training.P_Fee, this.intFee);
                objIData.AddParameter(HRS_Training.P_TrainingContent, this.strTrainingContent);
                objIData.AddParameter(HRS_Training.P_TrainingLen, this.strTrainingLen);
                objIData.AddParameter(HRS_Training.P_DecidedNo, this.strDecidedNo);
                objIData.AddParameter(HRS_Training.P_DecidedDate, this.dtmDecidedDate);
                objIData.AddParameter(HRS_Training.P_DecidedUser, this.lngDecidedUser);
                objIData.AddParameter(HRS_Training.P_IsSigned, this.bolIsSigned);
                objIData.AddParameter(HRS_Training.P_Description, this.strDescription);
                // UpdatedUser is the only audit value sent. CreatedUser and all the dates are not
                // passed, so this method cannot change them.
                objIData.AddParameter(HRS_Training.P_UpdatedUser, this.strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objErr)
            {
                if (this.bolIsExistIData)
                    this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin HRS_Training", objErr);
                this.objErrorException = objErr;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Sends only TrainingID and DeletedUser to HRS_Training_DELETE. Whether the row is removed
        /// or flagged is left to the procedure, and, as with Update, true means only that no
        /// exception was thrown.
        /// </summary>
        public bool Delete()
        {
            if (!this.bolIsExistIData)
                objIData = Data.CreateData();
            try
            {

                objIData.CreateNewStoredProcedure("HRS_Training_DELETE");
                objIData.AddParameter(HRS_Training.P_TrainingID, this.lngTrainingID);
                objIData.AddParameter(HRS_Training.P_DeletedUser, this.strDeletedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objErr)
            {
                if (this.bolIsExistIData)
                    this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin HRS_Training", objErr);
                this.objErrorException = objErr;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Overwrites this object's TrainingID and DeletedUser with the arguments before
        /// delegating, so afterwards the object refers to the deleted key.
        /// </summary>
        public bool Delete(Nullable<long> lngTrainingID, string strDeletedUser)
        {
            this.lngTrainingID = lngTrainingID;
            this.strDeletedUser = strDeletedUser;
            return Delete();
        }
        /// <summary>
        /// Opens a new connection with a transaction and switches this object into
        /// shared-connection mode. Get, Add, Update, Delete and the procedure helpers then all run
        /// inside that transaction until CommitTransaction or RollBackTransaction. Other
        /// HRS_Training instances can join it by receiving IDB, as Get(lngTrainingID) does.
        /// </summary>
        public bool BeginTransaction()
        {
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // The flag is set only after Connect and BeginTransaction have both succeeded. On
                // failure the exception is stored and false returned, and no SystemError is
                // constructed here.
                this.bolIsExistIData = true;
                return true;
            }
            catch (Exception objErr)
            {
                this.objErrorException = objErr;
                return false;
            }
        }

        /// <summary>
        /// Requires objIData to be set, from BeginTransaction or IDB, because it is used without a
        /// null check. It has no try block, so a failing commit or disconnect throws straight to
        /// the caller.
        /// </summary>
        public void CommitTransaction()
        {
            this.objIData.CommitTransaction();
            this.objIData.Disconnect();
            // Once the flag is cleared, later calls on this object open and close their own
            // short-lived connections.
            this.bolIsExistIData = false;
        }

        /// <summary>
        /// Called by every catch block in the database methods whenever the flag is set, and
        /// callable directly. It ends the transaction and closes the connection, so a connection
        /// supplied through IDB is closed here as well, even though this object did not open it.
        /// </summary>
        public void RollBackTransaction()
        {
            this.objIData.RollBackTransaction();
            this.objIData.Disconnect();
            this.bolIsExistIData = false;
        }

        /// <summary>
        /// All nullable backing fields start as null, so a fresh object sends nulls for every unset
        /// value in Add or Update.
        /// </summary>
        private Nullable<long> lngTrainingID = null;
        private Nullable<long> lngEmployeeID = null;
        private Nullable<DateTime> dtmTrainingFrom = null;
        private Nullable<DateTime> dtmTrainingTo = null;
        private Nullable<int> intTrainingFromYear = null;
        private Nullable<int> intTrainingToYear = null;
        private Nullable<int> intTrainingLevelID = null;
        private Nullable<int> intTrainingFormID = null;
        private string strTrainingSchool = null;
        private string strTrainingCountryID = null;
        private Nullable<int> intFeeTypeID = null;
        private Nullable<int> intFee = null;
        private string strTrainingContent = null;
        private string strTrainingLen = null;
        private string strDecidedNo = null;
        private Nullable<DateTime> dtmDecidedDate = null;
        private Nullable<long> lngDecidedUser = null;
        /// <summary>
        /// The two flags start false and stay false when the database returns NULL for them.
        /// </summary>
        private bool bolIsSigned = false;
        private string strDescription = null;
        private Nullable<DateTime> dtmCreatedDate = null;
        private string strCreatedUser = null;
        private Nullable<DateTime> dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        private bool bolIsDeleted = false;
        private Nullable<DateTime> dtmDeletedDate = null;
        private string strDeletedUser = null;
        /// <summary>
        /// The connection used by every database method; it is null until one of them,
        /// BeginTransaction or the IDB setter assigns it.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True while objIData is shared, whether handed in or opened by BeginTransaction; methods
        /// then neither create nor disconnect it per call.
        /// </summary>
        private bool bolIsExistIData = false;
        private Exception objErrorException = null;

        /// <summary>
        /// Leaves all fields at their defaults with no connection assigned, so the first database
        /// call creates its own.
        /// </summary>
        public HRS_Training()
        {

        }
        /// <summary>
        /// Loads the record immediately, on a connection of its own because a new object has no
        /// shared one.
        /// </summary>
        public HRS_Training(Nullable<long> lngTrainingID)
        {
            this.lngTrainingID = lngTrainingID;
            // The bool from Get is discarded. A missing record shows only as the fields staying
            // null, and a failure only as ErrorException being set.
            this.Get();
        }
    }
}
