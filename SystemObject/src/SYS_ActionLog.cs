/*
 * Maps one row of the action log table to a plain object and runs the table's stored procedures
 * for it: a single read, a list or search into a DataTable, insert, update and delete. Each
 * database method takes the IData in objIData. It creates its own and disconnects it afterwards
 * unless one was supplied through IDB or opened by BeginTransaction. A caller that wants several
 * calls in one transaction calls BeginTransaction, runs the operations, then CommitTransaction.
 * Any failing operation rolls the shared transaction back by itself. Failures are reported through
 * SystemError and kept in ErrorException, and the methods return false or null instead of
 * throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;

namespace SystemObject
{
    public class SYS_ActionLog
    {
        #region Declarations
        /// <summary>
        /// Stays null until Get, a Parse overload or Add fills it; Add replaces it with the
        /// identifier the insert procedure returns.
        /// </summary>
        private int? intActionLogID = null;
        private string strActionLogTitle = null;
        private string strActionLogDetail = null;
        private int? intActionLogType = null;
        private int? intWarningLevel = null;
        private string strActionBy = null;
        /// <summary>
        /// Only the Parse overloads and Update touch this value; Add never sends it to the insert
        /// procedure.
        /// </summary>
        private DateTime? dtmActionAt = null;

        /// <summary>
        /// When bolIsExistIData is false, each database method replaces this with a fresh
        /// Data.CreateData() result and calls Disconnect on it in its finally block. When true, the
        /// same IData is reused across calls and left open.
        /// </summary>
        private IData objIData = null;
        private Boolean bolIsExistIData = false;
        /// <summary>
        /// Holds the last caught exception; successful calls never reset it, so it can still show
        /// an earlier failure.
        /// </summary>
        private Exception objErrorException = null;
        #endregion

        #region Constructors
        public SYS_ActionLog()
        {
        }

        /// <summary>
        /// Loads the row at once through Get, but the result is dropped, so a missing row or a
        /// failed load shows only through ErrorException and the still-null fields.
        /// </summary>
        public SYS_ActionLog(int? intActionLogID)
        {
            this.intActionLogID = intActionLogID;
            this.Get();
        }
        #endregion

        #region Constants for Parameters
        /// <summary>
        /// Parameter names passed to the stored procedures; Add sends every one except the
        /// identifier and ActionAt, and Update sends all seven.
        /// </summary>
        public const String P_ActionLogID = "@ActionLogID";
        public const String P_ActionLogTitle = "@ActionLogTitle";
        public const String P_ActionLogDetail = "@ActionLogDetail";
        public const String P_ActionLogType = "@ActionLogType";
        public const String P_WarningLevel = "@WarningLevel";
        public const String P_ActionBy = "@ActionBy";
        public const String P_ActionAt = "@ActionAt";
        #endregion

        #region Constants for Columns Name 
        /// <summary>
        /// Column names read by both Parse overloads; the reader overload compares them
        /// case-insensitively, the DataRow overload looks them up as written.
        /// </summary>
        public const String C_ActionLogID = "ActionLogID";
        public const String C_ActionLogTitle = "ActionLogTitle";
        public const String C_ActionLogDetail = "ActionLogDetail";
        public const String C_ActionLogType = "ActionLogType";
        public const String C_WarningLevel = "WarningLevel";
        public const String C_ActionBy = "ActionBy";
        public const String C_ActionAt = "ActionAt";
        #endregion

        #region Properties
        public int? ActionLogID
        {
            set { intActionLogID = value; }
            get { return intActionLogID; }
        }

        public string ActionLogTitle
        {
            set { strActionLogTitle = value; }
            get { return strActionLogTitle; }
        }

        public string ActionLogDetail
        {
            set { strActionLogDetail = value; }
            get { return strActionLogDetail; }
        }

        public int? ActionLogType
        {
            set { intActionLogType = value; }
            get { return intActionLogType; }
        }

        public int? WarningLevel
        {
            set { intWarningLevel = value; }
            get { return intWarningLevel; }
        }

        public string ActionBy
        {
            set { strActionBy = value; }
            get { return strActionBy; }
        }

        public DateTime? ActionAt
        {
            set { dtmActionAt = value; }
            get { return dtmActionAt; }
        }

        public IData IDB
        {
            get { return objIData; }
            // Assigning a non-null IData marks it as shared, so the methods neither create nor
            // disconnect it. Assigning null goes back to one IData per call.
            set 
            { 
                objIData = value; 
                bolIsExistIData = (value != null); 
            }
        }

        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Walks every field of the current record and copies each one whose name matches a known
        /// column. Columns absent from the result and columns holding DBNull leave the existing
        /// field values as they are. A conversion error returns false, and any fields already
        /// copied keep their new values.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // The name test uses the loop index, but the value is then fetched again by
                    // column name rather than by i.
                    if (reader.GetName(i).ToUpper().Equals(C_ActionLogID.ToUpper()) && !Convert.IsDBNull(reader[C_ActionLogID]))
                        intActionLogID = Convert.ToInt32(reader[C_ActionLogID]);
                    if (reader.GetName(i).ToUpper().Equals(C_ActionLogTitle.ToUpper()) && !Convert.IsDBNull(reader[C_ActionLogTitle]))
                        strActionLogTitle = Convert.ToString(reader[C_ActionLogTitle]);
                    if (reader.GetName(i).ToUpper().Equals(C_ActionLogDetail.ToUpper()) && !Convert.IsDBNull(reader[C_ActionLogDetail]))
                        strActionLogDetail = Convert.ToString(reader[C_ActionLogDetail]);
                    if (reader.GetName(i).ToUpper().Equals(C_ActionLogType.ToUpper()) && !Convert.IsDBNull(reader[C_ActionLogType]))
                        intActionLogType = Convert.ToInt32(reader[C_ActionLogType]);
                    if (reader.GetName(i).ToUpper().Equals(C_WarningLevel.ToUpper()) && !Convert.IsDBNull(reader[C_WarningLevel]))
                        intWarningLevel = Convert.ToInt32(reader[C_WarningLevel]);
                    if (reader.GetName(i).ToUpper().Equals(C_ActionBy.ToUpper()) && !Convert.IsDBNull(reader[C_ActionBy]))
                        strActionBy = Convert.ToString(reader[C_ActionBy]);
                    if (reader.GetName(i).ToUpper().Equals(C_ActionAt.ToUpper()) && !Convert.IsDBNull(reader[C_ActionAt]))
                        dtmActionAt = Convert.ToDateTime(reader[C_ActionAt]);
                }
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SYS_ActionLog", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Unlike the reader overload, this expects all seven columns in the row. A missing column
        /// makes the DataRow indexer throw, which lands in the catch and returns false after the
        /// earlier columns have been copied.
        /// </summary>
        public Boolean Parse(DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[C_ActionLogID])) intActionLogID = Convert.ToInt32(drw[C_ActionLogID]);
                if (!Convert.IsDBNull(drw[C_ActionLogTitle])) strActionLogTitle = Convert.ToString(drw[C_ActionLogTitle]);
                if (!Convert.IsDBNull(drw[C_ActionLogDetail])) strActionLogDetail = Convert.ToString(drw[C_ActionLogDetail]);
                if (!Convert.IsDBNull(drw[C_ActionLogType])) intActionLogType = Convert.ToInt32(drw[C_ActionLogType]);
                if (!Convert.IsDBNull(drw[C_WarningLevel])) intWarningLevel = Convert.ToInt32(drw[C_WarningLevel]);
                if (!Convert.IsDBNull(drw[C_ActionBy])) strActionBy = Convert.ToString(drw[C_ActionBy]);
                if (!Convert.IsDBNull(drw[C_ActionAt])) dtmActionAt = Convert.ToDateTime(drw[C_ActionAt]);
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SYS_ActionLog", ex);
                objErrorException = ex;
                return false;
            }

        }

        /// <summary>
        /// Runs the single-row procedure for the current intActionLogID and fills this object from
        /// the first row it returns. The method returns true only when a row was read and parsed.
        /// </summary>
        public Boolean Get()
        {
            if (!bolIsExistIData) //Nếu chưa tồn tại đối tượng IData
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_ActionLog_GET");
                objIData.AddParameter(P_ActionLogID, intActionLogID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is used; any further rows are left unread when the reader is
                // closed.
                if (reader.Read())
                {
                    if (this.Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                // No row found: the result is false, but ErrorException is not set, so callers
                // cannot tell this apart from a failure by that property alone.
                return false;
            }
            catch (Exception ex)
            {
                // With a shared IData the whole transaction is rolled back and bolIsExistIData is
                // cleared, so the finally block below then also calls Disconnect.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SYS_ActionLog", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Loads a separate instance instead of this one, handing over the shared IData when there
        /// is one so the read joins the open transaction. The result is the loaded object or null.
        /// </summary>
        public SYS_ActionLog Get(int? intActionLogID)
        {
            SYS_ActionLog taget = new SYS_ActionLog();
            if (bolIsExistIData)
                taget.IDB = objIData;
            taget.ActionLogID = intActionLogID;
            if (taget.Get())
            {
                return taget;
            }
            else
            {
                // On a missing row the target's ErrorException is null, so this overwrites any
                // earlier error here with null.
                objErrorException = taget.ErrorException;
                // If the target's failure rolled back the shared transaction, its flag is now
                // false. This object stops treating the same, now disconnected, IData as live.
                if (!taget.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }

        /// <summary>
        /// Runs any stored procedure by name with the given parameters and reports only success or
        /// failure; the procedure's own result is discarded.
        /// </summary>
        public Boolean ExecNonQuery(String storeName, params object[] pars)
        {
            if (!bolIsExistIData) //Nếu chưa tồn tại đối tượng IData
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
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_ActionLog", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Same pattern as ExecNonQuery but returns the result set, or null on failure, so callers
        /// must check for null.
        /// </summary>
        public DataTable GetDataTable(String storeName, params object[] pars)
        {
            if (!bolIsExistIData) //Nếu chưa tồn tại đối tượng IData
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_ActionLog", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        public DataTable GetAll()
        {
            return GetDataTable("SYS_ActionLog_GETALL");
        }

        public DataTable Search(params object[] pars)
        {
            return GetDataTable("SYS_ActionLog_SEARCH", pars);
        }

        /// <summary>
        /// Inserts a row from the current field values and stores the new identifier the procedure
        /// returns as a string. Convert.ToInt32 throws on a non-numeric result, which is then
        /// handled as a failed insert.
        /// </summary>
        public Boolean Add()
        {
            if (!bolIsExistIData) //Nếu chưa tồn tại đối tượng IData
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_ActionLog_ADD");
                objIData.AddParameter(P_ActionLogTitle, strActionLogTitle);
                objIData.AddParameter(P_ActionLogDetail, strActionLogDetail);
                objIData.AddParameter(P_ActionLogType, intActionLogType);
                objIData.AddParameter(P_WarningLevel, intWarningLevel);
                objIData.AddParameter(P_ActionBy, strActionBy);
                intActionLogID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SYS_ActionLog", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Overwrites the row identified by intActionLogID with every field, including ActionAt, so
        /// a field left null here is sent as null.
        /// </summary>
        public Boolean Update()
        {
            if (!bolIsExistIData) //Nếu chưa tồn tại đối tượng IData
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_ActionLog_EDIT");
                objIData.AddParameter(P_ActionLogID, intActionLogID);
                objIData.AddParameter(P_ActionLogTitle, strActionLogTitle);
                objIData.AddParameter(P_ActionLogDetail, strActionLogDetail);
                objIData.AddParameter(P_ActionLogType, intActionLogType);
                objIData.AddParameter(P_WarningLevel, intWarningLevel);
                objIData.AddParameter(P_ActionBy, strActionBy);
                objIData.AddParameter(P_ActionAt, dtmActionAt);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SYS_ActionLog", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        public Boolean Delete()
        {
            if (!bolIsExistIData) //Nếu chưa tồn tại đối tượng IData
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_ActionLog_DELETE");
                objIData.AddParameter(P_ActionLogID, intActionLogID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SYS_ActionLog", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Replaces this object's current identifier before deleting, so the object afterwards
        /// refers to the deleted row.
        /// </summary>
        public Boolean Delete(int? intActionLogID)
        {
            this.intActionLogID = intActionLogID;
            return this.Delete();
        }
        #endregion

        #region Functions for Transaction
        /// <summary>
        /// Always makes a new IData, replacing any earlier one without disconnecting it.
        /// </summary>
        public Boolean BeginTransaction()
        {
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // The shared flag is set only after both Connect and BeginTransaction succeed, so
                // a failure here leaves the methods in one-IData-per-call mode.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this failure is not passed to SystemError; it is only
                // kept in ErrorException.
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Must follow a successful BeginTransaction; objIData is used without a null check. The
        /// flag is cleared, so later calls create their own IData again.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Also called from the catch blocks whenever a shared IData is in use, so one failed
        /// operation ends the caller's whole transaction.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion

        #region Own Methods

        /// <summary>
        /// Hàm ghi nhật ký tác động. Hàm trả về ActionLogID hoặc null nếu có lỗi
        /// </summary>
        /// <param name="title">Tiêu đề tác động cần ghi</param>
        /// <param name="detail">Nội dung chi tiết</param>
        /// <param name="type">Loại sự kiện</param>
        /// <param name="warningLevel">Cấp độ cảnh báo</param>
        /// <param name="actionBy">User thao tác</param>
        /// <returns>ActionLogID hoặc null nếu có lỗi</returns>
        public int? WriteActionLog(String title, String detail, int type, int warningLevel, String actionBy)
        {
            // Fills the fields and then inserts through Add, so a shared transaction from
            // BeginTransaction or IDB applies here too. ActionAt is neither set nor sent.
            this.strActionLogTitle = title;
            this.strActionLogDetail = detail;
            this.intActionLogType = type;
            this.intWarningLevel = warningLevel;
            this.ActionBy = actionBy;
            // Example: if Add succeeds and the procedure returns "57", this returns 57. If Add
            // fails, it returns null, and ErrorException holds the cause.
            return (this.Add()? this.intActionLogID : null); 
        }
        #endregion
    }
}
