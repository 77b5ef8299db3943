#region Using
using System;
using System.Data;
using JalvoZo;
#endregion

namespace SimsObject
{
    /// <summary>
    /// Class SIM_TrainingLevel
    /// </summary>
    public class SIM_TrainingLevel
    {
        #region Constants for using with Store Procedure

        //Init parameter names
        /// <summary>
        /// Parameter @TrainingLevelID
        /// </summary>
        public const string P_TrainingLevelID = "@TrainingLevelID";
        /// <summary>
        /// Parameter @TrainingLevelName
        /// </summary>
        public const string P_TrainingLevelName = "@TrainingLevelName";
        /// <summary>
        /// Parameter @Length
        /// </summary>
        public const string P_Length = "@Length";
        /// <summary>
        /// Parameter @CreatedBy
        /// </summary>
        public const string P_CreatedBy = "@CreatedBy";
        /// <summary>
        /// Parameter @CreatedAt
        /// </summary>
        public const string P_CreatedAt = "@CreatedAt";
        /// <summary>
        /// Parameter @ModifiedBy
        /// </summary>
        public const string P_ModifiedBy = "@ModifiedBy";
        /// <summary>
        /// Parameter @ModifiedAt
        /// </summary>
        public const string P_ModifiedAt = "@ModifiedAt";
        /// <summary>
        /// Parameter @LearningLevel
        /// </summary>
        public const string P_LearningLevel = "@LearningLevel";
        /// <summary>
        /// Parameter @RegulationID
        /// </summary>
        public const string P_RegulationID = "@RegulationID";
        /// <summary>
        /// Column TrainingLevelID
        /// </summary>
        public const string C_TrainingLevelID = "TrainingLevelID";
        /// <summary>
        /// Column TrainingLevelName
        /// </summary>
        public const string C_TrainingLevelName = "TrainingLevelName";
        /// <summary>
        /// Column Length
        /// </summary>
        public const string C_Length = "Length";
        /// <summary>
        /// Column CreatedBy
        /// </summary>
        public const string C_CreatedBy = "CreatedBy";
        /// <summary>
        /// Column CreatedAt
        /// </summary>
        public const string C_CreatedAt = "CreatedAt";
        /// <summary>
        /// Column ModifiedBy
        /// </summary>
        public const string C_ModifiedBy = "ModifiedBy";
        /// <summary>
        /// Column ModifiedAt
        /// </summary>
        public const string C_ModifiedAt = "ModifiedAt";
        /// <summary>
        /// Column LearningLevel
        /// </summary>
        public const string C_LearningLevel = "LearningLevel";
        /// <summary>
        /// Column RegulationID
        /// </summary>
        public const string C_RegulationID = "RegulationID";
        #endregion

        #region Variable defines

        private string strTrainingLevelID = null;
        private string strTrainingLevelName = null;
        /// <summary>
        /// A null value here means the value was not loaded, or is sent to the database as null.
        /// </summary>
        private Nullable<int> intLength = null;
        private string strCreatedBy = null;
        private Nullable<DateTime> dtmCreatedAt = null;
        private string strModifiedBy = null;
        private Nullable<DateTime> dtmModifiedAt = null;
        private Nullable<int> intLearningLevel = null;
        private Nullable<int> intRegulationID = null;
        private IData objIData = null;
        /// <summary>
        /// True only while the IData belongs to a caller or an open transaction. Methods then reuse
        /// it, never disconnect it, and roll it back on failure. When false, each method creates
        /// its own IData and disconnects it in its finally block.
        /// </summary>
        private bool bolIsExistIData = false;
        private Exception objErrorException = null;
       
        #endregion

        #region Variable Get/Set
        /// <summary>
        /// Variable name TrainingLevelID
        /// </summary>
        public string TrainingLevelID
        {
            set { strTrainingLevelID = value; }
            get { return strTrainingLevelID; }
        }

        /// <summary>
        /// Variable name TrainingLevelName
        /// </summary>
        public string TrainingLevelName
        {
            set { strTrainingLevelName = value; }
            get { return strTrainingLevelName; }
        }

