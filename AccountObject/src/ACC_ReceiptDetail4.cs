/*
 * Persists one receipt detail that links a receipt ID to a RegisterGraduationPracticeID, with an
 * amount and a description, through stored procedures whose names begin with ACC_ReceiptDetail4_.
 * Values travel from the properties into Add, Update, Delete and Get as parameters. They come back
 * from Get, Parse and the DataTable methods as columns. Each database method uses bolIsExistIData
 * to decide whether to open and close its own IData or reuse one shared through IDB or
 * BeginTransaction; CommitTransaction and RollBackTransaction end that sharing. Errors from the
 * database work are caught and surface through ErrorException and a false or null result.
 */
using System;
using System.Data;
using JalvoZo;
using System.Data.SqlClient;

namespace AccountObject
{
    public class ACC_ReceiptDetail4
    {
        /// <summary>
        /// These are the parameter names sent to the procedures, and the matching C_ constants name
        /// the columns read back; each must equal the name the stored procedure uses.
        /// </summary>
        public const string P_ReceiptID = "@ReceiptID";
        public const string P_RegisterGraduationPracticeID = "@RegisterGraduationPracticeID";
        public const string P_Money = "@Money";
        public const string P_Description = "@Description";
        public const string C_ReceiptID = "ReceiptID";
        public const string C_RegisterGraduationPracticeID = "RegisterGraduationPracticeID";
        public const string C_Money = "Money";
        public const string C_Description = "Description";

        #region Properties
        public bool DeleteOfReceipt()
        {
            // Captured once at entry; true means an outer caller owns objIData, so this method
            // neither rolls it back nor disconnects it.
            bool bolResult = bolIsExistIData;
            if (!bolResult)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptDetail4_DeleteOfReceipt");
                objIData.AddParameter(P_ReceiptID, lngReceiptID);

                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                // With a private connection, the catch calls RollBackTransaction, which
                // disconnects and clears bolIsExistIData.
                if (!bolResult)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin ACC_ReceiptDetail4", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolResult)
                    objIData.Disconnect();
            }
        }

        #region Custom GetList method
        /// <summary>
        /// Builds the name/value pairs for [ACC_ReceiptDetail4_GetList]. studentID is required,
        /// receiptID may be null, and the segment group is ReceiptSegmentGroup.ThucTapTotNghiep, a
        /// different value from the one ACC_ReceiptDetail3.GetList sends.
        /// </summary>
        public DataTable GetList(long studentID, long? receiptID)
        {
            string spName = "[ACC_ReceiptDetail4_GetList]";
            return GetDataTable(spName, "@StudentID", studentID, P_ReceiptID, receiptID, "@ReceiptSegmentGroupID", ReceiptSegmentGroup.ThucTapTotNghiep);
        }
        #endregion

        #region Additional properties
        /// <summary>
        /// The fields are nullable so an unloaded or unset value differs from zero; Parse never
        /// writes null back into them.
        /// </summary>
        private long? lngReceiptID = null;
        private long? lngRegisterGraduationPracticeID = null;
        private decimal? decMoney = null;
        private string strDescription = null;
        #endregion

        /// <summary>
        /// While bolIsExistIData is false, this is replaced on every database call; while it is
        /// true, it is reused as it is.
        /// </summary>
        private IData objIData = null;
        private bool bolIsExistIData = false;

        /// <summary>
        /// Holds the last caught exception; a later successful call does not clear it.
        /// </summary>
        private Exception objErrorException = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Creator
        /// </summary>
        public ACC_ReceiptDetail4()
        {
        }

        /// <summary>
        /// Creator with paramaters
        /// </summary>
        public ACC_ReceiptDetail4(long? lngReceiptID, long? lngRegisterGraduationPracticeID)
        {
            // Loads immediately through Get, whose bool result is dropped. Money and Description
            // stay null when no row matched, and ErrorException tells whether an error occurred.
            this.lngReceiptID = lngReceiptID;
            this.lngRegisterGraduationPracticeID = lngRegisterGraduationPracticeID;

            Get();
        }
        #endregion

        #region Public properties
        public long? ReceiptID
        {
            set
            {
                lngReceiptID = value;
            }
            get
            {
                return lngReceiptID;
            }
        }

        public long? RegisterGraduationPracticeID
        {
            set
            {
                lngRegisterGraduationPracticeID = value;
            }
            get
            {
                return lngRegisterGraduationPracticeID;
            }
        }

        public decimal? Money
        {
            set
            {
                decMoney = value;
            }
            get
            {
                return decMoney;
            }
        }

