/*
 * Maps one schedule backup detail record between the database and a plain object, and runs that
 * record's stored procedures (get, get all, search, add, edit, delete) through an IData
 * connection. Parse copies columns from a data reader or a DataRow into the private fields and
 * skips DBNull values. Get reads one row by BackupDetailID through Parse. Every data method either
 * borrows a shared IData, tracked by bolIsExistIData and set by BeginTransaction or the IDB
 * property, or creates its own and disconnects it in finally. Data methods report failures by
 * returning false or null, passing the exception to SystemError and keeping it in ErrorException;
 * with a shared IData they also roll back. A transaction runs as BeginTransaction, then any number
 * of Get, Add, Update or Delete calls, then CommitTransaction or RollBackTransaction.
 */
using System;
using System.Data;
using JalvoZo;

namespace SimsObject
{
    /// <summary>
    /// Holds one record in fields that are nullable except the three flags, so a value never set
    /// stays null and reaches AddParameter as null. The flags are plain bools that start as false.
    /// </summary>
    public class SIM_ScheduleBackupDetail
    {
        #region Tao cac contant de tham chieu den store

        /// <summary>
        /// Stored procedure parameter names; each is the name under which a field is passed to
        /// AddParameter in Get, Add, Update and Delete.
        /// </summary>
        public const string P_BackupDetailID = "@BackupDetailID";
        public const string P_BackupID = "@BackupID";
        public const string P_Day = "@Day";
        public const string P_Date = "@Date";
        public const string P_Week = "@Week";
        public const string P_LessionTime = "@LessionTime";
        public const string P_ClassSubjectID = "@ClassSubjectID";
        public const string P_ClassID = "@ClassID";
        public const string P_SubjectID = "@SubjectID";
        public const string P_YearID = "@YearID";
        public const string P_Semester = "@Semester";
        public const string P_TeacherID = "@TeacherID";
        public const string P_RoomID = "@RoomID";
        public const string P_IsPractice = "@IsPractice";
        public const string P_Done = "@Done";
        public const string P_LearningSession = "@LearningSession";
        public const string P_CreatedBy = "@CreatedBy";
        public const string P_CreatedAt = "@CreatedAt";
        public const string P_IsTemplate = "@IsTemplate";

        
        #endregion

        #region Tao cac contant de giao tiep voi UI

        /// <summary>
        /// Column names read by both Parse overloads. The reader overload matches them to the
        /// reader's columns ignoring case. The DataRow overload needs every one of them to exist in
        /// the row's table.
        /// </summary>
        public const string C_BackupDetailID = "BackupDetailID";
        public const string C_BackupID = "BackupID";
        public const string C_Day = "Day";
        public const string C_Date = "Date";
        public const string C_Week = "Week";
        public const string C_LessionTime = "LessionTime";
        public const string C_ClassSubjectID = "ClassSubjectID";
        public const string C_ClassID = "ClassID";
        public const string C_SubjectID = "SubjectID";
        public const string C_YearID = "YearID";
        public const string C_Semester = "Semester";
        public const string C_TeacherID = "TeacherID";
        public const string C_RoomID = "RoomID";
        public const string C_IsPractice = "IsPractice";
        public const string C_Done = "Done";
        public const string C_LearningSession = "LearningSession";
        public const string C_CreatedBy = "CreatedBy";
        public const string C_CreatedAt = "CreatedAt";
        public const string C_IsTemplate = "IsTemplate";


	    #endregion

        #region Tao cac property

        /// <summary>
        /// Key of the record. Get and Delete send it to their procedures, and Add overwrites it
        /// with the value the add procedure returns.
        /// </summary>
        private Nullable<long> lngBackupDetailID = null;
        public Nullable<long> BackupDetailID
        {
            get { return lngBackupDetailID; }
            set { lngBackupDetailID = value; }
        }

        private Nullable<long> lngBackupID = null;
        public Nullable<long> BackupID
        {
            get { return lngBackupID; }
            set { lngBackupID = value; }
        }

