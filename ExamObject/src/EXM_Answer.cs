/*
 * Maps one answer record to an object and runs its stored procedures (GET, GETALL, SEARCH, ADD,
 * EDIT, DELETE) through an IData connection. A data method either opens its own connection with
 * Data.CreateData and disconnects it in finally, or reuses a shared one set through IDB or opened
 * by BeginTransaction and leaves it open. Data methods catch failures, log them with SystemError,
 * keep the exception in ErrorException and return false or null. On a shared connection a failure
 * also rolls back and disconnects, so later calls fall back to per-call connections. The
 * transactional order is BeginTransaction, then Add, Update or Delete calls, then
 * CommitTransaction.
 */
using System;
using System.Data;
using JalvoZo;

namespace ExamObject
{
    public class EXM_Answer
    {
        /// <summary>
        /// P_ names are the stored-procedure parameter names sent by Get, Add, Update and Delete;
        /// the C_ names below are the result columns Parse reads.
        /// </summary>
        public const string P_AnswerID = "@AnswerID";
        public const string P_AnswerCode = "@AnswerCode";
        public const string P_AnswerContent = "@AnswerContent";
        public const string P_AnswerContentHtml = "@AnswerContentHtml";
        public const string P_QuestionID = "@QuestionID";
        public const string P_IsCorrect = "@IsCorrect";
        public const string P_IsFixed = "@IsFixed";
        public const string P_OrderIndex = "@OrderIndex";

        public const string C_AnswerID = "AnswerID";
        public const string C_AnswerCode = "AnswerCode";
        public const string C_AnswerContent = "AnswerContent";
        public const string C_AnswerContentHtml = "AnswerContentHtml";
        public const string C_QuestionID = "QuestionID";
        public const string C_IsCorrect = "IsCorrect";
        public const string C_IsFixed = "IsFixed";
        public const string C_OrderIndex = "OrderIndex";

        #region Properties

        /// <summary>
        /// Null until set, parsed, or filled by Add with the key the ADD procedure returns.
        /// </summary>
        private long? lngAnswerID = null;
        public long? AnswerID
        {
            get { return lngAnswerID; }
            set { lngAnswerID = value; }
        }
        private string strAnswerCode = null;
        public string AnswerCode
        {
            get { return strAnswerCode; }
            set { strAnswerCode = value; }
        }
        private string strAnswerContent = null;
        public string AnswerContent
        {
            get { return strAnswerContent; }
            set { strAnswerContent = value; }
        }
        private string strAnswerContentHtml = null;
        public string AnswerContentHtml
        {
            get { return strAnswerContentHtml; }
            set { strAnswerContentHtml = value; }
        }
        private long? lngQuestionID = null;
        public long? QuestionID
        {
            get { return lngQuestionID; }
            set { lngQuestionID = value; }
        }
        /// <summary>
        /// Stays false unless Parse reads a non-DBNull value, so a NULL column is indistinguishable
        /// from false here.
        /// </summary>
        private bool bolIsCorrect = false;
        public bool IsCorrect
        {
            get { return bolIsCorrect; }
            set { bolIsCorrect = value; }
        }
        private bool bolIsFixed = false;
        public bool IsFixed
        {
            get { return bolIsFixed; }
            set { bolIsFixed = value; }
        }
        private int? intOrderIndex = null;
        public int? OrderIndex
        {
            get { return intOrderIndex; }
            set { intOrderIndex = value; }
        }

        #endregion
        #region Variables

        /// <summary>
        /// The flag marks objIData as shared: while true, methods reuse it and never disconnect it
        /// on success; while false, each method creates and disconnects its own connection.
        /// </summary>
        private IData objIData = null;
        private bool bolIsExistIData = false;

        /// <summary>
        /// Holds the last caught exception; a later successful call does not clear it.
        /// </summary>
        private Exception objErrorException = null;
        public IData IDB
        {
            get { return objIData; }
            set
            {
                objIData = value;
                // Any non-null assignment makes the connection shared without opening it or
                // starting a transaction; assigning null returns to per-call connections.
                bolIsExistIData = (value == null) ? false : true;
            }
        }
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }

        #endregion

        public EXM_Answer()
        {
        }
        /// <summary>
        /// Loads immediately with a per-call connection, since IDB cannot be set yet; the
        /// constructor cannot report failure, so check ErrorException or AnswerID-dependent fields
        /// afterwards.
        /// </summary>
        public EXM_Answer(long? lngAnswerID)
        {
            this.lngAnswerID = lngAnswerID;
            Get();
        }