        public string Description
        {
            set
            {
                strDescription = value;
            }
            get
            {
                return strDescription;
            }
        }

        #region IData: Property
        /// <summary>
        /// Get, Set property IDB
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            set
            {
                objIData = value;
                // A non-null value switches this object to reuse the given IData and leave it
                // open; null makes it open its own again. Example: b.IDB = a.IDB after
                // a.BeginTransaction() makes b.Add run in a's transaction.
                bolIsExistIData = (value != null);
            }
        }
        #endregion
        /// <summary>
        /// The setter lets a caller clear a stored error before a new call, since the methods only
        /// ever set it.
        /// </summary>
        public Exception ErrorException
        {
            set
            {
                objErrorException = value;
            }
            get
            {
                return objErrorException;
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Parse IDataReader
        /// </summary>
        /// <param name="reader">IDataReader</param>
        /// <returns>boolean</returns>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Walks the fields, compares each upper-cased name to the C_ constants so "money"
                // matches C_Money, then reads the value by the constant's name. A DBNull value or
                // an absent column leaves the field unchanged. Example: a row with ReceiptID 12
                // and Description DBNull sets lngReceiptID to 12 and keeps strDescription.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_ReceiptID.ToUpper()) && !Convert.IsDBNull(reader[C_ReceiptID]))
                        lngReceiptID = Convert.ToInt64(reader[C_ReceiptID]);
                    if (reader.GetName(i).ToUpper().Equals(C_RegisterGraduationPracticeID.ToUpper()) && !Convert.IsDBNull(reader[C_RegisterGraduationPracticeID]))
                        lngRegisterGraduationPracticeID = Convert.ToInt64(reader[C_RegisterGraduationPracticeID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Money.ToUpper()) && !Convert.IsDBNull(reader[C_Money]))
                        decMoney = Convert.ToDecimal(reader[C_Money]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
                }
                return true;
            }
            catch (Exception objEx)
            {
                // Conversion failures land here, such as a Money value that Convert.ToDecimal
                // rejects; fields converted before it stay assigned.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong ACC_ReceiptDetail4", objEx);
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Parse DataRow
        /// </summary>
        public bool Parse(DataRow drw)
        {
            // Reads all four columns by name without checking that they exist, so a DataRow from a
            // table lacking one throws inside try and the method returns false.
            try
            {
                if (!Convert.IsDBNull(drw[C_ReceiptID]))
                    lngReceiptID = Convert.ToInt64(drw[C_ReceiptID]);
                if (!Convert.IsDBNull(drw[C_RegisterGraduationPracticeID]))
                    lngRegisterGraduationPracticeID = Convert.ToInt64(drw[C_RegisterGraduationPracticeID]);
                if (!Convert.IsDBNull(drw[C_Money]))
                    decMoney = Convert.ToDecimal(drw[C_Money]);
                if (!Convert.IsDBNull(drw[C_Description]))
                    strDescription = Convert.ToString(drw[C_Description]);
                return true;
            }
            catch (Exception objEx)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong ACC_ReceiptDetail4", objEx);
                objErrorException = objEx;
                return false;
            }
        }

        #region ExecStore
        /// <summary>
        /// Runs ACC_ReceiptDetail4_GET with both keys and parses only the first row. No row gives
        /// false with ErrorException untouched, so a missing record and an error differ only by
        /// that field.
        /// </summary>
        public bool Get()
        {
            bool bolResult = bolIsExistIData;
            if (!bolResult)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptDetail4_GET");
                objIData.AddParameter(P_ReceiptID, lngReceiptID);
                objIData.AddParameter(P_RegisterGraduationPracticeID, lngRegisterGraduationPracticeID);

                //Read data
                IDataReader reader = objIData.ExecStoreToDataReader();
                if (reader.Read())
                {
                    // The reader is closed on each return path so it is released before finally
                    // may disconnect.
                    if (Parse(reader))
                    {
                        reader.Close();
                        return true;
                    };
                }
                reader.Close();
                return false;
            }
            catch (Exception objEx)
            {
                if (!bolResult)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin ACC_ReceiptDetail4", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolResult)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Works on a fresh instance, passing along the shared IData when one is held so the lookup
        /// joins the open transaction; this instance's own fields stay unchanged. A null result
        /// means no row or an error, and ErrorException is overwritten with the child's, which is
        /// null for a missing row.
        /// </summary>
        public ACC_ReceiptDetail4 Get(long? lngReceiptID, long? lngRegisterGraduationPracticeID)
        {
            ACC_ReceiptDetail4 objACC_ReceiptDetail = new ACC_ReceiptDetail4();
            if (bolIsExistIData)
                objACC_ReceiptDetail.IDB = objIData;
            objACC_ReceiptDetail.ReceiptID = lngReceiptID;
            objACC_ReceiptDetail.RegisterGraduationPracticeID = lngRegisterGraduationPracticeID;
            if (objACC_ReceiptDetail.Get())
                return objACC_ReceiptDetail;
            else
            {
                objErrorException = objACC_ReceiptDetail.ErrorException;
                return null;
            }
        }

        /// <summary>
        /// Runs any procedure; pars go as one array to AddParameter, in the name, value layout
        /// GetList uses. It returns true once ExecNonQuery completes, whatever rows were affected.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            bool bolResult = bolIsExistIData;
            if (!bolResult)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (!bolResult)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_ReceiptDetail4", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolResult)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Returns the procedure's result as a DataTable; null signals an error, so callers must
        /// test for null before reading Rows.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            bool bolResult = bolIsExistIData;
            if (!bolResult)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objEx)
            {
                if (!bolResult)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_ReceiptDetail4", objEx);
                objErrorException = objEx;
                return null;
            }
            finally
            {
                if (!bolResult)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Takes no parameters; the empty params array goes straight to AddParameter.
        /// </summary>
        public DataTable GetAll()
        {
            return GetDataTable("ACC_ReceiptDetail4_GETALL");
        }

        /// <summary>
        /// pars pass through unchanged, so their layout must fit ACC_ReceiptDetail4_SEARCH.
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            return GetDataTable("ACC_ReceiptDetail4_SEARCH", pars);
        }

        /// <summary>
        /// Sends both keys plus Money and Description exactly as held, nulls included, so set them
        /// through the properties first.
        /// </summary>
        public bool Add()
        {
            bool bolResult = bolIsExistIData;
            if (!bolResult)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptDetail4_ADD");
                objIData.AddParameter(P_ReceiptID, lngReceiptID);
                objIData.AddParameter(P_RegisterGraduationPracticeID, lngRegisterGraduationPracticeID);
                objIData.AddParameter(P_Money, decMoney);
                objIData.AddParameter(P_Description, strDescription);

                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (!bolResult)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin ACC_ReceiptDetail4", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolResult)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Sends the same four parameters as Add, but to ACC_ReceiptDetail4_EDIT: the two keys
        /// along with the new Money and Description.
        /// </summary>
        public bool Update()
        {
            bool bolResult = bolIsExistIData;
            if (!bolResult)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptDetail4_EDIT");
                objIData.AddParameter(P_ReceiptID, lngReceiptID);
                objIData.AddParameter(P_RegisterGraduationPracticeID, lngRegisterGraduationPracticeID);
                objIData.AddParameter(P_Money, decMoney);
                objIData.AddParameter(P_Description, strDescription);

                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (!bolResult)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin ACC_ReceiptDetail4", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolResult)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Deletes using both keys as they are currently held in this instance.
        /// </summary>
        public bool Delete()
        {
            bool bolResult = bolIsExistIData;
            if (!bolResult)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptDetail4_DELETE");
                objIData.AddParameter(P_ReceiptID, lngReceiptID);
                objIData.AddParameter(P_RegisterGraduationPracticeID, lngRegisterGraduationPracticeID);

                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (!bolResult)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin ACC_ReceiptDetail4", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolResult)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Copies the arguments into this instance's keys first, so they remain there after the
        /// call.
        /// </summary>
        public bool Delete(long? lngReceiptID, long? lngRegisterGraduationPracticeID)
        {
            this.lngReceiptID = lngReceiptID;
            this.lngRegisterGraduationPracticeID = lngRegisterGraduationPracticeID;
            return Delete();
        }
        #endregion

        #region Transaction
        /// <summary>
        /// Creates a new IData on each call, discarding any previous one, then connects and begins
        /// a transaction; bolIsExistIData becomes true only when both succeed. Failures go to
        /// ErrorException but not to SystemError. Callers finish with one of CommitTransaction or
        /// RollBackTransaction.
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
                objErrorException = objEx;
                return false;
            }
        }
        /// <summary>
        /// Commits, disconnects and clears the flag so later calls open their own connections.
        /// There is no null check, so calling it without a prior BeginTransaction or IDB assignment
        /// throws. Objects that were handed this IData through IDB keep their flag set.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        /// <summary>
        /// Rolls back, disconnects and clears the flag; the catch blocks call it only when the
        /// method created its own IData.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion
        #endregion
    }
}
