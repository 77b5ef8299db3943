/*
 * Maps one row of a test-schedule table to a C# object and runs the stored procedures that read,
 * search, add, edit, delete and lock those rows. Parameter-name and column-name constants tie the
 * fields to the procedures and result sets, and the two Parse overloads copy a result row into the
 * fields. Each data method either opens its own IData and disconnects when done, or reuses a
 * shared one supplied through IDB or BeginTransaction. With a shared one, any failure rolls the
 * transaction back and drops the object back to per-call connections. Failures are logged through
 * SystemError, stored in ErrorException and reported as false or null rather than thrown.
 */
#region Using directives

using System;
using System.Data;
using JalvoZo;

#endregion Using directives
namespace SimsObject
{
    /// <summary>
    /// Entity and data-access object in one class: the private fields hold one schedule row, and
    /// the methods below fill or persist them. Several methods read their inputs from these fields
    /// rather than from parameters, so callers set properties first: Get and Delete use ScheduleID,
    /// Add and Update use every field, LockList uses IsLocked, and DeleteForExamSchedule uses
    /// YearID, Semester, SubjectID and TestOrder.
    /// </summary>
    public class SIM_TestSchedule
    {
        #region Declare Sql Parameter

        /// <summary>
        /// Stored-procedure parameter names passed to IData.AddParameter. The procedures must
        /// declare parameters with these exact names, so renaming one here needs the matching
        /// change on the database side.
        /// </summary>
        public const String P_ScheduleID = "@ScheduleID";
        public const String P_Day = "@Day";
        public const String P_Date = "@Date";
        public const String P_Week = "@Week";
        public const String P_TestSessionID = "@TestSessionID";
        public const String P_ClassSubjectID = "@ClassSubjectID";
        public const String P_ClassID = "@ClassID";
        public const String P_SubjectID = "@SubjectID";
        public const String P_YearID = "@YearID";
        public const String P_Semester = "@Semester";
        public const String P_TeacherID1 = "@TeacherID1";
        public const String P_TeacherID2 = "@TeacherID2";
        public const String P_TeacherID3 = "@TeacherID3";
        public const String P_RoomID = "@RoomID";
        public const String P_RoomID2 = "@RoomID2";
        public const String P_IsPractice = "@IsPractice";
        public const String P_TestOrder = "@TestOrder";
        public const String P_ExamDateID = "@ExamDateID";
        public const String P_IsLocked = "@IsLocked";
        public const String P_CreatedUser = "@CreatedUser";
        public const String P_CreatedDate = "@CreatedDate";
        public const String P_StartAt = "@StartAt";
        public const String P_FinishAt = "@FinishAt";

        #endregion Declare Sql Parameter


        #region Declare Column Name

        /// <summary>
        /// Result-set column names that both Parse overloads look up. Parse(IDataReader) compares
        /// them to the reader's names ignoring case, but Parse(DataRow) indexes the row with them
        /// directly.
        /// </summary>
        public const String C_ScheduleID = "ScheduleID";
        public const String C_Day = "Day";
        public const String C_Date = "Date";
        public const String C_Week = "Week";
        public const String C_TestSessionID = "TestSessionID";
        public const String C_ClassSubjectID = "ClassSubjectID";
        public const String C_ClassID = "ClassID";
        public const String C_SubjectID = "SubjectID";
        public const String C_YearID = "YearID";
        public const String C_Semester = "Semester";
        public const String C_TeacherID1 = "TeacherID1";
        public const String C_TeacherID2 = "TeacherID2";
        public const String C_TeacherID3 = "TeacherID3";
        public const String C_RoomID = "RoomID";
        public const String C_RoomID2 = "RoomID2";
        public const String C_IsPractice = "IsPractice";
        public const String C_TestOrder = "TestOrder";
        public const String C_ExamDateID = "ExamDateID";
        public const String C_IsLocked = "IsLocked";
        public const String C_CreatedUser = "CreatedUser";
        public const String C_CreatedDate = "CreatedDate";
        public const String C_StartAt = "StartAt";
        public const String C_FinishAt = "FinishAt";

        #endregion Declare Column Name


        #region Private Field

