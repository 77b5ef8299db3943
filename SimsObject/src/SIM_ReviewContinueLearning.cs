/*
 * Maps one row of the SIM_ReviewContinueLearning data to an object and moves it to and from the
 * database through stored procedures on a JalvoZo IData. Values are held in nullable fields. Parse
 * fills them from a reader or DataRow, and Get runs the GET procedure and parses the first row it
 * returns. Add, Update, AddOrUpdate and Delete send fields as procedure parameters. Each
 * procedure-running method either opens its own IData and disconnects it in finally, or reuses a
 * shared one and leaves it open; BeginTransaction or the IDB setter makes it shared by setting
 * bolIsExistIData. On failure these methods log through SystemError, store the exception in
 * ErrorException and return false or null instead of throwing, rolling back a shared transaction
 * first.
 */
using System;
using System.Data;
using JalvoZo;

namespace SimsObject
{
    /// <summary>
    /// An instance is both a record and its own data-access helper: Add, Update, Delete and Get act
    /// on its fields, while GetAll, Search and the two Exec methods need no fields set.
    /// </summary>
    public class SIM_ReviewContinueLearning
    {
        #region Proporties

        private long? lngReviewContinueID = null;
        private long? lngStudentID = null;
        private int? intYearID = null;
        private int? intSemester = null;
        /// <summary>
        /// Sent by Add, Update and AddOrUpdate.
        /// </summary>
        private double? dblSummary = null;
        /// <summary>
        /// SummaryAll, OtherSummary, OtherSummaryAll, LearningLevelAll and Description are sent by
        /// Add and Update but not by AddOrUpdate.
        /// </summary>
        private double? dblSummaryAll = null;
        private string strLearningLevel = null;
        private double? dblOtherSummary = null;
        private double? dblOtherSummaryAll = null;
        private string strLearningLevelAll = null;
        private int? intResult = null;
        private string strDescription = null;
        /// <summary>
        /// CreatedDate and UpdatedDate are never passed as parameters by any method here; only
        /// Parse fills them from stored rows.
        /// </summary>
        private DateTime? dtmCreatedDate = null;
        /// <summary>
        /// Sent only by Add.
        /// </summary>
        private string strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        /// <summary>
        /// Sent by Update and AddOrUpdate, not by Add.
        /// </summary>
        private string strUpdatedUser = null;

        #endregion Proporties


        #region Variable local

        /// <summary>
        /// Connection wrapper used by every database method; each call replaces it with
        /// Data.CreateData() unless bolIsExistIData is true, in which case the shared instance is
        /// reused.
        /// </summary>
        IData objIData = null;
        /// <summary>
        /// True while objIData is shared, after BeginTransaction or after assigning a non-null IDB.
        /// While it is true, methods neither create nor disconnect objIData, and a failure calls
        /// RollBackTransaction, which clears it.
        /// </summary>
        bool bolIsExistIData = false;
        /// <summary>
        /// Last caught exception. No shown method resets it on success, so it is meaningful only
        /// right after a false or null result, or after the caller clears it through
        /// ErrorException.
        /// </summary>
        Exception objErrorException = null;

        #endregion Variable local


        #region Constructors And Destructor

        /// <summary>
        /// All fields stay null until set through properties, Parse or Get.
        /// </summary>
        public SIM_ReviewContinueLearning() { }
        public SIM_ReviewContinueLearning(long? lngReviewContinueID)
        {
            this.lngReviewContinueID = lngReviewContinueID;

            // The bool result of Get is dropped, so a missing row or a failure leaves every field
            // but the key null; on failure the reason is in ErrorException.
            Get();
        }

        #endregion Constructors And Destructor


        #region Constants

