/*
 * Holds the columns of one GEN_CerType row in fields and moves them to and from the database
 * through stored procedures named GEN_CerType_*. Rows come in through either Parse overload, and
 * the fields go out as parameters in Add, Update and Delete. Each database method either borrows a
 * shared IData connection (set through IDB or opened by BeginTransaction) or creates its own and
 * disconnects it in finally; bolIsExistIData decides which. On failure a method logs a
 * SystemError, stores the exception in ErrorException and returns false or null, calling
 * RollBackTransaction when the connection was shared. To group several calls, call
 * BeginTransaction, then the operations, then CommitTransaction.
 */
using System;
using System.Data;
using JalvoZo;

namespace GeneralObject
{
    public class GEN_CerType
    {
        #region Constructor

        /// <summary>
        /// Leaves every field at its default and does not touch the database.
        /// </summary>
        public GEN_CerType()
        {
        }

        /// <summary>
        /// Loads the row at once through Get. A failed load does not throw: it leaves
        /// ErrorException set, and fields that were not assigned keep their defaults.
        /// </summary>
        public GEN_CerType(int? intCerTypeID)
        {
            this.intCerTypeID = intCerTypeID;

            Get();
        }

        #endregion

        #region Constants

        /// <summary>
        /// Parameter names passed to the stored procedures by Get, Add, Update and Delete.
        /// </summary>
        public const string P_CerTypeID = "@CerTypeID"; // Mã loại giấy
        public const string P_CerTypeName = "@CerTypeName"; // Tên loại giấy
        public const string P_Description = "@Description"; // Mô tả
        public const string P_ReportFile = "@ReportFile"; // File báo cáo
        public const string P_IsDefault = "@IsDefault"; // Loại giấy mặc định
        public const string P_IsActived = "@IsActived"; // Trạng thái
        public const string P_OrderIndex = "@OrderIndex"; // Thứ tự sắp xếp
        public const string P_CreatedDate = "@CreatedDate"; // Thời gian tạo
        public const string P_CreatedUser = "@CreatedUser"; // Người tạo
        public const string P_UpdatedDate = "@UpdatedDate"; // Thời gian cập nhật
        public const string P_UpdatedUser = "@UpdatedUser"; // Người cập nhật

        /// <summary>
        /// Column names read by both Parse overloads. Parse(IDataReader) compares them without
        /// regard to case.
        /// </summary>
        public const string C_CerTypeID = "CerTypeID"; // Mã loại giấy
        public const string C_CerTypeName = "CerTypeName"; // Tên loại giấy
        public const string C_Description = "Description"; // Mô tả
        public const string C_ReportFile = "ReportFile"; // File báo cáo
        public const string C_IsDefault = "IsDefault"; // Loại giấy mặc định
        public const string C_IsActived = "IsActived"; // Trạng thái
        public const string C_OrderIndex = "OrderIndex"; // Thứ tự sắp xếp
        public const string C_CreatedDate = "CreatedDate"; // Thời gian tạo
        public const string C_CreatedUser = "CreatedUser"; // Người tạo
        public const string C_UpdatedDate = "UpdatedDate"; // Thời gian cập nhật
        public const string C_UpdatedUser = "UpdatedUser"; // Người cập nhật

        #endregion

        #region Field Members


        /// <summary>
        /// Bool fields start as false and nullable fields as null. Because Parse skips DBNull
        /// values, a NULL column leaves these defaults, or any earlier value, in place.
        /// </summary>
        int? intCerTypeID = null; // Mã loại giấy
        string strCerTypeName = null; // Tên loại giấy
        string strDescription = null; // Mô tả
        string strReportFile = null; // File báo cáo
        bool bolIsDefault = false; // Loại giấy mặc định
        bool bolIsActived = false; // Trạng thái
        long? lngOrderIndex = null; // Thứ tự sắp xếp
        DateTime? dtmCreatedDate = null; // Thời gian tạo
        string strCreatedUser = null; // Người tạo
        DateTime? dtmUpdatedDate = null; // Thời gian cập nhật
        string strUpdatedUser = null; // Người cập nhật

        #endregion

        #region Properties


        public int? CerTypeID
        {
            set { intCerTypeID = value; }
            get { return intCerTypeID; }
        }		// Mã loại giấy

        public string CerTypeName
        {
            set { strCerTypeName = value; }
            get { return strCerTypeName; }
        }		// Tên loại giấy

        public string Description
        {
            set { strDescription = value; }
            get { return strDescription; }
        }		// Mô tả

        public string ReportFile
        {
            set { strReportFile = value; }
            get { return strReportFile; }
        }		// File báo cáo

