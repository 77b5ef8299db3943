/*
 * Maps one exam-grouping record to stored procedures: private fields hold the row's values, P_
 * constants name the procedure parameters and C_ constants name the result columns read back by
 * the two Parse overloads. Every database method follows one pattern. With no shared IData
 * attached, it creates its own connection and disconnects it in finally. With one attached, it
 * reuses it and leaves it open. A shared connection is attached through BeginTransaction or the
 * IDB setter and detached by CommitTransaction or RollBackTransaction. Failures are not thrown to
 * the caller: they are logged through SystemError, stored in ErrorException and reported as false
 * or null.
 */
using System;
using System.Data;
using JalvoZo;

namespace ExamObject
{
    public class EXM_SameExam
    {
        #region EXM_SameExam Members
        private int? intQuantity = null;
        /// <summary>
        /// arguments @Quantity
        /// </summary>
        public const string P_Quantity = "@Quantity";

        /// <summary>
        /// column name Quantity
        /// </summary>
        public const string C_Quantity = "Quantity";

        /// <summary>
        /// Key of the record: Get, Update and Delete send it, while Add and AutoCreateOneExam
        /// overwrite it with the value their procedure returns.
        /// </summary>
        private long? lngSameExamID = null;
        /// <summary>
        /// arguments @SameExamID
        /// </summary>
        public const string P_SameExamID = "@SameExamID";

        private int? intSameExamCode = null;
        /// <summary>
        /// arguments @SameExamCode
        /// </summary>
        public const string P_SameExamCode = "@SameExamCode";

        /// <summary>
        /// Exam the record belongs to; it is sent by Add, Update and both AutoCreate methods.
        /// </summary>
        private long? lngExamID = null;
        /// <summary>
        /// arguments @ExamID
        /// </summary>
        public const string P_ExamID = "@ExamID";

        /// <summary>
        /// Not nullable, so a record that was never parsed or set still sends false to Add and
        /// Update rather than a null.
        /// </summary>
        private bool bolIsActived = false;
        /// <summary>
        /// arguments @IsActived
        /// </summary>
        public const string P_IsActived = "@IsActived";

        private DateTime? dtmCreatedDate = null;
        /// <summary>
        /// arguments @CreatedDate
        /// </summary>
        public const string P_CreatedDate = "@CreatedDate";

        /// <summary>
        /// Sent by Add and both AutoCreate methods; Update does not send it and sends
        /// strUpdatedUser instead.
        /// </summary>
        private string strCreatedUser = null;
        /// <summary>
        /// arguments @CreatedUser
        /// </summary>
        public const string P_CreatedUser = "@CreatedUser";

        private DateTime? dtmUpdatedDate = null;
        /// <summary>
        /// arguments @UpdatedDate
        /// </summary>
        public const string P_UpdatedDate = "@UpdatedDate";

        private string strUpdatedUser = null;
        /// <summary>
        /// arguments @UpdatedUser
        /// </summary>
        public const string P_UpdatedUser = "@UpdatedUser";

        //coloumn
        /// <summary>
        /// column name SameExamID
        /// </summary>
        public const string C_SameExamID = "SameExamID";

        /// <summary>
        /// column name SameExamCode
        /// </summary>
        public const string C_SameExamCode = "SameExamCode";

        /// <summary>
        /// column name ExamID
        /// </summary>
        public const string C_ExamID = "ExamID";

        /// <summary>
        /// column name IsActived
        /// </summary>
        public const string C_IsActived = "IsActived";

        /// <summary>
        /// column name CreatedDate
        /// </summary>
        public const string C_CreatedDate = "CreatedDate";

        /// <summary>
        /// column name CreatedUser
        /// </summary>
        public const string C_CreatedUser = "CreatedUser";

        /// <summary>
        /// column name UpdatedDate
        /// </summary>
        public const string C_UpdatedDate = "UpdatedDate";

        /// <summary>
        /// column name UpdatedUser
        /// </summary>
        public const string C_UpdatedUser = "UpdatedUser";
       

        #endregion

        #region Contructor

        /// <summary>
        /// Connection used by every database method: either a private one created per call or a
        /// shared one attached through IDB or BeginTransaction.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True while objIData is shared. Methods then skip Data.CreateData and Disconnect, and a
        /// failure rolls the shared transaction back; CommitTransaction and RollBackTransaction
        /// reset it to false.
        /// </summary>
        private bool bolIsExistIData = false;