        // Parameters name
        /// <summary>
        ///contants of field ReviewContinueID
        /// </summary>
        public const string P_ReviewContinueID = "@ReviewContinueID";
        /// <summary>
        ///contants of field StudentID
        /// </summary>
        public const string P_StudentID = "@StudentID";
        /// <summary>
        ///contants of field YearID
        /// </summary>
        public const string P_YearID = "@YearID";
        /// <summary>
        ///contants of field Semester
        /// </summary>
        public const string P_Semester = "@Semester";
        /// <summary>
        ///contants of field Summary
        /// </summary>
        public const string P_Summary = "@Summary";
        /// <summary>
        ///contants of field SummaryAll
        /// </summary>
        public const string P_SummaryAll = "@SummaryAll";
        /// <summary>
        ///contants of field LearningLevel
        /// </summary>
        public const string P_LearningLevel = "@LearningLevel";
        /// <summary>
        ///contants of field OtherSummary
        /// </summary>
        public const string P_OtherSummary = "@OtherSummary";
        /// <summary>
        ///contants of field OtherSummaryAll
        /// </summary>
        public const string P_OtherSummaryAll = "@OtherSummaryAll";
        /// <summary>
        ///contants of field LearningLevelAll
        /// </summary>
        public const string P_LearningLevelAll = "@LearningLevelAll";
        /// <summary>
        ///contants of field Result
        /// </summary>
        public const string P_Result = "@Result";
        /// <summary>
        ///contants of field Description
        /// </summary>
        public const string P_Description = "@Description";
        /// <summary>
        ///contants of field CreatedDate
        /// </summary>
        public const string P_CreatedDate = "@CreatedDate";
        /// <summary>
        ///contants of field CreatedUser
        /// </summary>
        public const string P_CreatedUser = "@CreatedUser";
        /// <summary>
        ///contants of field UpdatedDate
        /// </summary>
        public const string P_UpdatedDate = "@UpdatedDate";
        /// <summary>
        ///contants of field UpdatedUser
        /// </summary>
        public const string P_UpdatedUser = "@UpdatedUser";

        //get field name

        /// <summary>
        ///contants of field ReviewContinueID
        /// </summary>
        public const string C_ReviewContinueID = "ReviewContinueID";
        /// <summary>
        ///contants of field StudentID
        /// </summary>
        public const string C_StudentID = "StudentID";
        /// <summary>
        ///contants of field YearID
        /// </summary>
        public const string C_YearID = "YearID";
        /// <summary>
        ///contants of field Semester
        /// </summary>
        public const string C_Semester = "Semester";
        /// <summary>
        ///contants of field Summary
        /// </summary>
        public const string C_Summary = "Summary";
        /// <summary>
        ///contants of field SummaryAll
        /// </summary>
        public const string C_SummaryAll = "SummaryAll";
        /// <summary>
        ///contants of field LearningLevel
        /// </summary>
        public const string C_LearningLevel = "LearningLevel";
        /// <summary>
        ///contants of field OtherSummary
        /// </summary>
        public const string C_OtherSummary = "OtherSummary";
        /// <summary>
        ///contants of field OtherSummaryAll
        /// </summary>
        public const string C_OtherSummaryAll = "OtherSummaryAll";
        /// <summary>
        ///contants of field LearningLevelAll
        /// </summary>
        public const string C_LearningLevelAll = "LearningLevelAll";
        /// <summary>
        ///contants of field Result
        /// </summary>
        public const string C_Result = "Result";
        /// <summary>
        ///contants of field Description
        /// </summary>
        public const string C_Description = "Description";
        /// <summary>
        ///contants of field CreatedDate
        /// </summary>
        public const string C_CreatedDate = "CreatedDate";
        /// <summary>
        ///contants of field CreatedUser
        /// </summary>
        public const string C_CreatedUser = "CreatedUser";
        /// <summary>
        ///contants of field UpdatedDate
        /// </summary>
        public const string C_UpdatedDate = "UpdatedDate";
        /// <summary>
        ///contants of field UpdatedUser
        /// </summary>
        public const string C_UpdatedUser = "UpdatedUser";

        #endregion ConstantsConstants


        #region My Functions