        /// <summary>
        /// Backing fields for the row. Nullable types let an unset value go to the procedures as an
        /// empty value rather than a default such as zero, and a DBNull read by Parse leaves a
        /// field at its earlier value instead of resetting it.
        /// </summary>
        private Nullable<Int64> lngScheduleID = new Nullable<Int64>();
        private Nullable<Int32> intDay = new Nullable<Int32>();
        private Nullable<DateTime> dtmDate = new Nullable<DateTime>();
        private Nullable<Int32> intWeek = new Nullable<Int32>();
        private Nullable<Int32> intTestSessionID = new Nullable<Int32>();
        private Nullable<Int64> lngClassSubjectID = new Nullable<Int64>();
        private String strClassID = null;
        private String strSubjectID = null;
        private Nullable<Int32> intYearID = new Nullable<Int32>();
        private Nullable<Int32> intSemester = new Nullable<Int32>();
        private String strTeacherID1 = null;
        private String strTeacherID2 = null;
        private String strTeacherID3 = null;
        private String strRoomID = null;
        private String strRoomID2 = null;
        /// <summary>
        /// The two Boolean fields are not nullable, so an unset IsPractice or IsLocked is sent to
        /// the database as false, never as null.
        /// </summary>
        private Boolean bolIsPractice = false;
        private Nullable<Int32> intTestOrder = new Nullable<Int32>();
        private Nullable<Int32> intExamDateID = new Nullable<Int32>();
        private Boolean bolIsLocked = false;
        private String strCreatedUser = null;
        private Nullable<DateTime> dtmCreatedDate = new Nullable<DateTime>();
        private Nullable<DateTime> dtmStartAt = new Nullable<DateTime>();
        private Nullable<DateTime> dtmFinishAt = new Nullable<DateTime>();


        /// <summary>
        /// Connection or transaction object used by every data method. It is either created per
        /// call by Data.CreateData() or shared through IDB or BeginTransaction.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True while objIData is shared. In that state the methods neither create nor disconnect
        /// it, and on failure they call RollBackTransaction. It is set by the IDB setter and
        /// BeginTransaction and cleared by CommitTransaction and RollBackTransaction.
        /// </summary>
        private Boolean bolIsExistIData = false;
        /// <summary>
        /// Most recent exception caught by any method. No method clears it on success, so it can
        /// still hold an earlier failure after a later call succeeds.
        /// </summary>
        private Exception objErrorException = null;

        #endregion Private Field


        #region Public Field

        /// <summary>
        /// The property accessors below only read and write the backing fields, with no validation
        /// or conversion.
        /// </summary>
        public Nullable<Int64> ScheduleID
        {
            get { return lngScheduleID; }
            set { this.lngScheduleID = value; }
        }
        public Nullable<Int32> Day
        {
            get { return intDay; }
            set { this.intDay = value; }
        }
        public Nullable<DateTime> Date
        {
            get { return dtmDate; }
            set { this.dtmDate = value; }
        }
        public Nullable<Int32> Week
        {
            get { return intWeek; }
            set { this.intWeek = value; }
        }
        public Nullable<Int32> TestSessionID
        {
            get { return intTestSessionID; }
            set { this.intTestSessionID = value; }
        }
        public Nullable<Int64> ClassSubjectID
        {
            get { return lngClassSubjectID; }
            set { this.lngClassSubjectID = value; }
        }
        public String ClassID
        {
            get { return strClassID; }
            set { this.strClassID = value; }
        }
        public String SubjectID
        {
            get { return strSubjectID; }
            set { this.strSubjectID = value; }
        }
        public Nullable<Int32> YearID
        {
            get { return intYearID; }
            set { this.intYearID = value; }
        }
        public Nullable<Int32> Semester
        {
            get { return intSemester; }
            set { this.intSemester = value; }
        }
        public String TeacherID1
        {
            get { return strTeacherID1; }
            set { this.strTeacherID1 = value; }
        }
        public String TeacherID2
        {
            get { return strTeacherID2; }
            set { this.strTeacherID2 = value; }
        }
        public String TeacherID3
        {
            get { return strTeacherID3; }
            set { this.strTeacherID3 = value; }
        }
        public String RoomID
        {
            get { return strRoomID; }
            set { this.strRoomID = value; }
        }
        public String RoomID2
        {
            get { return strRoomID2; }
            set { this.strRoomID2 = value; }
        }
        public bool IsPractice
        {
            get { return bolIsPractice; }
            set { this.bolIsPractice = value; }
        }
        public Nullable<Int32> TestOrder
        {
            get { return intTestOrder; }
            set { this.intTestOrder = value; }
        }
        public Nullable<Int32> ExamDateID
        {
            get { return intExamDateID; }
            set { this.intExamDateID = value; }
        }
        public bool IsLocked
        {
            get { return bolIsLocked; }
            set { this.bolIsLocked = value; }
        }
        public String CreatedUser
        {
            get { return strCreatedUser; }
            set { this.strCreatedUser = value; }
        }
        public Nullable<DateTime> CreatedDate
        {
            get { return dtmCreatedDate; }
            set { this.dtmCreatedDate = value; }
        }
        public Nullable<DateTime> StartAt
        {
            get { return dtmStartAt; }
            set { this.dtmStartAt = value; }
        }
        public Nullable<DateTime> FinishAt
        {
            get { return dtmFinishAt; }
            set { this.dtmFinishAt = value; }
        }
        /// <summary>
        /// Assigning a non-null IData makes every later data call reuse it without connecting or
        /// disconnecting it, so the caller owns its lifetime. Assigning null returns the object to
        /// per-call connections.
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            set { this.objIData = value; bolIsExistIData = (value==null?false:true); }
        }
        /// <summary>
        /// Set by the catch blocks, and by Get(id) when it copies the error of its inner instance.
        /// </summary>
        public Exception ErrorException
        {
            get { return this.objErrorException; }
            set { this.objErrorException = value; }
        }

