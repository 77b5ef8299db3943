/*
 * Maps one row of a table of uploaded scan-mark files (path, size, page index, parent ScanMarkID,
 * audit fields) to an object, and reads and writes it through named stored procedures over an
 * IData connection. Each database method uses one of two connection modes: with no shared IData it
 * creates one, runs a single procedure and disconnects in its finally block; after
 * BeginTransaction, or once IDB is set, it reuses that connection and leaves closing to
 * CommitTransaction or RollBackTransaction. Get runs the procedure, then fills the fields through
 * Parse. Failures are caught, passed to SystemError and stored in ErrorException, and the method
 * returns false or null instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;

namespace SimsObject
{
    /// <summary>
    /// Bảng lưu bài chấm đã upload
    /// </summary>
    public class SIM_ScanMarkFile
{
        #region Declaration of Variables

        /// <summary>
        /// Nullable fields stay null until Parse or a caller sets them, and that null is what gets
        /// sent to the procedures as the parameter value.
        /// </summary>
        private long? lngScanMarkFileID = null;
        private string strFilePath = null;
        private long? lngFileSize = null;
        private DateTime? dtmFileUpdatedDate = null;
        private long? lngScanMarkID = null;
        private int? intPageIndex = null;
        private DateTime? dtmCreatedDate = null;
        private string strCreatedUser = null;
        /// <summary>
        /// IsUpdated is not nullable, so a new object sends false unless set, and a DBNull column
        /// in Parse leaves whatever value the field already holds.
        /// </summary>
        private bool bolIsUpdated = false;
        private DateTime? dtmUpdatedDate = null;
        private string strUpdatedUser = null;

        /// <summary>
        /// Stored procedure parameter names passed to AddParameter; they must match the names
        /// declared in the procedures, or the call fails and the method returns false.
        /// </summary>
        public const string P_ScanMarkFileID = "@ScanMarkFileID";
        public const string P_FilePath = "@FilePath";
        public const string P_FileSize = "@FileSize";
        public const string P_FileUpdatedDate = "@FileUpdatedDate";
        public const string P_ScanMarkID = "@ScanMarkID";
        public const string P_PageIndex = "@PageIndex";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_IsUpdated = "@IsUpdated";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";

        /// <summary>
        /// Result column names that Parse looks for; the IDataReader overload compares them
        /// ignoring case, while the DataRow overload uses them as given to index the row.
        /// </summary>
        public const string C_ScanMarkFileID = "ScanMarkFileID";
        public const string C_FilePath = "FilePath";
        public const string C_FileSize = "FileSize";
        public const string C_FileUpdatedDate = "FileUpdatedDate";
        public const string C_ScanMarkID = "ScanMarkID";
        public const string C_PageIndex = "PageIndex";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_IsUpdated = "IsUpdated";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";

        #endregion

        #region Declaration of Variables

        /// <summary>
        /// ID kiểu long
        /// </summary>
        public long? ScanMarkFileID { get { return this.lngScanMarkFileID; } set { this.lngScanMarkFileID = value; } }
        
        public string FilePath { get { return this.strFilePath; } set { this.strFilePath = value; } }
        
        public long? FileSize { get { return this.lngFileSize; } set { this.lngFileSize = value; } }
        
        public DateTime? FileUpdatedDate { get { return this.dtmFileUpdatedDate; } set { this.dtmFileUpdatedDate = value; } }
        
        public long? ScanMarkID { get { return this.lngScanMarkID; } set { this.lngScanMarkID = value; } }
        
        public int? PageIndex { get { return this.intPageIndex; } set { this.intPageIndex = value; } }
        
        public DateTime? CreatedDate { get { return this.dtmCreatedDate; } set { this.dtmCreatedDate = value; } }
        
        public string CreatedUser { get { return this.strCreatedUser; } set { this.strCreatedUser = value; } }
        
        public bool IsUpdated { get { return this.bolIsUpdated; } set { this.bolIsUpdated = value; } }
        
        public DateTime? UpdatedDate { get { return this.dtmUpdatedDate; } set { this.dtmUpdatedDate = value; } }
        
        public string UpdatedUser { get { return this.strUpdatedUser; } set { this.strUpdatedUser = value; } }
        
        #endregion

        #region Declaration of Interface Variables

        /// <summary>
        /// Connection shared by the database methods; it stays null until a method creates one or a
        /// caller supplies it through IDB.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True while a shared connection or transaction is active: methods then reuse objIData
        /// without disconnecting, and on error they roll back through RollBackTransaction.
        /// </summary>
        private bool bolIsExistIData = false;

        /// <summary>
        /// Giao dien du lieu
        /// </summary>
        public IData IDB { get { return this.objIData; } set { this.objIData = value; this.bolIsExistIData = value != null;} }

        /// <summary>
        /// Lỗi phát sinh
        /// </summary>
        private Exception objErrorException = null;

        /// <summary>
        /// Lỗi phát sinh
        /// </summary>
        public Exception ErrorException { get { return this.objErrorException; } set { this.objErrorException = value;} }

        #endregion

        #region Methods
        
        /// <summary>
        /// Phương thức tải dữ liệu từ IDataReader vào SIM_ScanMarkFile
        /// </summary>
        /// <param name="reader">IDataReader chứa dữ liệu</param>
        /// <returns>True nếu thành công hoặc False nếu thất bại</returns>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Walks every column of the current row; columns with no matching name are
                // ignored, so extra columns in a result set cause no error.
                for (int i=0;i<reader.FieldCount;i++)
                {
                    // Each check compares the current column's upper-cased name with one known
                    // column and then reads the value by name rather than by index i. A column
                    // absent from the result set is never matched, so its field keeps its previous
                    // value; for example, a reader with only ScanMarkFileID and FilePath leaves
                    // FileSize and the other fields untouched.
                    if (reader.GetName(i).ToUpper().Equals(C_ScanMarkFileID.ToUpper()) && !Convert.IsDBNull(reader[C_ScanMarkFileID]))
                        this.lngScanMarkFileID = Convert.ToInt64(reader[C_ScanMarkFileID]);
                                        if (reader.GetName(i).ToUpper().Equals(C_FilePath.ToUpper()) && !Convert.IsDBNull(reader[C_FilePath]))
                        this.strFilePath = Convert.ToString(reader[C_FilePath]);
                                        if (reader.GetName(i).ToUpper().Equals(C_FileSize.ToUpper()) && !Convert.IsDBNull(reader[C_FileSize]))
                        this.lngFileSize = Convert.ToInt64(reader[C_FileSize]);
                                        if (reader.GetName(i).ToUpper().Equals(C_FileUpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_FileUpdatedDate]))
                        this.dtmFileUpdatedDate = Convert.ToDateTime(reader[C_FileUpdatedDate]);
                                        if (reader.GetName(i).ToUpper().Equals(C_ScanMarkID.ToUpper()) && !Convert.IsDBNull(reader[C_ScanMarkID]))
                        this.lngScanMarkID = Convert.ToInt64(reader[C_ScanMarkID]);
                                        if (reader.GetName(i).ToUpper().Equals(C_PageIndex.ToUpper()) && !Convert.IsDBNull(reader[C_PageIndex]))
                        this.intPageIndex = Convert.ToInt32(reader[C_PageIndex]);
                                        if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        this.dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                                        if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        this.strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                                        if (reader.GetName(i).ToUpper().Equals(C_IsUpdated.ToUpper()) && !Convert.IsDBNull(reader[C_IsUpdated]))
                        this.bolIsUpdated = Convert.ToBoolean(reader[C_IsUpdated]);
                                        if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        this.dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                                        if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        this.strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                                    }
                // Returns true even when no column matched, so success means only that no
                // conversion or read threw.
                return true;
            }
            catch(Exception objEx)
            {
                // Logging goes through SystemError with the configured connection string, separate
                // from objIData, so it does not depend on the connection that failed.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_ScanMarkFile", objEx);
                // Fields assigned before the failing column keep their new values, so after a
                // false return the object may be partly filled.
                this.objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Phương thức tải dữ liệu từ DataRow vào SIM_ScanMarkFile
        /// </summary>
        /// <param name="drw">DataRow chứa dữ liệu</param>
        /// <returns>True nếu thành công hoặc False nếu thất bại</returns>
        public bool Parse(DataRow drw)
        {
            // Unlike the reader overload, each column is read directly by name, so a DataRow whose
            // table lacks any of the eleven columns throws ArgumentException, which lands in the
            // catch and returns false.
            try
            {
                                // DBNull values are skipped instead of written as null, so a field
                                // keeps its prior value when the column holds no data.
                                if (!Convert.IsDBNull(drw[C_ScanMarkFileID]))
                    this.lngScanMarkFileID = Convert.ToInt64(drw[C_ScanMarkFileID]);
                                if (!Convert.IsDBNull(drw[C_FilePath]))
                    this.strFilePath = Convert.ToString(drw[C_FilePath]);
                                if (!Convert.IsDBNull(drw[C_FileSize]))
                    this.lngFileSize = Convert.ToInt64(drw[C_FileSize]);
                                if (!Convert.IsDBNull(drw[C_FileUpdatedDate]))
                    this.dtmFileUpdatedDate = Convert.ToDateTime(drw[C_FileUpdatedDate]);
                                if (!Convert.IsDBNull(drw[C_ScanMarkID]))
                    this.lngScanMarkID = Convert.ToInt64(drw[C_ScanMarkID]);
                                if (!Convert.IsDBNull(drw[C_PageIndex]))
                    this.intPageIndex = Convert.ToInt32(drw[C_PageIndex]);
                                if (!Convert.IsDBNull(drw[C_CreatedDate]))
                    this.dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                                if (!Convert.IsDBNull(drw[C_CreatedUser]))
                    this.strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                                if (!Convert.IsDBNull(drw[C_IsUpdated]))
                    this.bolIsUpdated = Convert.ToBoolean(drw[C_IsUpdated]);
                                if (!Convert.IsDBNull(drw[C_UpdatedDate]))
                    this.dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                                if (!Convert.IsDBNull(drw[C_UpdatedUser]))
                    this.strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                                // Reached only when all eleven columns exist in the row's table
                                // and every non-null value converts.
                                return true;
            }
            catch(Exception objEx)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_ScanMarkFile", objEx);
                this.objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Nạp thông tin SIM_ScanMarkFile dựa trên khóa chính
        /// </summary>
        /// <returns>
        /// True nếu thực hiện thành công
        /// False nếu không thực hiện được
        /// </returns>
        public bool Get()
        {
            // Without a shared connection a new IData is created for this one call and closed
            // again in the finally block.
            if (!this.bolIsExistIData)
                this.objIData = Data.CreateData();
            try
            {
                // Only the key is sent; the procedure must return the row's columns under the C_
                // names for Parse to fill the fields.
                this.objIData.CreateNewStoredProcedure("SIM_ScanMarkFile_GET");
                this.objIData.AddParameter(P_ScanMarkFileID, this.lngScanMarkFileID);

                // The reader is advanced once, so only the first returned row is parsed even if
                // the procedure returns several.
                IDataReader reader = this.objIData.ExecStoreToDataReader();
                if (reader.Read())
                {
                    if (this.Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }
                // Reached when no row came back or Parse failed; with no row, ErrorException is
                // not set and keeps whatever it held before.
                reader.Close();
                return false;
            }
            catch(Exception objEx)
            {
                // Inside a caller's transaction, any error rolls back the whole transaction and
                // ends it, not just this read.
                if (this.bolIsExistIData)
                    this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_ScanMarkFile", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                // RollBackTransaction clears bolIsExistIData, so after a rollback in the catch
                // this block also calls Disconnect on the same IData.
                if (!this.bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Nạp thông tin SIM_ScanMarkFile dựa trên danh sách tham số
        /// </summary>
        /// <returns>
        /// SimsObject.SIM_ScanMarkFile nếu thực hiện thành công
        /// Null nếu thực hiện thất bại
        /// </returns>
        public SIM_ScanMarkFile Get(long? lngScanMarkFileID)
        {
            // Loads into a separate instance, so this object's own fields stay unchanged whether
            // or not the lookup succeeds.
            SIM_ScanMarkFile objSIM_ScanMarkFile = new SIM_ScanMarkFile();
            // Passing the shared IData makes the child's Get run on the same connection and
            // transaction.
            if (this.bolIsExistIData)
                objSIM_ScanMarkFile.IDB = this.objIData;
            objSIM_ScanMarkFile.ScanMarkFileID = lngScanMarkFileID;
            if (objSIM_ScanMarkFile.Get())
                return objSIM_ScanMarkFile;
            else
            {
                this.objErrorException = objSIM_ScanMarkFile.ErrorException;
                // If the child's Get failed with an exception it rolled back and cleared its flag;
                // this line copies that state so this object also stops treating the transaction
                // as open.
                this.bolIsExistIData = this.bolIsExistIData && objSIM_ScanMarkFile.bolIsExistIData;
                return null;
            }
        }
        
        /// <summary>
        /// Nạp thông tin SIM_ScanMarkFile dựa trên thủ tục hệ thống đơn giản
        /// </summary>
        /// <param name="storeName">Tên thủ tục trong CSDL</param>
        /// <param name="pars">Chỉ số - giá trị của từng tham số</param>
        /// <returns>
        /// True thực thi thành công
        /// False thực thi thất bại
        /// </returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Generic runner for any procedure that returns no rows; the params values are handed
            // to AddParameter as one array.
            if (!this.bolIsExistIData)
                this.objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure(storeName);
                this.objIData.AddParameter(pars);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (this.bolIsExistIData)
                    this.RollBackTransaction();
                // The procedure name is included in the logged message, since this method can run
                // any procedure.
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_ScanMarkFile", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Nạp thông tin SIM_ScanMarkFile dựa trên thủ tục hệ thống
        /// </summary>
        /// <param name="storeName">Tên thủ tục trong CSDL</param>
        /// <param name="pars">Chỉ số - giá trị của từng tham số</param>
        /// <returns>
        /// Bảng dữ liệu DataTable
        /// </returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            // Same connection handling as ExecNonQuery, but returns the procedure's result set as
            // a DataTable.
            if (!this.bolIsExistIData)
                this.objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure(storeName);
                this.objIData.AddParameter(pars);
                return this.objIData.ExecStoreToDataTable();
            }
            catch (Exception objEx)
            {
                if (this.bolIsExistIData)
                    this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_ScanMarkFile", objEx);
                this.objErrorException = objEx;
                // Returns null instead of an empty table on failure, so callers must check for
                // null before reading rows.
                return null;
            }
            finally
            {
                if (!this.bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Lay tat ca du lieu tu bang SIM_ScanMarkFile
        /// </summary>
        /// <returns>DataTable chua thong tin</returns>
        public DataTable GetAll()
        {
            // Calls with no extra arguments, so pars is an empty array and no parameters are
            // added.
            return this.GetDataTable("SIM_ScanMarkFile_GETALL");
        }

        /// <summary>
        /// Tìm kiếm SIM_ScanMarkFile
        /// </summary>
        /// <param name="pars">Chỉ số - giá trị của từng tham số</param>
        /// <returns>DataTable chua thong tin</returns>
        public DataTable Search(params object[] pars)
        {
            // Search criteria are passed straight through to the procedure; the meaning of each
            // value is decided by the procedure.
            return this.GetDataTable("SIM_ScanMarkFile_SEARCH", pars);
        }

        /// <summary>
        /// Them moi du lieu vao bang SIM_ScanMarkFile
        /// </summary>
        /// <returns>
        /// True neu thuc hien thanh cong
        /// False neu bi loi
        /// </returns>
        public bool Add()
        {
            if (!this.bolIsExistIData)
                this.objIData = Data.CreateData();
            try
            {
                // ScanMarkFileID, CreatedDate, UpdatedDate and UpdatedUser are not sent; the key
                // and the created date come from the database side.
                this.objIData.CreateNewStoredProcedure("SIM_ScanMarkFile_ADD");
                this.objIData.AddParameter(P_FilePath, strFilePath);
                this.objIData.AddParameter(P_FileSize, lngFileSize);
                this.objIData.AddParameter(P_FileUpdatedDate, dtmFileUpdatedDate);
                this.objIData.AddParameter(P_ScanMarkID, lngScanMarkID);
                this.objIData.AddParameter(P_PageIndex, intPageIndex);
                this.objIData.AddParameter(P_CreatedUser, strCreatedUser);
                this.objIData.AddParameter(P_IsUpdated, bolIsUpdated);
                // The procedure's single returned value is converted to long and stored as the new
                // key, so after a successful Add the object can be used with Update or Delete. A
                // value that is not numeric throws, which the catch reports as a failed insert.
                this.lngScanMarkFileID = Convert.ToInt64(this.objIData.ExecStoreToString());
                return true;
            }
            catch(Exception objEx)
            {
                // The row insert and the key read are one call, so an error here leaves
                // ScanMarkFileID unchanged.
                if (this.bolIsExistIData)
                    this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_ScanMarkFile", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Cap nhat du lieu cho dong du lieu trong SIM_ScanMarkFile
        /// </summary>
        /// <returns>
        /// True neu thuc hien thanh cong
        /// False neu bi loi
        /// </returns>
        public bool Update()
        {
            if (!this.bolIsExistIData)
                this.objIData = Data.CreateData();
            try
            {
                // Sends the key plus the editable fields and UpdatedUser; CreatedUser and the
                // dates held in the object are not sent, so they cannot be changed through Update.
                this.objIData.CreateNewStoredProcedure("SIM_ScanMarkFile_EDIT");
                this.objIData.AddParameter(P_ScanMarkFileID, lngScanMarkFileID);
                this.objIData.AddParameter(P_FilePath, strFilePath);
                this.objIData.AddParameter(P_FileSize, lngFileSize);
                this.objIData.AddParameter(P_FileUpdatedDate, dtmFileUpdatedDate);
                this.objIData.AddParameter(P_ScanMarkID, lngScanMarkID);
                this.objIData.AddParameter(P_PageIndex, intPageIndex);
                this.objIData.AddParameter(P_IsUpdated, bolIsUpdated);
                this.objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                // No row count is checked, so an ID that matches no row still returns true.
                this.objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (this.bolIsExistIData)
                    this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_ScanMarkFile", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xoa dong du lieu trong bang SIM_ScanMarkFile
        /// </summary>
        /// <returns>
        /// True neu thuc hien thanh cong
        /// False neu bi loi
        /// </returns>
        public bool Delete()
        {
            if (!this.bolIsExistIData)
                this.objIData = Data.CreateData();
            try
            {
                // Deletes by the current ScanMarkFileID field; a null key is passed to the
                // procedure as is.
                this.objIData.CreateNewStoredProcedure("SIM_ScanMarkFile_DELETE");
                this.objIData.AddParameter(P_ScanMarkFileID, lngScanMarkFileID);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (this.bolIsExistIData)
                    this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_ScanMarkFile", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Xoa dong du lieu trong bang SIM_ScanMarkFile
        /// </summary>
        /// <returns>
        /// True neu thuc hien thanh cong
        /// False neu bi loi
        /// </returns>
        public bool Delete(long? lngScanMarkFileID)
        {
            // Overwrites this object's key before deleting, so the object keeps pointing at the
            // deleted ID afterwards.
            this.lngScanMarkFileID = lngScanMarkFileID;
            return this.Delete();
        }

        /// <summary>
        /// Xoa dong du lieu trong bang SIM_ScanMarkFile theo bai cham
        /// </summary>
        /// <returns>
        /// True neu thuc hien thanh cong
        /// False neu bi loi
        /// </returns>
        public bool DeleteAll()
        {
            if (!this.bolIsExistIData)
                this.objIData = Data.CreateData();
            try
            {
                // No parameters are sent, so which rows are removed is decided entirely inside the
                // procedure.
                this.objIData.CreateNewStoredProcedure("SIM_ScanMarkFile_DeleteAll");
                this.objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (this.bolIsExistIData)
                    this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_ScanMarkFile", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xoa dong du lieu trong bang SIM_ScanMarkFile theo danh sach bai cham
        /// </summary>
        /// <returns>
        /// True neu thuc hien thanh cong
        /// False neu bi loi
        /// </returns>
        public bool DeleteList(string listID)
        {
            if (!this.bolIsExistIData)
                this.objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure("SIM_ScanMarkFile_DeleteList");
                // The whole list goes as one string parameter; its separator and format must match
                // what the procedure parses.
                this.objIData.AddParameter("@ListID", listID);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (this.bolIsExistIData)
                    this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_ScanMarkFile", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Thuc hien cap nhat du lieu IsUpdated cua bang SIM_ScanMarkFile
        /// </summary>
        /// <returns>
        /// True neu thuc hien thanh cong
        /// False neu bi loi
        /// </returns>
        public bool SetUpdated()
        {
            if (!this.bolIsExistIData)
                this.objIData = Data.CreateData();
            try
            {
                // Sends only the key, the IsUpdated flag and UpdatedUser, so the other fields held
                // in the object need not be loaded first.
                this.objIData.CreateNewStoredProcedure("SIM_ScanMarkFile_SetUpdated");
                this.objIData.AddParameter(P_ScanMarkFileID, lngScanMarkFileID);
                this.objIData.AddParameter(P_IsUpdated, bolIsUpdated);
                this.objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (this.bolIsExistIData)
                    this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_ScanMarkFile", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Bat dau thuc hien giao tac
        /// </summary>
        /// <returns>
        /// True neu khong co loi
        /// False neu co loi
        /// </returns>
        public bool BeginTransaction()
        {
            // A fresh IData is created and stored, replacing any connection the object held.
            this.objIData = Data.CreateData();
            try
            {
                this.objIData.Connect();
                this.objIData.BeginTransaction();
                // The flag is set only after Connect and BeginTransaction both succeed, so a
                // failed start does not switch later calls into transaction mode.
                this.bolIsExistIData = true;
                return true;
            }
            catch (Exception objEx)
            {
                // Unlike the other methods, a failure here is only stored in ErrorException and
                // not passed to SystemError.
                this.objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Ket thuc giao tac
        /// </summary>
        public void CommitTransaction()
        {
            // Not wrapped in try/catch, so a commit or disconnect failure propagates to the caller
            // and the flag stays set.
            this.objIData.CommitTransaction();
            this.objIData.Disconnect();
            // Clearing the flag returns later calls to the mode where each opens and closes its
            // own connection.
            this.bolIsExistIData = false;
        }

        /// <summary>
        /// Huy thuc hien giao tac
        /// </summary>
        public void RollBackTransaction()
        {
            // Called from every catch block while a transaction is active, so one failed call ends
            // the caller's transaction; later calls on the same object then run without one.
            this.objIData.RollBackTransaction();
            this.objIData.Disconnect();
            this.bolIsExistIData = false;
        }

        #endregion

        #region Constructors

        public SIM_ScanMarkFile()
        {
        }

        /// <summary>
        /// Loads the row at once; the boolean from Get is discarded, so a caller must check
        /// ErrorException or the loaded fields to tell whether it worked.
        /// </summary>
        public SIM_ScanMarkFile(long? lngScanMarkFileID)
        {
            this.lngScanMarkFileID = lngScanMarkFileID;
            this.Get();
        }

        #endregion
    }
}
