/*
 * Maps one row, keyed by a receipt ID and a re-register ID, onto typed fields, and runs stored
 * procedures to read, list, add, edit and delete such rows. Each database method either opens its
 * own IData from Data.CreateData and disconnects it in finally, or reuses the shared objIData and
 * leaves it open while bolIsExistIData is true. The IDB setter or BeginTransaction turns that flag
 * on, and CommitTransaction or RollBackTransaction turns it off, so several calls can share one
 * transaction when the caller begins it first and commits it last. Caught failures go to
 * ErrorException and are signalled by false or null, not thrown.
 */
using System;
using System.Data;
using JalvoZo;

namespace AccountObject
{
    public class ACC_ReceiptDetail2
    {
        #region Constructor, Constant, Variable, Property.
        /// <summary>
        /// Parameter names for the stored procedures; each is sent with the field of the same name.
        /// </summary>
        public const string P_ReceiptID = "@ReceiptID";
        public const string P_ReRegisterID = "@ReRegisterID";
        public const string P_Money = "@Money";
        public const string P_Description = "@Description";

        /// <summary>
        /// Column names looked up by both Parse overloads; the reader overload compares them
        /// ignoring case.
        /// </summary>
        public const string C_ReceiptID = "ReceiptID";
        public const string C_ReRegisterID = "ReRegisterID";
        public const string C_Money = "Money";
        public const string C_Description = "Description";

        /// <summary>
        /// Fields start null, and a parse overwrites one only when its column holds a non-null
        /// value, so values loaded earlier survive a DBNull column.
        /// </summary>
        private long? lngReceiptID = null;
        private long? lngReRegisterID = null;
        private decimal? decMoney = null;
        private string strDescription = null;

        /// <summary>
        /// Methods reuse objIData only while bolIsExistIData is true; otherwise each database
        /// method replaces it with a fresh instance.
        /// </summary>
        private JalvoZo.IData objIData = null;
        private bool bolIsExistIData = false;
        /// <summary>
        /// Holds the last caught exception; a later successful call does not clear it.
        /// </summary>
        private Exception objErrorException = null;

        public long? ReceiptID
        {
            get { return lngReceiptID; }
            set { lngReceiptID = value; }
        }

        public long? ReRegisterID
        {
            get { return lngReRegisterID; }
            set { lngReRegisterID = value; }
        }

        public decimal? Money
        {
            get { return decMoney; }
            set { decMoney = value; }
        }

        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }

        public JalvoZo.IData IDB
        {
            get { return objIData; }
            // A non-null value makes every later database call run on that IData without
            // disconnecting it; null goes back to one connection per call.
            set { objIData = value; bolIsExistIData = (value != null); }
        }

