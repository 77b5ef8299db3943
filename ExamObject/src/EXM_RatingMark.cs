/*
 * Maps one rating-mark record between ADO.NET data and a set of stored procedures reached through
 * a JalvoZo.IData object. Parse fills the private fields from a reader row or a DataRow, Get loads
 * one record by RatingMarkID, and Add, Update, Delete and the generic ExecNonQuery and
 * GetDataTable helpers pass values to procedures. The database methods share one connection rule:
 * while bolIsExistIData is false each call creates its own IData and disconnects it in finally,
 * and while it is true, set by IDB or BeginTransaction, the call reuses that object and leaves it
 * open. Exceptions inside their try blocks are caught, stored in ErrorException and turned into a
 * false or null result.
 */
using System;
using System.Data;

namespace ExamObject
{
    /// <summary>
    /// The same instance can hold a loaded record and also run list queries such as GetAll and
    /// Search, which read and write none of its fields.
    /// </summary>
    public class EXM_RatingMark
    {
        #region Khai báo các biến, properties, ...

        /// <summary>
        /// Stored-procedure parameter names passed to AddParameter by Get, Add, Update and Delete,
        /// so each must match the name the matching procedure declares.
        /// </summary>
        public const string P_RatingMarkID = "@RatingMarkID";
        public const string P_RatingMarkCode = "@RatingMarkCode";
        public const string P_RatingMarkName = "@RatingMarkName";
        public const string P_MinMark = "@MinMark";
        public const string P_MaxMark = "@MaxMark";
        public const string P_Description = "@Description";
        public const string P_IsSystem = "@IsSystem";
        public const string P_IsDefault = "@IsDefault";
        public const string P_IsActived = "@IsActived";
        public const string P_OrderIndex = "@OrderIndex";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";

        /// <summary>
        /// Result column names used by both Parse overloads; the reader overload compares them
        /// ignoring case, while the DataRow overload indexes the row with these exact strings.
        /// </summary>
        public const string C_RatingMarkID = "RatingMarkID";
        public const string C_RatingMarkCode = "RatingMarkCode";
        public const string C_RatingMarkName = "RatingMarkName";
        public const string C_MinMark = "MinMark";
        public const string C_MaxMark = "MaxMark";
        public const string C_Description = "Description";
        public const string C_IsSystem = "IsSystem";
        public const string C_IsDefault = "IsDefault";
        public const string C_IsActived = "IsActived";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";

       

        /// <summary>
        /// Null until set or loaded; Add replaces it with the key returned by the insert procedure,
        /// and Get, Update and Delete send it as the lookup key.
        /// </summary>
        private int? intRatingMarkID = null;
        /// <summary>
        /// Gets or sets RatingMarkID.
        /// </summary>
        public int? RatingMarkID
        {
            get { return intRatingMarkID; }
            set { intRatingMarkID = value; }
        }

        private string strRatingMarkCode = null;
        /// <summary>
        /// Gets or sets RatingMarkCode.
        /// </summary>
        public string RatingMarkCode
        {
            get { return strRatingMarkCode; }
            set { strRatingMarkCode = value; }
        }

        private string strRatingMarkName = null;
        /// <summary>
        /// Gets or sets RatingMarkName.
        /// </summary>
        public string RatingMarkName
        {
            get { return strRatingMarkName; }
            set { strRatingMarkName = value; }
        }

        /// <summary>
        /// Nullable, so a mark that was never loaded or was DBNull stays null rather than reading
        /// as 0; the values go to the procedures as they are.
        /// </summary>
        private int? intMinMark = null;
        /// <summary>
        /// Gets or sets MinMark.
        /// </summary>
        public int? MinMark
        {
            get { return intMinMark; }
            set { intMinMark = value; }
        }

        private int? intMaxMark = null;
        /// <summary>
        /// Gets or sets MaxMark.
        /// </summary>
        public int? MaxMark
        {
            get { return intMaxMark; }
            set { intMaxMark = value; }
        }

