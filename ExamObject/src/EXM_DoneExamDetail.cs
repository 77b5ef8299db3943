/*
 * Maps one row of the EXM_DoneExamDetail table to an object and runs its stored procedures. Get,
 * Add, Update, Delete and DeleteMore each open a named stored procedure on an IData, bind the
 * matching private fields as parameters, and execute it. Parse copies columns from a reader or
 * DataRow into those fields, which the properties expose and Add and Update send back. Every
 * database method either borrows a shared IData or creates its own through Data.CreateData and
 * disconnects it in finally. A shared IData is one set through IDB or opened by BeginTransaction,
 * and bolIsExistIData marks it. Failures are caught, reported through a SystemError built with
 * SystemConfig.ConnectionString, stored in ErrorException and signalled by a false or null return,
 * not by a thrown exception.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using JalvoZo;

namespace ExamObject
{
    /// <summary>
    /// Each instance holds both the row values and the connection state. Calls on one instance
    /// therefore share one objIData and one flag, and a transaction begun on it covers every later
    /// call until CommitTransaction or RollBackTransaction.
    /// </summary>
    public class EXM_DoneExamDetail
    {

        /// <summary>
        /// Leaves every field at its default: ids and marks are null, IsTrueSelected is false and
        /// there is no IData, so the first database call creates its own connection.
        /// </summary>
        public EXM_DoneExamDetail()
        {
        }
        /// <summary>
        /// Loads the row at once by storing the key and calling Get, but the bool result of Get is
        /// dropped. A missing row leaves the other fields at their defaults with ErrorException
        /// still null, while a failing call sets ErrorException, so callers must inspect the object
        /// to tell these apart.
        /// </summary>
        public EXM_DoneExamDetail(long? lngDoneExamDetailID)
        {
            this.lngDoneExamDetailID = lngDoneExamDetailID;
            Get();
        }

        #region Parameters

        //Tên các parameters
        public const string P_DoneExamDetailID = "@DoneExamDetailID";
        /// <summary>
        /// Get, Update and Delete bind the key parameter above. Add and Update bind these, and
        /// DeleteMore binds DoneExamID alone. Each name must match a parameter of the stored
        /// procedure it is sent to.
        /// </summary>
        public const string P_DoneExamID = "@DoneExamID";
        public const string P_QuestionID = "@QuestionID";
        public const string P_OrderIndex = "@OrderIndex";
        public const string P_DoAnswerIDList = "@DoAnswerIDList";
        public const string P_DoAnswerLabelList = "@DoAnswerLabelList";
        public const string P_TrueAnswerIDList = "@TrueAnswerIDList";
        public const string P_TrueAnswerLabelList = "@TrueAnswerLabelList";
        public const string P_IsTrueSelected = "@IsTrueSelected";
        public const string P_Mark = "@Mark";
        public const string P_DoMark = "@DoMark";

        #endregion

        #region Columns

        //Tên các cột trong bảng EXM_DoneExamDetail
        public const string C_DoneExamDetailID = "DoneExamDetailID";
        /// <summary>
        /// Both Parse overloads read these names. The reader overload matches them while ignoring
        /// case. The DataRow overload indexes by them directly, so a DataRow that lacks any one of
        /// these columns makes Parse(DataRow) return false.
        /// </summary>
        public const string C_DoneExamID = "DoneExamID";
        public const string C_QuestionID = "QuestionID";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_DoAnswerIDList = "DoAnswerIDList";
        public const string C_DoAnswerLabelList = "DoAnswerLabelList";
        public const string C_TrueAnswerIDList = "TrueAnswerIDList";
        public const string C_TrueAnswerLabelList = "TrueAnswerLabelList";
        public const string C_IsTrueSelected = "IsTrueSelected";
        public const string C_Mark = "Mark";
        public const string C_DoMark = "DoMark";

        #endregion


        #region Delete More

        /// <summary>
        /// Delete
        /// </summary>
        public bool DeleteMore()
        {
            // Sends only DoneExamID to EXM_DoneExamDetail_DeleteMore, so the delete is keyed on
            // the exam id and not on DoneExamDetailID. Set DoneExamID before calling.
            if (!bolIsExistIData)
            {
                // With no shared IData the method makes its own, and the finally block disconnects
                // it. With a shared one the caller keeps ownership and the connection stays open
                // after the call.
                objIData = Data.CreateData();
            }
            try
            {
                objIData.CreateNewStoredProcedure("EXM_DoneExamDetail_DeleteMore");
                objIData.AddParameter(P_DoneExamID, lngDoneExamID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // Only a self-created IData is rolled back here. A shared one is left to whoever
                // began the transaction to commit or roll back.
                if (!bolIsExistIData)
                {
                    RollBackTransaction();
                }
                // The SystemError instance is created and not kept. The exception is then stored
                // in ErrorException and false is returned, so callers must test the result instead
                // of expecting a throw.
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin EXM_DoneExamDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                {
                    objIData.Disconnect();
                }

            }
        }
        #endregion
        #region Private variables

        /// <summary>
        /// Parse, Add and Update read and write these backing fields as they stand. Both Parse
        /// overloads skip DBNull columns, so parsing into a reused object keeps the previous value
        /// of any field whose column is NULL.
        /// </summary>
        private long? lngDoneExamDetailID = null;
        private long? lngDoneExamID = null;
        private long? lngQuestionID = null;
        private int? intOrderIndex = null;
        private String strDoAnswerIDList = null;
        private String strDoAnswerLabelList = null;
        private String strTrueAnswerIDList = null;
        private String strTrueAnswerLabelList = null;
        /// <summary>
        /// Not nullable, so a NULL IsTrueSelected column leaves it at false, or at whatever an
        /// earlier Parse set, and Add and Update always send a real boolean.
        /// </summary>
        private bool bolIsTrueSelected = false;
        private decimal? decMark = null;
        private decimal? decDoMark = null;

        /// <summary>
        /// The IData every database method works through, either handed in from outside by IDB or
        /// BeginTransaction, or created fresh for a single call.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True while objIData belongs to a caller or an open transaction. It decides whether each
        /// method creates its own IData, rolls it back on error and disconnects it at the end.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Holds the last exception caught by any method. No method clears it on success, so an old
        /// error can remain after a later call returns true.
        /// </summary>
        private Exception objErrorException = null;

        #endregion

        #region Public variables

        /// <summary>
        /// These properties only read or write the fields in memory, and nothing reaches the
        /// database until Add, Update or one of the delete methods runs.
        /// </summary>
        public long? DoneExamDetailID
        {
            get { return lngDoneExamDetailID; }
            set { lngDoneExamDetailID = value; }
        }

        public long? DoneExamID
        {
            get { return lngDoneExamID; }
            set { lngDoneExamID = value; }
        }

        public long? QuestionID
        {
            get { return lngQuestionID; }
            set { lngQuestionID = value; }
        }

        public int? OrderIndex
        {
            get { return intOrderIndex; }
            set { intOrderIndex = value; }
        }

        public String DoAnswerIDList
        {
            get { return strDoAnswerIDList; }
            set { strDoAnswerIDList = value; }
        }

        public String DoAnswerLabelList
        {
            get { return strDoAnswerLabelList; }
            set { strDoAnswerLabelList = value; }
        }

        public String TrueAnswerIDList
        {
            get { return strTrueAnswerIDList; }
            set { strTrueAnswerIDList = value; }
        }

        public String TrueAnswerLabelList
        {
            get { return strTrueAnswerLabelList; }
            set { strTrueAnswerLabelList = value; }
        }

        public bool IsTrueSelected
        {
            get { return bolIsTrueSelected; }
            set { bolIsTrueSelected = value; }
        }

        public decimal? Mark
        {
            get { return decMark; }
            set { decMark = value; }
        }

        public decimal? DoMark
        {
            get { return decDoMark; }
            set { decDoMark = value; }
        }

        /// <summary>
        /// Cho phép control objIData bên ngoài Object
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            // Assigning a non-null IData makes every later call reuse it and never disconnect it.
            // Assigning null sends the object back to creating its own connection per call. The
            // setter neither connects nor begins a transaction.
            set
            {
                objIData = value;
                if (value == null) 
                    bolIsExistIData = false; 
                else 
                    bolIsExistIData = true;
            }
        }

        /// <summary>
        /// Lỗi phát sinh khi thao tác
        /// </summary>
        public Exception ErrorException
        {
            // Settable so a caller can clear it before a call, since the methods only ever assign
            // it on failure.
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion

        #region Parse data

        /// <summary>
        /// Nạp thông tin cho object từ IDataReader
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Walks each column of the current row and fills a field only when the column name
                // matches a C_ constant, ignoring case, and the value isn't DBNull. A result set
                // with extra or missing columns still parses. For a row with DoneExamDetailID = 5
                // and Mark NULL, lngDoneExamDetailID becomes 5 and decMark keeps its earlier
                // value.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_DoneExamDetailID.ToUpper()) && !Convert.IsDBNull(reader[C_DoneExamDetailID]))
                        lngDoneExamDetailID = Convert.ToInt64(reader[C_DoneExamDetailID]);
                    if (reader.GetName(i).ToUpper().Equals(C_DoneExamID.ToUpper()) && !Convert.IsDBNull(reader[C_DoneExamID]))
                        lngDoneExamID = Convert.ToInt64(reader[C_DoneExamID]);
                    if (reader.GetName(i).ToUpper().Equals(C_QuestionID.ToUpper()) && !Convert.IsDBNull(reader[C_QuestionID]))
                        lngQuestionID = Convert.ToInt64(reader[C_QuestionID]);
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
                        intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
                    if (reader.GetName(i).ToUpper().Equals(C_DoAnswerIDList.ToUpper()) && !Convert.IsDBNull(reader[C_DoAnswerIDList]))
                        strDoAnswerIDList = Convert.ToString(reader[C_DoAnswerIDList]);
                    if (reader.GetName(i).ToUpper().Equals(C_DoAnswerLabelList.ToUpper()) && !Convert.IsDBNull(reader[C_DoAnswerLabelList]))
                        strDoAnswerLabelList = Convert.ToString(reader[C_DoAnswerLabelList]);
                    if (reader.GetName(i).ToUpper().Equals(C_TrueAnswerIDList.ToUpper()) && !Convert.IsDBNull(reader[C_TrueAnswerIDList]))
                        strTrueAnswerIDList = Convert.ToString(reader[C_TrueAnswerIDList]);
                    if (reader.GetName(i).ToUpper().Equals(C_TrueAnswerLabelList.ToUpper()) && !Convert.IsDBNull(reader[C_TrueAnswerLabelList]))
                        strTrueAnswerLabelList = Convert.ToString(reader[C_TrueAnswerLabelList]);
                    // Convert.ToBoolean takes a bit column as a bool, and a numeric value becomes
                    // true when it is nonzero.
                    if (reader.GetName(i).ToUpper().Equals(C_IsTrueSelected.ToUpper()) && !Convert.IsDBNull(reader[C_IsTrueSelected]))
                        bolIsTrueSelected = Convert.ToBoolean(reader[C_IsTrueSelected]);
                    if (reader.GetName(i).ToUpper().Equals(C_Mark.ToUpper()) && !Convert.IsDBNull(reader[C_Mark]))
                        decMark = Convert.ToDecimal(reader[C_Mark]);
                    if (reader.GetName(i).ToUpper().Equals(C_DoMark.ToUpper()) && !Convert.IsDBNull(reader[C_DoMark]))
                        decDoMark = Convert.ToDecimal(reader[C_DoMark]);
                }
                return true;
            }
            catch (Exception ex)
            {

                // A failed conversion lands here, such as an OrderIndex too large for Int32, which
                // throws in Convert.ToInt32. Fields assigned before the failing column keep their
                // new values.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong " + "EXM_DoneExamDetail", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Nạp thông tin cho object từ DataRow
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                // Unlike the reader overload, every column is required here, because indexing a
                // DataRow by a missing name throws. The fields are assigned in this order, so
                // those before a missing or bad column are already set when false is returned.
                if (!Convert.IsDBNull(drw[C_DoneExamDetailID]))
                    lngDoneExamDetailID = Convert.ToInt64(drw[C_DoneExamDetailID]);
                if (!Convert.IsDBNull(drw[C_DoneExamID]))
                    lngDoneExamID = Convert.ToInt64(drw[C_DoneExamID]);
                if (!Convert.IsDBNull(drw[C_QuestionID]))
                    lngQuestionID = Convert.ToInt64(drw[C_QuestionID]);
                if (!Convert.IsDBNull(drw[C_OrderIndex]))
                    intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
                if (!Convert.IsDBNull(drw[C_DoAnswerIDList]))
                    strDoAnswerIDList = Convert.ToString(drw[C_DoAnswerIDList]);
                if (!Convert.IsDBNull(drw[C_DoAnswerLabelList]))
                    strDoAnswerLabelList = Convert.ToString(drw[C_DoAnswerLabelList]);
                if (!Convert.IsDBNull(drw[C_TrueAnswerIDList]))
                    strTrueAnswerIDList = Convert.ToString(drw[C_TrueAnswerIDList]);
                if (!Convert.IsDBNull(drw[C_TrueAnswerLabelList]))
                    strTrueAnswerLabelList = Convert.ToString(drw[C_TrueAnswerLabelList]);
                if (!Convert.IsDBNull(drw[C_IsTrueSelected]))
                    bolIsTrueSelected = Convert.ToBoolean(drw[C_IsTrueSelected]);
                if (!Convert.IsDBNull(drw[C_Mark]))
                    decMark = Convert.ToDecimal(drw[C_Mark]);
                if (!Convert.IsDBNull(drw[C_DoMark]))
                    decDoMark = Convert.ToDecimal(drw[C_DoMark]);
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong " + "EXM_DoneExamDetail", ex);
                objErrorException = ex;
                return false;
            }
        }
        #endregion

        #region GET
        /// <summary>
        /// Lấy thông tin
        /// </summary>
        public bool Get()
        {
            IDataReader reader;
            if (!bolIsExistIData)
            {
                objIData = Data.CreateData();
            }
            try
            {

                // Runs EXM_DoneExamDetail_GET with the current DoneExamDetailID and parses only
                // the first row returned. It returns false both when no row comes back and when
                // Parse fails, and only the second case sets ErrorException.
                objIData.CreateNewStoredProcedure("EXM_DoneExamDetail_GET");
                objIData.AddParameter(P_DoneExamDetailID, lngDoneExamDetailID);
                reader = objIData.ExecStoreToDataReader();
                if (reader.Read())
                {
                    if (Parse(reader))
                    {
                        // The reader is closed before returning on both the found and the
                        // not-found paths.
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;
            }
            catch (Exception ex)
            {
                // The same ownership rule as the other methods applies: only a self-created IData
                // is rolled back, and only a self-created one is disconnected in finally.
                if (!bolIsExistIData)
                {
                    RollBackTransaction();
                }
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin EXM_DoneExamDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                {
                    objIData.Disconnect();
                }

            }
        }

        /// <summary>
        /// Lấy thông tin dựa trên khóa chính
        /// </summary>
        public EXM_DoneExamDetail Get(long? lngDoneExamDetailID)
        {
            // Builds a separate object instead of loading this one, so this instance's own fields
            // stay as they are. A shared IData is handed over so the lookup runs on the same
            // connection and inside the same transaction.
            EXM_DoneExamDetail objEXM_DoneExamDetail = new EXM_DoneExamDetail();
            if (bolIsExistIData)
            {
                objEXM_DoneExamDetail.IDB = objIData;
            }
            objEXM_DoneExamDetail.DoneExamDetailID = lngDoneExamDetailID;
            if (objEXM_DoneExamDetail.Get())
            {
                return objEXM_DoneExamDetail;
            }
            else
            {
                // On failure the inner object's error is copied here so the caller can read it on
                // this instance. For a row that is simply not found the copied value is null.
                objErrorException = objEXM_DoneExamDetail.ErrorException;
                return null;
            }
        }
        #endregion

        #region EXEC - Thực thi các STORE

        /// <summary>
        /// Thực thi các Store thông thường
        /// </summary>
        /// <param name="storeName">Tên store</param>
        /// <param name="pars">Mảng thuộc tính theo thứ tự store</param>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Runs any stored procedure under the same connection rules as the fixed methods. The
            // result is only success or failure, and no rows or output values are read back.
            if (!bolIsExistIData)
            {
                objIData = Data.CreateData();
            }
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (!bolIsExistIData)
                {
                    RollBackTransaction();
                }
                // The procedure name goes into the logged message so failures of different stores
                // can be told apart.
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong " + "EXM_DoneExamDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                {
                    objIData.Disconnect();
                }

            }
        }
        #endregion

        #region STORE - Lấy về dạng DataTable

        /// <summary>
        /// Thực thi câu lệnh SELECT các Store thông thường
        /// </summary>
        /// <param name="storeName">Tên store</param>
        /// <param name="pars">Mảng thuộc tính theo thứ tự store</param>
        /// <returns>Trả về 1 DataTable</returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            // Returns the DataTable produced by the store, or null on failure, so callers must
            // test for null before reading rows. The return value is computed before finally runs,
            // so a self-created IData is disconnected only after the table has been obtained.
            if (!bolIsExistIData)
            {
                objIData = Data.CreateData();
            }
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (!bolIsExistIData)
                {
                    RollBackTransaction();
                }
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong " + "EXM_DoneExamDetail", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData)
                {
                    objIData.Disconnect();
                }

            }
        }
        #endregion

        #region GETALL

        /// <summary>
        /// Lấy danh sách
        /// </summary>
        public DataTable GetAll()
        {
            // Passes no values, so pars arrives as an empty array and no parameters are bound.
            return GetDataTable("EXM_DoneExamDetail_GETALL");
        }
        #endregion

        #region SEARCH

        /// <summary>
        /// Tìm kiếm theo mảng thuộc tính truyền vào
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            // The values pass through unchanged and in order, and EXM_DoneExamDetail_SEARCH alone
            // sets their count and meaning.
            return GetDataTable("EXM_DoneExamDetail_SEARCH", pars);
        }
        #endregion

        #region ADD
        /// <summary>
        /// Thêm mới
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData)
            {
                objIData = Data.CreateData();
            }
            try
            {
                // Sends every field except DoneExamDetailID, then reads the store's result as text
                // and converts it to the new key. If the store returns "42", DoneExamDetailID
                // becomes 42. A non-numeric result makes Convert.ToInt64 throw, which goes to the
                // catch and returns false.
                objIData.CreateNewStoredProcedure("EXM_DoneExamDetail_ADD");
                objIData.AddParameter(P_DoneExamID, lngDoneExamID);
                objIData.AddParameter(P_QuestionID, lngQuestionID);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_DoAnswerIDList, strDoAnswerIDList);
                objIData.AddParameter(P_DoAnswerLabelList, strDoAnswerLabelList);
                objIData.AddParameter(P_TrueAnswerIDList, strTrueAnswerIDList);
                objIData.AddParameter(P_TrueAnswerLabelList, strTrueAnswerLabelList);
                objIData.AddParameter(P_IsTrueSelected, bolIsTrueSelected);
                objIData.AddParameter(P_Mark, decMark);
                objIData.AddParameter(P_DoMark, decDoMark);
                lngDoneExamDetailID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (!bolIsExistIData)
                {
                    RollBackTransaction();
                }
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin EXM_DoneExamDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                {
                    objIData.Disconnect();
                }

            }
        }
        #endregion

        #region UPDATE
        /// <summary>
        /// Cập nhật
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData)
            {
                objIData = Data.CreateData();
            }
            try
            {
                // Sends all eleven fields keyed by DoneExamDetailID, so any field left null or at
                // its default is written that way. Load the row with Get or Parse first when only
                // some values should change.
                objIData.CreateNewStoredProcedure("EXM_DoneExamDetail_EDIT");
                objIData.AddParameter(P_DoneExamDetailID, lngDoneExamDetailID);
                objIData.AddParameter(P_DoneExamID, lngDoneExamID);
                objIData.AddParameter(P_QuestionID, lngQuestionID);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_DoAnswerIDList, strDoAnswerIDList);
                objIData.AddParameter(P_DoAnswerLabelList, strDoAnswerLabelList);
                objIData.AddParameter(P_TrueAnswerIDList, strTrueAnswerIDList);
                objIData.AddParameter(P_TrueAnswerLabelList, strTrueAnswerLabelList);
                objIData.AddParameter(P_IsTrueSelected, bolIsTrueSelected);
                objIData.AddParameter(P_Mark, decMark);
                objIData.AddParameter(P_DoMark, decDoMark);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (!bolIsExistIData)
                {
                    RollBackTransaction();
                }
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_DoneExamDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                {
                    objIData.Disconnect();
                }

            }
        }
        #endregion

        #region DELETE
        /// <summary>
        /// Xóa
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData)
            {
                objIData = Data.CreateData();
            }
            try
            {
                // Deletes by this object's DoneExamDetailID only, and the fields in memory stay
                // set afterwards. True means the call ran without error, not that a row existed.
                objIData.CreateNewStoredProcedure("EXM_DoneExamDetail_DELETE");
                objIData.AddParameter(P_DoneExamDetailID, lngDoneExamDetailID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (!bolIsExistIData)
                {
                    RollBackTransaction();
                }
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin EXM_DoneExamDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                {
                    objIData.Disconnect();
                }

            }
        }
        #endregion

        #region Delete - 2nd method

        /// <summary>
        /// Xóa dựa trên khóa chính
        /// </summary>
        public bool Delete(long? lngDoneExamDetailID)
        {
            // Overwrites this instance's key before deleting, so a later Get, Update or Delete on
            // the same object also uses this id.
            this.lngDoneExamDetailID=lngDoneExamDetailID;
            return Delete();
        }

        #endregion

        #region TRANSACTION
        /// <summary>
        /// Bắt đầu Transaction
        /// </summary>
        public bool BeginTransaction()
        {
            // Always creates a fresh IData, replacing any shared one, then connects it and starts
            // a transaction. The flag is set only after both steps succeed. From then on every
            // method reuses this connection and leaves it open until CommitTransaction or
            // RollBackTransaction.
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
                // Unlike the other methods, a failure here is stored in ErrorException, but no
                // SystemError is created.
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Commit
        /// </summary>
        public void CommitTransaction()
        {
            // Commits, disconnects and clears the flag, so the next call opens its own connection
            // again. There is no try/catch here, so an exception from the commit reaches the
            // caller and the flag stays set.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// RollBack
        /// </summary>
        public void RollBackTransaction()
        {
            // Runs the same sequence as the commit. It is also what the other methods call from
            // their catch blocks when they created their own IData.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion
    }
}