        public bool IsDefault
        {
            set { bolIsDefault = value; }
            get { return bolIsDefault; }
        }		// Loại giấy mặc định

        public bool IsActived
        {
            set { bolIsActived = value; }
            get { return bolIsActived; }
        }		// Trạng thái

        public long? OrderIndex
        {
            set { lngOrderIndex = value; }
            get { return lngOrderIndex; }
        }		// Thứ tự sắp xếp

        public DateTime? CreatedDate
        {
            set { dtmCreatedDate = value; }
            get { return dtmCreatedDate; }
        }		// Thời gian tạo

        public string CreatedUser
        {
            set { strCreatedUser = value; }
            get { return strCreatedUser; }
        }		// Người tạo

        public DateTime? UpdatedDate
        {
            set { dtmUpdatedDate = value; }
            get { return dtmUpdatedDate; }
        }		// Thời gian cập nhật

        public string UpdatedUser
        {
            set { strUpdatedUser = value; }
            get { return strUpdatedUser; }
        }		// Người cập nhật


        /// <summary>
        /// When bolIsExistIData is true, the database methods reuse objIData and neither create nor
        /// disconnect it. When it is false, each method creates a fresh connection and disconnects
        /// it in finally.
        /// </summary>
        IData objIData = null;
        bool bolIsExistIData = false;
        public IData IDB
        {
            // A non-null value makes every later call share this connection and leave it open.
            // Assigning null returns the object to one connection per call.
            set
            {
                objIData = value;
                if (value != null)
                    bolIsExistIData = true;
                else
                    bolIsExistIData = false;
            }
            get { return objIData; }
        }

        /// <summary>
        /// Holds the last caught exception. A later successful call does not clear it, so check it
        /// only right after a call has failed.
        /// </summary>
        Exception objErrorException = null;
        public Exception ErrorException
        {
            set { objErrorException = value; }
            get { return objErrorException; }
        }
        #endregion
        #region Class Methods

