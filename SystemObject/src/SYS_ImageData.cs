/*
 * Maps rows of an image table to an object and runs that table's stored procedures. Each instance
 * holds one record's id, owner object id, owner kind and image bytes. Each data method sends some
 * of these fields as parameters, then either reads one row back through Parse, keeps a returned
 * id, or just executes. Every data method runs in one of two modes chosen by bolIsExistIData:
 * without a shared IData it creates its own and disconnects in finally, and with one (set through
 * IDB or BeginTransaction) it reuses it, leaves it open, and rolls the whole transaction back on
 * any exception. Failures go to SystemError, are stored in ErrorException and become a false or
 * null return, so callers must check return values rather than catch.
 */
using System;
using JalvoZo;
using System.Data;
using System.Data.SqlClient;

namespace SystemObject
{
    /// <summary>
    /// Summary description for SYS_ImageData.
    /// </summary>
    public class SYS_ImageData
    {
        #region Parameter and Colum Name

        /// <summary>
        /// Parameter names passed to the stored procedures; the C_ constants below are the matching
        /// result column names that Parse looks for.
        /// </summary>
        public const string P_ImageDataID = "@ImageDataID";
        public const string P_ObjectID = "@ObjectID";
        public const string P_TypeObject = "@TypeObject";
        public const string P_ImageData = "@ImageData";

        public const string C_ImageDataID = "ImageDataID";
        public const string C_ObjectID = "ObjectID";
        public const string C_TypeObject = "TypeObject";
        public const string C_ImageData = "ImageData";

        #endregion

        #region Stored Procedure name