        /// <summary>
        /// Sends only student, year, semester, Summary, LearningLevel, Result and UpdatedUser. No
        /// key is sent and none is read back, so lngReviewContinueID is unchanged afterwards.
        /// </summary>
        public bool AddOrUpdate()
        {
            // Opens a private IData only when none is shared; the finally block disconnects
            // exactly that case.
            if (!bolIsExistIData) objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("SIM_ReviewContinueLearning_AddOrUpdate");
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Semester, intSemester);
                objIData.AddParameter(P_Summary, dblSummary);
                objIData.AddParameter(P_LearningLevel, strLearningLevel);
                objIData.AddParameter(P_Result, intResult);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                // With a shared IData the whole transaction is rolled back and disconnected.
                // Earlier work done in it, by this object or others sharing it, is undone too, and
                // this object's flag is cleared.
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_SummaryLearningMark", objEx);
                objErrorException = objEx;
                return false;

            }
            finally
            {
                // Runs after return true as well; a shared IData stays open for later calls and
                // for CommitTransaction.
                if (!bolIsExistIData) objIData.Disconnect();

            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Setting this before Get, Update or Delete picks the row those methods act on.
        /// </summary>
        public long? ReviewContinueID
        {
            get { return lngReviewContinueID; }
            set { lngReviewContinueID = value; }
        }

        public long? StudentID
        {
            get { return lngStudentID; }
            set { lngStudentID = value; }
        }

        public int? YearID
        {
            get { return intYearID; }
            set { intYearID = value; }
        }

        public int? Semester
        {
            get { return intSemester; }
            set { intSemester = value; }
        }

        public double? Summary
        {
            get { return dblSummary; }
            set { dblSummary = value; }
        }

        public double? SummaryAll
        {
            get { return dblSummaryAll; }
            set { dblSummaryAll = value; }
        }

        public string LearningLevel
        {
            get { return strLearningLevel; }
            set { strLearningLevel = value; }
        }

        public double? OtherSummary
        {
            get { return dblOtherSummary; }
            set { dblOtherSummary = value; }
        }

        public double? OtherSummaryAll
        {
            get { return dblOtherSummaryAll; }
            set { dblOtherSummaryAll = value; }
        }

        public string LearningLevelAll
        {
            get { return strLearningLevelAll; }
            set { strLearningLevelAll = value; }
        }

        public int? Result
        {
            get { return intResult; }
            set { intResult = value; }
        }

        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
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
        /// <summary>
        /// Lets several objects share one IData, such as one opened by BeginTransaction on another
        /// instance, so their calls run in one transaction.
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            set
            {
                objIData = value;
                // Assigning null returns this object to per-call connections; the previous IData
                // is not disconnected by the setter.
                bolIsExistIData = (value != null);
            }
        }