        private string strDescription = null;
        /// <summary>
        /// Gets or sets Description.
        /// </summary>
        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }

        /// <summary>
        /// The three flags start false and Parse leaves them untouched on DBNull, so a NULL flag in
        /// the database reads back as false on a fresh instance.
        /// </summary>
        private bool bolIsSystem = false;
        /// <summary>
        /// Gets or sets IsSystem.
        /// </summary>
        public bool IsSystem
        {
            get { return bolIsSystem; }
            set { bolIsSystem = value; }
        }

        private bool bolIsDefault = false;
        /// <summary>
        /// Gets or sets IsDefault.
        /// </summary>
        public bool IsDefault
        {
            get { return bolIsDefault; }
            set { bolIsDefault = value; }
        }

        private bool bolIsActived = false;
        /// <summary>
        /// Gets or sets IsActived.
        /// </summary>
        public bool IsActived
        {
            get { return bolIsActived; }
            set { bolIsActived = value; }
        }

        private int? intOrderIndex = null;
        /// <summary>
        /// Gets or sets OrderIndex.
        /// </summary>
        public int? OrderIndex
        {
            get { return intOrderIndex; }
            set { this.intOrderIndex = value; }
        }

        /// <summary>
        /// Parse reads all four audit fields, but Add sends only CreatedUser and Update sends only
        /// UpdatedUser; neither sends the two dates.
        /// </summary>
        private DateTime? dtmCreatedDate = null;
        /// <summary>
        /// Gets or sets CreatedDate.
        /// </summary>
        public DateTime? CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }

        private string strCreatedUser = null;
        /// <summary>
        /// Gets or sets CreatedUser.
        /// </summary>
        public string CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }

        private DateTime? dtmUpdatedDate = null;
        /// <summary>
        /// Gets or sets UpdatedDate.
        /// </summary>
        public DateTime? UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }

        private string strUpdatedUser = null;
        /// <summary>
        /// Gets or sets UpdatedUser.
        /// </summary>
        public string UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }


        /// <summary>
        /// When bolIsExistIData is false this is only a scratch reference that each database call
        /// overwrites with a fresh CreateData result.
        /// </summary>
        private JalvoZo.IData objIData = null;
        /// <summary>
        /// True means the IData belongs to the caller or an open transaction: methods then skip
        /// Disconnect and, on failure, call RollBackTransaction, which also resets this flag to
        /// false.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Gets or sets IDB.
        /// </summary>
        public JalvoZo.IData IDB
        {
            get { return objIData; }
            set
            {
                // Assigning an object makes later calls reuse it without disconnecting; assigning
                // null switches back to per-call connections.
                objIData = value;
                bolIsExistIData = (value != null);
            }
        }

        /// <summary>
        /// Holds the last caught exception and is not cleared on success, so a value can be left
        /// over from an earlier failed call.
        /// </summary>
        private Exception objErrorException = null;
        /// <summary>
        /// Gets or sets ErrorException.
        /// </summary>
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }

        #endregion


        #region Các phương thức liên quan nghiệp vụ
        /// <summary>
        /// Parse data from IDataReader
        /// </summary>
        /// <param name="reader"> object want to parse </param>
        /// <returns> true if success, false if fail </returns>
        public bool Parse(IDataReader reader)
        {
            // The caller must already have advanced the reader to a row; only that current row is
            // read.
            try
            {
                // Walks every column; each name is compared with all fourteen known names ignoring
                // case, and a match reads the value by the constant name. Unknown columns are
                // skipped, and a known column that is absent or DBNull leaves its field at the
                // previous value. Example: a row with ratingmarkid = 5 and MinMark = DBNull sets
                // RatingMarkID to 5 and keeps MinMark as it was.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_RatingMarkID.ToUpper()) && !Convert.IsDBNull(reader[C_RatingMarkID]))
                        this.intRatingMarkID = Convert.ToInt32(reader[C_RatingMarkID]);
                    if (reader.GetName(i).ToUpper().Equals(C_RatingMarkCode.ToUpper()) && !Convert.IsDBNull(reader[C_RatingMarkCode]))
                        this.strRatingMarkCode = Convert.ToString(reader[C_RatingMarkCode]);
                    if (reader.GetName(i).ToUpper().Equals(C_RatingMarkName.ToUpper()) && !Convert.IsDBNull(reader[C_RatingMarkName]))
                        this.strRatingMarkName = Convert.ToString(reader[C_RatingMarkName]);
                    if (reader.GetName(i).ToUpper().Equals(C_MinMark.ToUpper()) && !Convert.IsDBNull(reader[C_MinMark]))
                        this.intMinMark = Convert.ToInt32(reader[C_MinMark]);
                    if (reader.GetName(i).ToUpper().Equals(C_MaxMark.ToUpper()) && !Convert.IsDBNull(reader[C_MaxMark]))
                        this.intMaxMark = Convert.ToInt32(reader[C_MaxMark]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        this.strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsSystem.ToUpper()) && !Convert.IsDBNull(reader[C_IsSystem]))
                        this.bolIsSystem = Convert.ToBoolean(reader[C_IsSystem]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
                        this.bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
                        this.bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
                        this.intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        this.dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        this.strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        this.dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        this.strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Ghi log lỗi
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong EXM_RatingMark", ex);
                // Returning false does not undo fields assigned earlier in the loop, so after a
                // conversion error the object can be partly filled.
                this.objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Parse datarow into object
        /// </summary>
        /// <param name="drw"> object want to parse </param>
        /// <returns> true if success, false if fail </returns>
        public bool Parse(DataRow drw)
        {
            try
            {
                 // Unlike the reader overload, all fourteen columns must exist in the row's table:
                 // indexing a missing column throws ArgumentException, which the catch turns into
                 // false after the earlier fields were already assigned. DBNull values leave the
                 // matching field unchanged.
                 if (!Convert.IsDBNull(drw[C_RatingMarkID]))
                    this.intRatingMarkID = Convert.ToInt32(drw[C_RatingMarkID]);
                if (!Convert.IsDBNull(drw[C_RatingMarkCode]))
                    this.strRatingMarkCode = Convert.ToString(drw[C_RatingMarkCode]);
                if (!Convert.IsDBNull(drw[C_RatingMarkName]))
                    this.strRatingMarkName = Convert.ToString(drw[C_RatingMarkName]);
                if (!Convert.IsDBNull(drw[C_MinMark]))
                    this.intMinMark = Convert.ToInt32(drw[C_MinMark]);
                if (!Convert.IsDBNull(drw[C_MaxMark]))
                    this.intMaxMark = Convert.ToInt32(drw[C_MaxMark]);
                if (!Convert.IsDBNull(drw[C_Description]))
                    this.strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_IsSystem]))
                    this.bolIsSystem = Convert.ToBoolean(drw[C_IsSystem]);
                if (!Convert.IsDBNull(drw[C_IsDefault]))
                    this.bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
                if (!Convert.IsDBNull(drw[C_IsActived]))
                    this.bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                if (!Convert.IsDBNull(drw[C_OrderIndex]))
                    this.intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
                if (!Convert.IsDBNull(drw[C_CreatedDate]))
                    this.dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser]))
                    this.strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate]))
                    this.dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser]))
                    this.strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
               
                return true;
            }
            catch (Exception ex)
            {
                // Ghi log lỗi
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong EXM_RatingMark", ex);
                this.objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Get detail object
        /// </summary>
        /// <returns> true if success, false if fail </returns>
        public bool Get()
        {
            // Without a shared IData a new one is created for this call and disconnected in
            // finally.
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();

            IDataReader idrReader;
            try
            {
                objIData.CreateNewStoredProcedure("EXM_RatingMark_GET");
                // The lookup key is the current RatingMarkID, so it must be set before calling.
                objIData.AddParameter(P_RatingMarkID, this.intRatingMarkID);

                idrReader = this.objIData.ExecStoreToDataReader();
                // Only the first returned row is parsed; an empty result and a failed Parse both
                // close the reader and return false, but only the Parse failure sets
                // ErrorException.
                if (idrReader.Read())
                {
                    if (Parse(idrReader))
                    {
                        idrReader.Close();
                        return true;
                    }
                }
                idrReader.Close();
                return false;
            }
            catch (Exception ex)
            {
                // With a shared IData any failure rolls back the caller's whole transaction and
                // clears bolIsExistIData, so this instance's later calls open their own
                // connections.
                if (bolIsExistIData)
                    this.RollBackTransaction();
                // Ghi log lỗi
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin EXM_RatingMark", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Get detail object
        /// </summary>
        /// <param name="intRatingMarkID"> ID of object want to get </param>
        /// <returns> object if success, null if fail </returns>
        public EXM_RatingMark Get(int? intRatingMarkID)
        {
            // Loads into a new instance, so this object's own fields stay untouched; the shared
            // IData is handed over so the lookup runs inside the caller's transaction.
            EXM_RatingMark objEXM_RatingMark = new EXM_RatingMark();
            if (this.bolIsExistIData)
                objEXM_RatingMark.IDB = this.objIData;

            objEXM_RatingMark.RatingMarkID = intRatingMarkID;
            if (objEXM_RatingMark.Get())
                return objEXM_RatingMark;
            else
            {
                objErrorException = objEXM_RatingMark.ErrorException;
                // If the child's failure rolled back the shared IData, the child has already
                // cleared its flag; mirroring that here stops this instance from reusing the
                // disconnected object.
                if (bolIsExistIData && !objEXM_RatingMark.bolIsExistIData)
                    bolIsExistIData = false;
                // For a missing row the copied ErrorException is null, since the child is new,
                // which lets a caller tell not-found from an exception.
                return null;
            }
            
        }

        /// <summary>
        /// Runs any named procedure with the given arguments handed as one array to AddParameter;
        /// none of this object's fields are added, so callers supply every argument.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    this.RollBackTransaction();
                // Ghi log lỗi
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_RatingMark", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }
        /// <summary>
        /// Same connection handling as ExecNonQuery, but returns the procedure's result table, or
        /// null when an exception was caught.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The return value is computed before finally runs, so with a per-call IData the
                // table is filled before Disconnect.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    this.RollBackTransaction();
                // Ghi log lỗi
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_RatingMark", ex);
                this.objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Get all objects
        /// </summary>
        /// <returns> DataTable if success, null if fail </returns>
        public DataTable GetAll()
        {
            // Called with no extra arguments, so pars reaches AddParameter as an empty array.
            return GetDataTable("EXM_RatingMark_GETALL");
        }


        /// <summary>
        /// Search objects
        /// </summary>
        /// <param name="pars"> search parameters </param>
        /// <returns> DataTable if success, null if fail </returns>
        public DataTable Search(params object[] pars)
        {
            // Arguments are forwarded unchanged; their order and meaning are set by the search
            // procedure.
            return GetDataTable("EXM_RatingMark_SEARCH", pars);
        }


        /// <summary>
        /// Create new EXM_RatingMark
        /// </summary>
        /// <returns> true if success, false if fail </returns>
        public bool Add()
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                // RatingMarkID is not sent; the procedure's scalar result, read as a string,
                // becomes the new ID.
                objIData.CreateNewStoredProcedure("EXM_RatingMark_ADD");
                objIData.AddParameter(P_RatingMarkCode, this.strRatingMarkCode);
                objIData.AddParameter(P_RatingMarkName, this.strRatingMarkName);
                objIData.AddParameter(P_MinMark, this.intMinMark);
                objIData.AddParameter(P_MaxMark, this.intMaxMark);
                objIData.AddParameter(P_Description, this.strDescription);
                objIData.AddParameter(P_IsSystem, this.bolIsSystem);
                objIData.AddParameter(P_IsDefault, this.bolIsDefault);
                objIData.AddParameter(P_IsActived, this.bolIsActived);
                objIData.AddParameter(P_OrderIndex, this.intOrderIndex);
                objIData.AddParameter(P_CreatedUser, this.strCreatedUser);

                // Convert.ToInt32 turns a null string into 0 and throws FormatException on text
                // that is not an integer, which the catch reports as false. Example: a returned
                // "42" sets RatingMarkID to 42.
                this.intRatingMarkID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    this.RollBackTransaction();
                // Ghi log lỗi
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin EXM_RatingMark", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    this.objIData.Disconnect();
            }

        }
        /// <summary>
        /// Update EXM_RatingMark
        /// </summary>
        /// <returns> true if success, false if fail </returns>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                // Sends every editable field keyed by RatingMarkID; fields left null or false on
                // this object are passed as they are, so load with Get first when only some values
                // change.
                objIData.CreateNewStoredProcedure("EXM_RatingMark_EDIT");
                objIData.AddParameter(P_RatingMarkID, this.intRatingMarkID);
                objIData.AddParameter(P_RatingMarkCode, this.strRatingMarkCode);
                objIData.AddParameter(P_RatingMarkName, this.strRatingMarkName);
                objIData.AddParameter(P_MinMark, this.intMinMark);
                objIData.AddParameter(P_MaxMark, this.intMaxMark);
                objIData.AddParameter(P_Description, this.strDescription);
                objIData.AddParameter(P_IsSystem, this.bolIsSystem);
                objIData.AddParameter(P_IsDefault, this.bolIsDefault);
                objIData.AddParameter(P_IsActived, this.bolIsActived);
                objIData.AddParameter(P_OrderIndex, this.intOrderIndex);
                objIData.AddParameter(P_UpdatedUser, this.strUpdatedUser);
                // Any result of ExecNonQuery is ignored, so true means only that no exception
                // occurred, even if the ID matched no record.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    this.RollBackTransaction();
                // Ghi log lỗi
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_RatingMark", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    this.objIData.Disconnect();
            }

        }
        /// <summary>
        /// Delete EXM_RatingMark
        /// </summary>
        /// <returns> true if success, false if fail </returns>
        public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                // Deletes by the current RatingMarkID; the other fields are not sent.
                objIData.CreateNewStoredProcedure("EXM_RatingMark_DELETE");
                objIData.AddParameter(P_RatingMarkID, this.intRatingMarkID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    this.RollBackTransaction();
                // Ghi log lỗi
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin EXM_RatingMark", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    this.objIData.Disconnect();
            }

        }

        public bool Delete(int? intRatingMarkID)
        {
            // Overwrites this instance's RatingMarkID before deleting, so afterwards the object
            // holds the deleted key.
            this.intRatingMarkID = intRatingMarkID;
            return Delete();
        }

        #endregion


        #region Các phương thức liên quan đến Transaction

        /// <summary>
        /// Always replaces objIData with a new object, even one assigned through IDB. The flag
        /// becomes true only after Connect and BeginTransaction both succeed; a failure leaves it
        /// as it was and stores the exception without the logging the other methods do.
        /// </summary>
        public bool BeginTransaction()
        {
            objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Requires a successful BeginTransaction or an assigned IDB, and exceptions are not caught
        /// here. Clearing the flag afterwards returns the instance to per-call connections.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Called by the catch blocks whenever bolIsExistIData is true, so one failed operation
        /// ends the whole transaction; Get(int?) checks this flag reset on its child instance.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion


        #region Constructor

        public EXM_RatingMark()
        {
        }

        /// <summary>
        /// Loads at once through Get, whose result is not returned: a missing row leaves
        /// ErrorException null and every field except RatingMarkID at its default, while an
        /// exception sets ErrorException.
        /// </summary>
        public EXM_RatingMark(int? intRatingMarkID)
        {
            this.intRatingMarkID = intRatingMarkID;
            Get();
        }
        #endregion

    }
}
