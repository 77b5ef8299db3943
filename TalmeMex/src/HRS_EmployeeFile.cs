/*
 * Maps one employee-file record between .NET fields and a database that is reached only through
 * stored procedures on a JalvoZo IData connection. Each data method runs in one of two modes,
 * chosen by bolIsExistIData. In per-call mode it creates a fresh IData and disconnects it in its
 * finally block. In shared mode it reuses the connection opened by BeginTransaction or assigned
 * through IDB, and any failure rolls back and disconnects that transaction. Failures are not
 * thrown: they are passed to SystemError, kept in ErrorException, and reported as false or null,
 * so callers must check every return value. A transactional caller runs BeginTransaction, then
 * Add, Update, Delete or ExecNonQuery, then CommitTransaction or RollBackTransaction.
 */
namespace TalmeMex
{
    using System;
    using System.Data;
    using JalvoZo;

    public class HRS_EmployeeFile
    {
        // Nullable fields
        private long? lngFileID = new long?();
        /// <summary>
        /// Record key, sent to the GET, EDIT and DELETE procedures; Add overwrites it with the key
        /// the ADD procedure returns.
        /// </summary>
        private long? lngEmployeeID = new long?();
        private string strFileName = null;
        private string strFilePath = null;
        private string strDescription = null;
        private DateTime? dtmCreatedDate = new DateTime?();
        private string strCreatedUser = null;
        private DateTime? dtmUpdatedDate = new DateTime?();
        private string strUpdatedUser = null;
        /// <summary>
        /// Not nullable, unlike the other columns, so a DBNull IsDeleted column leaves it at its
        /// current value (false on a new object) rather than null.
        /// </summary>
        private bool bolIsDeleted = false;
        private DateTime? dtmDeletedDate = new DateTime?();
        private string strDeletedUser = null;
        // Member variables for Data
        private IData objIData = null;
        /// <summary>
        /// Mode switch for every data method: true means objIData belongs to an open transaction or
        /// an outside owner and must not be created or disconnected here; false means each call
        /// makes and closes its own connection. Only BeginTransaction and the IDB setter set it;
        /// CommitTransaction and RollBackTransaction clear it.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Holds the last caught exception; a later successful call does not clear it, so read it
        /// only right after a false or null return.
        /// </summary>
        private Exception objErrorException = null;

        /* Parameters of Store Procedures */
        public const string P_FileID = "@FileID";
        public const string P_EmployeeID = "@EmployeeID";
        public const string P_FileName = "@FileName";
        public const string P_FilePath = "@FilePath";
        public const string P_Description = "@Description";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        public const string P_IsDeleted = "@IsDeleted";
        public const string P_DeletedDate = "@DeletedDate";
        public const string P_DeletedUser = "@DeletedUser";

        /* Columns of Table Database*/
        public const string C_FileID = "FileID";
        /// <summary>
        /// Parse matches these names; the IDataReader overload ignores case, while the DataRow
        /// overload requires every one of them to exist in the table.
        /// </summary>
        public const string C_EmployeeID = "EmployeeID";
        public const string C_FileName = "FileName";
        public const string C_FilePath = "FilePath";
        public const string C_Description = "Description";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        public const string C_IsDeleted = "IsDeleted";
        public const string C_DeletedDate = "DeletedDate";
        public const string C_DeletedUser = "DeletedUser";


        /* Constructors */

        /// <summary>
        /// Constructor for Nullable columns
        /// </summary>
        public HRS_EmployeeFile()
        {
        }
        /// <summary>
        /// Constructor loading the record by FileID
        /// </summary>
        public HRS_EmployeeFile(long? lngFileID)
        {
           // The key must be assigned before Get, because Get sends lngFileID as the procedure's
           // only parameter.
           this.lngFileID = lngFileID;
           // The result of Get is discarded, so a missing row or a failed load leaves the other
           // fields at their defaults and is visible only through ErrorException.
           Get();
        } 

        /* Properties */

        /// <summary>
        /// Property for column FileID of type long
        /// </summary>
        public long? FileID
        {
            get { return lngFileID; }
            set { lngFileID = value; }
        }

        /// <summary>
        /// Property for column EmployeeID of type long
        /// </summary>
        public long? EmployeeID
        {
            get { return lngEmployeeID; }
            set { lngEmployeeID = value; }
        }

        /// <summary>
        /// Property for column FileName of type string
        /// </summary>
        public string FileName
        {
            get { return strFileName; }
            set { strFileName = value; }
        }

        /// <summary>
        /// Property for column FilePath of type string
        /// </summary>
        public string FilePath
        {
            get { return strFilePath; }
            set { strFilePath = value; }
        }