        public System.Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }

        public ACC_ReceiptDetail2()
        {
        }

        /// <summary>
        /// Loads at once through Get on its own connection, since no IData is set yet. The bool
        /// result is dropped, so a caller learns of a missing row or an error only from unchanged
        /// properties or ErrorException.
        /// </summary>
        public ACC_ReceiptDetail2(long? lngReceiptID,
            long? lngReRegisterID)
        {
            this.lngReceiptID = lngReceiptID;
            this.lngReRegisterID = lngReRegisterID;
            Get();
        }
        #endregion

        #region Method Parse
        /// <summary>
        /// Walks the reader's columns and reads a value by name only when the upper-cased column
        /// name matches a known column. Columns the result lacks are skipped, so a result holding
        /// only Money and Description leaves both keys unchanged.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_ReceiptID.ToUpper()) && !Convert.IsDBNull(reader[C_ReceiptID])) lngReceiptID = Convert.ToInt64(reader[C_ReceiptID]);
                    if (reader.GetName(i).ToUpper().Equals(C_ReRegisterID.ToUpper()) && !Convert.IsDBNull(reader[C_ReRegisterID])) lngReRegisterID = Convert.ToInt64(reader[C_ReRegisterID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Money.ToUpper()) && !Convert.IsDBNull(reader[C_Money])) decMoney = Convert.ToDecimal(reader[C_Money]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
                }
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong ACC_ReceiptDetail2", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Indexes all four columns directly, so a table lacking any of them throws inside the try
        /// and the method returns false; fields parsed before the failing column keep their new
        /// values.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[C_ReceiptID])) lngReceiptID = Convert.ToInt64(drw[C_ReceiptID]);
                if (!Convert.IsDBNull(drw[C_ReRegisterID])) lngReRegisterID = Convert.ToInt64(drw[C_ReRegisterID]);
                if (!Convert.IsDBNull(drw[C_Money])) decMoney = Convert.ToDecimal(drw[C_Money]);
                if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong ACC_ReceiptDetail2", ex);
                objErrorException = ex;
                return false;
            }
        }
        #endregion

        #region Method GET
        /// <summary>
        /// Runs ACC_ReceiptDetail2_GET with both keys and parses only the first row. False means no
        /// row, a failed parse or an exception; a failed parse sets ErrorException inside Parse.
        /// </summary>
        public bool Get()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptDetail2_GET");
                objIData.AddParameter(P_ReceiptID, lngReceiptID);
                objIData.AddParameter(P_ReRegisterID, lngReRegisterID);
                // The reader is closed explicitly on both normal return paths.
                IDataReader objDataReader = objIData.ExecStoreToDataReader();
                if (objDataReader.Read())
                {
                    if (Parse(objDataReader))
                    {
                        objDataReader.Close();
                        return true;
                    }
                }
                objDataReader.Close();
                return false;
            }
            catch (Exception ex)
            {
                // Inside a caller's transaction, a failure here rolls the whole transaction back
                // and clears the flag, so later calls on this object open their own connections.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin ACC_ReceiptDetail2", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Loads into a new instance, not this one, and hands over the shared IData when a
        /// transaction is active. If the child hits an exception, it has already rolled back and
        /// cleared its own flag, and copying that false here stops this object from reusing the
        /// ended transaction. When the row is simply missing, the child's flag stays true and the
        /// transaction is kept.
        /// </summary>
        public ACC_ReceiptDetail2 Get(long? lngReceiptID,
            long? lngReRegisterID)
        {
            ACC_ReceiptDetail2 objACC_ReceiptDetail2 = new ACC_ReceiptDetail2();

            if (bolIsExistIData) objACC_ReceiptDetail2.IDB = objIData;
            objACC_ReceiptDetail2.ReceiptID = lngReceiptID;
            objACC_ReceiptDetail2.ReRegisterID = lngReRegisterID;
            if (objACC_ReceiptDetail2.Get()) return objACC_ReceiptDetail2;
            else
            {
                objErrorException = objACC_ReceiptDetail2.ErrorException;
                if (bolIsExistIData) bolIsExistIData = objACC_ReceiptDetail2.bolIsExistIData;
                return null;
            }
        }
        #endregion

        #region Method SEARCH
        /// <summary>
        /// Runs any named stored procedure and passes the whole params array to AddParameter in one
        /// call; GetList shows the layout used here, a name followed by its value, repeated.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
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
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_ReceiptDetail2", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Handles the connection the same way as ExecNonQuery, but returns the procedure's result
        /// as a DataTable, or null after a caught exception.
        /// </summary>
        public System.Data.DataTable GetDataTable(string storeName, params object[] pars)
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
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_ReceiptDetail2", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// No extra arguments are given, so AddParameter receives an empty array.
        /// </summary>
        public DataTable GetAll()
        {
            return GetDataTable("ACC_ReceiptDetail2_GETALL");
        }

        public DataTable Search(params object[] pars)
        {
            return GetDataTable("ACC_ReceiptDetail2_SEARCH", pars);
        }
        #endregion

        #region Method ADD
        /// <summary>
        /// Sends all four fields, nulls included, to ACC_ReceiptDetail2_ADD. True only means
        /// nothing threw, because the affected row count is never checked.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptDetail2_ADD");
                objIData.AddParameter(P_ReceiptID, lngReceiptID);
                objIData.AddParameter(P_ReRegisterID, lngReRegisterID);
                objIData.AddParameter(P_Money, decMoney);
                objIData.AddParameter(P_Description, strDescription);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin ACC_ReceiptDetail2", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion

        #region Method UPDATE
        /// <summary>
        /// Same parameters and the same true/false rule as Add, against ACC_ReceiptDetail2_EDIT.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptDetail2_EDIT");
                objIData.AddParameter(P_ReceiptID, lngReceiptID);
                objIData.AddParameter(P_ReRegisterID, lngReRegisterID);
                objIData.AddParameter(P_Money, decMoney);
                objIData.AddParameter(P_Description, strDescription);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin ACC_ReceiptDetail2", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion

        #region Method DELETE
        /// <summary>
        /// objACC_ReceiptDetail2.Delete();
        /// </summary>
        public bool Delete()
        {
            // Only the two keys are sent; Money and Description take no part.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptDetail2_DELETE");
                objIData.AddParameter(P_ReceiptID, lngReceiptID);
                objIData.AddParameter(P_ReRegisterID, lngReRegisterID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin ACC_ReceiptDetail2", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// objACC_ReceiptDetail2.Delete(lngReceiptID,lngReRegisterID);
        /// </summary>
        public bool Delete(long? lngReceiptID,
            long? lngReRegisterID)
        {
            // The keys are written to this object before delegating, so they stay changed whether
            // or not the delete succeeds.
            this.lngReceiptID = lngReceiptID;
            this.lngReRegisterID = lngReRegisterID;
            return Delete();
        }
        #endregion

        #region Transaction
        /// <summary>
        /// Always creates a new IData, replacing any shared one, and turns the flag on only after
        /// both Connect and BeginTransaction succeed. On failure, the flag keeps its old value and
        /// no rollback is attempted.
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
        /// Needs objIData to be set by BeginTransaction or IDB first, since it is used without a
        /// check. Clearing the flag returns later calls to one connection each.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Every catch block also calls this while the flag is true, so a single failed step ends
        /// the caller's whole transaction.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion

        /// <summary>
        /// Only ReceiptID goes to ACC_ReceiptDetail2_DeleteOfReceipt; the re-register key held by
        /// this object is not passed.
        /// </summary>
        public bool DeleteOfReceipt()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptDetail2_DeleteOfReceipt");
                objIData.AddParameter(P_ReceiptID, lngReceiptID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin ACC_ReceiptDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        public System.Data.DataTable GetList(long studentID, long? receiptID, int? receiptSegmentGroupID)
        {
            // A lifted comparison on a nullable int: 4 gives true, while null or any other value,
            // such as 3, gives false, so a missing group never sets IsExamRegister.
            bool IsExamRegister = (receiptSegmentGroupID == 4);
            return GetDataTable("[ACC_ReceiptDetail2_GetList]"
                , "@StudentID"
                , studentID
                , P_ReceiptID
                , receiptID
                , "@ReceiptSegmentGroupID"
                , receiptSegmentGroupID
                , "@IsExamRegister"
                , IsExamRegister);
        }
    }
}