        /// <summary>
        /// Loads the first row that SYS_ImageData_GetMore returns for the current ObjectID and
        /// TypeObject, so both must be set first. It returns true only when a row exists and Parse
        /// succeeds, and false when nothing matches or an error occurs; ImageDataID is overwritten
        /// only if the row carries that column with a non-null value.
        /// </summary>
        public bool GetMore()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_ImageData_GetMore");
                objIData.AddParameter(P_ObjectID, this.lngObjectID);
                objIData.AddParameter(P_TypeObject, this.intTypeObject);
                IDataReader reader = objIData.ExecStoreToDataReader();
                if (reader.Read())
                {
                    if (Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;
            }
            catch (Exception ex)
            {
                // In shared mode a failure rolls back and ends the caller's whole transaction, so
                // earlier statements in it are lost and the next call opens its own connection.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SYS_ImageData", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                // Only a connection this method created is closed; a shared one stays open for the
                // caller's next statement.
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Sends owner id, owner kind and bytes to SYS_ImageData_AddOrEdit and keeps the returned
        /// value as ImageDataID. The current ImageDataID is not passed, so only ObjectID and
        /// TypeObject can identify which record is touched.
        /// </summary>
        public bool AddOrEdit()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_ImageData_AddOrEdit");
                objIData.AddParameter(P_ObjectID, this.lngObjectID);
                objIData.AddParameter(P_TypeObject, this.intTypeObject);
                objIData.AddParameter(P_ImageData, this.bytImageData);
                // Convert.ToInt64 turns a null result into 0 instead of throwing, while
                // non-numeric text throws and takes the catch path, returning false.
                lngImageDataID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm hoặc sửa thông tin SYS_ImageData", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Moves the record with the current ImageDataID to the owner in ObjectID; TypeObject and
        /// the bytes are not sent, so they stay as stored.
        /// </summary>
        public bool UpdateObjectID()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_ImageData_UpdateObjectID");
                objIData.AddParameter(P_ImageDataID, this.lngImageDataID);
                objIData.AddParameter(P_ObjectID, this.lngObjectID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SYS_ImageData", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Runs SYS_ImageData_GetNewObjectID on a fresh instance, so it never joins a caller's
        /// transaction, and adds a random 0 to 998 to the NewID column of the first row. For
        /// example, NewID 5000 gives a value from 5000 to 5998. If the procedure fails,
        /// GetDataTable returns null and the property returns 0.
        /// </summary>
        public static long NewObjectID
        {
            get
            {
                SYS_ImageData sysImageData = new SYS_ImageData();
                DataTable tbl = sysImageData.GetDataTable("SYS_ImageData_GetNewObjectID");
                if (tbl != null)
                {
                    // Random is not thread-safe, so the shared static instance is locked around
                    // Next.
                    lock (objRandom)
                        return Convert.ToInt64(tbl.Rows[0]["NewID"]) + objRandom.Next(999);
                }
                return 0;
            }
        }

        #endregion

        #region Constructor Function

        /// <summary>
        /// Creates an empty instance; nothing is loaded until a data method is called.
        /// </summary>
        public SYS_ImageData() { }

        /// <summary>
        /// Loads the record at once through Get on a fresh connection, since IDB cannot be set
        /// before this runs. If loading fails, the object keeps only the id and the cause is in
        /// ErrorException.
        /// </summary>
        public SYS_ImageData(Nullable<long> lngImageDataID)
        {
            this.lngImageDataID = lngImageDataID;
            Get();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Property ImageDataID (Long,  )
        /// </summary>
        private long? lngImageDataID = null;
        public Nullable<long> ImageDataID
        {
            get { return lngImageDataID; }
            set { lngImageDataID = value; }
        }

        /// <summary>
        /// Property ObjectID (Long,  )
        /// </summary>
        private long? lngObjectID = null;
        public Nullable<long> ObjectID
        {
            get { return lngObjectID; }
            set { lngObjectID = value; }
        }

        /// <summary>
        /// Property TypeObject (Int,  )
        /// </summary>
        private int? intTypeObject = null;
        public Nullable<int> TypeObject
        {
            get { return intTypeObject; }
            set { intTypeObject = value; }
        }

        /// <summary>
        /// Property ImageData (Binaryimage,  )
        /// </summary>
        private byte[] bytImageData = null;
        public byte[] ImageData
        {
            get { return bytImageData; }
            set { bytImageData = value; }
        }

        /// <summary>
        /// Đối tượng IData
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// Setting a non-null IData switches every data method to shared mode, where it neither
        /// creates nor closes the connection; setting null returns to per-call connections.
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            set
            {
                objIData = value;
                bolIsExistIData = (value == null) ? false : true;
            }
        }

        /// <summary>
        /// Kiểm tra IData có tồn tại không
        /// </summary>
        private bool bolIsExistIData = false;

        /// <summary>
        /// Shared by all instances for NewObjectID, hence the lock there.
        /// </summary>
        private static readonly Random objRandom = new Random();

        /// <summary>
        /// ErrorException
        /// </summary>
        private Exception objErrorException = null;
        /// <summary>
        /// Holds the last exception caught by any method of this instance; success does not clear
        /// it, so read it only after a false or null result.
        /// </summary>
        public Exception ErrorException
        {
            get { return objErrorException; }
            set
            {
                objErrorException = value;
            }
        }

        #endregion

        #region Parse Function

        /// <summary>
        /// Chuyển đổi từ DataReader sang object
        /// </summary>
        /// <param name="reader">Đối tượng DataReader</param>
        /// <returns>bool</returns>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Each column is compared case-insensitively to the four known names, so a result
                // set may carry any subset of them, in any order, plus extra columns. Missing or
                // DBNull columns leave the current field values unchanged.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_ImageDataID.ToUpper()) && !Convert.IsDBNull(reader[C_ImageDataID]))
                        this.lngImageDataID = Convert.ToInt64(reader[C_ImageDataID]);
                    if (reader.GetName(i).ToUpper().Equals(C_ObjectID.ToUpper()) && !Convert.IsDBNull(reader[C_ObjectID]))
                        this.lngObjectID = Convert.ToInt64(reader[C_ObjectID]);
                    if (reader.GetName(i).ToUpper().Equals(C_TypeObject.ToUpper()) && !Convert.IsDBNull(reader[C_TypeObject]))
                        this.intTypeObject = Convert.ToInt32(reader[C_TypeObject]);
                    // The column must hold a byte array; any other type makes the cast throw,
                    // which is logged and returns false.
                    if( reader.GetName(i).ToUpper().Equals(C_ImageData.ToUpper()) && !Convert.IsDBNull(reader[C_ImageData]))
                        this.bytImageData = (byte[])reader[C_ImageData];
                }
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SYS_ImageData", ex);
                this.objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Chuyển đổi từ DataRow sang object
        /// </summary>
        /// <param name="drw">Đối tượng DataRow</param>
        /// <returns>bool</returns>
        public bool Parse(DataRow drw)
        {
            // Unlike the reader overload, this one needs all four columns in the row's table. A
            // missing column throws and the method returns false, possibly after earlier fields
            // were already set.
            try
            {
                if (!Convert.IsDBNull(drw[C_ImageDataID]))
                    this.lngImageDataID = Convert.ToInt64(drw[C_ImageDataID]);
                if (!Convert.IsDBNull(drw[C_ObjectID]))
                    this.lngObjectID = Convert.ToInt64(drw[C_ObjectID]);
                if (!Convert.IsDBNull(drw[C_TypeObject]))
                    this.intTypeObject = Convert.ToInt32(drw[C_TypeObject]);
                if (!Convert.IsDBNull(drw[C_ImageData]))
                    this.bytImageData = (byte[])drw[C_ImageData];
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SYS_ImageData", ex);
                this.objErrorException = ex;
                return false;
            }
        }

        #endregion

        #region Get Function

        /// <summary>
        /// Nạp thông tin của SYS_ImageData
        /// </summary>
        public bool Get()
        {
            // Reads the record with the current ImageDataID through SYS_ImageData_GET. It returns
            // true only when a row is found and parsed, and false when there is no row or an error
            // occurs; fields absent from the row keep their earlier values.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_ImageData_GET");
                objIData.AddParameter(P_ImageDataID, this.lngImageDataID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                if (reader.Read())
                {
                    if (Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SYS_ImageData", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Nạp thông tin của SYS_ImageData
        /// </summary>
        /// <param name="lngImageDataID">ImageDataID (bigint)</param>
        public SYS_ImageData Get(Nullable<long> lngImageDataID)
        {
            // Returns a new instance loaded with the given id, sharing this instance's connection
            // if it has one, or null when nothing is found or an error occurs. This instance's own
            // record fields are not changed.
            SYS_ImageData obj = new SYS_ImageData();
            if (bolIsExistIData)
                obj.IDB = objIData;
            obj.ImageDataID = lngImageDataID;
            if (obj.Get())
                return obj;
            else
            {
                this.objErrorException = obj.ErrorException;
                // The inner object leaves shared mode only through its rollback on error, so this
                // instance leaves shared mode too instead of keeping a connection whose
                // transaction has ended.
                if (!obj.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }

        #endregion

        #region "General Function"

        /// <summary>
        /// Thực thi một store đặc biệt
        /// </summary>
        /// <param name="storeName">Tên store</param>
        /// <param name="pars">object phải có số lẻ (Ten,Gia tri,Ten,Gia tri.....)</param>
        /// <returns></returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Runs any procedure, with pars forwarded unchanged to AddParameter as alternating
            // name and value entries, for example "@ObjectID", 12, "@TypeObject", 1. It returns
            // true whenever no exception is raised.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_ImageData", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Thực thi một store lấy về DataTable
        /// </summary>
        /// <param name="storeName">Tên store</param>
        /// <param name="pars">object phải có số lẻ (Ten,Gia tri,Ten,Gia tri.....)</param>
        /// <returns></returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            // Returns the procedure's table, or null on error, so callers must test for null
            // before reading rows; GetAll, Search and NewObjectID all go through it.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_ImageData", ex);
                this.objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        #endregion

        #region GetAll Function

        /// <summary>
        /// Store [SYS_ImageData_GETALL]
        /// </summary>
        public DataTable GetAll()
        {
            return this.GetDataTable("SYS_ImageData_GETALL");
        }

        /// <summary>
        /// Tìm kiếm
        /// Store [SYS_ImageData_SEARCH]
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            // Search criteria are forwarded as they are, in the same alternating name and value
            // form that GetDataTable takes.
            return this.GetDataTable("SYS_ImageData_SEARCH", pars);
        }

        #endregion

        #region Add,Update,Delete Function

        /// <summary>
        /// Thêm thông tin của SYS_ImageData
        /// </summary>
        public bool Add()
        {
            // Inserts a record from ObjectID, TypeObject and the bytes, and replaces ImageDataID
            // with the id the procedure returns; any id held before the call is ignored.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_ImageData_ADD");
                objIData.AddParameter(P_ObjectID, this.lngObjectID);
                objIData.AddParameter(P_TypeObject, this.intTypeObject);
                objIData.AddParameter(P_ImageData, this.bytImageData);
                lngImageDataID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SYS_ImageData", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Cập nhật thông tin của SYS_ImageData
        /// </summary>
        public bool Update()
        {
            // Writes all four fields to the record with the current ImageDataID. It returns true
            // whenever no exception occurs, even if no row had that id.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_ImageData_EDIT");
                objIData.AddParameter(P_ImageDataID, this.lngImageDataID);
                objIData.AddParameter(P_ObjectID, this.lngObjectID);
                objIData.AddParameter(P_TypeObject, this.intTypeObject);
                objIData.AddParameter(P_ImageData, this.bytImageData);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SYS_ImageData", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        ///  Xóa thông tin của SYS_ImageData <br></br> cho các biến với @P là tên biến:<br></br> public bool Delete(@P)
        /// </summary>
        public bool Delete()
        {
            // Removes the record with the current ImageDataID; true means only that no exception
            // was raised.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_ImageData_DELETE");
                objIData.AddParameter(P_ImageDataID, this.lngImageDataID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SYS_ImageData", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        ///  Xóa thông tin của SYS_ImageData <br></br> cho các biến với @P là tên biến:<br></br> public bool Delete(Nullable<long> lngImageDataID)
        /// </summary>
        public bool Delete(Nullable<long> lngImageDataID)
        {
            // Overwrites this instance's ImageDataID before deleting, so the object still holds
            // the deleted id afterwards.
            this.lngImageDataID = lngImageDataID;
            return Delete();
        }

        #endregion

        #region Transaction Function

        /// <summary>
        /// Bắt đầu một SqlTransaction
        /// </summary>
        public bool BeginTransaction()
        {
            // Replaces objIData with a new connection even if one was shared before, then opens it
            // and starts a transaction. Shared mode is turned on only if both steps succeed;
            // otherwise the exception is stored and false is returned.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                this.bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {
                this.objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Đồng ý SqlTransaction
        /// </summary>
        public void CommitTransaction()
        {
            // Must follow a successful BeginTransaction or an IDB connection with an open
            // transaction. It commits, closes the connection and returns later calls to per-call
            // connections.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Bỏ qua SqlTransaction
        /// </summary>
        public void RollBackTransaction()
        {
            // Called by callers and by the data methods' catch blocks in shared mode. It ends and
            // closes the shared connection, so no later statement can reuse it.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        #endregion
    }
}