        /// <summary>
        /// Variable name Length
        /// </summary>
        public Nullable<int> Length
        {
            set { intLength = value; }
            get { return intLength; }
        }

        /// <summary>
        /// Variable name CreatedBy
        /// </summary>
        public string CreatedBy
        {
            set { strCreatedBy = value; }
            get { return strCreatedBy; }
        }

        /// <summary>
        /// Variable name CreatedAt
        /// </summary>
        public Nullable<DateTime> CreatedAt
        {
            set { dtmCreatedAt = value; }
            get { return dtmCreatedAt; }
        }

        /// <summary>
        /// Variable name ModifiedBy
        /// </summary>
        public string ModifiedBy
        {
            set { strModifiedBy = value; }
            get { return strModifiedBy; }
        }

        /// <summary>
        /// Variable name ModifiedAt
        /// </summary>
        public Nullable<DateTime> ModifiedAt
        {
            set { dtmModifiedAt = value; }
            get { return dtmModifiedAt; }
        }

        /// <summary>
        /// Variable name LearningLevel
        /// </summary>
        public Nullable<int> LearningLevel
        {
            set { intLearningLevel = value; }
            get { return intLearningLevel; }
        }

        /// <summary>
        /// Variable name RegulationID
        /// </summary>
        public Nullable<int> RegulationID
        {
            set { intRegulationID = value; }
            get { return intRegulationID; }
        }
        #endregion

        #region Contructors

        /// <summary>
        /// Khởi tạo không tham số -> Gán giá trị mặc định cho tất cả thuộc tính
        /// </summary>
        public SIM_TrainingLevel() 
        {
        }
        /// <summary>
        /// Khởi tạo có tham số -> Gán thuộc tính và lấy dữ liệu từ CSDL
        /// <para>- Bảng liên quan : SIM_TrainingLevel</para>
        /// </summary>
        public SIM_TrainingLevel(string strTrainingLevelID)
        {
            // Get runs before any IDB can be assigned, so it always uses its own connection. Its
            // result is discarded, so callers must check ErrorException or the fields to tell
            // whether the load worked.
            this.strTrainingLevelID = strTrainingLevelID;
            Get();
        }
        #endregion

        #region Common Functions