        /// <summary>
        /// private Exception
        /// </summary>
        private Exception objErrorException = null;

        #region AutoCreate
        /// <summary>
        /// Runs the auto-create procedure with ExamID and CreatedUser from the fields and the given
        /// quantity, which is passed as is, null included; nothing is read back, so the created
        /// rows are not loaded into this object.
        /// </summary>
        public bool AutoCreateExam(int? quantity)
        {

            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_SameExam_AutoCreate");
                objIData.AddParameter(P_ExamID, lngExamID);
                objIData.AddParameter(P_Quantity, quantity);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // Inside a shared transaction, a failure rolls back everything done on it so far
                // and detaches it, so the next call on this object opens its own connection.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_DoneExam", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Creates one record for ExamID and stores the value the procedure returns as SameExamID;
        /// the other fields are left untouched.
        /// </summary>
        public bool AutoCreateOneExam()
        {

            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_SameExam_AutoCreateOne");
                objIData.AddParameter(P_ExamID, lngExamID);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // A returned value that Convert.ToInt64 cannot parse throws here and is reported
                // as false.
                this.lngSameExamID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_DoneExam", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion
        /// <summary>
        /// SameExamID
        /// </summary>
        /// <value>Kiểu dữ liệu long</value>
        /// <returns>Kiểu dữ liệu long</returns>
        public long? SameExamID
        {
            set { this.lngSameExamID = value; }
            get { return lngSameExamID; }
        }

        /// <summary>
        /// SameExamCode
        /// </summary>
        /// <value>Kiểu dữ liệu int</value>
        /// <returns>Kiểu dữ liệu int</returns>
        public int? SameExamCode
        {
            set { this.intSameExamCode = value; }
            get { return intSameExamCode; }
        }

        /// <summary>
        /// ExamID
        /// </summary>
        /// <value>Kiểu dữ liệu long</value>
        /// <returns>Kiểu dữ liệu long</returns>
        public long? ExamID
        {
            set { this.lngExamID = value; }
            get { return lngExamID; }
        }

        /// <summary>
        /// IsActived
        /// </summary>
        /// <value>Kiểu dữ liệu bool</value>
        /// <returns>Kiểu dữ liệu bool</returns>
        public bool IsActived
        {
            set { this.bolIsActived = value; }
            get { return bolIsActived; }
        }

        /// <summary>
        /// CreatedDate
        /// </summary>
        /// <value>Kiểu dữ liệu DateTime</value>
        /// <returns>Kiểu dữ liệu DateTime</returns>
        public DateTime? CreatedDate
        {
            set { this.dtmCreatedDate = value; }
            get { return dtmCreatedDate; }
        }

        /// <summary>
        /// CreatedUser
        /// </summary>
        /// <value>Kiểu dữ liệu string</value>
        /// <returns>Kiểu dữ liệu string</returns>
        public string CreatedUser
        {
            set { this.strCreatedUser = value; }
            get { return strCreatedUser; }
        }

        /// <summary>
        /// UpdatedDate
        /// </summary>
        /// <value>Kiểu dữ liệu DateTime</value>
        /// <returns>Kiểu dữ liệu DateTime</returns>
        public DateTime? UpdatedDate
        {
            set { this.dtmUpdatedDate = value; }
            get { return dtmUpdatedDate; }
        }

        /// <summary>
        /// UpdatedUser
        /// </summary>
        /// <value>Kiểu dữ liệu string</value>
        /// <returns>Kiểu dữ liệu string</returns>
        public string UpdatedUser
        {
            set { this.strUpdatedUser = value; }
            get { return strUpdatedUser; }
        }

        /// <summary>
        /// Setting a non-null IData makes every later call reuse it without disconnecting it,
        /// leaving its lifetime to the caller; setting null makes calls create their own connection
        /// again. The getter exposes the shared connection so another object can join the same
        /// transaction.
        /// </summary>
        public IData IDB
        {
            set { objIData = value; ; bolIsExistIData = value == null ? false : true; }
            get { return objIData; }
        }

        /// <summary>
        /// Holds the last exception caught by any method and is never cleared on success, so read
        /// it only after a call returned false or null.
        /// </summary>
        public Exception ErrorException
        {
            set { objErrorException = value; }
            get { return objErrorException; }
        }
        #endregion

        #region Method

        /// <summary>
        /// Parse IDataReader
        /// </summary>
        /// <param name="reader">Kiểu IDataReader</param>
        /// <returns>Ket qua la kiểu bool</returns>
        public bool Parse(IDataReader reader)
        {
            try
            {


                // Walks the reader's columns and fills a field only when a column of that name is
                // present, compared case-insensitively through ToUpper, and its value is not
                // DBNull; missing or null columns keep the field's earlier value.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_SameExamID.ToUpper()) && !Convert.IsDBNull(reader[C_SameExamID]))
                        lngSameExamID = Convert.ToInt64(reader[C_SameExamID]);
                    if (reader.GetName(i).ToUpper().Equals(C_SameExamCode.ToUpper()) && !Convert.IsDBNull(reader[C_SameExamCode]))
                        intSameExamCode = Convert.ToInt32(reader[C_SameExamCode]);
                    if (reader.GetName(i).ToUpper().Equals(C_ExamID.ToUpper()) && !Convert.IsDBNull(reader[C_ExamID]))
                        lngExamID = Convert.ToInt64(reader[C_ExamID]);
                    // A value Convert cannot turn into the field's type throws and ends the loop
                    // through the catch, and fields already set from earlier columns keep their
                    // new values.
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
                        bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }


                // True once every column is visited, even when none of them matched a known name.
                return true;
            }
            catch (Exception ex)
            {
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong EXM_SameExam", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Parse DataRow
        /// </summary>
        /// <param name="drw">Kiểu DataRow</param>
        /// <returns>Ket qua la kiểu bool</returns>
        public bool Parse(DataRow drw)
        {
            // Unlike the reader overload, each column is looked up directly, so a row lacking any
            // one of the eight columns makes the DataRow indexer throw and the method returns
            // false, with the fields before it already assigned.
            try
            {


                if (!Convert.IsDBNull(drw[C_SameExamID]))
                    lngSameExamID = Convert.ToInt64(drw[C_SameExamID]);
                if (!Convert.IsDBNull(drw[C_SameExamCode]))
                    intSameExamCode = Convert.ToInt32(drw[C_SameExamCode]);
                if (!Convert.IsDBNull(drw[C_ExamID]))
                    lngExamID = Convert.ToInt64(drw[C_ExamID]);
                if (!Convert.IsDBNull(drw[C_IsActived]))
                    bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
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
            catch (Exception ex)
            {
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong EXM_SameExam", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Get data
        /// </summary>
        /// <returns>Ket qua la kiểu bool</returns>
        #region Get
        public bool Get()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {

                // Loads the record whose key is SameExamID into this object; a null key is passed
                // to the procedure as is.
                objIData.CreateNewStoredProcedure("EXM_SameExam_GET");
                objIData.AddParameter(P_SameExamID, lngSameExamID);
                System.Data.IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is used. An empty result returns false without touching the
                // fields, and because Read is evaluated first, Parse never runs on an unpositioned
                // reader.
                if (reader.Read() && Parse(reader))
                {
                    reader.Close();
                    return true;
                }
                reader.Close();
                return false;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin EXM_SameExam", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Get data
        /// </summary>
        /// <param name="lngSameExamID">Kiểu dữ liệu long</param>
        /// <returns>Ket qua la kiểu EXM_SameExam</returns>
        public EXM_SameExam Get(long? lngSameExamID)
        {
            // Returns a fresh object rather than filling this one; when this object holds a shared
            // connection, the new one joins it so the lookup runs inside the same transaction.
            EXM_SameExam objEXM_SameExam = new EXM_SameExam();
            if (bolIsExistIData) objEXM_SameExam.IDB = objIData;
            objEXM_SameExam.SameExamID = lngSameExamID;
            if (objEXM_SameExam.Get()) return objEXM_SameExam;
            // A failed lookup copies the inner error here so the caller can read it from this
            // object.
            objErrorException = objEXM_SameExam.ErrorException;
            // If the inner Get rolled back the shared transaction, it cleared its own flag;
            // clearing this one too stops this object from reusing the now disconnected
            // connection.
            if (bolIsExistIData && !objEXM_SameExam.bolIsExistIData)
                bolIsExistIData = false;
            return null;
        }
        #endregion

        /// <summary>
        /// Excute a query
        /// </summary>
        /// <param name="storeName">Kiểu dữ liệu string</param>
        /// <param name="pars">Kiểu dữ liệu object[]</param>
        /// <returns>Ket qua la kiểu bool</returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Runs any named procedure, handing all the given parameters to IData.AddParameter in
            // one call; with no shared connection it opens and closes its own.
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
                new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_SameExam", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Excute a query
        /// </summary>
        /// <param name="storeName">Kiểu dữ liệu string</param>
        /// <param name="pars">Kiểu dữ liệu object[]</param>
        /// <returns>Ket qua la kiểu DataTable</returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // Returns null on failure, so a caller tells a failed call from an empty table by
                // checking for null.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_SameExam", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Retrive all data of table
        /// </summary>
        /// <returns>DataTable</returns>
        #region Select
        public DataTable GetAll()
        {
            // Takes no parameters; an error yields null, as in GetDataTable.
            return GetDataTable("EXM_SameExam_GETALL");
        }

        /// <summary>
        /// Search data
        /// </summary>
        /// <param name="pars">Kiểu dữ liệu object[]</param>
        /// <returns>Ket qua la kiểu DataTable</returns>
        public DataTable Search(params object[] pars)
        {
            // The arguments go unchanged to GetDataTable, so their layout is whatever
            // IData.AddParameter expects.
            return GetDataTable("EXM_SameExam_SEARCH", pars);
        }
        #endregion
        /// <summary>
        /// Add new
        /// </summary>
        /// <returns>Ket qua la kiểu bool</returns>
        #region Insert, Update, Delete
        public bool Add()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // Only the code, exam, active flag and creator are sent; CreatedDate, UpdatedDate
                // and UpdatedUser are not.
                objIData.CreateNewStoredProcedure("EXM_SameExam_ADD");

                objIData.AddParameter(P_SameExamCode, intSameExamCode);
                objIData.AddParameter(P_ExamID, lngExamID);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The procedure's returned value becomes the new SameExamID, so after a true
                // result this object can be used directly for Update or Delete.
                this.lngSameExamID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin EXM_SameExam", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <returns>Ket qua la kiểu bool</returns>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // Sends the key with the editable fields and UpdatedUser; CreatedUser and both
                // dates are not sent.
                objIData.CreateNewStoredProcedure("EXM_SameExam_EDIT");
                objIData.AddParameter(P_SameExamID, lngSameExamID);
                objIData.AddParameter(P_SameExamCode, intSameExamCode);
                objIData.AddParameter(P_ExamID, lngExamID);
                objIData.AddParameter(P_IsActived, bolIsActived);

                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                // The result of ExecNonQuery is not checked, so true means only that the call
                // completed, not that a row with this key was changed.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_SameExam", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Delete
        /// </summary>
        /// <returns>Ket qua la kiểu bool</returns>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_SameExam_DELETE");
                // Only the key is sent; a null SameExamID is passed as is.
                objIData.AddParameter(P_SameExamID, lngSameExamID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin EXM_SameExam", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Delete EXM_SameExam
        /// </summary>
        /// <param name="lngSameExamID">Kiểu dữ liệu long</param>
        /// <returns>Ket qua la kiểu bool</returns>
        public bool Delete(long? lngSameExamID)
        {
            // The given key replaces this object's SameExamID and stays there whether or not the
            // delete succeeds.
            this.lngSameExamID = lngSameExamID;
            return Delete();
        }


        #endregion

        #region Transaction
        public bool BeginTransaction()
        {
            // Creates a new IData on every call, replacing any connection this object held before.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();

                // The flag is set only after both Connect and BeginTransaction succeed; on failure
                // it keeps its earlier value, and the error is stored but not logged.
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
        /// Requires a prior successful BeginTransaction or IDB assignment, since objIData is used
        /// without a null check; afterwards, calls go back to private connections.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();

            bolIsExistIData = false;
        }

        /// <summary>
        /// Every catch block calls this while a connection is shared, so one failed step undoes all
        /// earlier steps on that transaction.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();

            bolIsExistIData = false;
        }
        #endregion

        /// <summary>
        /// Leaves every field at its default: the nullable ones null, IsActived false and no shared
        /// connection.
        /// </summary>
        public EXM_SameExam()
        {
        }

        /// <summary>
        /// Loads the record at once through Get on a private connection. A failure is not thrown;
        /// it leaves the other fields at their defaults and puts the cause in ErrorException.
        /// </summary>
        public EXM_SameExam(long? lngSameExamID)
        {
            this.lngSameExamID = lngSameExamID;
            Get();
        }

        #endregion
    }
}