        /// <summary>
        /// Scans every column of the reader's current row and matches names case-insensitively, so
        /// columns missing from the result simply leave their fields unchanged and a partial SELECT
        /// parses successfully.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // For example a column named "answerid" upper-cases to "ANSWERID" and matches;
                    // a DBNull value keeps the field's previous value.
                    if (reader.GetName(i).ToUpper().Equals(C_AnswerID.ToUpper()) && !Convert.IsDBNull(reader[C_AnswerID]))
                        lngAnswerID = Convert.ToInt64(reader[C_AnswerID]);
                    if (reader.GetName(i).ToUpper().Equals(C_AnswerCode.ToUpper()) && !Convert.IsDBNull(reader[C_AnswerCode]))
                        strAnswerCode = Convert.ToString(reader[C_AnswerCode]);
                    if (reader.GetName(i).ToUpper().Equals(C_AnswerContent.ToUpper()) && !Convert.IsDBNull(reader[C_AnswerContent]))
                        strAnswerContent = Convert.ToString(reader[C_AnswerContent]);
                    if (reader.GetName(i).ToUpper().Equals(C_AnswerContentHtml.ToUpper()) && !Convert.IsDBNull(reader[C_AnswerContentHtml]))
                        strAnswerContentHtml = Convert.ToString(reader[C_AnswerContentHtml]);
                    if (reader.GetName(i).ToUpper().Equals(C_QuestionID.ToUpper()) && !Convert.IsDBNull(reader[C_QuestionID]))
                        lngQuestionID = Convert.ToInt64(reader[C_QuestionID]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsCorrect.ToUpper()) && !Convert.IsDBNull(reader[C_IsCorrect]))
                        bolIsCorrect = Convert.ToBoolean(reader[C_IsCorrect]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsFixed.ToUpper()) && !Convert.IsDBNull(reader[C_IsFixed]))
                        bolIsFixed = Convert.ToBoolean(reader[C_IsFixed]);
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
                        intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
                }

                return true;
            }
            catch (Exception objException1)
            {
                // The SystemError instance is created only for what its constructor does with the
                // connection string, message and exception; it is not kept.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong EXM_Answer", objException1);
                this.objErrorException = objException1;
                return false;
            }
        }

        /// <summary>
        /// Unlike the reader version, this indexes each of the eight columns directly, so a table
        /// lacking any of them throws; fields assigned before the failing column keep their new
        /// values and the method returns false.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[C_AnswerID]))
                    lngAnswerID = Convert.ToInt64(drw[C_AnswerID]);
                if (!Convert.IsDBNull(drw[C_AnswerCode]))
                    strAnswerCode = Convert.ToString(drw[C_AnswerCode]);
                if (!Convert.IsDBNull(drw[C_AnswerContent]))
                    strAnswerContent = Convert.ToString(drw[C_AnswerContent]);
                if (!Convert.IsDBNull(drw[C_AnswerContentHtml]))
                    strAnswerContentHtml = Convert.ToString(drw[C_AnswerContentHtml]);
                if (!Convert.IsDBNull(drw[C_QuestionID]))
                    lngQuestionID = Convert.ToInt64(drw[C_QuestionID]);
                if (!Convert.IsDBNull(drw[C_IsCorrect]))
                    bolIsCorrect = Convert.ToBoolean(drw[C_IsCorrect]);
                if (!Convert.IsDBNull(drw[C_IsFixed]))
                    bolIsFixed = Convert.ToBoolean(drw[C_IsFixed]);
                if (!Convert.IsDBNull(drw[C_OrderIndex]))
                    intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);

                return true;
            }
            catch (Exception objException1)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong EXM_Answer", objException1);
                this.objErrorException = objException1;
                return false;
            }
        }

        /// <summary>
        /// Runs EXM_Answer_GET with the current AnswerID and parses only the first row; returns
        /// false without setting ErrorException when no row comes back.
        /// </summary>
        public bool Get()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure("EXM_Answer_GET");
                objIData.AddParameter(P_AnswerID, lngAnswerID);
                IDataReader dtrData = objIData.ExecStoreToDataReader();
                // If Read finds no row or Parse fails, control falls through to the Close below,
                // so the reader is closed on both non-exception paths.
                if (dtrData.Read())
                    if (Parse(dtrData))
                    {
                        dtrData.Close();
                        return true;
                    }
                dtrData.Close();
                return false;
            }
            catch (Exception objException2)
            {
                // Only on a shared connection: rolling back also disconnects and clears the shared
                // flag for this instance.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin EXM_Answer", objException2);
                this.objErrorException = objException2;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Returns a new instance and leaves this one's fields untouched. The new instance shares
        /// this instance's connection while it is shared. On failure it returns null and copies the
        /// error here.
        /// </summary>
        public EXM_Answer Get(long? lngAnswerID)
        {
            // The child's failure may have rolled back and dropped the shared connection; the
            // check at the else branch mirrors that here so this instance stops reusing it.
            EXM_Answer obj = new EXM_Answer();
            if (bolIsExistIData)
                obj.IDB = objIData;
            obj.AnswerID = lngAnswerID;
            if (obj.Get())
                return obj;
            else
            {
                objErrorException = obj.ErrorException;
                // The child only loses its flag through RollBackTransaction, so this detects that
                // the shared transaction was rolled back and disconnected.
                if (bolIsExistIData && !obj.bolIsExistIData)
                    bolIsExistIData = false;
                return null;
            }
        }

        /// <summary>
        /// Runs any stored procedure; pars is handed to AddParameter as a single array, and true
        /// means only that no exception occurred.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException1)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_Answer", objException1);
                objErrorException = objException1;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Returns null on failure, so callers must check before using the table; the return inside
        /// try still lets finally disconnect a per-call connection first.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objException1)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_Answer", objException1);
                objErrorException = objException1;
                return null;
            }
            finally
            {
                if (!bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }

        public DataTable GetAll()
        {
            // No arguments are passed, so pars is an empty array.
            return GetDataTable("EXM_Answer_GETALL");
        }

        public DataTable Search(params object[] pars)
        {
            return GetDataTable("EXM_Answer_SEARCH", pars);
        }

        /// <summary>
        /// AnswerID is not sent; the procedure's scalar result becomes the new AnswerID, e.g. "42"
        /// gives 42. A non-numeric result throws before assignment, leaving AnswerID unchanged and
        /// returning false.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure("EXM_Answer_ADD");
                objIData.AddParameter(P_AnswerCode, strAnswerCode);
                objIData.AddParameter(P_AnswerContent, strAnswerContent);
                objIData.AddParameter(P_AnswerContentHtml, strAnswerContentHtml);
                objIData.AddParameter(P_QuestionID, lngQuestionID);
                objIData.AddParameter(P_IsCorrect, bolIsCorrect);
                objIData.AddParameter(P_IsFixed, bolIsFixed);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                lngAnswerID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception objException1)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin EXM_Answer", objException1);
                objErrorException = objException1;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Sends all eight current field values, so fields never loaded are written as they stand,
        /// including null IDs and false flags.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure("EXM_Answer_EDIT");
                objIData.AddParameter(P_AnswerID, lngAnswerID);
                objIData.AddParameter(P_AnswerCode, strAnswerCode);
                objIData.AddParameter(P_AnswerContent, strAnswerContent);
                objIData.AddParameter(P_AnswerContentHtml, strAnswerContentHtml);
                objIData.AddParameter(P_QuestionID, lngQuestionID);
                objIData.AddParameter(P_IsCorrect, bolIsCorrect);
                objIData.AddParameter(P_IsFixed, bolIsFixed);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException1)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_Answer", objException1);
                objErrorException = objException1;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Deletes by the current AnswerID, which is sent even when null.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure("EXM_Answer_DELETE");
                objIData.AddParameter(P_AnswerID, lngAnswerID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException1)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin EXM_Answer", objException1);
                objErrorException = objException1;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Overwrites this instance's AnswerID before deleting, unlike Get(long?), which leaves
        /// this instance untouched.
        /// </summary>
        public bool Delete(long? lngAnswerID)
        {
            this.lngAnswerID = lngAnswerID;
            return Delete();
        }

        #region Thuc thi theo TransAction
        /// <summary>
        /// Always creates a new connection, replacing any set through IDB; the shared flag is set
        /// only after both Connect and BeginTransaction succeed. Failure here is stored but not
        /// logged through SystemError.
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
            catch (Exception ex)
            {
                objErrorException = ex;
                return false;
            }
        }
        /// <summary>
        /// Has no try block, so commit or disconnect errors propagate to the caller, and the flag
        /// is cleared only when both succeed.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        /// <summary>
        /// Also called by the data methods after a failure on a shared connection; afterwards every
        /// call on this instance opens its own connection until BeginTransaction or IDB is used
        /// again.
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