        #endregion Public Field


        #region Parse IDataReader to Field
        /// <summary>
        /// Parse dữ liệu từ IDataReader vào Class Field
        /// </summary>
        /// <param name="reader">IDataReader reader</param>
        /// <returns>True thiết lập thành công - False nếu lỗi</returns>
        public Boolean Parse(IDataReader reader)
        {
            // Any exception from the reader or a conversion is caught below. Fields assigned
            // before the failure keep their new values.
            try
            {
                // Walks the reader's actual columns, so a result set with only some of the known
                // columns still parses and the fields without a column stay unchanged. For
                // example, a reader with columns ScheduleID and Date sets only lngScheduleID and
                // dtmDate. Each column is compared against all 23 names.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // The value is read by the constant's name after the names match, so a DBNull
                    // column is skipped and the field keeps whatever it held before.
                    if (reader.GetName(i).ToUpper().Equals(C_ScheduleID.ToUpper()) && !Convert.IsDBNull(reader[C_ScheduleID]))
                        lngScheduleID = Convert.ToInt64(reader[C_ScheduleID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Day.ToUpper()) && !Convert.IsDBNull(reader[C_Day]))
                        intDay = Convert.ToInt32(reader[C_Day]);
                    if (reader.GetName(i).ToUpper().Equals(C_Date.ToUpper()) && !Convert.IsDBNull(reader[C_Date]))
                        dtmDate = Convert.ToDateTime(reader[C_Date]);
                    if (reader.GetName(i).ToUpper().Equals(C_Week.ToUpper()) && !Convert.IsDBNull(reader[C_Week]))
                        intWeek = Convert.ToInt32(reader[C_Week]);
                    if (reader.GetName(i).ToUpper().Equals(C_TestSessionID.ToUpper()) && !Convert.IsDBNull(reader[C_TestSessionID]))
                        intTestSessionID = Convert.ToInt32(reader[C_TestSessionID]);
                    if (reader.GetName(i).ToUpper().Equals(C_ClassSubjectID.ToUpper()) && !Convert.IsDBNull(reader[C_ClassSubjectID]))
                        lngClassSubjectID = Convert.ToInt64(reader[C_ClassSubjectID]);
                    if (reader.GetName(i).ToUpper().Equals(C_ClassID.ToUpper()) && !Convert.IsDBNull(reader[C_ClassID]))
                        strClassID = Convert.ToString(reader[C_ClassID]);
                    if (reader.GetName(i).ToUpper().Equals(C_SubjectID.ToUpper()) && !Convert.IsDBNull(reader[C_SubjectID]))
                        strSubjectID = Convert.ToString(reader[C_SubjectID]);
                    if (reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()) && !Convert.IsDBNull(reader[C_YearID]))
                        intYearID = Convert.ToInt32(reader[C_YearID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper()) && !Convert.IsDBNull(reader[C_Semester]))
                        intSemester = Convert.ToInt32(reader[C_Semester]);
                    if (reader.GetName(i).ToUpper().Equals(C_TeacherID1.ToUpper()) && !Convert.IsDBNull(reader[C_TeacherID1]))
                        strTeacherID1 = Convert.ToString(reader[C_TeacherID1]);
                    if (reader.GetName(i).ToUpper().Equals(C_TeacherID2.ToUpper()) && !Convert.IsDBNull(reader[C_TeacherID2]))
                        strTeacherID2 = Convert.ToString(reader[C_TeacherID2]);
                    if (reader.GetName(i).ToUpper().Equals(C_TeacherID3.ToUpper()) && !Convert.IsDBNull(reader[C_TeacherID3]))
                        strTeacherID3 = Convert.ToString(reader[C_TeacherID3]);
                    if (reader.GetName(i).ToUpper().Equals(C_RoomID.ToUpper()) && !Convert.IsDBNull(reader[C_RoomID]))
                        strRoomID = Convert.ToString(reader[C_RoomID]);
                    if (reader.GetName(i).ToUpper().Equals(C_RoomID2.ToUpper()) && !Convert.IsDBNull(reader[C_RoomID2]))
                        strRoomID2 = Convert.ToString(reader[C_RoomID2]);
                    // Convert.ToBoolean accepts a bit or Boolean value and also numeric values,
                    // where any nonzero number becomes true.
                    if (reader.GetName(i).ToUpper().Equals(C_IsPractice.ToUpper()) && !Convert.IsDBNull(reader[C_IsPractice]))
                        bolIsPractice = Convert.ToBoolean(reader[C_IsPractice]);
                    if (reader.GetName(i).ToUpper().Equals(C_TestOrder.ToUpper()) && !Convert.IsDBNull(reader[C_TestOrder]))
                        intTestOrder = Convert.ToInt32(reader[C_TestOrder]);
                    if (reader.GetName(i).ToUpper().Equals(C_ExamDateID.ToUpper()) && !Convert.IsDBNull(reader[C_ExamDateID]))
                        intExamDateID = Convert.ToInt32(reader[C_ExamDateID]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsLocked.ToUpper()) && !Convert.IsDBNull(reader[C_IsLocked]))
                        bolIsLocked = Convert.ToBoolean(reader[C_IsLocked]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_StartAt.ToUpper()) && !Convert.IsDBNull(reader[C_StartAt]))
                        dtmStartAt = Convert.ToDateTime(reader[C_StartAt]);
                    if (reader.GetName(i).ToUpper().Equals(C_FinishAt.ToUpper()) && !Convert.IsDBNull(reader[C_FinishAt]))
                        dtmFinishAt = Convert.ToDateTime(reader[C_FinishAt]);
                }
                return true;
            }
            catch (Exception ex)
            {
                // The error is logged through SystemError using the configured connection string,
                // then kept in ErrorException so the caller can inspect it after the false return.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_TestSchedule", ex);
                this.objErrorException = ex;
                return false;
            }
        }

        #endregion Parse IDataReader to Field


        #region Parse DataRow to Field
        /// <summary>
        /// Parse dữ liệu từ dòng của DataTable vào Class Field
        /// </summary>
        /// <param name="drw">DataRow cần lấy thông tin</param>
        /// <returns>True thiết lập thành công - False nếu lỗi</returns>
        public Boolean Parse(DataRow drw)
        {
            // Unlike the reader overload, this one indexes all 23 columns by name, so a DataTable
            // that lacks any of them makes the DataRow indexer throw and Parse returns false.
            try
            {
                // DBNull values are skipped, so a field keeps its earlier value. Reusing one
                // instance across rows can therefore carry values from a previous row into a row
                // where the column is null.
                if (!Convert.IsDBNull(drw[C_ScheduleID]))
                    lngScheduleID = Convert.ToInt64(drw[C_ScheduleID]);
                if (!Convert.IsDBNull(drw[C_Day]))
                    intDay = Convert.ToInt32(drw[C_Day]);
                if (!Convert.IsDBNull(drw[C_Date]))
                    dtmDate = Convert.ToDateTime(drw[C_Date]);
                if (!Convert.IsDBNull(drw[C_Week]))
                    intWeek = Convert.ToInt32(drw[C_Week]);
                if (!Convert.IsDBNull(drw[C_TestSessionID]))
                    intTestSessionID = Convert.ToInt32(drw[C_TestSessionID]);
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
                if (!Convert.IsDBNull(drw[C_TeacherID1]))
                    strTeacherID1 = Convert.ToString(drw[C_TeacherID1]);
                if (!Convert.IsDBNull(drw[C_TeacherID2]))
                    strTeacherID2 = Convert.ToString(drw[C_TeacherID2]);
                if (!Convert.IsDBNull(drw[C_TeacherID3]))
                    strTeacherID3 = Convert.ToString(drw[C_TeacherID3]);
                if (!Convert.IsDBNull(drw[C_RoomID]))
                    strRoomID = Convert.ToString(drw[C_RoomID]);
                if (!Convert.IsDBNull(drw[C_RoomID2]))
                    strRoomID2 = Convert.ToString(drw[C_RoomID2]);
                if (!Convert.IsDBNull(drw[C_IsPractice]))
                    bolIsPractice = Convert.ToBoolean(drw[C_IsPractice]);
                if (!Convert.IsDBNull(drw[C_TestOrder]))
                    intTestOrder = Convert.ToInt32(drw[C_TestOrder]);
                if (!Convert.IsDBNull(drw[C_ExamDateID]))
                    intExamDateID = Convert.ToInt32(drw[C_ExamDateID]);
                if (!Convert.IsDBNull(drw[C_IsLocked]))
                    bolIsLocked = Convert.ToBoolean(drw[C_IsLocked]);
                if (!Convert.IsDBNull(drw[C_CreatedUser]))
                    strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_CreatedDate]))
                    dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_StartAt]))
                    dtmStartAt = Convert.ToDateTime(drw[C_StartAt]);
                if (!Convert.IsDBNull(drw[C_FinishAt]))
                    dtmFinishAt = Convert.ToDateTime(drw[C_FinishAt]);

                return true;
            }
            catch (Exception ex)
            {
                // Same failure handling as the reader overload: log, remember the exception,
                // return false.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_TestSchedule", ex);
                this.objErrorException = ex;
                return false;
            }
        }

        #endregion Parse DataRow to Field


        #region Custom Method

        /// <summary>
        /// Nạp thông tin của SIM_TestSchedule dựa vào thuộc tính Field của đối tượng
        /// </summary>
        /// <returns>True nạp thành công và dữ liệu thiết lập vào các thuộc tính Field - False nếu lỗi hoặc không tìm thấy dữ liệu</returns>
        public Boolean Get()
        {
            // Without a shared IData a fresh one is created for this call and disconnected in the
            // finally block.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // The lookup key is the current lngScheduleID, so set ScheduleID before calling. A
                // null key is passed on as-is.
                objIData.CreateNewStoredProcedure("SIM_TestSchedule_GET");
                objIData.AddParameter(P_ScheduleID, lngScheduleID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is read. Further rows returned by the procedure are ignored.
                if (reader.Read())
                {
                    // A row whose values fail to convert makes Parse return false. Control then
                    // falls through to the close and the false return below.
                    if (Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }
                // Reached when no row was returned or Parse failed, so false here means either not
                // found or a parse error. Only the parse error also sets ErrorException.
                reader.Close();
                return false;
            }
            catch (Exception ex)
            {
                // On a shared IData a failure rolls back and disconnects the whole transaction, so
                // earlier work done in the same transaction is undone too.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_TestSchedule", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                // This check runs after the catch block, so after a rollback the flag is already
                // false and Disconnect is called here as well.
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Nạp thông tin của SIM_TestSchedule
        /// </summary>
        /// <param name="lngScheduleID">Giá trị khóa chính</param>
        /// <returns>SIM_TestSchedule nếu có - Nothing nếu không tìm thấy thông tin hoặc lỗi</returns>
        public SIM_TestSchedule Get(Nullable<Int64> lngScheduleID)
        {
            // Works on a new instance, so this object's own fields are untouched whether or not
            // the lookup succeeds.
            SIM_TestSchedule objObject = new SIM_TestSchedule();
            // Passing the shared IData lets the lookup run inside the caller's open transaction.
            if (this.bolIsExistIData) objObject.IDB = this.objIData;
            objObject.ScheduleID = lngScheduleID;

            if (objObject.Get())
                return objObject;
            else
            {
                this.objErrorException = objObject.ErrorException;
                // If the inner instance hit an exception on the shared IData, it rolled back and
                // cleared its flag. Clearing this object's flag too stops it from reusing a
                // connection that is now rolled back and disconnected. When the lookup simply
                // found nothing, the inner flag is unchanged and so is this one.
                this.bolIsExistIData = this.bolIsExistIData && objObject.bolIsExistIData;
                return null;
            }
        }

        /// <summary>
        /// Thực hiện các StoreProcedure thêm, sửa, xóa có trả về giá trị
        /// </summary>
        /// <param name="storeName">Tên thủ tục lưu trữ cần thực thi</param>
        /// <param name="pars">Danh sách tham số theo thứ tự tên, giá trị</param>
        /// <returns>True thực hiện thành công - False nếu lỗi</returns>
        public Boolean ExecNonQuery(String storeName, params Object[] pars)
        {
            // Same connection pattern as Get: create and disconnect per call unless an IData is
            // shared.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // pars is a flat list in the order name, value, name, value, as the summary
                // states. For example ("@ListID", "1,2") adds one parameter.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                // True only means no exception was thrown. The number of affected rows is not
                // checked, so a call that changes nothing still returns true.
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_TestSchedule", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Thực hiện các StoreProcedure truy vấn có trả về DataTable
        /// </summary>
        /// <param name="storeName">Tên thủ tục lưu trữ cần thực thi</param>
        /// <param name="pars">Danh sách tham số theo thứ tự tên, giá trị</param>
        /// <returns>DataTable nếu có thông tin - Null nếu không tìm thấy hoặc lỗi</returns>
        public DataTable GetDataTable(String storeName, params Object[] pars)
        {
            // Core of all the query wrappers below. Each passes only a procedure name and the
            // caller's parameter list here.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);

                // The table is obtained before the finally block disconnects a per-call IData.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_TestSchedule", ex);
                this.objErrorException = ex;
                // null is returned only on an exception. A query with no matches returns a table
                // with zero rows.
                return null;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Lấy ra toàn bộ dữ liệu bảng SIM_TestSchedule
        /// </summary>
        /// <returns>DataTable SIM_TestSchedule - Nếu không có dữ liệu hoặc xảy ra lỗi thì nguyên nhân sẽ thiết lập trong ErrorException</returns>
        public DataTable GetAll()
        {
            // Runs without parameters and returns whatever the procedure selects, or null on
            // error.
            return GetDataTable("SIM_TestSchedule_GETALL");
        }

        /// <summary>
        /// Tìm kiếm SIM_TestSchedule
        /// </summary>
        /// <param name="pars">Danh sách tham số theo thự tự @Tên tham số, giá trị hoặc Data.OPTION_NULL nếu không thiết lập giá trị</param>
        /// <returns>DataTable SIM_TestSchedule - Nếu không có dữ liệu hoặc xảy ra lỗi thì nguyên nhân sẽ thiết lập trong ErrorException</returns>
        public DataTable Search(params Object[] pars)
        {
            // Parameters are forwarded unchanged, so their names and order must match what the
            // procedure expects.
            return GetDataTable("SIM_TestSchedule_SEARCH", pars);
        }

        /// <summary>
        /// Thêm thông tin bảng SIM_TestSchedule vào cơ sở dữ liệu bằng thông tin của các thuộc tính Field
        /// </summary>
        /// <returns>True thêm thành công - False nếu lỗi</returns>
        public Boolean Add()
        {
            // The insert sends every field except ScheduleID and CreatedDate, so the procedure
            // must produce both itself.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_TestSchedule_ADD");
                objIData.AddParameter(P_Day, intDay);
                objIData.AddParameter(P_Date, dtmDate);
                objIData.AddParameter(P_Week, intWeek);
                objIData.AddParameter(P_TestSessionID, intTestSessionID);
                objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
                objIData.AddParameter(P_ClassID, strClassID);
                objIData.AddParameter(P_SubjectID, strSubjectID);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Semester, intSemester);
                objIData.AddParameter(P_TeacherID1, strTeacherID1);
                objIData.AddParameter(P_TeacherID2, strTeacherID2);
                objIData.AddParameter(P_TeacherID3, strTeacherID3);
                objIData.AddParameter(P_RoomID, strRoomID);
                objIData.AddParameter(P_RoomID2, strRoomID2);
                objIData.AddParameter(P_IsPractice, bolIsPractice);
                objIData.AddParameter(P_TestOrder, intTestOrder);
                objIData.AddParameter(P_ExamDateID, intExamDateID);
                objIData.AddParameter(P_IsLocked, bolIsLocked);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                objIData.AddParameter(P_StartAt, dtmStartAt);
                objIData.AddParameter(P_FinishAt, dtmFinishAt);

                // The procedure's text result is converted to Int64 and stored as the new key.
                // After a successful Add the same object can be passed to Update or Delete. A
                // result that cannot be converted throws and is handled as a failed insert.
                this.lngScheduleID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_TestSchedule", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Cập nhật thông tin bảng SIM_TestSchedule bằng thông tin của các thuộc tính Field
        /// </summary>
        /// <returns>True cập nhật thành công - False nếu lỗi</returns>
        public Boolean Update()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Edits the row identified by lngScheduleID. CreatedUser and CreatedDate are not
                // sent, so an update never changes who created the row or when.
                objIData.CreateNewStoredProcedure("SIM_TestSchedule_EDIT");
                objIData.AddParameter(P_ScheduleID, lngScheduleID);
                objIData.AddParameter(P_Day, intDay);
                objIData.AddParameter(P_Date, dtmDate);
                objIData.AddParameter(P_Week, intWeek);
                objIData.AddParameter(P_TestSessionID, intTestSessionID);
                objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
                objIData.AddParameter(P_ClassID, strClassID);
                objIData.AddParameter(P_SubjectID, strSubjectID);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Semester, intSemester);
                objIData.AddParameter(P_TeacherID1, strTeacherID1);
                objIData.AddParameter(P_TeacherID2, strTeacherID2);
                objIData.AddParameter(P_TeacherID3, strTeacherID3);
                objIData.AddParameter(P_RoomID, strRoomID);
                objIData.AddParameter(P_RoomID2, strRoomID2);
                objIData.AddParameter(P_IsPractice, bolIsPractice);
                objIData.AddParameter(P_TestOrder, intTestOrder);
                objIData.AddParameter(P_ExamDateID, intExamDateID);
                objIData.AddParameter(P_IsLocked, bolIsLocked);
                objIData.AddParameter(P_StartAt, dtmStartAt);
                objIData.AddParameter(P_FinishAt, dtmFinishAt);

                // As with ExecNonQuery, success is the absence of an exception, not a confirmed
                // row count.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_TestSchedule", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xóa bảng SIM_TestSchedule trong cơ sở dữ liệu
        /// </summary>
        /// <returns>True xóa thành công - False nếu lỗi</returns>
        public Boolean Delete()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Deletes by the current lngScheduleID. If no row has that key, the call still
                // returns true unless the procedure raises an error.
                objIData.CreateNewStoredProcedure("SIM_TestSchedule_DELETE");
                objIData.AddParameter(P_ScheduleID, lngScheduleID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_TestSchedule", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xóa bảng SIM_TestSchedule trong cơ sở dữ liệu với Where điều kiện của khóa chính
        /// </summary>
        /// <param name="lngScheduleID">Giá trị khóa chính</param>
        /// <returns>True xóa thành công - False nếu lỗi</returns>
        public Boolean Delete(Nullable<Int64> lngScheduleID)
        {
            // Overwrites this object's own key before deleting, so the instance keeps the deleted
            // key afterwards.
            this.lngScheduleID = lngScheduleID;
            return Delete();
        }


        /// <summary>
        /// Starts a transaction on a new IData and marks it shared, so every later call on this
        /// instance joins it until CommitTransaction or RollBackTransaction. Any IData set earlier
        /// through IDB is replaced without being disconnected.
        /// </summary>
        public Boolean BeginTransaction()
        {
            this.objIData = Data.CreateData();
            // The flag is set only after Connect and BeginTransaction both succeed. On failure the
            // object stays in per-call mode, the exception is stored without being logged through
            // SystemError, and false is returned.
            try { this.objIData.Connect(); objIData.BeginTransaction(); this.bolIsExistIData = true; return true; }
            catch (Exception ex) { this.objErrorException = ex; return false; }
        }

        /// <summary>
        /// Commits, disconnects and clears the flag, so the next call opens its own connection
        /// again. It assumes a shared IData exists and does no null check.
        /// </summary>
        public void CommitTransaction() { this.objIData.CommitTransaction(); this.objIData.Disconnect(); this.bolIsExistIData = false; }

        /// <summary>
        /// Called by the catch blocks whenever an IData is shared, including one set through IDB,
        /// which ends that connection for all its other users as well.
        /// </summary>
        public void RollBackTransaction() { this.objIData.RollBackTransaction(); this.objIData.Disconnect(); this.bolIsExistIData = false; }

        #endregion Custom Method








        #region Constructor
        /// <summary>
        /// Class constructor
        /// </summary>
        public SIM_TestSchedule()
        {
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="lngScheduleID">Giá trị khóa chính</param>
        public SIM_TestSchedule(Nullable<Int64> lngScheduleID)
        {
            // Loads the row at construction time. The bool result of Get is discarded, so check
            // ErrorException or the fields to see whether the load worked.
            this.lngScheduleID = lngScheduleID;
            this.Get();
        }
        #endregion Constructor
        /// <summary>
        /// This and the wrappers below only pick a procedure name and forward the caller's
        /// parameters through GetDataTable. They return null on error and a possibly empty table
        /// otherwise.
        /// </summary>
        public DataTable SearchForAutoScheduling(params Object[] pars)
        {
            return GetDataTable("SIM_TestSchedule_SearchForAutoScheduling", pars);
        }
        public DataTable TestScheduleOfTeacher(params Object[] pars)
        {
            return GetDataTable("SIM_TestSchedule_OfTeacher", pars);
        }
        /// <summary>
        /// Tìm kiếm tkb để sửa
        /// </summary>
        public DataTable SearchForEdit(params Object[] pars)
        {
            return GetDataTable("SIM_TestSchedule_SearchForEdit", pars);
        }


        public DataTable SearchForDetailTeachingPlan_rpt(params Object[] pars)
        {
            return GetDataTable("SIM_TestSchedule_ForDetailTeachingPlan_rpt", pars);
        }

        public DataTable SearchForDetailTeachingPlan(params Object[] pars)
        {
            return GetDataTable("SIM_TestSchedule_SearchForDetailTeachingPlan", pars);
        }

        public DataTable SearchForTeachingTimeStatistic(params Object[] pars)
        {
            return GetDataTable("SIM_TestSchedule_TeachingTimeStatistic", pars);
        }

        public DataTable SearchForSubjectTeachingProcess(params Object[] pars)
        {
            return GetDataTable("SIM_TestSchedule_SubjectTeachingProcess", pars);
        }
        public DataTable SearchForTeachingProcessOfTeacher(params Object[] pars)
        {
            return GetDataTable("SIM_TestSchedule_TeachingProcessOfTeacher", pars);
        }

        public DataTable SearchForSummaryTestScheduleOfClass(params Object[] pars)
        {
            return GetDataTable("SIM_TestSchedule_SearchForSummaryTestScheduleOfClass", pars);
        }

        public DataTable GetListWeekOfClass(params Object[] pars)
        {
            return GetDataTable("SIM_TestSchedule_GetListWeekOfClass", pars);
        }

        public Boolean DeleteList(String listID)
        {
            return ExecNonQuery("SIM_TestSchedule_DeleteList", "@ListID", listID);
        }



        /// <summary>
        /// Asks the procedure about the given date and lesson-time range, with listScheduleID
        /// passed along as one string. Only the first cell of the first row is used.
        /// </summary>
        public String CheckFreeTime(DateTime date, int fromLessionTime, int toLessionTime, String listScheduleID)
        {
            DataTable dtbResult = GetDataTable("SIM_TestSchedule_CheckFreeTime", P_Date, date, "@FromLessionTime", fromLessionTime, "@ToLessionTime", toLessionTime, "@ListScheduleID", listScheduleID);
            // An empty string comes back both on failure (null table) and when no row is returned,
            // and a DBNull first cell also gives an empty string through ToString. Only the
            // failure case sets ErrorException.
            if (dtbResult != null)
                if (dtbResult.Rows.Count > 0)
                    return dtbResult.Rows[0][0].ToString();
            return "";
        }


        public DataTable SearchForMakeExamSchedule(params Object[] conditions)
        {
            return GetDataTable("SIM_TestSchedule_SearchForMakeExamSchedule", conditions);
        }

        public DataTable SearchExamSchedule(params Object[] conditions)
        {
            // These two names are wrapped in square brackets, which SQL Server reads as a quoted
            // identifier for the same procedure name.
            return GetDataTable("[SIM_TestSchedule_SearchExamSchedule]", conditions);
        }
        public DataTable SearchGraduationExamSchedule(params Object[] conditions)
        {
            return GetDataTable("[SIM_TestSchedule_SearchGraduationExamSchedule]", conditions);
        }

        /// <summary>
        /// Takes its filters from the current YearID, Semester, SubjectID and TestOrder fields, so
        /// set all four before calling. Null fields are passed on as-is.
        /// </summary>
        public Boolean DeleteForExamSchedule()
        {
            return ExecNonQuery("SIM_TestSchedule_DeleteForExamSchedule",
                P_YearID, intYearID,
                P_Semester, intSemester,
                P_SubjectID, strSubjectID,
                P_TestOrder, intTestOrder);
        }

        /// <summary>
        /// Sends one list string plus the current IsLocked value, so the same method locks or
        /// unlocks depending on what IsLocked was set to before the call.
        /// </summary>
        public Boolean LockList(String listID)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_TestSchedule_LockList");
                objIData.AddParameter("@ListID", listID);
                // bolIsLocked is a plain Boolean, so an instance whose IsLocked was never set
                // sends false.
                objIData.AddParameter(P_IsLocked, bolIsLocked);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // Same rollback-on-failure rule as the other data methods when an IData is shared.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật khóa thông tin SIM_TestSchedule", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
    }
}