        /// <summary>
        /// The setter lets a caller clear a stale error before the next call.
        /// </summary>
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }

        #endregion Properties


        #region Standand Functions


        /// <summary>
        /// Nạp dữ liệu từ 1 IDataReader vào trong các Biến của đối tượng
        /// </summary>
        /// <param name="reader">Một IDataReader tham chiếu đến CSDL</param>
        public bool Parse(IDataReader reader)
        {
            // Reads only the reader's current row, so the caller must already have called Read.
            // Fields whose columns are missing or DBNull keep their previous values rather than
            // being reset to null.
            try
            {
                // Each column name is compared, ignoring case, against every known column, and a
                // match reads the value by name. A result with columns in any order, or with extra
                // unknown columns, still parses.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Example: a column named reviewcontinueid matches ReviewContinueID once both
                    // are upper-cased, and its value, say 42, becomes the long 42.
                    if (reader.GetName(i).ToUpper().Equals(C_ReviewContinueID.ToUpper()) &&
                            !Convert.IsDBNull(reader[C_ReviewContinueID]))
                        lngReviewContinueID = Convert.ToInt64(reader[C_ReviewContinueID]);
                    if (reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()) &&
                            !Convert.IsDBNull(reader[C_StudentID]))
                        lngStudentID = Convert.ToInt64(reader[C_StudentID]);
                    if (reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()) &&
                            !Convert.IsDBNull(reader[C_YearID]))
                        intYearID = Convert.ToInt32(reader[C_YearID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper()) &&
                            !Convert.IsDBNull(reader[C_Semester]))
                        intSemester = Convert.ToInt32(reader[C_Semester]);
                    // Numeric columns go through Convert, so a decimal 8.5 becomes the double 8.5,
                    // while a value that cannot convert throws into the catch.
                    if (reader.GetName(i).ToUpper().Equals(C_Summary.ToUpper()) &&
                            !Convert.IsDBNull(reader[C_Summary]))
                        dblSummary = Convert.ToDouble(reader[C_Summary]);
                    if (reader.GetName(i).ToUpper().Equals(C_SummaryAll.ToUpper()) &&
                            !Convert.IsDBNull(reader[C_SummaryAll]))
                        dblSummaryAll = Convert.ToDouble(reader[C_SummaryAll]);
                    if (reader.GetName(i).ToUpper().Equals(C_LearningLevel.ToUpper()) &&
                            !Convert.IsDBNull(reader[C_LearningLevel]))
                        strLearningLevel = Convert.ToString(reader[C_LearningLevel]);
                    if (reader.GetName(i).ToUpper().Equals(C_OtherSummary.ToUpper()) &&
                            !Convert.IsDBNull(reader[C_OtherSummary]))
                        dblOtherSummary = Convert.ToDouble(reader[C_OtherSummary]);
                    if (reader.GetName(i).ToUpper().Equals(C_OtherSummaryAll.ToUpper()) &&
                            !Convert.IsDBNull(reader[C_OtherSummaryAll]))
                        dblOtherSummaryAll = Convert.ToDouble(reader[C_OtherSummaryAll]);
                    if (reader.GetName(i).ToUpper().Equals(C_LearningLevelAll.ToUpper()) &&
                            !Convert.IsDBNull(reader[C_LearningLevelAll]))
                        strLearningLevelAll = Convert.ToString(reader[C_LearningLevelAll]);
                    if (reader.GetName(i).ToUpper().Equals(C_Result.ToUpper()) &&
                            !Convert.IsDBNull(reader[C_Result]))
                        intResult = Convert.ToInt32(reader[C_Result]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) &&
                            !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) &&
                            !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) &&
                            !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) &&
                            !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) &&
                            !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                // Returns true even when no column matched and no field changed.
                return true;
            }
            catch (Exception objEx)
            {
                // A conversion failure stops the loop partway through the row; fields assigned
                // before it keep their new values.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong " + "SIM_ReviewContinueLearning", objEx);
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Nạp Giá trị cho các biến dựa vào dòng dữu liệu của một bảng
        /// </summary>
        /// <param name="drw">1 DataRow của 1 bảng</param>
        public bool Parse(DataRow drw)
        {
            // Unlike the reader version, every column must exist in the row's table. The DataRow
            // indexer throws for an unknown column name, which lands in the catch and returns
            // false, and fields read before that point are already changed.
            try
            {
                if (!Convert.IsDBNull(drw[C_ReviewContinueID]))
                    lngReviewContinueID = Convert.ToInt64(drw[C_ReviewContinueID]);
                if (!Convert.IsDBNull(drw[C_StudentID]))
                    lngStudentID = Convert.ToInt64(drw[C_StudentID]);
                if (!Convert.IsDBNull(drw[C_YearID]))
                    intYearID = Convert.ToInt32(drw[C_YearID]);
                if (!Convert.IsDBNull(drw[C_Semester]))
                    intSemester = Convert.ToInt32(drw[C_Semester]);
                if (!Convert.IsDBNull(drw[C_Summary]))
                    dblSummary = Convert.ToDouble(drw[C_Summary]);
                if (!Convert.IsDBNull(drw[C_SummaryAll]))
                    dblSummaryAll = Convert.ToDouble(drw[C_SummaryAll]);
                if (!Convert.IsDBNull(drw[C_LearningLevel]))
                    strLearningLevel = Convert.ToString(drw[C_LearningLevel]);
                if (!Convert.IsDBNull(drw[C_OtherSummary]))
                    dblOtherSummary = Convert.ToDouble(drw[C_OtherSummary]);
                if (!Convert.IsDBNull(drw[C_OtherSummaryAll]))
                    dblOtherSummaryAll = Convert.ToDouble(drw[C_OtherSummaryAll]);
                if (!Convert.IsDBNull(drw[C_LearningLevelAll]))
                    strLearningLevelAll = Convert.ToString(drw[C_LearningLevelAll]);
                if (!Convert.IsDBNull(drw[C_Result]))
                    intResult = Convert.ToInt32(drw[C_Result]);
                if (!Convert.IsDBNull(drw[C_Description]))
                    strDescription = Convert.ToString(drw[C_Description]);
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
            catch (Exception objEx)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong " + "SIM_ReviewContinueLearning", objEx);
                objErrorException = objEx;
                return false;
            }
        }

        public bool Get()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();

            try
            {
                // Looks up the row whose key is lngReviewContinueID, so that field must be set
                // first.
                objIData.CreateNewStoredProcedure("SIM_ReviewContinueLearning_GET");
                objIData.AddParameter(P_ReviewContinueID, lngReviewContinueID);
                IDataReader reader = objIData.ExecStoreToDataReader();

                // Only the first row is used. When no row comes back, the method returns false
                // without setting ErrorException.
                if (reader.Read())
                {
                    // Parse writes straight into this object's fields, so a failed parse can leave
                    // them partly updated.
                    if (Parse(reader))
                    {
                        // The reader is closed on each normal return path before the finally block
                        // disconnects a private IData.
                        reader.Close();
                        return true;
                    }
                    else
                    {
                        reader.Close();
                        return false;
                    }
                }
                reader.Close();
                return false;
            }
            catch (Exception objEx)
            {
                // Same rollback rule as in AddOrUpdate: a shared transaction is rolled back and
                // disconnected, and the flag is cleared.
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_ReviewContinueLearning", objEx);
                objErrorException = objEx;
                return false;

            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();

            }
        }

        /// <summary>
        /// Loads into a new instance and leaves this object's fields untouched; returns null when
        /// the row is missing or loading fails.
        /// </summary>
        public SIM_ReviewContinueLearning Get(long? lngReviewContinueID)
        {
            SIM_ReviewContinueLearning objSIM_ReviewContinueLearning = new SIM_ReviewContinueLearning();

            // Hands on a shared IData so the read joins this object's transaction; otherwise the
            // new instance opens and closes its own connection.
            if (bolIsExistIData) objSIM_ReviewContinueLearning.IDB = objIData;

            objSIM_ReviewContinueLearning.ReviewContinueID = lngReviewContinueID;


            if (objSIM_ReviewContinueLearning.Get())
                return objSIM_ReviewContinueLearning;
            else
            {
                // Copies the child's error, which is null when the row was simply not found,
                // overwriting any earlier error held here.
                objErrorException = objSIM_ReviewContinueLearning.ErrorException;
                // If the child's failure rolled back the shared IData, the child's flag is now
                // false, so ours is cleared too; objIData still refers to that same disconnected
                // instance.
                bolIsExistIData = bolIsExistIData && objSIM_ReviewContinueLearning.bolIsExistIData;
                return null;
            }
        }

        #endregion Standand Functions


        #region Executation Functions

        /// <summary>
        /// Thực hiện 1 Store bất kỳ mà ko cần trả vể 1 giá trị nào cả. Tất cả thông số của
        /// store được chứa trong pars
        /// </summary>
        /// <param name="storeName">Tên Store cần thực hiện</param>
        /// <param name="pars">các biến đưa vào store với thứ tự và kiểu cho trước </param>
        /// <returns>True nhu thực hiện thành công. False nếu thực hiện ko thành công</returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Runs any named procedure with pars passed as positional values; any rows or returned
            // value are ignored, and true means only that no exception occurred.
            if (!bolIsExistIData) objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_ReviewContinueLearning", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();

            }
        }

        /// <summary>
        /// Thực hiện 1 store và trả về một bảng
        /// </summary>
        /// <param name="storeName"></param>
        /// <param name="pars"></param>
        /// <returns>DataTable</returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            // The whole result comes back as an in-memory DataTable, so it stays usable after a
            // private IData is disconnected in finally. A null return means failure, not an empty
            // result.
            if (!bolIsExistIData) objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The finally block still runs after this return.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_ReviewContinueLearning", objEx);
                objErrorException = objEx;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();

            }

        }

        /// <summary>
        /// Lấy tất cả dữ liệu từ bảng SIM_ReviewContinueLearning
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetAll()
        {
            // Called with no arguments, so the params array passed on is empty.
            return GetDataTable("SIM_ReviewContinueLearning_GETALL");
        }

        /// <summary>
        /// Tìm danh sách SIM_ReviewContinueLearning
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable Search(params object[] pars)
        {
            // Search criteria are passed straight through, in the order the SEARCH procedure takes
            // them.
            return GetDataTable("SIM_ReviewContinueLearning_SEARCH", pars);
        }

        /// <summary>
        /// Thêm một SIM_ReviewContinueLearning vào CSDL
        /// </summary>
        /// <returns>True. Nếu thêm thành công. False. Nếu thêm thất bại</returns>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();

            try
            {
                // Sends every data field except the key, the two dates and UpdatedUser.
                objIData.CreateNewStoredProcedure("SIM_ReviewContinueLearning_ADD");
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Semester, intSemester);
                objIData.AddParameter(P_Summary, dblSummary);
                objIData.AddParameter(P_SummaryAll, dblSummaryAll);
                objIData.AddParameter(P_LearningLevel, strLearningLevel);
                objIData.AddParameter(P_OtherSummary, dblOtherSummary);
                objIData.AddParameter(P_OtherSummaryAll, dblOtherSummaryAll);
                objIData.AddParameter(P_LearningLevelAll, strLearningLevelAll);
                objIData.AddParameter(P_Result, intResult);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The ADD procedure's returned value becomes the new key; for example, a returned
                // "42" sets ReviewContinueID to 42. A non-numeric result throws into the catch,
                // and Add returns false.
                lngReviewContinueID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_ReviewContinueLearning", objEx);
                objErrorException = objEx;
                return false;

            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();

            }
        }

        /// <summary>
        /// Cập nhật nội dung SIM_ReviewContinueLearning vào CSDL
        /// </summary>
        /// <returns>True nến cập nhật thành công. False nếu cập nhật thất bại</returns>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();

            try
            {
                // Overwrites the row with key lngReviewContinueID using every data field. Fields
                // left null are still passed as parameters, so load the record first when changing
                // only some values.
                objIData.CreateNewStoredProcedure("SIM_ReviewContinueLearning_EDIT");
                objIData.AddParameter(P_ReviewContinueID, lngReviewContinueID);
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Semester, intSemester);
                objIData.AddParameter(P_Summary, dblSummary);
                objIData.AddParameter(P_SummaryAll, dblSummaryAll);
                objIData.AddParameter(P_LearningLevel, strLearningLevel);
                objIData.AddParameter(P_OtherSummary, dblOtherSummary);
                objIData.AddParameter(P_OtherSummaryAll, dblOtherSummaryAll);
                objIData.AddParameter(P_LearningLevelAll, strLearningLevelAll);
                objIData.AddParameter(P_Result, intResult);
                objIData.AddParameter(P_Description, strDescription);
                // UpdatedUser rather than CreatedUser is sent here.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_ReviewContinueLearning", objEx);
                objErrorException = objEx;
                return false;

            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();

            }
        }

        /// <summary>
        /// Xóa một SIM_ReviewContinueLearning khỏi CSDL
        /// </summary>
        /// <returns>True nếu cập nhật thành công. False nếu cập nhật thất bại</returns>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();

            try
            {
                // Deletes by key only; the other fields are not used, and they keep their values
                // after the delete.
                objIData.CreateNewStoredProcedure("SIM_ReviewContinueLearning_DELETE");
                objIData.AddParameter(P_ReviewContinueID, lngReviewContinueID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_ReviewContinueLearning", objEx);
                objErrorException = objEx;
                return false;

            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();

            }
        }

        public bool Delete(long? lngReviewContinueID)
        {
            // Overwrites this object's key before deleting, so later Get or Update calls on this
            // instance act on that key.
            this.lngReviewContinueID = lngReviewContinueID;
            return Delete();
        }

        #endregion Excation Functions

        #region Transaction

        /// <summary>
        /// Always opens a fresh IData and replaces objIData, even if one was already shared. The
        /// flag is set only after Connect and BeginTransaction both succeed.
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
            catch (Exception objEx)
            {
                // The exception is stored but, unlike in the other methods, not logged through
                // SystemError, and the flag keeps its previous value.
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Must follow a successful BeginTransaction or a non-null IDB assignment; with objIData
        /// null the call throws a NullReferenceException. Afterwards sharing ends, so the next call
        /// opens its own IData.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Called by every procedure-running method that fails while the IData is shared. Only this
        /// object's flag is cleared; other objects given the same IData through IDB keep theirs.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        #endregion Transaction

    }

}
