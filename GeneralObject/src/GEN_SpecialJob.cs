/*
 * Represents one special-job record and moves it between memory and the database through stored
 * procedures. The record's twelve values sit in private fields behind plain properties. The two
 * Parse overloads fill those fields from a data reader or a DataRow. Get, Add, Update and Delete
 * each send the fields as named parameters through an IData object. Each operation either opens
 * and disconnects its own IData or, once IDB is set or BeginTransaction succeeds, reuses one
 * shared IData that stays open until CommitTransaction or RollBackTransaction. Failures are logged
 * through SystemError, kept in ErrorException and reported as false or null rather than thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;

namespace GeneralObject
{
    /// <summary>
    /// ĐỐI TƯỢNG SPECIALJOB
    /// </summary>
    public class GEN_SpecialJob
    {
        /// <summary>
        /// Khai báo hằng
        /// </summary>
        //SpecialJobID
        public const string P_SpecialJobID = "@SpecialJobID";

        //SpecialJobCode
        public const string P_SpecialJobCode = "@SpecialJobCode";

        //SpecialJobName
        public const string P_SpecialJobName = "@SpecialJobName";

        //Description
        public const string P_Description = "@Description";

        //OrderIndex
        public const string P_OrderIndex = "@OrderIndex";

        //IsDefault
        public const string P_IsDefault = "@IsDefault";

        //IsActived
        public const string P_IsActived = "@IsActived";

        //IsSystem
        public const string P_IsSystem = "@IsSystem";

        //CreatedDate
        public const string P_CreatedDate = "@CreatedDate";

        //CreatedUser
        public const string P_CreatedUser = "@CreatedUser";

        //UpdatedDate
        public const string P_UpdatedDate = "@UpdatedDate";

        //UpdatedUser
        public const string P_UpdatedUser = "@UpdatedUser";

        //SpecialJobID
        public const string C_SpecialJobID = "SpecialJobID";

        //SpecialJobCode
        public const string C_SpecialJobCode = "SpecialJobCode";

        //SpecialJobName
        public const string C_SpecialJobName = "SpecialJobName";

        //Description
        public const string C_Description = "Description";

        //OrderIndex
        public const string C_OrderIndex = "OrderIndex";

        //IsDefault
        public const string C_IsDefault = "IsDefault";

        //IsActived
        public const string C_IsActived = "IsActived";

        //IsSystem
        public const string C_IsSystem = "IsSystem";

        //CreatedDate
        public const string C_CreatedDate = "CreatedDate";

        //CreatedUser
        public const string C_CreatedUser = "CreatedUser";

        //UpdatedDate
        public const string C_UpdatedDate = "UpdatedDate";

        //UpdatedUser
        public const string C_UpdatedUser = "UpdatedUser";

        /// <summary>
        /// Khai báo biến cục bộ
        /// </summary>
        //SpecialJobID
        private int? intSpecialJobID = null;

        //SpecialJobCode
        private string strSpecialJobCode = null;

        //SpecialJobName
        private string strSpecialJobName = null;

        //Description
        private string strDescription = null;

        //OrderIndex
        private int? intOrderIndex = null;

        //IsDefault
        private bool bolIsDefault = false;

        //IsActived
        private bool bolIsActived = false;

        //IsSystem
        private bool bolIsSystem = false;

        //CreatedDate
        private DateTime? dtmCreatedDate = null;

        //CreatedUser
        private string strCreatedUser = null;

        //UpdatedDate
        private DateTime? dtmUpdatedDate = null;

        //UpdatedUser
        private string strUpdatedUser = null;

        /// <summary>
        /// Khởi tạo đối tượng
        /// </summary>
        public GEN_SpecialJob()
        {
        }

        /// <summary>
        /// Khởi tạo đối tượng với tham số là khóa chính
        /// </summary>
        /// <param name="intSpecialJobID">System.Int32</param>
        public GEN_SpecialJob(int? intSpecialJobID)
        {
            // Sets the key before Get runs, because Get sends this field as its only parameter.
            this.intSpecialJobID = intSpecialJobID;
            // The result of the load is discarded, so a missing row or a database error leaves the
            // new object with default values and no exception. Check ErrorException, or compare
            // SpecialJobCode with null, to tell what happened.
            this.Get();
        }

        /// <summary>
        /// Các thuộc tính
        /// </summary>
        //SpecialJobID
        public int? SpecialJobID
        {
            get
            {
                return intSpecialJobID;
            }
            set
            {
                intSpecialJobID = value;
            }
        }

        //SpecialJobCode
        public string SpecialJobCode
        {
            get
            {
                return strSpecialJobCode;
            }
            set
            {
                strSpecialJobCode = value;
            }
        }

        //SpecialJobName
        public string SpecialJobName
        {
            get
            {
                return strSpecialJobName;
            }
            set
            {
                strSpecialJobName = value;
            }
        }

        //Description
        public string Description
        {
            get
            {
                return strDescription;
            }
            set
            {
                strDescription = value;
            }
        }

        //OrderIndex
        public int? OrderIndex
        {
            get
            {
                return intOrderIndex;
            }
            set
            {
                intOrderIndex = value;
            }
        }

        //IsDefault
        public bool IsDefault
        {
            get
            {
                return bolIsDefault;
            }
            set
            {
                bolIsDefault = value;
            }
        }

        //IsActived
        public bool IsActived
        {
            get
            {
                return bolIsActived;
            }
            set
            {
                bolIsActived = value;
            }
        }

        //IsSystem
        public bool IsSystem
        {
            get
            {
                return bolIsSystem;
            }
            set
            {
                bolIsSystem = value;
            }
        }

        //CreatedDate
        public DateTime? CreatedDate
        {
            get
            {
                return dtmCreatedDate;
            }
            set
            {
                dtmCreatedDate = value;
            }
        }

        //CreatedUser
        public string CreatedUser
        {
            get
            {
                return strCreatedUser;
            }
            set
            {
                strCreatedUser = value;
            }
        }

        //UpdatedDate
        public DateTime? UpdatedDate
        {
            get
            {
                return dtmUpdatedDate;
            }
            set
            {
                dtmUpdatedDate = value;
            }
        }

        //UpdatedUser
        public string UpdatedUser
        {
            get
            {
                return strUpdatedUser;
            }
            set
            {
                strUpdatedUser = value;
            }
        }

        /// <summary>
        /// Các biến sử dụng trong DataAccess
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True while objIData is supplied from outside or owned by an open transaction. Every data
        /// method then skips Data.CreateData and skips Disconnect in its finally block, so several
        /// calls can run on one connection.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Holds the most recent failure. It is overwritten on each failure but not cleared on
        /// success, so read it only right after a call has returned false or null.
        /// </summary>
        private Exception objErrorException = null;

        /// <summary>
        /// Lets several objects share one IData. For example, call a.BeginTransaction(), set b.IDB
        /// = a.IDB, call b.Add(), then call a.CommitTransaction(). Object b keeps its flag set
        /// until its IDB is assigned null.
        /// </summary>
        public IData IDB
        {
            get
            {
                return objIData;
            }
            set
            {
                objIData = value;
                // Assigning null clears the flag, so the next call creates and disconnects its own
                // IData.
                bolIsExistIData = (value == null) ? false : true;
            }
        }

        public Exception ErrorException
        {
            get
            {
                return objErrorException;
            }
            set
            {
                objErrorException = value;
            }
        }
        /// <summary>
        /// Nạp dữ liệu từ IDataReader
        /// </summary>
        /// <param name="reader">IDataReader</param>
        /// <returns>
        /// True: nạp dữ liệu thành công.
        /// False: nạp dữ liệu bị lỗi.
        /// </returns>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Visits each result column and compares its name, upper-cased on both sides, with
                // every known column name, then reads the value by name. For example, columns
                // "SpecialJobID" and "SPECIALJOBNAME" assign only those two fields. Columns that
                // are absent or hold DBNull leave their fields at the current values instead of
                // resetting them.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    //SpecialJobID
                    if (reader.GetName(i).ToUpper().Equals(C_SpecialJobID.ToUpper()) && !Convert.IsDBNull(reader[C_SpecialJobID]))
                        intSpecialJobID = Convert.ToInt32(reader[C_SpecialJobID]);

                    //SpecialJobCode
                    if (reader.GetName(i).ToUpper().Equals(C_SpecialJobCode.ToUpper()) && !Convert.IsDBNull(reader[C_SpecialJobCode]))
                        strSpecialJobCode = Convert.ToString(reader[C_SpecialJobCode]);

                    //SpecialJobName
                    if (reader.GetName(i).ToUpper().Equals(C_SpecialJobName.ToUpper()) && !Convert.IsDBNull(reader[C_SpecialJobName]))
                        strSpecialJobName = Convert.ToString(reader[C_SpecialJobName]);

                    //Description
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);

                    //OrderIndex
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
                        intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);

                    //IsDefault
                    if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
                        bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);

                    //IsActived
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
                        bolIsActived = Convert.ToBoolean(reader[C_IsActived]);

                    //IsSystem
                    if (reader.GetName(i).ToUpper().Equals(C_IsSystem.ToUpper()) && !Convert.IsDBNull(reader[C_IsSystem]))
                        bolIsSystem = Convert.ToBoolean(reader[C_IsSystem]);

                    //CreatedDate
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);

                    //CreatedUser
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);

                    //UpdatedDate
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);

                    //UpdatedUser
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);

                }
                // True means no conversion threw. It does not mean that every field was present in
                // the result.
                return true;
            }
            catch (Exception objErr)
            {
                // A conversion failure, such as a non-numeric OrderIndex, lands here after earlier
                // columns have already been assigned, so the object can be left partly filled.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_SpecialJob", objErr);
                objErrorException = objErr;
                return false;
            }
        }

        /// <summary>
        /// Nạp dữ liệu từ DataRow
        /// </summary>
        /// <param name="drw">DataRow</param>
        /// <returns>
        /// True: nạp dữ liệu thành công.
        /// False: nạp dữ liệu bị lỗi.
        /// </returns>
        public bool Parse(DataRow drw)
        {
            // Unlike the reader overload, this one indexes all twelve columns directly. A DataRow
            // that lacks any of them throws, and the fields assigned before that column keep their
            // new values. For example, a table without UpdatedUser fills the first eleven fields
            // and then returns false.
            try
            {
                //SpecialJobID
                if (!Convert.IsDBNull(drw[C_SpecialJobID]))
                    intSpecialJobID = Convert.ToInt32(drw[C_SpecialJobID]);

                //SpecialJobCode
                if (!Convert.IsDBNull(drw[C_SpecialJobCode]))
                    strSpecialJobCode = Convert.ToString(drw[C_SpecialJobCode]);

                //SpecialJobName
                if (!Convert.IsDBNull(drw[C_SpecialJobName]))
                    strSpecialJobName = Convert.ToString(drw[C_SpecialJobName]);

                //Description
                if (!Convert.IsDBNull(drw[C_Description]))
                    strDescription = Convert.ToString(drw[C_Description]);

                //OrderIndex
                if (!Convert.IsDBNull(drw[C_OrderIndex]))
                    intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);

                //IsDefault
                if (!Convert.IsDBNull(drw[C_IsDefault]))
                    bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);

                //IsActived
                if (!Convert.IsDBNull(drw[C_IsActived]))
                    bolIsActived = Convert.ToBoolean(drw[C_IsActived]);

                //IsSystem
                if (!Convert.IsDBNull(drw[C_IsSystem]))
                    bolIsSystem = Convert.ToBoolean(drw[C_IsSystem]);

                //CreatedDate
                if (!Convert.IsDBNull(drw[C_CreatedDate]))
                    dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);

                //CreatedUser
                if (!Convert.IsDBNull(drw[C_CreatedUser]))
                    strCreatedUser = Convert.ToString(drw[C_CreatedUser]);

                //UpdatedDate
                if (!Convert.IsDBNull(drw[C_UpdatedDate]))
                    dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);

                //UpdatedUser
                if (!Convert.IsDBNull(drw[C_UpdatedUser]))
                    strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);

                // Reached only when every column existed and converted.
                return true;
            }
            catch (Exception objErr)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_SpecialJob", objErr);
                objErrorException = objErr;
                return false;
            }
        }

        /// <summary>
        /// Get
        /// </summary>
        /// <returns>
        /// True: Nạp thông tin GEN_SpecialJob thành công.
        /// False: Nạp thông tin GEN_SpecialJob bị lỗi.
        /// </returns>
        public bool Get()
        {
            // Without a shared IData, each call gets a fresh one and releases it in the finally
            // block.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                //Khai báo stored
                objIData.CreateNewStoredProcedure("GEN_SpecialJob_GET");

                //Add các tham số
                objIData.AddParameter(P_SpecialJobID, intSpecialJobID);

                //Thực hiện stored
                IDataReader reader = objIData.ExecStoreToDataReader();

                // Only the first row is used. Zero rows gives false without setting
                // ErrorException, which separates "not found" from a failure.
                if (reader.Read())
                {
                    // Returning here, inside the if, requires its own Close. Otherwise the reader
                    // would stay open on the shared IData.
                    if (Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }

                // Covers both the empty result and a failed Parse.
                reader.Close();

                return false;
            }
            catch (Exception objErr)
            {
                // A failure inside a shared transaction rolls back the whole transaction and
                // clears the flag. Later calls on this object then open their own connections
                // instead of joining the aborted one.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_SpecialJob", objErr);
                objErrorException = objErr;
                return false;
            }
            finally
            {
                // Only an IData this call created is disconnected here, so a shared connection
                // survives the read.
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Get
        /// </summary>
        /// <param name="intSpecialJobID">System.Int32</param>
        /// <returns>GEN_SpecialJob nếu thành công. Null nếu bị lỗi.</returns>
        public GEN_SpecialJob Get(int? intSpecialJobID)
        {
            // Loads into a separate instance, leaving this object's fields untouched. When this
            // object shares an IData, the copy is handed that IData so the read runs inside the
            // same transaction.
            GEN_SpecialJob objGEN_SpecialJob = new GEN_SpecialJob();
            if (bolIsExistIData)
                objGEN_SpecialJob.IDB = objIData;
            objGEN_SpecialJob.SpecialJobID = intSpecialJobID;
            if (objGEN_SpecialJob.Get())
                return objGEN_SpecialJob;
            else
            {
                // A not-found lookup copies null here, which erases any earlier error stored on
                // this object.
                objErrorException = objGEN_SpecialJob.ErrorException;
                // If the copy's failure rolled back and closed the shared IData, the copy's flag
                // became false. This object's flag is cleared to match so it does not keep using
                // the closed IData.
                if (!objGEN_SpecialJob.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }

        /// <summary>
        /// ExecNonQuery
        /// </summary>
        /// <param name="storeName">string</param>
        /// <param name="pars">object[]</param>
        /// <returns>
        /// True: Thực hiện ExecNonQuery thành công.
        /// False: Thực hiện ExecNonQuery bị lỗi.
        /// </returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Runs any stored procedure by name for the caller. The arguments are handed unchanged
            // to IData.AddParameter, whose expected layout governs how they are read.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                //Khai báo stored
                objIData.CreateNewStoredProcedure(storeName);

                //Add các tham số
                objIData.AddParameter(pars);

                //Thực hiện stored
                objIData.ExecNonQuery();

                // Success means only that no exception was thrown. The number of affected rows is
                // not checked.
                return true;
            }
            catch (Exception objErr)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                // The procedure name goes into the logged message, so the log shows which call
                // failed.
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_SpecialJob", objErr);
                objErrorException = objErr;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Hàm thực hiện store, trả về DataTable
        /// </summary>
        /// <param name="pars">DBParameter[] mảng gồm các đối tượng DBParameter</param>
        /// <returns>
        /// Null: Có lỗi.
        /// DataTable: Thành công, có hoặc không có dữ liệu.
        /// </returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            // Returns null on failure but an empty DataTable when the procedure simply finds no
            // rows. Callers must test for null before reading Rows.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                //Khai báo stored
                objIData.CreateNewStoredProcedure(storeName);

                //Add các tham số
                objIData.AddParameter(pars);

                //Thực hiện stored
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objErr)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_SpecialJob", objErr);
                objErrorException = objErr;
                return null;
            }
            finally
            {
                // Disconnecting after ExecStoreToDataTable is fine because the returned table
                // holds its rows without the connection.
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// GetAll
        /// </summary>
        /// <returns>Danh sách các GEN_SpecialJob</returns>
        public DataTable GetAll()
        {
            // The empty array means no parameters are sent.
            return GetDataTable("GEN_SpecialJob_GETALL", new object[0]);
        }

        /// <summary>
        /// Tìm kiếm
        /// </summary>
        /// <param name="pars">DBParameter[] mảng gồm các đối tượng DBParameter</param>
        /// <returns>Danh sách các GEN_SpecialJob</returns>
        public DataTable Search(params object[] pars)
        {
            // The caller's arguments are passed through unchanged, in the same form GetDataTable
            // expects.
            return GetDataTable("GEN_SpecialJob_SEARCH", pars);
        }

        /// <summary>
        /// Add
        /// </summary>
        /// <returns>
        /// True: Thêm mới GEN_SpecialJob thành công.
        /// False: Thêm mới GEN_SpecialJob bị lỗi.
        /// </returns>
        public bool Add()
        {
            // Sends the code, name, description, order, the three flags and CreatedUser. The ID,
            // CreatedDate, UpdatedDate and UpdatedUser are not sent, so values set on them are
            // ignored by Add.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                //Khai báo stored
                objIData.CreateNewStoredProcedure("GEN_SpecialJob_ADD");

                //Add các tham số
                objIData.AddParameter(P_SpecialJobCode, strSpecialJobCode);
                // The parameter names come from the P_ constants, which must match the procedure's
                // declared parameter names.
                objIData.AddParameter(P_SpecialJobName, strSpecialJobName);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_IsSystem, bolIsSystem);
                // CreatedUser is sent here but never by Update, so the creator is written only
                // once.
                objIData.AddParameter(P_CreatedUser, strCreatedUser);

                //Thực hiện stored
                intSpecialJobID = Convert.ToInt32(objIData.ExecStoreToString());

                // By this point the new key is stored on the object, so Update or Delete can
                // follow on the same instance without reloading.
                return true;
            }
            catch (Exception objErr)
            {
                // Because the procedure may already have inserted the row before the result
                // conversion failed, rolling back a shared transaction is what keeps that insert
                // from persisting. Without a transaction, the row stays even though false is
                // returned.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_SpecialJob", objErr);
                objErrorException = objErr;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <returns>
        /// True: Thực hiện cập nhật thành công.
        /// False: Thực hiện cập nhật bị lỗi.
        /// </returns>
        public bool Update()
        {
            // Sends the key together with every editable field and UpdatedUser. Fields left null
            // on the object are sent as they are, so load the record with Get first to avoid
            // overwriting stored values.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                //Khai báo stored
                objIData.CreateNewStoredProcedure("GEN_SpecialJob_EDIT");

                //Add các tham số
                objIData.AddParameter(P_SpecialJobID, intSpecialJobID);
                // The key parameter is listed first here, ahead of the editable fields that
                // follow.
                objIData.AddParameter(P_SpecialJobCode, strSpecialJobCode);
                objIData.AddParameter(P_SpecialJobName, strSpecialJobName);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_IsSystem, bolIsSystem);
                // UpdatedUser replaces CreatedUser in this list. CreatedDate and UpdatedDate are
                // never sent by any method here.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);

                //Thực hiện stored
                objIData.ExecNonQuery();

                // True is returned even when no row has this key, because only exceptions are
                // treated as failure.
                return true;
            }
            catch (Exception objErr)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_SpecialJob", objErr);
                objErrorException = objErr;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Delete
        /// </summary>
        /// <returns>
        /// True: Thực hiện xóa thành công.
        /// False: Thực hiện xóa bị lỗi.
        /// </returns>
        public bool Delete()
        {
            // Only the key is sent. The other fields on the object play no part in the delete.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                //Khai báo stored
                objIData.CreateNewStoredProcedure("GEN_SpecialJob_DELETE");

                //Add các tham số
                objIData.AddParameter(P_SpecialJobID, intSpecialJobID);

                //Thực hiện stored
                objIData.ExecNonQuery();

                return true;
            }
            catch (Exception objErr)
            {
                // Inside a transaction, a failed delete also undoes every earlier step of that
                // transaction.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_SpecialJob", objErr);
                objErrorException = objErr;
                return false;
            }
            finally
            {
                // The shared IData is left open so more operations can follow before commit or
                // rollback.
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="intSpecialJobID">System.Int32</param>
        /// <returns>
        /// True: Thực hiện xóa thành công.
        /// False: Thực hiện xóa bị lỗi.
        /// </returns>
        public bool Delete(int? intSpecialJobID)
        {
            // Overwrites this object's key, so afterwards the instance refers to the deleted ID.
            this.intSpecialJobID = intSpecialJobID;
            return Delete();
        }

        /// <summary>
        /// Bắt đầu Transaction
        /// </summary>
        /// <returns>
        /// True: Transaction mới.
        /// False: Transaction bị lỗi.
        /// </returns>
        public bool BeginTransaction()
        {
            // Always builds a new IData, replacing any IData assigned through IDB.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // The flag is set only after the connection opens and the transaction starts.
                // Until this point the methods still treat objIData as their own.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception objErr)
            {
                // Unlike the other methods, this failure is stored but not sent to SystemError,
                // and the new IData is not disconnected.
                objErrorException = objErr;
                return false;
            }
        }

        /// <summary>
        /// Chấp nhận Transaction đã được thực hiện
        /// </summary>
        public void CommitTransaction()
        {
            // Needs a prior successful BeginTransaction or an IDB assignment. If objIData is still
            // null, this line throws NullReferenceException.
            objIData.CommitTransaction();
            objIData.Disconnect();
            // Clearing the flag ends sharing, so the next operation creates, and then disconnects,
            // its own IData.
            bolIsExistIData = false;
        }

        /// <summary>
        /// Rollback lại Transaction đã được thực hiện
        /// </summary>
        public void RollBackTransaction()
        {
            // Called from every catch block while an IData is shared, as well as by callers. It
            // ends the transaction and closes the connection.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            // After this line, the object behaves as if no IData had ever been shared.
            bolIsExistIData = false;
        }

    }
}
