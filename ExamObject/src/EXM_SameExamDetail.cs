/*
 * Maps one stored-procedure row of same-exam detail data (question, order, answer lists, mark) to
 * an object and back. Get, Add, Update and Delete each call a fixed stored procedure through an
 * IData connection, and the two Parse overloads copy result columns into the fields. Each database
 * method opens and disconnects its own connection unless one is shared, either by assigning IDB or
 * by calling BeginTransaction. A shared connection stays open across calls until CommitTransaction
 * or RollBackTransaction. Failures never throw to the caller: they are kept in ErrorException and
 * signalled by a false or null return.
 */
using System;
using System.Data;
using JalvoZo;

namespace ExamObject
{
    public class EXM_SameExamDetail
    {
        #region Properties
        /// <summary>
        /// Stored-procedure parameter names used by Get, Add, Update and Delete; each pairs with a
        /// C_ column name below.
        /// </summary>
        public const string P_SameExamDetailID = "@SameExamDetailID";
        public const string P_SameExamID = "@SameExamID";
        public const string P_QuestionID = "@QuestionID";
        public const string P_OrderIndex = "@OrderIndex";
        public const string P_AnswerIDList = "@AnswerIDList";
        public const string P_TrueAnswerIDList = "@TrueAnswerIDList";
        public const string P_TrueAnswerLabelList = "@TrueAnswerLabelList";
        public const string P_Mark = "@Mark";

        /// <summary>
        /// Result-set column names read by both Parse overloads. The reader overload matches them
        /// case-insensitively and skips absent ones, while the DataRow overload needs every one of
        /// them to exist.
        /// </summary>
        public const string C_SameExamDetailID = "SameExamDetailID";
        public const string C_SameExamID = "SameExamID";
        public const string C_QuestionID = "QuestionID";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_AnswerIDList = "AnswerIDList";
        public const string C_TrueAnswerIDList = "TrueAnswerIDList";
        public const string C_TrueAnswerLabelList = "TrueAnswerLabelList";
        public const string C_Mark = "Mark";

        /// <summary>
        /// Backing fields start null, so a column that came back as DBNull or was never returned
        /// stays null (or keeps its earlier value) after parsing. Add and Update pass these values
        /// to the procedures as they are.
        /// </summary>
        private Nullable<long> lngSameExamDetailID = null;
        private Nullable<long> lngSameExamID = null;
        private Nullable<long> lngQuestionID = null;
        private Nullable<int> intOrderIndex = null;
        private String strAnswerIDList = null;
        private String strTrueAnswerIDList = null;
        private String strTrueAnswerLabelList = null;
        private Nullable<decimal> decMark = null;

