/*
 * Maps one row of the SIM_Scholarship table onto nullable fields and reads or writes it through
 * named stored procedures called on a JalvoZo IData object. Rows are loaded by the two Parse
 * overloads, either from the single-row read in Get or from a caller's DataRow. The shared flag
 * bolIsExistIData decides who owns the connection. When it is false, each database method creates
 * its own IData and disconnects it in its finally block. When it is true, either through the IDB
 * setter or after BeginTransaction, every method reuses that IData, and any failure rolls it back,
 * disconnects it and clears the flag. Failures never throw to the caller: each method stores the
 * exception in ErrorException and returns false or null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;

namespace SimsObject
{
    /// <summary>
    /// Object Sims cho table SIM_Scholarship
    /// </summary>
    public class SIM_Scholarship
    {
        #region Constant

        #region Store Parameters

        /// <summary>
        /// Stored procedure parameter names, each being the column name with an @ prefix; the Get,
        /// Add, Update, Delete and AddOrEdit methods pair them with the matching field when calling
        /// AddParameter.
        /// </summary>
        public const string P_ScholarshipID = "@ScholarshipID";
        public const string P_StudentID = "@StudentID";
        public const string P_YearID = "@YearID";
        public const string P_Semester = "@Semester";
        public const string P_ScholarshipLevel = "@ScholarshipLevel";
        public const string P_ScholarshipMonth = "@ScholarshipMonth";
        public const string P_ScholarshipMoney = "@ScholarshipMoney";
        public const string P_Description = "@Description";
        public const string P_IsActived = "@IsActived";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";

        #endregion

        #region Fields

        /// <summary>
        /// Result column names used as keys by both Parse overloads; Parse(IDataReader) matches
        /// them against the reader's column names without regard to case.
        /// </summary>
        public const string C_ScholarshipID = "ScholarshipID";
        public const string C_StudentID = "StudentID";
        public const string C_YearID = "YearID";
        public const string C_Semester = "Semester";
        public const string C_ScholarshipLevel = "ScholarshipLevel";
        public const string C_ScholarshipMonth = "ScholarshipMonth";
        public const string C_ScholarshipMoney = "ScholarshipMoney";
        public const string C_Description = "Description";
        public const string C_IsActived = "IsActived";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";

        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// Backing fields for the properties; null means no value has been set or loaded, and Parse
        /// only overwrites a field when its column holds a non-DBNull value, so a NULL column keeps
        /// the earlier value.
        /// </summary>
        private long? lngScholarshipID = null;
        private long? lngStudentID = null;
        private int? intYearID = null;
        private int? intSemester = null;
        private string strScholarshipLevel = null;
        private int? intScholarshipMonth = null;
        private int? intScholarshipMoney = null;
        private string strDescription = null;
        /// <summary>
        /// Not nullable, so it starts as false; Add, Update and AddOrEdit send false unless a
        /// caller or Parse has set it.
        /// </summary>
        private bool bolIsActived = false;
        private DateTime ? dtmCreatedDate = null;
        private string strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private string strUpdatedUser = null;

        #endregion

        #region Accessors


        /// <summary>
        /// ScholarshipID Info (Get or Set)
        /// </summary>
        public long? ScholarshipID
        {
            get { return lngScholarshipID; }
            set { lngScholarshipID = value; }
        }
        
        /// <summary>
        /// StudentID Info (Get or Set)
        /// </summary>
        public long? StudentID
        {
            get { return lngStudentID; }
            set { lngStudentID = value; }
        }
        
        /// <summary>
        /// YearID Info (Get or Set)
        /// </summary>
        public int? YearID
        {
            get { return intYearID; }
            set { intYearID = value; }
        }
        
        /// <summary>
        /// Semester Info (Get or Set)
        /// </summary>
        public int? Semester
        {
            get { return intSemester; }
            set { intSemester = value; }
        }
        
        /// <summary>
        /// ScholarshipLevel Info (Get or Set)
        /// </summary>
        public string ScholarshipLevel
        {
            get { return strScholarshipLevel; }
            set { strScholarshipLevel = value; }
        }
        
        /// <summary>
        /// ScholarshipMonth Info (Get or Set)
        /// </summary>
        public int? ScholarshipMonth
        {
            get { return intScholarshipMonth; }
            set { intScholarshipMonth = value; }
        }
        
        /// <summary>
        /// ScholarshipMoney Info (Get or Set)
        /// </summary>
        public int? ScholarshipMoney
        {
            get { return intScholarshipMoney; }
            set { intScholarshipMoney = value; }
        }
        
        /// <summary>
        /// Description Info (Get or Set)
        /// </summary>
        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }
        
        /// <summary>
        /// IsActived Info (Get or Set)
        /// </summary>
        public bool IsActived
        {
            get { return bolIsActived; }
            set { bolIsActived = value; }
        }
        
        /// <summary>
        /// CreatedDate Info (Get or Set)
        /// </summary>
        public DateTime? CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }
        
        /// <summary>
        /// CreatedUser Info (Get or Set)
        /// </summary>
        public string CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }
        
        /// <summary>
        /// UpdatedDate Info (Get or Set)
        /// </summary>
        public DateTime? UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }
        
        /// <summary>
        /// UpdatedUser Info (Get or Set)
        /// </summary>
        public string UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }


        #region IData & ErrorException

        /// <summary>
        /// Data access object used by every database method; depending on bolIsExistIData it is
        /// either created per call or kept across calls.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True while objIData is supplied from outside or holds an open transaction; then methods
        /// neither create nor disconnect it, and a failure rolls it back.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Data Access Interface
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            set
            {
                objIData = value;
                // Assigning null returns the object to per-call connections, while any non-null
                // value makes every later call run on that shared IData.
                bolIsExistIData = (value != null);
            }
        }

        /// <summary>
        /// Holds the last exception caught by this object; success paths never reset it, so check
        /// it only after a method has reported failure.
        /// </summary>
        private Exception objErrorException = null;
        /// <summary>
        /// Exception if Error (Get or Set)
        /// </summary>
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Parse data from IDataReader
        /// </summary>
        /// <param name="reader">IDataReader</param>
        /// <returns>true if success and invert</returns>
        public bool Parse(IDataReader reader)
        {
            // Fields assigned before an exception keep their new values, so after a false return
            // the object may hold a mix of old and new data.
            try
            {
                // Each reader column is tested against all thirteen names, and only the first of
                // those names it matches is copied, so columns the reader lacks leave their fields
                // untouched.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // For example, a column named scholarshipid matches C_ScholarshipID after both
                    // are upper-cased, and its value is then read back from the reader by the
                    // constant name.
                    if (reader.GetName(i).ToUpper().Equals(C_ScholarshipID.ToUpper()) && !Convert.IsDBNull(reader[C_ScholarshipID])) this.lngScholarshipID = Convert.ToInt64(reader[C_ScholarshipID]);
                    if (reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()) && !Convert.IsDBNull(reader[C_StudentID])) this.lngStudentID = Convert.ToInt64(reader[C_StudentID]);
                    if (reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()) && !Convert.IsDBNull(reader[C_YearID])) this.intYearID = Convert.ToInt32(reader[C_YearID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper()) && !Convert.IsDBNull(reader[C_Semester])) this.intSemester = Convert.ToInt32(reader[C_Semester]);
                    if (reader.GetName(i).ToUpper().Equals(C_ScholarshipLevel.ToUpper()) && !Convert.IsDBNull(reader[C_ScholarshipLevel])) this.strScholarshipLevel = Convert.ToString(reader[C_ScholarshipLevel]);
                    if (reader.GetName(i).ToUpper().Equals(C_ScholarshipMonth.ToUpper()) && !Convert.IsDBNull(reader[C_ScholarshipMonth])) this.intScholarshipMonth = Convert.ToInt32(reader[C_ScholarshipMonth]);
                    // Money is converted to a 32-bit int, so a stored value such as 3,000,000,000,
                    // which is above 2,147,483,647, throws OverflowException and makes Parse
                    // return false.
                    if (reader.GetName(i).ToUpper().Equals(C_ScholarshipMoney.ToUpper()) && !Convert.IsDBNull(reader[C_ScholarshipMoney])) this.intScholarshipMoney = Convert.ToInt32(reader[C_ScholarshipMoney]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) this.strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) this.bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) this.dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) this.strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) this.dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) this.strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                // Also returns true when no column matched at all, which leaves every field as it
                // was.
                return true;
            }
            catch (Exception ex)
            {
                // The exception is passed to SystemError together with
                // SystemConfig.ConnectionString and a message; the created instance isn't kept, so
                // only its constructor's work has any effect.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_Scholarship", ex);
                this.objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Parse data from a object DataRow
        /// </summary>
        /// <param name="drw">DataRow</param>
        /// <returns>true if success and invert</returns>
        public bool Parse(DataRow drw)
        {
            try
            {
                // Unlike the reader overload, this reads every column by name, so a DataRow whose
                // table lacks any of the thirteen columns throws and the method returns false.
                if (!Convert.IsDBNull(drw[C_ScholarshipID])) this.lngScholarshipID = Convert.ToInt64(drw[C_ScholarshipID]);
                if (!Convert.IsDBNull(drw[C_StudentID])) this.lngStudentID = Convert.ToInt64(drw[C_StudentID]);
                if (!Convert.IsDBNull(drw[C_YearID])) this.intYearID = Convert.ToInt32(drw[C_YearID]);
                if (!Convert.IsDBNull(drw[C_Semester])) this.intSemester = Convert.ToInt32(drw[C_Semester]);
                if (!Convert.IsDBNull(drw[C_ScholarshipLevel])) this.strScholarshipLevel = Convert.ToString(drw[C_ScholarshipLevel]);
                if (!Convert.IsDBNull(drw[C_ScholarshipMonth])) this.intScholarshipMonth = Convert.ToInt32(drw[C_ScholarshipMonth]);
                if (!Convert.IsDBNull(drw[C_ScholarshipMoney])) this.intScholarshipMoney = Convert.ToInt32(drw[C_ScholarshipMoney]);
                if (!Convert.IsDBNull(drw[C_Description])) this.strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_IsActived])) this.bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                if (!Convert.IsDBNull(drw[C_CreatedDate])) this.dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser])) this.strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate])) this.dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser])) this.strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_Scholarship", ex);
                this.objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Get a Row by Key
        /// </summary>
        /// <returns>true if success and invert</returns>
        public bool Get()
        {
            // Without a shared IData, a fresh one is created here and disconnected in finally, so
            // each call stands alone.
            if (!bolIsExistIData) this.objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure("SIM_Scholarship_GET");
                this.objIData.AddParameter(P_ScholarshipID, this.lngScholarshipID);
                IDataReader reader = this.objIData.ExecStoreToDataReader();
                // Only the first row is read; when there is no row, the method returns false and
                // leaves ErrorException as it was.
                if (reader.Read())
                {
                    // If Parse fails, control falls through to the close below and false is
                    // returned, with ErrorException already set by Parse.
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
                // With a shared IData, a failure ends the caller's whole transaction.
                // RollBackTransaction clears the flag, so the finally step below then calls
                // Disconnect too.
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_Scholarship", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                // Runs on every exit path, but only disconnects when this object owns the
                // connection (or the flag was just cleared by a rollback).
                if (!bolIsExistIData) this.objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Get a object from DB by Key
        /// </summary>
        /// <param name="lngScholarshipID">Key of the row</param>
        public SIM_Scholarship Get(long? lngScholarshipID)
        {
            // Loads into a new instance so this object's own fields stay unchanged; on success the
            // returned object shares this object's IData, if it has one.
            SIM_Scholarship result = new SIM_Scholarship();
            if (this.bolIsExistIData) result.IDB = this.objIData;
            result.ScholarshipID = lngScholarshipID;
            if (result.Get()) return result;
            else
            {
                // A null return with a null ErrorException here means the lookup found no row
                // rather than an error, because result only sets the exception when something
                // throws.
                this.objErrorException = result.ErrorException;
                // If result rolled back the shared transaction, its flag is now false, and this
                // object drops its flag too so it stops using the ended transaction.
                this.bolIsExistIData = this.bolIsExistIData && result.bolIsExistIData;
                return null;
            }
        }
        
        /// <summary>
        /// Exec Store NonQuery
        /// </summary>
        /// <param name="storeName">Name of Store</param>
        /// <param name="pars">Parameters</param>
        /// <returns>true if success and invert</returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Runs any stored procedure by name under the same connection ownership and rollback
            // rules as the fixed methods.
            if (!bolIsExistIData) this.objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure(storeName);
                // The whole array goes to a single AddParameter call, so its layout must match
                // what that overload of IData expects.
                this.objIData.AddParameter(pars);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Scholarship", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) this.objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Exec Store return DataTable
        /// </summary>
        /// <param name="storeName">Name of store</param>
        /// <param name="pars">Parameters</param>
        /// <returns>DataTable if have data and null if no data</returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) this.objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure(storeName);
                this.objIData.AddParameter(pars);
                // Returns whatever the IData yields for the procedure's result; the method itself
                // only substitutes null when an exception is caught.
                return this.objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                // As in the other methods, a failure on a shared IData rolls back and disconnects
                // it before the error is recorded.
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Scholarship", ex);
                this.objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Get all Table info
        /// </summary>
        /// <returns>DataTable if have data and null if no data</returns>
        public DataTable GetAll()
        {
            // Calls the GETALL procedure with no parameters through GetDataTable, so the result is
            // null on error.
            return GetDataTable("SIM_Scholarship_GETALL");
        }

        /// <summary>
        /// Search info in table SIM_Scholarship
        /// </summary>
        /// <param name="pars">Parameters of store</param>
        /// <returns>DataTable if have data and null if no data</returns>
        public DataTable Search(params object[] pars)
        {
            // Forwards the caller's parameters unchanged to the SEARCH procedure, so their layout
            // follows the same rule as in GetDataTable.
            return GetDataTable("SIM_Scholarship_SEARCH", pars);
        }
        
        /// <summary>
        /// Add info to table SIM_Scholarship
        /// </summary>
        /// <returns>true if success and invert</returns>
        public bool Add()
        {
            // Inserts the current field values; ScholarshipID is not sent, because the procedure
            // returns the new key.
            if (!bolIsExistIData) this.objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure("SIM_Scholarship_ADD");
                // CreatedDate, UpdatedDate and UpdatedUser are not passed, so this method never
                // sets them.
                this.objIData.AddParameter(P_StudentID, this.lngStudentID);
                this.objIData.AddParameter(P_YearID, this.intYearID);
                this.objIData.AddParameter(P_Semester, this.intSemester);
                this.objIData.AddParameter(P_ScholarshipLevel, this.strScholarshipLevel);
                this.objIData.AddParameter(P_ScholarshipMonth, this.intScholarshipMonth);
                this.objIData.AddParameter(P_ScholarshipMoney, this.intScholarshipMoney);
                this.objIData.AddParameter(P_Description, this.strDescription);
                this.objIData.AddParameter(P_IsActived, this.bolIsActived);
                this.objIData.AddParameter(P_CreatedUser, this.strCreatedUser);
                // The procedure's scalar result is read as a string and converted to the new key;
                // if the conversion throws, the key field keeps its old value and the method
                // returns false.
                this.lngScholarshipID = Convert.ToInt64(this.objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_Scholarship", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Update info to table SIM_Scholarship
        /// </summary>
        /// <returns>true if success and invert</returns>
        public bool Update()
        {
            if (!bolIsExistIData) this.objIData = Data.CreateData();
            try
            {
                // Sends the key plus the editable fields; the key comes from lngScholarshipID, so
                // load or set it first.
                this.objIData.CreateNewStoredProcedure("SIM_Scholarship_EDIT");
                this.objIData.AddParameter(P_ScholarshipID, this.lngScholarshipID);
                this.objIData.AddParameter(P_StudentID, this.lngStudentID);
                this.objIData.AddParameter(P_YearID, this.intYearID);
                this.objIData.AddParameter(P_Semester, this.intSemester);
                this.objIData.AddParameter(P_ScholarshipLevel, this.strScholarshipLevel);
                this.objIData.AddParameter(P_ScholarshipMonth, this.intScholarshipMonth);
                this.objIData.AddParameter(P_ScholarshipMoney, this.intScholarshipMoney);
                this.objIData.AddParameter(P_Description, this.strDescription);
                this.objIData.AddParameter(P_IsActived, this.bolIsActived);
                // Only the updating user is passed; CreatedUser and both dates are not sent by
                // this method.
                this.objIData.AddParameter(P_UpdatedUser, this.strUpdatedUser);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_Scholarship", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Delete info of table
        /// </summary>
        /// <returns>true if success and invert</returns>
        public bool Delete()
        {
            if (!bolIsExistIData) this.objIData = Data.CreateData();
            try
            {
                // Deletes by the current lngScholarshipID; no other field is sent.
                this.objIData.CreateNewStoredProcedure("SIM_Scholarship_DELETE");
                this.objIData.AddParameter(P_ScholarshipID, this.lngScholarshipID);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_Scholarship", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Delete info of table
        /// </summary>
        /// <param name="lngScholarshipID">Key of the row</param>
        /// <returns>true if success and invert</returns>
        public bool Delete(long? lngScholarshipID)
        {
            // The key field is overwritten before the delete is attempted, and it stays changed
            // even if the delete fails.
            this.lngScholarshipID = lngScholarshipID;
            return this.Delete();
        }

        #region Transaction (nếu cho biến IData từ bên ngoài truyền vào là null)

        /// <summary>
        /// Begin transaction when IData is null
        /// </summary>
        /// <returns>true if success and invert</returns>
        public bool BeginTransaction()
        {
            // Always creates a new IData, replacing any IData set earlier through IDB, even one
            // still in use elsewhere.
            this.objIData = Data.CreateData();
            try
            {
                this.objIData.Connect();
                this.objIData.BeginTransaction();
                // The flag is set only after both Connect and BeginTransaction succeed, so after a
                // failure the methods go on using per-call connections.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this failure path records the exception without
                // creating a SystemError.
                this.objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Commit transaction when IData is null
        /// </summary>
        public void CommitTransaction()
        {
            // Requires objIData to be set, through BeginTransaction or IDB; otherwise this throws
            // NullReferenceException to the caller.
            this.objIData.CommitTransaction();
            this.objIData.Disconnect();
            // Clearing the flag sends later calls back to creating and disconnecting their own
            // IData.
            bolIsExistIData = false;
        }

        /// <summary>
        /// Rollback transaction when IData is null
        /// </summary>
        public void RollBackTransaction()
        {
            // Also called from every catch block whenever the flag is true, so an IData passed in
            // through IDB is rolled back and disconnected here as well.
            this.objIData.RollBackTransaction();
            this.objIData.Disconnect();
            bolIsExistIData = false;
        }

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor of SIM_Scholarship
        /// </summary>
        public SIM_Scholarship()
        {
        }

        /// <summary>
        /// Constructor of SIM_Scholarship with a Primary Key available
        /// </summary>
        /// <param name="lngScholarshipID">Key of the row</param>
        public SIM_Scholarship(long? lngScholarshipID)
        {
            // Loads the row right away. The constructor can't return a status, so check
            // ErrorException or the loaded fields to see whether Get succeeded.
            this.lngScholarshipID = lngScholarshipID;
            this.Get();
        }

        #endregion

        #region Added

        /// <summary>
        /// AddOrEdit info to table
        /// </summary>
        /// <returns>true if success and invert</returns>
        public bool AddOrEdit()
        {
            if (!bolIsExistIData) this.objIData = Data.CreateData();
            try
            {
                // Sends the same fields as Add but to the AddOrEdit procedure, and also takes the
                // returned scalar as the key; no key is passed in.
                this.objIData.CreateNewStoredProcedure("SIM_Scholarship_AddOrEdit");
                this.objIData.AddParameter(P_StudentID, this.lngStudentID);
                this.objIData.AddParameter(P_YearID, this.intYearID);
                this.objIData.AddParameter(P_Semester, this.intSemester);
                this.objIData.AddParameter(P_ScholarshipLevel, this.strScholarshipLevel);
                this.objIData.AddParameter(P_ScholarshipMonth, this.intScholarshipMonth);
                this.objIData.AddParameter(P_ScholarshipMoney, this.intScholarshipMoney);
                this.objIData.AddParameter(P_Description, this.strDescription);
                this.objIData.AddParameter(P_IsActived, this.bolIsActived);
                this.objIData.AddParameter(P_CreatedUser, this.strCreatedUser);
                // As in Add, a result that can't be converted to Int64 throws, leaves the key
                // field unchanged and makes the method return false.
                this.lngScholarshipID = Convert.ToInt64(this.objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_Scholarship", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) this.objIData.Disconnect();
            }
        }
        #endregion
    }
}