        private Nullable<int> intDay = null;
        public Nullable<int> Day
        {
            get { return intDay; }
            set { intDay = value; }
        }

        private Nullable<DateTime> dtmDate = null;
        public Nullable<DateTime> Date
        {
            get { return dtmDate; }
            set { dtmDate = value; }
        }

        private Nullable<int> intWeek = null;
        public Nullable<int> Week
        {
            get { return intWeek; }
            set { intWeek = value; }
        }

        private Nullable<int> intLessionTime = null;
        public Nullable<int> LessionTime
        {
            get { return intLessionTime; }
            set { intLessionTime = value; }
        }

        private Nullable<long> lngClassSubjectID = null;
        public Nullable<long> ClassSubjectID
        {
            get { return lngClassSubjectID; }
            set { lngClassSubjectID = value; }
        }

        private string strClassID;
        public string ClassID
        {
            get { return strClassID; }
            set { strClassID = value; }
        }

        private string strSubjectID;
        public string SubjectID
        {
            get { return strSubjectID; }
            set { strSubjectID = value; }
        }

        private Nullable<int> intYearID = null;
        public Nullable<int> YearID
        {
            get { return intYearID; }
            set { intYearID = value; }
        }

        private Nullable<int> intSemester = null;
        public Nullable<int> Semester
        {
            get { return intSemester; }
            set { intSemester = value; }
        }

        private string strTeacherID;
        public string TeacherID
        {
            get { return strTeacherID; }
            set { strTeacherID = value; }
        }

        private string strRoomID;
        public string RoomID
        {
            get { return strRoomID; }
            set { strRoomID = value; }
        }

        /// <summary>
        /// Not nullable, so Parse keeps its current value (false on a new instance) when the column
        /// is absent or DBNull. Add and Update always send true or false here, never null.
        /// </summary>
        private bool bolIsPractice;
        public bool IsPractice
        {
            get { return bolIsPractice; }
            set { bolIsPractice = value; }
        }

        private bool bolDone;
        public bool Done
        {
            get { return bolDone; }
            set { bolDone = value; }
        }

        private Nullable<int> intLearningSession = null;
        public Nullable<int> LearningSession
        {
            get { return intLearningSession; }
            set { intLearningSession = value; }
        }

        private string strCreatedBy;
        public string CreatedBy
        {
            get { return strCreatedBy; }
            set { strCreatedBy = value; }
        }

        private Nullable<DateTime> dtmCreatedAt = null;
        public Nullable<DateTime> CreatedAt
        {
            get { return dtmCreatedAt; }
            set { dtmCreatedAt = value; }
        }

        private bool bolIsTemplate;
        public bool IsTemplate
        {
            get { return bolIsTemplate; }
            set { bolIsTemplate = value; }
        }

        /// <summary>
        /// Setting a non-null IData makes every data method use it without creating or
        /// disconnecting a connection, so the caller owns its lifetime. Setting null goes back to
        /// one new connection per call.
        /// </summary>
        private IData objIData = null;
        public IData IDB
        {
            set
            {
                objIData = value;
                // The flag follows the assigned value: non-null turns shared mode on, null turns
                // it off.
                bolIsExistIData = value == null ? false : true;
            }

            get { return objIData; }
        }

        /// <summary>
        /// True while a shared IData is in use; CommitTransaction and RollBackTransaction clear it.
        /// Each data method reads it at the start to decide whether to create an IData, and again
        /// in finally to decide whether to disconnect.
        /// </summary>
        private bool bolIsExistIData = false;

        /// <summary>
        /// Last exception caught by Parse or a data method. It is never cleared on success, so read
        /// it only after a false or null result.
        /// </summary>
        private Exception objErrorException = null;
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }

        #endregion

        #region PARSE