        /// <summary>
        /// Hàm khởi tạo IData
        /// </summary>
        public IData IDB
        {
            // Assigning a non-null IData makes this object join the caller's connection, so later
            // calls neither create nor disconnect one. Assigning null returns it to one connection
            // per call.
            set
            {
                objIData = value;
                bolIsExistIData = (objIData != null);
            }
            get
            {
                return objIData;
            }
        }
        /// <summary>
        /// Thuộc tính lỗi
        /// </summary>
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        /// <summary>
        /// Hàm Parse
        /// </summary>
        /// <param name="reader">IDataReader</param>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Columns are matched by name without regard to case, and absent columns are
                // skipped, so any subset of the columns can be parsed. A DBNull value leaves the
                // current field unchanged rather than resetting it to null, so reusing an object
                // can keep stale values.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    //TrainingLevelID
                    if (reader.GetName(i).ToUpper().Equals(C_TrainingLevelID.ToUpper())
                         && !Convert.IsDBNull(reader[C_TrainingLevelID]))
                        strTrainingLevelID = Convert.ToString(reader[C_TrainingLevelID]);
                    //TrainingLevelName
                    if (reader.GetName(i).ToUpper().Equals(C_TrainingLevelName.ToUpper())
                         && !Convert.IsDBNull(reader[C_TrainingLevelName]))
                        strTrainingLevelName = Convert.ToString(reader[C_TrainingLevelName]);
                    //Length
                    if (reader.GetName(i).ToUpper().Equals(C_Length.ToUpper())
                         && !Convert.IsDBNull(reader[C_Length]))
                        intLength = Convert.ToInt32(reader[C_Length]);
                    //CreatedBy
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedBy.ToUpper())
                         && !Convert.IsDBNull(reader[C_CreatedBy]))
                        strCreatedBy = Convert.ToString(reader[C_CreatedBy]);
                    //CreatedAt
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedAt.ToUpper())
                         && !Convert.IsDBNull(reader[C_CreatedAt]))
                        dtmCreatedAt = Convert.ToDateTime(reader[C_CreatedAt]);
                    //ModifiedBy
                    if (reader.GetName(i).ToUpper().Equals(C_ModifiedBy.ToUpper())
                         && !Convert.IsDBNull(reader[C_ModifiedBy]))
                        strModifiedBy = Convert.ToString(reader[C_ModifiedBy]);
                    //ModifiedAt
                    if (reader.GetName(i).ToUpper().Equals(C_ModifiedAt.ToUpper())
                         && !Convert.IsDBNull(reader[C_ModifiedAt]))
                        dtmModifiedAt = Convert.ToDateTime(reader[C_ModifiedAt]);
                    //LearningLevel
                    if (reader.GetName(i).ToUpper().Equals(C_LearningLevel.ToUpper())
                         && !Convert.IsDBNull(reader[C_LearningLevel]))
                        intLearningLevel = Convert.ToInt32(reader[C_LearningLevel]);
                    //RegulationID
                    if (reader.GetName(i).ToUpper().Equals(C_RegulationID.ToUpper())
                         && !Convert.IsDBNull(reader[C_RegulationID]))
                        intRegulationID = Convert.ToInt32(reader[C_RegulationID]);
                }
                return true;
            }
            catch (Exception objErr)
            {
                // The instance is not kept. The exception is also stored in ErrorException so the
                // caller can inspect it after the false result.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_TrainingLevel", objErr);
                objErrorException = objErr;
                return false;
            }
        }
        /// <summary>
        /// Hàm Parse
        /// </summary>
        /// <param name="drw">DataRow</param>
        public bool Parse(DataRow drw)
        {
            // Unlike the reader overload, every column must exist in the row. A missing one throws
            // and makes this method return false. Fields assigned before the failing column keep
            // their new values.
            try
            {
                //TrainingLevelID
                if (!Convert.IsDBNull(drw[C_TrainingLevelID]))
                    strTrainingLevelID = Convert.ToString(drw[C_TrainingLevelID]);
                //TrainingLevelName
                if (!Convert.IsDBNull(drw[C_TrainingLevelName]))
                    strTrainingLevelName = Convert.ToString(drw[C_TrainingLevelName]);
                //Length
                if (!Convert.IsDBNull(drw[C_Length]))
                    intLength = Convert.ToInt32(drw[C_Length]);
                //CreatedBy
                if (!Convert.IsDBNull(drw[C_CreatedBy]))
                    strCreatedBy = Convert.ToString(drw[C_CreatedBy]);
                //CreatedAt
                if (!Convert.IsDBNull(drw[C_CreatedAt]))
                    dtmCreatedAt = Convert.ToDateTime(drw[C_CreatedAt]);
                //ModifiedBy
                if (!Convert.IsDBNull(drw[C_ModifiedBy]))
                    strModifiedBy = Convert.ToString(drw[C_ModifiedBy]);
                //ModifiedAt
                if (!Convert.IsDBNull(drw[C_ModifiedAt]))
                    dtmModifiedAt = Convert.ToDateTime(drw[C_ModifiedAt]);
                //LearningLevel
                if (!Convert.IsDBNull(drw[C_LearningLevel]))
                    intLearningLevel = Convert.ToInt32(drw[C_LearningLevel]);
                //RegulationID
                if (!Convert.IsDBNull(drw[C_RegulationID]))
                    intRegulationID = Convert.ToInt32(drw[C_RegulationID]);
                return true;
            }
            catch (Exception objErr)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_TrainingLevel", objErr);
                objErrorException = objErr;
                return false;
            }
        }
        #endregion

        #region Basic Functions

        /// <summary>
        /// <para>Nạp thông tin</para>
        /// <para>- Store: SIM_TrainingLevel_GET</para>
        /// <para>- Output:</para>
        /// <para>   + True: Thành công</para>
        /// <para>   + False: Thất bại</para>
        /// </summary>
        public bool Get()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_TrainingLevel_GET");
                objIData.AddParameter(P_TrainingLevelID, strTrainingLevelID);
                IDataReader objReader = objIData.ExecStoreToDataReader();
                // Only the first row is read. No row, or a failed Parse, gives false with the
                // fields left as they were.
                if (objReader.Read())
                    if (Parse(objReader))
                    {
                        // The reader is closed before returning, so that the finally block can
                        // disconnect a private IData.
                        objReader.Close();
                        return true;
                    }
                objReader.Close();
                return false;
            }
            catch (Exception objErr)
            {
                // On a shared IData, any failure rolls back the whole transaction, including work
                // done by other objects using it. That clears the flag, so the finally block below
                // also calls Disconnect on the same IData. Later calls on this object then open
                // their own connection.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_TrainingLevel", objErr);
                objErrorException = objErr;
                return false;
            }
            finally
            {
                // A shared IData stays open so that the caller's transaction can continue.
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// <para>Nạp thông tin</para>
        /// <para>- Store: SIM_TrainingLevel_GET</para>
        /// <para>- Output:</para>
        /// <para>   + True: Thành công</para>
        /// <para>   + False: Thất bại</para>
        /// </summary>
        public SIM_TrainingLevel Get(string strTrainingLevelID)
        {
            SIM_TrainingLevel objSIM_TrainingLevel = new SIM_TrainingLevel();
            // The returned object shares this object's IData and so runs inside the same
            // transaction. If its Get fails, it rolls back and disconnects that shared IData, and
            // this object's own flag is cleared with it.
            if (bolIsExistIData) objSIM_TrainingLevel.IDB = objIData;
            objSIM_TrainingLevel.TrainingLevelID = strTrainingLevelID;
            if (objSIM_TrainingLevel.Get())
                return objSIM_TrainingLevel;
            else
            {
                // This is null when no row was found, because Get only sets ErrorException when an
                // exception is caught.
                objErrorException = objSIM_TrainingLevel.ErrorException;
                bolIsExistIData = bolIsExistIData && objSIM_TrainingLevel.bolIsExistIData;
                return null;
            }
        }
        /// <summary>
        /// <para>Chạy store với các tham số cho trước</para>
        /// <para>- Store: storeName</para>
        /// <para>- Output:</para>
        /// <para>   + True: Thành công</para>
        /// <para>   + False: Thất bại</para>
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The values in pars are passed straight to AddParameter. Their meaning and order
                // depend on storeName and are not checked here.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objErr)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_TrainingLevel", objErr);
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
        /// <para>Chạy store với các tham số cho trước</para>
        /// <para>- Store: storeName</para>
        /// <para>- Output:</para>
        /// <para>   + DataTable: Nếu thành công</para>
        /// <para>   + Null: Nếu thất bại</para>
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The result is null only when an exception is caught. Callers must tell that
                // apart from an empty table.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objErr)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_TrainingLevel", objErr);
                objErrorException = objErr;
                return null;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// <para>Nạp thông tin tất cả bảng SIM_TrainingLevel</para>
        /// <para>- Store: SIM_TrainingLevel_GETALL</para>
        /// <para>- Output:</para>
        /// <para>   + DataTable: Nếu thành công</para>
        /// <para>   + Null: Nếu thất bại</para>
        /// </summary>
        public DataTable GetAll()
        {
            // The result is null on failure, with the cause in ErrorException.
            return GetDataTable("SIM_TrainingLevel_GETALL");
        }
        /// <summary>
        /// <para>Tìm kiếm thông tin bảng SIM_TrainingLevel</para>
        /// <para>- Store: SIM_TrainingLevel_SEARCH</para>
        /// <para>- Output:</para>
        /// <para>   + DataTable: Nếu thành công</para>
        /// <para>   + Null: Nếu thất bại</para>
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            // The search criteria go to the stored procedure in the same form as the pars given to
            // GetDataTable.
            return GetDataTable("SIM_TrainingLevel_SEARCH", pars);
        }
        /// <summary>
        /// <para>Thêm mới thông tin</para>
        /// <para>- Store: SIM_TrainingLevel_ADD</para>
        /// <para>- Output:</para>
        /// <para>   + True: Thành công</para>
        /// <para>   + False: Thất bại</para>
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_TrainingLevel_ADD");
                // Nothing here stamps CreatedAt or ModifiedAt. The caller sets the audit fields,
                // and null fields are passed as they are.
                objIData.AddParameter(P_TrainingLevelID, strTrainingLevelID);
                objIData.AddParameter(P_TrainingLevelName, strTrainingLevelName);
                objIData.AddParameter(P_Length, intLength);
                objIData.AddParameter(P_CreatedBy, strCreatedBy);
                objIData.AddParameter(P_CreatedAt, dtmCreatedAt);
                objIData.AddParameter(P_ModifiedBy, strModifiedBy);
                objIData.AddParameter(P_ModifiedAt, dtmModifiedAt);
                objIData.AddParameter(P_LearningLevel, intLearningLevel);
                objIData.AddParameter(P_RegulationID, intRegulationID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objErr)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_TrainingLevel", objErr);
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
        /// <para>Cập nhật thông tin</para>
        /// <para>- Store: SIM_TrainingLevel_EDIT</para>
        /// <para>- Output:</para>
        /// <para>   + True: Thành công</para>
        /// <para>   + False: Thất bại</para>
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_TrainingLevel_EDIT");
                // All nine values are sent, including the creation stamps and any nulls. Callers
                // must load or set every field first, or the stored procedure receives nulls for
                // the fields they left unset.
                objIData.AddParameter(P_TrainingLevelID, strTrainingLevelID);
                objIData.AddParameter(P_TrainingLevelName, strTrainingLevelName);
                objIData.AddParameter(P_Length, intLength);
                objIData.AddParameter(P_CreatedBy, strCreatedBy);
                objIData.AddParameter(P_CreatedAt, dtmCreatedAt);
                objIData.AddParameter(P_ModifiedBy, strModifiedBy);
                objIData.AddParameter(P_ModifiedAt, dtmModifiedAt);
                objIData.AddParameter(P_LearningLevel, intLearningLevel);
                objIData.AddParameter(P_RegulationID, intRegulationID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objErr)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_TrainingLevel", objErr);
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
        /// <para>Xóa thông tin trong database</para>
        /// <para>- Store: SIM_TrainingLevel_DELETE</para>
        /// <para>- Output:</para>
        /// <para>   + True: Thành công</para>
        /// <para>   + False: Thất bại</para>
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_TrainingLevel_DELETE");
                objIData.AddParameter(P_TrainingLevelID, strTrainingLevelID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objErr)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_TrainingLevel", objErr);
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
        /// <para>Xóa thông tin trong database</para>
        /// <para>- Store: SIM_TrainingLevel_DELETE</para>
        /// <para>- Output:</para>
        /// <para>   + True: Thành công</para>
        /// <para>   + False: Thất bại</para>
        /// </summary>
        public bool Delete(string strTrainingLevelID)
        {
            // This overwrites this object's TrainingLevelID before deleting, so the object then
            // refers to the deleted key.
            this.strTrainingLevelID = strTrainingLevelID;
            return Delete();
        }
        #endregion

        #region Using Transaction

        /// <summary>
        /// <para>Bắt đầu 1 transaction data</para>
        /// <para>- Hàm sẽ khởi tạo đối tượng IData</para>
        /// </summary>
        public bool BeginTransaction()
        {
            // This replaces any IData already held, without disconnecting it. Once this returns
            // true, the caller must end with CommitTransaction or RollBackTransaction for the
            // connection to close.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // The flag is set only after both Connect and BeginTransaction succeed. A failure
                // is stored in ErrorException but is not passed to SystemError.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception objErr)
            {
                objErrorException = objErr;
                return false;
            }
        }
        /// <summary>
        /// <para>Đồng ý transaction data</para>
        /// <para>- Hàm sẽ hủy đối tượng IData</para>
        /// </summary>
        public void CommitTransaction()
        {
            // There is no try block here, so an exception from commit or disconnect reaches the
            // caller with the flag still set.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        /// <summary>
        /// <para>Hủy bỏ transaction data</para>
        /// <para>- Hàm sẽ hủy đối tượng IData</para>
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            // The flag is cleared here, so after a rollback, whether called directly or from a
            // failing method, this object stops using the shared IData and opens a connection per
            // call.
            bolIsExistIData = false;
        }
        #endregion
    }
}