        /// <summary>
        /// Property for column Description of type string
        /// </summary>
        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }

        /// <summary>
        /// Property for column CreatedDate of type DateTime
        /// </summary>
        public DateTime? CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }

        /// <summary>
        /// Property for column CreatedUser of type string
        /// </summary>
        public string CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }

        /// <summary>
        /// Property for column UpdatedDate of type DateTime
        /// </summary>
        public DateTime? UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }

        /// <summary>
        /// Property for column UpdatedUser of type string
        /// </summary>
        public string UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }

        /// <summary>
        /// Property for column IsDeleted of type bool
        /// </summary>
        public bool IsDeleted
        {
            get { return bolIsDeleted; }
            set { bolIsDeleted = value; }
        }

        /// <summary>
        /// Property for column DeletedDate of type DateTime
        /// </summary>
        public DateTime? DeletedDate
        {
            get { return dtmDeletedDate; }
            set { dtmDeletedDate = value; }
        }

        /// <summary>
        /// Property for column DeletedUser of type string
        /// </summary>
        public string DeletedUser
        {
            get { return strDeletedUser; }
            set { strDeletedUser = value; }
        }

        /// <summary>
        /// Property for Connection Class
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            // A non-null value switches the object to shared mode, and null switches it back.
            // Several objects may share one IData, and a failure in any of them rolls back the
            // transaction and disconnects the connection for all of them.
            set { objIData = value; bolIsExistIData = (value != null);}
        }

        /// <summary>
        /// Property for ErrorException Class
        /// </summary>
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }

        /// <summary>
        /// Hàm gán data từ IDataReader cho đối tượng
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Each column of the current row is tested against all twelve names, and only a
                // matching, non-DBNull column is assigned. If the result has only FileID and
                // FileName, the other ten fields keep whatever values they held before.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // ToUpper on both sides lets a column returned as "fileid" still fill FileID.
                    if (reader.GetName(i).ToUpper().Equals(C_FileID.ToUpper()) && !Convert.IsDBNull(reader[C_FileID]))
                        this.FileID = Convert.ToInt64(reader[C_FileID]);
                    if (reader.GetName(i).ToUpper().Equals(C_EmployeeID.ToUpper()) && !Convert.IsDBNull(reader[C_EmployeeID]))
                        this.EmployeeID = Convert.ToInt64(reader[C_EmployeeID]);
                    if (reader.GetName(i).ToUpper().Equals(C_FileName.ToUpper()) && !Convert.IsDBNull(reader[C_FileName]))
                        this.FileName = Convert.ToString(reader[C_FileName]);
                    if (reader.GetName(i).ToUpper().Equals(C_FilePath.ToUpper()) && !Convert.IsDBNull(reader[C_FilePath]))
                        this.FilePath = Convert.ToString(reader[C_FilePath]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        this.Description = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        this.CreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        this.CreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        this.UpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        this.UpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsDeleted.ToUpper()) && !Convert.IsDBNull(reader[C_IsDeleted]))
                        this.IsDeleted = Convert.ToBoolean(reader[C_IsDeleted]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedDate]))
                        this.DeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeletedUser.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedUser]))
                        this.DeletedUser = Convert.ToString(reader[C_DeletedUser]);
                }
                // True means no conversion threw, even when no column name matched and nothing was
                // assigned.
                return true;
            }
            catch (Exception objErrorException)
            {
                // The SystemError instance is discarded after construction. The exception is kept
                // so the caller can see why false came back.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong HRS_EmployeeFile", objErrorException);
                this.objErrorException = objErrorException;
                return false;
            }
        }
        
        /// <summary>
        /// Hàm gán data từ DataRow cho đối tượng
        /// </summary>
        /// <param name="drw"></param>
        /// <returns></returns>
        public bool Parse(DataRow drw)
        {
            try
            {
                // The DataRow indexer throws ArgumentException for a column the table lacks. That
                // lands in the catch and returns false, with the fields read before that column
                // already assigned.
                if (!Convert.IsDBNull(drw[C_FileID])) this.FileID = Convert.ToInt64(drw[C_FileID]);
                if (!Convert.IsDBNull(drw[C_EmployeeID])) this.EmployeeID = Convert.ToInt64(drw[C_EmployeeID]);
                if (!Convert.IsDBNull(drw[C_FileName])) this.FileName = Convert.ToString(drw[C_FileName]);
                if (!Convert.IsDBNull(drw[C_FilePath])) this.FilePath = Convert.ToString(drw[C_FilePath]);
                if (!Convert.IsDBNull(drw[C_Description])) this.Description = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_CreatedDate])) this.CreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser])) this.CreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate])) this.UpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser])) this.UpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                // Convert.ToBoolean takes a bit column's bool or a numeric value, where 0 gives
                // false and any other number gives true.
                if (!Convert.IsDBNull(drw[C_IsDeleted])) this.IsDeleted = Convert.ToBoolean(drw[C_IsDeleted]);
                if (!Convert.IsDBNull(drw[C_DeletedDate])) this.DeletedDate = Convert.ToDateTime(drw[C_DeletedDate]);
                if (!Convert.IsDBNull(drw[C_DeletedUser])) this.DeletedUser = Convert.ToString(drw[C_DeletedUser]);
                return true;
            }
            catch (Exception objErrorException)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong HRS_EmployeeFile", objErrorException);
                this.objErrorException = objErrorException;
                return false;
            }
        }

        /// <summary>
        /// Hàm nạp cho các property có giá trị null
        /// </summary>
        public bool Get()
        {
            // Per-call mode: a new connection object is made for this call alone and is
            // disconnected in the finally block.
            if (!bolIsExistIData)  objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("HRS_EmployeeFile_GET");
                objIData.AddParameter(P_FileID, lngFileID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is read. The reader is closed on both the success path and
                // the no-row path, and false is returned when no row exists or Parse fails,
                // leaving the fields as they were.
                if (reader.Read()) { if(Parse(reader)) { reader.Close(); return true; } }
                reader.Close();
                return false;
            }
            catch (Exception objErrorException)
            {
                // In shared mode the whole transaction is undone, not just this read, and
                // bolIsExistIData becomes false, so this object's later calls run in per-call
                // mode.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin HRS_EmployeeFile", objErrorException);
                this.objErrorException = objErrorException;
                return false;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }
        /// <summary>
        /// Hàm nạp một đối tượng mới theo FileID
        /// </summary>
        /// <param name="lngFileID"></param>
        public HRS_EmployeeFile Get(long? lngFileID)
        {
            // Loads into a new instance, so this object's own fields are never changed. On a
            // failed load the new instance is discarded and null is returned.
            HRS_EmployeeFile objHRS_EmployeeFile = new HRS_EmployeeFile();
            // The new object shares this object's shared connection, so a load failure there rolls
            // back this object's shared transaction too, and this object's flag is then cleared.
            if (bolIsExistIData) objHRS_EmployeeFile.IDB = objIData;
            objHRS_EmployeeFile.FileID = lngFileID;
            if(objHRS_EmployeeFile.Get())
                return objHRS_EmployeeFile;
            // Copies the inner failure so the caller can read it from this object after the null
            // return.
            this.objErrorException = objHRS_EmployeeFile.ErrorException;
            if (!objHRS_EmployeeFile.bolIsExistIData) bolIsExistIData = false;
            return null;
        }

        /// <summary>
        /// Thực hiện stored update, delete có kèm Transaction
        /// </summary>
        /// <returns></returns>
        public bool ExecNonQuery(string storeName, params Object[] pars)
        {
            // Generic runner for any procedure name; pars go to IData.AddParameter as one array,
            // and how they pair into names and values is decided there.
            if (!bolIsExistIData)  objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                // True only means nothing threw; the affected row count is not read, so a
                // statement that matched no row still returns true.
                return true;
            }
            catch (Exception objErrorException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong " + "HRS_EmployeeFile", objErrorException);
                this.objErrorException = objErrorException;
                return false;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }

        /// <summary>
        /// Thực hiện stored Select có kèm Transaction
        /// </summary>
        /// <returns></returns>
        public DataTable GetDataTable(string storeName, params Object[] pars)
        {
            if (!bolIsExistIData)  objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The DataTable is filled before the finally block disconnects, so its rows stay
                // usable after the connection closes.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objErrorException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong " + "HRS_EmployeeFile", objErrorException);
                this.objErrorException = objErrorException;
                // Null, not an empty table, marks failure, so callers must tell a null from a
                // table with zero rows.
                return null;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }

        /// <summary>
        /// Hàm lấy tất cả record trong bảng
        /// </summary>
        /// <returns></returns>
        public DataTable GetAll()
        {
            // No parameters are passed, so GetDataTable receives an empty params array.
            return GetDataTable("HRS_EmployeeFile_GETALL");

        }
        
        /// <summary>
        /// Hàm tìm kiếm record
        /// </summary>
        /// <param name="pars"></param> 
        /// <returns></returns>
        public DataTable Search(params Object[] pars)
        {
            // The arguments are forwarded untouched, so their order and meaning must match what
            // HRS_EmployeeFile_SEARCH expects.
            return GetDataTable("HRS_EmployeeFile_SEARCH",pars);
        }
        
        /// <summary>
        /// Hàm thêm mới record
        /// </summary>
        /// <returns></returns>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                // Only these five values are sent. CreatedDate and the other audit columns are not
                // sent and are not refreshed on this object, so call Get with the new FileID to
                // read what the database stored.
                objIData.CreateNewStoredProcedure("HRS_EmployeeFile_ADD");
                objIData.AddParameter(P_EmployeeID, lngEmployeeID);
                objIData.AddParameter(P_FileName, strFileName);
                objIData.AddParameter(P_FilePath, strFilePath);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // ExecStoreToString must return the new key as decimal text; Convert.ToInt64
                // throws on anything else. A failure lands in the catch, so Add returns false after
                // the procedure may already have inserted the row.
                this.FileID = Convert.ToInt64(objIData.ExecStoreToString());
                // Reached only after FileID holds the new key, so a true result means the object
                // can be used straight away with Update or Delete.
                return true;
            }
            catch (Exception objErrorException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin HRS_EmployeeFile", objErrorException);
                this.objErrorException = objErrorException;
                return false;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }
        
        /// <summary>
        /// Hàm cập nhật record
        /// </summary>
        /// <returns></returns>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                // Every editable column is sent, including ones the caller left null, so set all
                // of them (for example after Get) before calling Update. FileID selects the row,
                // and UpdatedUser is sent in place of CreatedUser.
                objIData.CreateNewStoredProcedure("HRS_EmployeeFile_EDIT");
                objIData.AddParameter(P_FileID, lngFileID);
                objIData.AddParameter(P_EmployeeID, lngEmployeeID);
                objIData.AddParameter(P_FileName, strFileName);
                objIData.AddParameter(P_FilePath, strFilePath);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                // As with ExecNonQuery, a FileID that matches no row still gives true.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objErrorException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin HRS_EmployeeFile", objErrorException);
                this.objErrorException = objErrorException;
                return false;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }
        
        /// <summary>
        /// Hàm xoá 1 record dựa vào khóa chính
        /// </summary>
        /// <returns></returns>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                // Only the key and DeletedUser are sent; IsDeleted and DeletedDate on this object
                // are left unchanged whatever the procedure does to the row.
                objIData.CreateNewStoredProcedure("HRS_EmployeeFile_DELETE");
                objIData.AddParameter(P_FileID, lngFileID);
                objIData.AddParameter(P_DeletedUser, strDeletedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objErrorException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin HRS_EmployeeFile", objErrorException);
                this.objErrorException = objErrorException;
                return false;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }

        /// <summary>
        /// Hàm xoá 1 record dựa vào khóa chính
        /// </summary>
        /// <param name="lngFileID"></param> 
        /// <returns></returns>
        public bool Delete(long? lngFileID,string strDeletedUser)
        {
            // Both values overwrite this object's fields and keep the new values after the call,
            // whether or not the delete succeeds.
            this.lngFileID = lngFileID;
            this.strDeletedUser = strDeletedUser;
            // Delegating keeps a single delete path, so the transaction and error handling match
            // the parameterless Delete.
            return Delete();
        }
        
        /// <summary>
        /// Khởi tạo kết nối CSDL và bắt đầu Transaction
        /// </summary>
        /// <returns></returns>
        public bool BeginTransaction()
        {
            // A new IData is always created, replacing any connection the object already held,
            // even one still inside a transaction.
            objIData = JalvoZo.Data.CreateData();
            try
            {
                // This path calls Connect explicitly, while per-call mode relies on the data
                // methods working without it.
                objIData.Connect();
                objIData.BeginTransaction();
                // Set only after Connect and BeginTransaction both succeed, so on failure the
                // object stays in per-call mode. Unlike the other methods, this failure is only
                // stored in ErrorException and not passed to SystemError.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception objErrorException)
            {
                this.objErrorException = objErrorException;
                return false;
            }
        }

        /// <summary>
        /// Chấp nhận Transaction và đóng kết nối CSDL
        /// </summary>
        public void CommitTransaction()
        {
            // Requires a connection from BeginTransaction or IDB; with none, objIData is null and
            // this line throws. Nothing here is caught, so any exception reaches the caller.
            objIData.CommitTransaction();
            objIData.Disconnect();
            // Clearing the flag returns the object to per-call mode, so later calls open their own
            // connections.
            bolIsExistIData = false;
        }

        /// <summary>
        /// Hủy bỏ Transaction và đóng kết nối CSDL
        /// </summary>
        public void RollBackTransaction()
        {
            // Also called from the catch of every data method in shared mode. After a false return
            // inside a transaction the work is already undone, the connection is closed, and the
            // object is back in per-call mode.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            // Because the flag is now false, the finally of the failing data method treats the
            // connection as its own as well.
            bolIsExistIData = false;
        }
    }
}