        /// <summary>
        /// ham nay lay 1 dong data cua (DataReader) nap vao cac bien cua
        /// SIM_ScheduleBackupDetail. Can luu y voi mot IDataReader chi co the doc du lieu
        /// mot lan
        /// </summary>
        /// <param name="reader">DataReader</param>
        /// <returns>true - thanh cong; false: that bai</returns>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // The caller must already have called Read. For each column, at most one check
                // below matches its name ignoring case, and the value is then fetched by the
                // constant name. Unknown columns are ignored, and fields whose column is absent or
                // DBNull keep their current value. Example: a row with backupdetailid = 7 and DAY
                // = DBNull sets BackupDetailID to 7 and leaves Day unchanged.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                	if (reader.GetName(i).ToUpper().Equals(C_BackupDetailID.ToUpper()))
                		if (!Convert.IsDBNull(reader[C_BackupDetailID]))	
                			lngBackupDetailID = Convert.ToInt64(reader[C_BackupDetailID]);
                	if (reader.GetName(i).ToUpper().Equals(C_BackupID.ToUpper()))
                		if (!Convert.IsDBNull(reader[C_BackupID]))	
                			lngBackupID = Convert.ToInt64(reader[C_BackupID]);
                	if (reader.GetName(i).ToUpper().Equals(C_Day.ToUpper()))
                		if (!Convert.IsDBNull(reader[C_Day]))	
                			intDay = Convert.ToInt32(reader[C_Day]);
                	if (reader.GetName(i).ToUpper().Equals(C_Date.ToUpper()))
                		if (!Convert.IsDBNull(reader[C_Date]))	
                			dtmDate = Convert.ToDateTime(reader[C_Date]);
                	if (reader.GetName(i).ToUpper().Equals(C_Week.ToUpper()))
                		if (!Convert.IsDBNull(reader[C_Week]))	
                			intWeek = Convert.ToInt32(reader[C_Week]);
                	if (reader.GetName(i).ToUpper().Equals(C_LessionTime.ToUpper()))
                		if (!Convert.IsDBNull(reader[C_LessionTime]))	
                			intLessionTime = Convert.ToInt32(reader[C_LessionTime]);
                	if (reader.GetName(i).ToUpper().Equals(C_ClassSubjectID.ToUpper()))
                		if (!Convert.IsDBNull(reader[C_ClassSubjectID]))	
                			lngClassSubjectID = Convert.ToInt64(reader[C_ClassSubjectID]);
                	if (reader.GetName(i).ToUpper().Equals(C_ClassID.ToUpper()))
                		if (!Convert.IsDBNull(reader[C_ClassID]))	
                			strClassID = Convert.ToString(reader[C_ClassID]);
                	if (reader.GetName(i).ToUpper().Equals(C_SubjectID.ToUpper()))
                		if (!Convert.IsDBNull(reader[C_SubjectID]))	
                			strSubjectID = Convert.ToString(reader[C_SubjectID]);
                	if (reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()))
                		if (!Convert.IsDBNull(reader[C_YearID]))	
                			intYearID = Convert.ToInt32(reader[C_YearID]);
                	if (reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper()))
                		if (!Convert.IsDBNull(reader[C_Semester]))	
                			intSemester = Convert.ToInt32(reader[C_Semester]);
                	if (reader.GetName(i).ToUpper().Equals(C_TeacherID.ToUpper()))
                		if (!Convert.IsDBNull(reader[C_TeacherID]))	
                			strTeacherID = Convert.ToString(reader[C_TeacherID]);
                	if (reader.GetName(i).ToUpper().Equals(C_RoomID.ToUpper()))
                		if (!Convert.IsDBNull(reader[C_RoomID]))	
                			strRoomID = Convert.ToString(reader[C_RoomID]);
                	if (reader.GetName(i).ToUpper().Equals(C_IsPractice.ToUpper()))
                		if (!Convert.IsDBNull(reader[C_IsPractice]))	
                			bolIsPractice = Convert.ToBoolean(reader[C_IsPractice]);
                	if (reader.GetName(i).ToUpper().Equals(C_Done.ToUpper()))
                		if (!Convert.IsDBNull(reader[C_Done]))	
                			bolDone = Convert.ToBoolean(reader[C_Done]);
                	if (reader.GetName(i).ToUpper().Equals(C_LearningSession.ToUpper()))
                		if (!Convert.IsDBNull(reader[C_LearningSession]))	
                			intLearningSession = Convert.ToInt32(reader[C_LearningSession]);
                	if (reader.GetName(i).ToUpper().Equals(C_CreatedBy.ToUpper()))
                		if (!Convert.IsDBNull(reader[C_CreatedBy]))	
                			strCreatedBy = Convert.ToString(reader[C_CreatedBy]);
                	if (reader.GetName(i).ToUpper().Equals(C_CreatedAt.ToUpper()))
                		if (!Convert.IsDBNull(reader[C_CreatedAt]))	
                			dtmCreatedAt = Convert.ToDateTime(reader[C_CreatedAt]);
                	if (reader.GetName(i).ToUpper().Equals(C_IsTemplate.ToUpper()))
                		if (!Convert.IsDBNull(reader[C_IsTemplate]))	
                			bolIsTemplate = Convert.ToBoolean(reader[C_IsTemplate]);

                }

                // A reader with no columns skips the loop and still returns true, as does one
                // whose columns match none of the names.
                return true;
            }
            catch (Exception ex)
            {
                // A conversion failure, such as a non-numeric Week value, ends up here. Fields
                // assigned before it keep their new values.
                new SystemError(SystemConfig.ConnectionString,
                    "Lỗi khi Parse(IDataReader) trong SIM_ScheduleBackupDetail", ex);

                objErrorException = ex;
                return false;
            }

        }

        /// <summary>
        /// Reads every column without checking that it exists. A row missing one throws, and that
        /// exception is caught below and returns false, with the earlier fields already assigned.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                // As in the reader overload, a DBNull value leaves the field at its current value
                // instead of resetting it to null.
                if (!Convert.IsDBNull(drw[C_BackupDetailID]))
                    lngBackupDetailID = Convert.ToInt64(drw[C_BackupDetailID]);
                if (!Convert.IsDBNull(drw[C_BackupID]))
                    lngBackupID = Convert.ToInt64(drw[C_BackupID]);
                if (!Convert.IsDBNull(drw[C_Day]))
                    intDay = Convert.ToInt32(drw[C_Day]);
                if (!Convert.IsDBNull(drw[C_Date]))
                    dtmDate = Convert.ToDateTime(drw[C_Date]);
                if (!Convert.IsDBNull(drw[C_Week]))
                    intWeek = Convert.ToInt32(drw[C_Week]);
                if (!Convert.IsDBNull(drw[C_LessionTime]))
                    intLessionTime = Convert.ToInt32(drw[C_LessionTime]);
                if (!Convert.IsDBNull(drw[C_ClassSubjectID]))
                    lngClassSubjectID = Convert.ToInt64(drw[C_ClassSubjectID]);
                if (!Convert.IsDBNull(drw[C_ClassID]))
                    strClassID = Convert.ToString(drw[C_ClassID]);
                if (!Convert.IsDBNull(drw[C_SubjectID]))
                    strSubjectID = Convert.ToString(drw[C_SubjectID]);
                if (!Convert.IsDBNull(drw[C_YearID]))
                    intYearID = Convert.ToInt32(drw[C_YearID]);
                if (!Convert.IsDBNull(drw[C_Semester]))
                    intSemester = Convert.ToInt32(drw[C_Semester]);
                if (!Convert.IsDBNull(drw[C_TeacherID]))
                    strTeacherID = Convert.ToString(drw[C_TeacherID]);
                if (!Convert.IsDBNull(drw[C_RoomID]))
                    strRoomID = Convert.ToString(drw[C_RoomID]);
                if (!Convert.IsDBNull(drw[C_IsPractice]))
                    bolIsPractice = Convert.ToBoolean(drw[C_IsPractice]);
                if (!Convert.IsDBNull(drw[C_Done]))
                    bolDone = Convert.ToBoolean(drw[C_Done]);
                if (!Convert.IsDBNull(drw[C_LearningSession]))
                    intLearningSession = Convert.ToInt32(drw[C_LearningSession]);
                if (!Convert.IsDBNull(drw[C_CreatedBy]))
                    strCreatedBy = Convert.ToString(drw[C_CreatedBy]);
                if (!Convert.IsDBNull(drw[C_CreatedAt]))
                    dtmCreatedAt = Convert.ToDateTime(drw[C_CreatedAt]);
                if (!Convert.IsDBNull(drw[C_IsTemplate]))
                    bolIsTemplate = Convert.ToBoolean(drw[C_IsTemplate]);

                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString,
                    "Lỗi khi Parse(DataRow) trong SIM_ScheduleBackupDetail", ex);

                objErrorException = ex;
                return false;
            }

        }

        #endregion

        #region Lay 1 SIM_ScheduleBackupDetail
        /// <summary>
        /// Lay 1 SIM_ScheduleBackupDetail,
        /// bien the hien (instance) se chua ket qua
        /// </summary>
        /// <returns>true - thanh cong; false: that bai</returns>
        public bool Get()
        {
            // Without a shared IData this call opens its own, and finally disconnects it. Add,
            // Update, Delete, ExecNonQuery and GetDataTable start with the same check.
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("SIM_ScheduleBackupDetail_GET");
                // Only the key goes to the procedure, so BackupDetailID must be set first, for
                // example by the constructor or by Get(id).
                objIData.AddParameter(P_BackupDetailID, lngBackupDetailID);
            
                IDataReader reader = objIData.ExecStoreToDataReader();


                // Only the first row is parsed. No row at all gives false without setting
                // ErrorException.
                if (reader.Read())
                {
                    // Parse catches its own errors and returns false. In that case execution falls
                    // through and the reader is closed below.
                    if (Parse(reader))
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
                // With a shared IData, an error rolls back all work in that transaction and clears
                // bolIsExistIData, so later calls on this instance open a connection per call. The
                // other data methods follow the same rule.
                if (bolIsExistIData)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString,
                    "Lỗi nạp thông tin SIM_ScheduleBackupDetail", ex);

                objErrorException = ex;
                return false;
            }
            finally
            {
                // Checked after the catch has run, so a caller-owned IData stays connected when
                // the call succeeds.
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
	        /// <summary>
        /// Lay 1 SIM_ScheduleBackupDetail voi
        /// ID =  lngBackupDetailID ,
        /// ket qua tra ve la mot instance SIM_ScheduleBackupDetail
        /// </summary>
        /// <returns>SIM_ScheduleBackupDetail neu thanh cong; null neu that bai</returns>
        public SIM_ScheduleBackupDetail Get(Nullable<long> lngBackupDetailID)
        {
            // The new instance reuses this instance's IData when a shared one is in use, so it
            // works inside the same connection or transaction.
            SIM_ScheduleBackupDetail obj = new SIM_ScheduleBackupDetail();
            if (bolIsExistIData) obj.IDB = objIData;
            obj.BackupDetailID = lngBackupDetailID;

            // On success the loaded object is returned and this instance's fields are left
            // unchanged.
            if (obj.Get())
                return obj;
            else
            {
                objErrorException = obj.ErrorException;
                // If obj's Get threw, obj's catch already rolled back the shared IData and cleared
                // obj's flag, so this instance clears its own flag too. A missing row leaves obj's
                // flag set, and this instance keeps its own flag unchanged.
                bolIsExistIData = bolIsExistIData && obj.bolIsExistIData;
                return null;
            }
        }

        #endregion

        #region Thuc thi mot commandtext
        /// <summary>
        /// Thuc thi mot store khong tra ve gi ca
        /// </summary>
        /// <param name="storeName">ten store thuc thi</param>
        /// <param name="pars">cac tham so cua store</param>
        /// <returns>true - thanh cong; false: that bai</returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Runs any named procedure that returns nothing. The params array goes to AddParameter
            // as a single argument, so its layout is whatever IData expects.
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                // True means only that ExecNonQuery did not throw; no affected-row count is
                // checked.
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString,
                    "Lỗi thực hiện store " + storeName + " trong SIM_ScheduleBackupDetail", ex);

                objErrorException = ex;
                return false;

            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Returns null on failure, so GetAll, Search and other callers must check for null before
        /// using the table.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The return value is computed inside the try, so a per-call connection is
                // disconnected in finally only after the DataTable is filled.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString,
                   "Lỗi thực hiện store " + storeName + " trong SIM_ScheduleBackupDetail", ex);

                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        

        #endregion

        #region Lay DataTable tat ca SIM_ScheduleBackupDetail
        /// <summary>
        /// Lay tat ca SIM_ScheduleBackupDetail tra ve mot datatable
        /// </summary>
        /// <returns>DataTable ket qua</returns>
        public DataTable GetAll()
        {
            // No parameters are given, so an empty array reaches AddParameter.
            return GetDataTable("SIM_ScheduleBackupDetail_GETALL");
        }
	    #endregion

        #region Search theo cac pras
        /// <summary>
        /// Search truyen vao cac tham so tra ve DataTable
        /// </summary>
        /// <returns>DataTable ket qua</returns>
        public DataTable Search(params object[] pars)
        {
            // The caller's values go unchanged to the search procedure, in the order given.
            return GetDataTable("SIM_ScheduleBackupDetail_SEARCH", pars);
        }

        #endregion
		
        #region Them moi vao SIM_ScheduleBackupDetail
        /// <summary>
        /// Them moi mot SIM_ScheduleBackupDetail,
        /// gan lngBackupDetailID cho SIM_ScheduleBackupDetail
        /// neu thanh cong
        /// </summary>
        /// <returns>true - thanh cong; false: that bai</returns>
        public bool Add()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                // BackupDetailID is not sent here; the procedure's result becomes the key.
                objIData.CreateNewStoredProcedure("SIM_ScheduleBackupDetail_ADD");
                objIData.AddParameter(P_BackupID, lngBackupID);
                objIData.AddParameter(P_Day, intDay);
                objIData.AddParameter(P_Date, dtmDate);
                objIData.AddParameter(P_Week, intWeek);
                objIData.AddParameter(P_LessionTime, intLessionTime);
                objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
                objIData.AddParameter(P_ClassID, strClassID);
                objIData.AddParameter(P_SubjectID, strSubjectID);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Semester, intSemester);
                objIData.AddParameter(P_TeacherID, strTeacherID);
                objIData.AddParameter(P_RoomID, strRoomID);
                objIData.AddParameter(P_IsPractice, bolIsPractice);
                objIData.AddParameter(P_Done, bolDone);
                objIData.AddParameter(P_LearningSession, intLearningSession);
                objIData.AddParameter(P_CreatedBy, strCreatedBy);
                objIData.AddParameter(P_CreatedAt, dtmCreatedAt);
                objIData.AddParameter(P_IsTemplate, bolIsTemplate);

                // The procedure's result, read as a string, becomes the new BackupDetailID. If it
                // cannot be converted to Int64, the exception is caught below and Add returns
                // false.
                lngBackupDetailID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString,
                    "Lỗi thêm thông tin SIM_ScheduleBackupDetail", ex);

                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        #endregion

        #region Update vao SIM_ScheduleBackupDetail

        /// <summary>
        /// Cap nhat thong tin cho mot SIM_ScheduleBackupDetail.
        /// Dieu kien la phai co lngBackupDetailID != null
        /// </summary>
        /// <returns>true - thanh cong; false: that bai</returns>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                // Sends every field, CreatedBy and CreatedAt included. An instance that was not
                // loaded by Get or Parse therefore sends null or false for each field it never
                // set.
                objIData.CreateNewStoredProcedure("SIM_ScheduleBackupDetail_EDIT");
                objIData.AddParameter(P_BackupDetailID, lngBackupDetailID);
                objIData.AddParameter(P_BackupID, lngBackupID);
                objIData.AddParameter(P_Day, intDay);
                objIData.AddParameter(P_Date, dtmDate);
                objIData.AddParameter(P_Week, intWeek);
                objIData.AddParameter(P_LessionTime, intLessionTime);
                objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
                objIData.AddParameter(P_ClassID, strClassID);
                objIData.AddParameter(P_SubjectID, strSubjectID);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Semester, intSemester);
                objIData.AddParameter(P_TeacherID, strTeacherID);
                objIData.AddParameter(P_RoomID, strRoomID);
                objIData.AddParameter(P_IsPractice, bolIsPractice);
                objIData.AddParameter(P_Done, bolDone);
                objIData.AddParameter(P_LearningSession, intLearningSession);
                objIData.AddParameter(P_CreatedBy, strCreatedBy);
                objIData.AddParameter(P_CreatedAt, dtmCreatedAt);
                objIData.AddParameter(P_IsTemplate, bolIsTemplate);


                // True whenever ExecNonQuery does not throw; the number of rows changed is not
                // checked.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString,
                    "Lỗi cập nhật thông tin SIM_ScheduleBackupDetail", ex);

                objErrorException = ex;
                return false;

            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        #endregion

        #region Delete vao SIM_ScheduleBackupDetail
        /// <summary>
        /// Xoa mot SIM_ScheduleBackupDetail.
        /// Dieu kien la phai co PK != null
        /// </summary>
        /// <returns>true - thanh cong; false: that bai</returns>
        public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                // Only BackupDetailID is sent; the other fields are ignored and stay in memory
                // after the delete.
                objIData.CreateNewStoredProcedure("SIM_ScheduleBackupDetail_DELETE");
                objIData.AddParameter(P_BackupDetailID, lngBackupDetailID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString,
                    "Lỗi xóa thông tin SIM_ScheduleBackupDetail", ex);

                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xoa mot SIM_ScheduleBackupDetail theo khoa chinh truyen vao.
        /// </summary>
        /// <returns>true - thanh cong; false: that bai</returns>
        public bool Delete(Nullable<long> lngBackupDetailID)
        {
            // Overwrites this instance's key, so after the call the instance refers to the ID just
            // deleted.
            this.lngBackupDetailID = lngBackupDetailID;
            return Delete();

        }

        #endregion

        #region Chuc nang Transaction

        /// <summary>
        /// ham thuc hien connect va begintransaction, sau do cac ham
        /// Add, Update, Delete... se dung chung transaction nay.
        /// ham se tra ve mot boolean noi len ket qua da thuc hien connect va begintransaction.
        /// </summary>
        /// <returns>true - thanh cong; false: that bai</returns>
        public bool BeginTransaction()
        {
            // Always creates a fresh IData and replaces any held one. The flag is set only after
            // Connect and BeginTransaction both succeed, so a failure leaves it as it was. A
            // failure here is only stored in ErrorException and is not passed to SystemError.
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
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Thuc hien cam ket cu lenh
        /// </summary>
        public void CommitTransaction()
        {
            // Call only after BeginTransaction returned true. There is no try block, so an
            // exception from commit or disconnect reaches the caller, and the flag is cleared only
            // when both succeed.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;

        }

        /// <summary>
        /// Thuc hien roolback cu lenh
        /// </summary>
        public void RollBackTransaction()
        {
            // Also called from each data method's catch while a shared IData is in use. When such
            // a method returns false, the transaction has already ended and the flag is already
            // cleared.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
            

        #endregion

        /// <summary>
        /// ham khoi tao tuc dinh default
        /// </summary>
        public SIM_ScheduleBackupDetail()
        {

        }

        /// <summary>
        /// ham khoi tao cho SIM_ScheduleBackupDetail co khoa chinh
        /// </summary>
        /// <param name="lngBackupDetailID">truong khoa chinh la :  lngBackupDetailID</param>
        public SIM_ScheduleBackupDetail(Nullable<long> lngBackupDetailID)
        {
            // Loads the record at once. A constructor cannot return a result, so an error shows
            // only in ErrorException, and a missing row leaves the fields unset with no error
            // recorded.
            this.lngBackupDetailID = lngBackupDetailID;
            Get();
        }

    }
}