        public Nullable<long> SameExamDetailID
        {
            set { lngSameExamDetailID = value; }
            get { return lngSameExamDetailID; }
        }
        public Nullable<long> SameExamID
        {
            set { lngSameExamID = value; }
            get { return lngSameExamID; }
        }
        public Nullable<long> QuestionID
        {
            set { lngQuestionID = value; }
            get { return lngQuestionID; }
        }
        public Nullable<int> OrderIndex
        {
            set { intOrderIndex = value; }
            get { return intOrderIndex; }
        }
        public String AnswerIDList
        {
            set { strAnswerIDList = value; }
            get { return strAnswerIDList; }
        }
        public String TrueAnswerIDList
        {
            set { strTrueAnswerIDList = value; }
            get { return strTrueAnswerIDList; }
        }
        public String TrueAnswerLabelList
        {
            set { strTrueAnswerLabelList = value; }
            get { return strTrueAnswerLabelList; }
        }
        public Nullable<decimal> Mark
        {
            set { decMark = value; }
            get { return decMark; }
        }
        /// <summary>
        /// Assigning a connection here makes every later call reuse it without opening or
        /// disconnecting it, so several objects can share one transaction. Assigning null goes back
        /// to a private connection per call.
        /// </summary>
        public IData IDB
        {
            set
            {
                objIData = value;
                bolIsExistIData = (value != null);
            }
            get { return objIData; }
        }
        /// <summary>
        /// Holds the last exception caught by any method. It is not cleared on success, so read it
        /// only after a false or null return.
        /// </summary>
        public Exception ErrorException
        {
            set { objErrorException = value; }
            get { return objErrorException; }
        }
        #endregion
        #region Public functions
        /// <summary>
        /// Fills fields from the current reader row. A field changes only when its column is
        /// present and not DBNull. Unknown columns are ignored, so a procedure may return extra or
        /// fewer columns.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // The loop index only decides whether the column exists. The value is then
                    // read by the constant name, so a column matching in a different letter case
                    // still relies on the reader's own name lookup.
                    if (reader.GetName(i).ToUpper().Equals(C_SameExamDetailID.ToUpper()) && !Convert.IsDBNull(reader[C_SameExamDetailID])) lngSameExamDetailID = Convert.ToInt64(reader[C_SameExamDetailID]);
                    if (reader.GetName(i).ToUpper().Equals(C_SameExamID.ToUpper()) && !Convert.IsDBNull(reader[C_SameExamID])) lngSameExamID = Convert.ToInt64(reader[C_SameExamID]);
                    if (reader.GetName(i).ToUpper().Equals(C_QuestionID.ToUpper()) && !Convert.IsDBNull(reader[C_QuestionID])) lngQuestionID = Convert.ToInt64(reader[C_QuestionID]);
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex])) intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
                    if (reader.GetName(i).ToUpper().Equals(C_AnswerIDList.ToUpper()) && !Convert.IsDBNull(reader[C_AnswerIDList])) strAnswerIDList = Convert.ToString(reader[C_AnswerIDList]);
                    if (reader.GetName(i).ToUpper().Equals(C_TrueAnswerIDList.ToUpper()) && !Convert.IsDBNull(reader[C_TrueAnswerIDList])) strTrueAnswerIDList = Convert.ToString(reader[C_TrueAnswerIDList]);
                    if (reader.GetName(i).ToUpper().Equals(C_TrueAnswerLabelList.ToUpper()) && !Convert.IsDBNull(reader[C_TrueAnswerLabelList])) strTrueAnswerLabelList = Convert.ToString(reader[C_TrueAnswerLabelList]);
                    if (reader.GetName(i).ToUpper().Equals(C_Mark.ToUpper()) && !Convert.IsDBNull(reader[C_Mark])) decMark = Convert.ToDecimal(reader[C_Mark]);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Passes the exception to SystemError along with the configured connection string,
                // keeps it in ErrorException and reports failure by returning false. Fields
                // already assigned before the failure keep their new values.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong EXM_SameExamDetail", ex);
                objErrorException = ex;
                return false;
            }
        }
        /// <summary>
        /// Unlike the reader overload, each column is indexed directly, so a table lacking any one
        /// of the eight columns throws. The exception is caught and false is returned after earlier
        /// fields were already set.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[C_SameExamDetailID])) lngSameExamDetailID = Convert.ToInt64(drw[C_SameExamDetailID]);
                if (!Convert.IsDBNull(drw[C_SameExamID])) lngSameExamID = Convert.ToInt64(drw[C_SameExamID]);
                if (!Convert.IsDBNull(drw[C_QuestionID])) lngQuestionID = Convert.ToInt64(drw[C_QuestionID]);
                if (!Convert.IsDBNull(drw[C_OrderIndex])) intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
                if (!Convert.IsDBNull(drw[C_AnswerIDList])) strAnswerIDList = Convert.ToString(drw[C_AnswerIDList]);
                if (!Convert.IsDBNull(drw[C_TrueAnswerIDList])) strTrueAnswerIDList = Convert.ToString(drw[C_TrueAnswerIDList]);
                if (!Convert.IsDBNull(drw[C_TrueAnswerLabelList])) strTrueAnswerLabelList = Convert.ToString(drw[C_TrueAnswerLabelList]);
                if (!Convert.IsDBNull(drw[C_Mark])) decMark = Convert.ToDecimal(drw[C_Mark]);
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong EXM_SameExamDetail", ex);
                objErrorException = ex;
                return false;
            }
        }
        /// <summary>
        /// Loads the row whose key is the current SameExamDetailID; that ID must be set first. It
        /// returns false when no row matches or parsing fails.
        /// </summary>
        public bool Get()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_SameExamDetail_GET");
                objIData.AddParameter(P_SameExamDetailID, lngSameExamDetailID);
                IDataReader read = objIData.ExecStoreToDataReader();
                // Only the first row is used. When there are zero rows, false is returned and
                // ErrorException is left unchanged, so "not found" cannot be told apart from an
                // older error.
                if (read.Read())
                {
                    if (Parse(read))
                    {
                        read.Close();
                        return true;
                    }
                }
                read.Close();
                return false;
            }
            catch (Exception ex)
            {
                // On a shared connection any failure rolls back the whole transaction and
                // disconnects it, which also ends the work of every other object sharing that
                // IData.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin EXM_SameExamDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }
        /// <summary>
        /// Returns a new loaded instance that reuses this object's shared connection, or null on
        /// failure with the inner error copied into ErrorException.
        /// </summary>
        public EXM_SameExamDetail Get(Nullable<long> lngSameExamDetailID)
        {
            EXM_SameExamDetail objEXM_SameExamDetail = new EXM_SameExamDetail();
            if (bolIsExistIData) objEXM_SameExamDetail.IDB = objIData;
            objEXM_SameExamDetail.SameExamDetailID = lngSameExamDetailID;
            if (objEXM_SameExamDetail.Get()) return objEXM_SameExamDetail;

            objErrorException = objEXM_SameExamDetail.ErrorException;
            // If the inner Get rolled back the shared transaction, its flag was cleared. This
            // object clears its own flag too, so it stops using the disconnected connection and
            // opens a fresh one next time.
            if (bolIsExistIData && !objEXM_SameExamDetail.bolIsExistIData)
                bolIsExistIData = false;
            return null;
        }
        /// <summary>
        /// Runs any named procedure with the given arguments, which are passed as one array to
        /// AddParameter, and discards any result. It returns true only when no exception occurred.
        /// </summary>
        public bool ExecNonQuery(String storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_SameExamDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }
        /// <summary>
        /// Returns null on failure, which differs from an empty table returned for zero rows.
        /// </summary>
        public DataTable GetDataTable(String storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_SameExamDetail", ex);
                objErrorException = ex;
                return null;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }
        /// <summary>
        /// No arguments are passed, so AddParameter receives an empty array.
        /// </summary>
        public DataTable GetAll()
        {
            return GetDataTable("EXM_SameExamDetail_GETALL");
        }
        public DataTable Search(params object[] pars)
        {
            return GetDataTable("EXM_SameExamDetail_SEARCH", pars);
        }
        /// <summary>
        /// Inserts the current values. SameExamDetailID is not sent; it is replaced by the
        /// procedure's single returned value.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_SameExamDetail_ADD");
                objIData.AddParameter(P_SameExamID, lngSameExamID);
                objIData.AddParameter(P_QuestionID, lngQuestionID);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_AnswerIDList, strAnswerIDList);
                objIData.AddParameter(P_TrueAnswerIDList, strTrueAnswerIDList);
                objIData.AddParameter(P_TrueAnswerLabelList, strTrueAnswerLabelList);
                objIData.AddParameter(P_Mark, decMark);
                // The procedure's result is converted to a long. A result that is not numeric
                // throws here and is reported as a failed add, even though the insert already ran.
                lngSameExamDetailID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin EXM_SameExamDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }
        /// <summary>
        /// Rewrites every column of the row identified by SameExamDetailID, so null fields are sent
        /// as nulls rather than being skipped.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_SameExamDetail_EDIT");
                objIData.AddParameter(P_SameExamDetailID, lngSameExamDetailID);
                objIData.AddParameter(P_SameExamID, lngSameExamID);
                objIData.AddParameter(P_QuestionID, lngQuestionID);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_AnswerIDList, strAnswerIDList);
                objIData.AddParameter(P_TrueAnswerIDList, strTrueAnswerIDList);
                objIData.AddParameter(P_TrueAnswerLabelList, strTrueAnswerLabelList);
                objIData.AddParameter(P_Mark, decMark);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_SameExamDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }
        /// <summary>
        /// Deletes by the current SameExamDetailID only; the other fields are not used.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_SameExamDetail_DELETE");
                objIData.AddParameter(P_SameExamDetailID, lngSameExamDetailID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin EXM_SameExamDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }
        /// <summary>
        /// Overwrites this object's ID before deleting, so the object refers to the deleted key
        /// afterwards.
        /// </summary>
        public bool Delete(Nullable<long> lngSameExamDetailID)
        {
            this.lngSameExamDetailID = lngSameExamDetailID;
            return Delete();
        }
        #endregion
        #region Private variables
        private IData objIData = null;
        /// <summary>
        /// True while objIData is borrowed, either from IDB or from BeginTransaction. While it is
        /// true, the methods leave the connection open in finally blocks.
        /// </summary>
        private bool bolIsExistIData = false;
        private Exception objErrorException = null;
        #endregion
        #region Contructors
        public EXM_SameExamDetail() { }
        /// <summary>
        /// Loads immediately but ignores Get's result, so callers must check ErrorException or the
        /// fields to know whether the row was found.
        /// </summary>
        public EXM_SameExamDetail(Nullable<long> lngSameExamDetailID)
        {
            this.lngSameExamDetailID = lngSameExamDetailID;
            Get();
        }
        #endregion
        #region Commit rollback
        /// <summary>
        /// Replaces any current connection with a new one, opens it and starts a transaction. Later
        /// calls on this object join that transaction until it is committed or rolled back. On
        /// failure the flag is left unchanged and nothing is passed to SystemError.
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
        /// Requires a connection from BeginTransaction or IDB. After committing it disconnects and
        /// clears the flag, so later calls open private connections again.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        /// <summary>
        /// Also called from every catch block in shared mode, so a single failed call ends the
        /// transaction; the caller must not commit afterwards.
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