        /// <summary>
        /// Walks the reader's columns and matches each name in upper case against the C_ constants,
        /// then reads the value through the reader's name indexer. Columns the reader lacks are
        /// left untouched, so a narrower result set only overwrites the fields it carries. For
        /// example, a reader with columns certypeid and CerTypeName fills just those two fields,
        /// and any unmatched column is ignored. If a conversion throws, fields matched before it
        /// keep their new values and the method returns false.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_CerTypeID.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_CerTypeID]))
                            intCerTypeID = Convert.ToInt32(reader[C_CerTypeID]);
                        // Each column matches at most one constant, so the remaining comparisons
                        // are skipped.
                        continue;
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_CerTypeName.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_CerTypeName]))
                            strCerTypeName = Convert.ToString(reader[C_CerTypeName]);
                        continue;
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_Description]))
                            strDescription = Convert.ToString(reader[C_Description]);
                        continue;
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_ReportFile.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_ReportFile]))
                            strReportFile = Convert.ToString(reader[C_ReportFile]);
                        continue;
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_IsDefault]))
                            bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
                        continue;
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_IsActived]))
                            bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                        continue;
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_OrderIndex]))
                            lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
                        continue;
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_CreatedDate]))
                            dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                        continue;
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_CreatedUser]))
                            strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                        continue;
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_UpdatedDate]))
                            dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                        continue;
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_UpdatedUser]))
                            strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                        continue;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_CerType", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Reads all eleven columns by name, unlike the reader overload. A DataRow whose table
        /// lacks any of them makes the indexer throw, so the method returns false with the earlier
        /// columns already copied.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[C_CerTypeID]))
                    intCerTypeID = Convert.ToInt32(drw[C_CerTypeID]);
                if (!Convert.IsDBNull(drw[C_CerTypeName]))
                    strCerTypeName = Convert.ToString(drw[C_CerTypeName]);
                if (!Convert.IsDBNull(drw[C_Description]))
                    strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_ReportFile]))
                    strReportFile = Convert.ToString(drw[C_ReportFile]);
                if (!Convert.IsDBNull(drw[C_IsDefault]))
                    bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
                if (!Convert.IsDBNull(drw[C_IsActived]))
                    bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                if (!Convert.IsDBNull(drw[C_OrderIndex]))
                    lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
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
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_CerType", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Runs GEN_CerType_GET with the current intCerTypeID and parses only the first row. It
        /// returns false both when no row comes back and when parsing fails.
        /// </summary>
        public bool Get()
        {
            // With no shared connection, a private one is created here and closed by the finally
            // block.
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("GEN_CerType_GET");
                objIData.AddParameter(P_CerTypeID, intCerTypeID);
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
                // A failure on a shared connection rolls it back and clears bolIsExistIData, so
                // later calls on this object open their own connections.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_CerType", ex);
                objErrorException = ex;
                return false;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }

        /// <summary>
        /// Loads into a new object instead of this one, and returns that object or null. This
        /// object's own fields are not changed.
        /// </summary>
        public GEN_CerType Get(int? intCerTypeID)
        {
            GEN_CerType objGEN_CerType = new GEN_CerType();
            // objIData can be non-null after an earlier private call that has since disconnected,
            // so it is passed on only while it is shared. The new object then neither opens nor
            // closes it.
            if (bolIsExistIData)
                objGEN_CerType.IDB = objIData;
            objGEN_CerType.CerTypeID = intCerTypeID;
            if (objGEN_CerType.Get())
                return objGEN_CerType;
            else
            {
                // Copies the inner object's error so the caller can read it from this instance.
                objErrorException = objGEN_CerType.ErrorException;
                // If the inner Get rolled back the shared connection, that object's flag is now
                // false. Clearing this flag as well stops this object from reusing the closed
                // connection.
                if (!objGEN_CerType.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }

        /// <summary>
        /// Runs any stored procedure that returns no rows. It returns true whenever the call does
        /// not throw, so the true result says nothing about how many rows were affected.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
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
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_CerType", ex);
                objErrorException = ex;
                return false;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }

        /// <summary>
        /// Returns null on failure, so callers can tell a failed call apart from an empty table.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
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
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_CerType", ex);
                objErrorException = ex;
                return null;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }

        public DataTable GetAll()
        {
            // The params array is empty here, so no parameters are added to the procedure.
            return GetDataTable("GEN_CerType_GETALL");
        }

        /// <summary>
        /// The arguments are forwarded unchanged to GetDataTable with GEN_CerType_SEARCH.
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            return GetDataTable("GEN_CerType_SEARCH", pars);
        }

        /// <summary>
        /// Inserts a row from the current fields. The ID, CreatedDate and the update fields are not
        /// sent. The procedure's scalar result becomes the new ID: a result of "15" sets
        /// intCerTypeID to 15.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_CerType_ADD");
                objIData.AddParameter(P_CerTypeName, strCerTypeName);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_ReportFile, strReportFile);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);

                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // If the result cannot be converted to an int, the exception is caught,
                // intCerTypeID keeps its old value and the method returns false.
                intCerTypeID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_CerType", ex);
                objErrorException = ex;
                return false;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }

        /// <summary>
        /// Updates the row keyed by intCerTypeID with the current fields and UpdatedUser.
        /// UpdatedDate is not sent. It does not check that a row matched, so an unknown ID still
        /// returns true when no exception is raised.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_CerType_EDIT");
                objIData.AddParameter(P_CerTypeID, intCerTypeID);
                objIData.AddParameter(P_CerTypeName, strCerTypeName);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_ReportFile, strReportFile);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);

                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_CerType", ex);
                objErrorException = ex;
                return false;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }

        /// <summary>
        /// Deletes the row keyed by intCerTypeID. The fields of this object are not cleared
        /// afterwards.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_CerType_DELETE");
                objIData.AddParameter(P_CerTypeID, intCerTypeID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_CerType", ex);
                objErrorException = ex;
                return false;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }

        /// <summary>
        /// Overwrites this object's ID before deleting, so the object keeps the given ID even when
        /// the delete fails.
        /// </summary>
        public bool Delete(int? intCerTypeID)
        {
            this.intCerTypeID = intCerTypeID;

            return Delete();
        }

        #endregion
        #region Support Methods

        /// <summary>
        /// Hàm khởi tạo giao dịch
        /// </summary>
        public bool BeginTransaction()
        {
            // Always creates a new connection, replacing any connection set earlier through IDB.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // The flag is set only after both the connect and the begin succeed. On failure it
                // keeps its previous value, and the exception goes to ErrorException without a
                // SystemError log.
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
        /// Hàm hoàn tất giao dịch
        /// </summary>
        public void CommitTransaction()
        {
            // Needs a connection from a prior successful BeginTransaction or from IDB, because
            // objIData is used directly. After the commit, later calls go back to opening their
            // own connections.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Hàm phục hồi giao dịch
        /// </summary>
        public void RollBackTransaction()
        {
            // Also called from the catch blocks of the database methods whenever the connection is
            // shared. Afterwards those methods stop treating the connection as shared.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion
    }
}
