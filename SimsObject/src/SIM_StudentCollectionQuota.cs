/*
 * Maps one quota row, keyed by special branch ID and year ID, to private fields and moves it to
 * and from the database through JalvoZo stored procedures. Every data method either uses a
 * connection shared through IDB or BeginTransaction, or creates its own JalvoZo.Data connection
 * for the call and disconnects it in finally. Failures are logged through JalvoZo.SystemError,
 * kept in ErrorException and reported as false or null rather than thrown. A transaction runs as
 * BeginTransaction, any number of calls, then CommitTransaction. An exception inside any call
 * rolls the whole transaction back and clears the shared flag, so later calls open their own
 * connections.
 */
using System; 
using System.Data; 
namespace SimsObject 
{ 
    public class SIM_StudentCollectionQuota 
    { 
        // Ten cac tham chieu 
        public const string P_SpecialBranchID = "@SpecialBranchID"; 
        public const string P_YearID = "@YearID"; 
        public const string P_Quota = "@Quota"; 
        public const string P_Description = "@Description"; 
        public const string P_CreatedDate = "@CreatedDate"; 
        public const string P_CreatedUser = "@CreatedUser"; 
        public const string P_UpdatedDate = "@UpdatedDate"; 
        public const string P_UpdatedUser = "@UpdatedUser"; 
        /// <summary>
        /// Column names that both Parse overloads look for; the IDataReader overload matches them
        /// without regard to case, the DataRow overload needs them spelled as the DataTable has
        /// them.
        /// </summary>
        public const string C_SpecialBranchID = "SpecialBranchID"; 
        public const string C_YearID = "YearID"; 
        public const string C_Quota = "Quota"; 
        public const string C_Description = "Description"; 
        public const string C_CreatedDate = "CreatedDate"; 
        public const string C_CreatedUser = "CreatedUser"; 
        public const string C_UpdatedDate = "UpdatedDate"; 
        public const string C_UpdatedUser = "UpdatedUser"; 
        // Cac thuoc tinh lien quan den cau SQL 
        private string strSpecialBranchID = null; 
        /// <summary>
        /// Together with strSpecialBranchID this forms the key that Get, Delete, Update and
        /// AddOrEdit send; a null key part is handed to AddParameter unchanged.
        /// </summary>
        private Nullable<int> intYearID = null; 
        private Nullable<int> intQuota = null; 
        private string strDescription = null; 
        /// <summary>
        /// The two date fields are filled only by Parse or their setters; no procedure call in this
        /// class sends them.
        /// </summary>
        private Nullable<System.DateTime> dtmCreatedDate = null; 
        private string strCreatedUser = null; 
        private Nullable<System.DateTime> dtmUpdatedDate = null; 
        private string strUpdatedUser = null; 

        /// <summary> 
        /// save info to database 
        /// </summary> 
        public bool AddOrEdit() 
        { 
            // Without a shared connection a fresh IData is created for this one call and closed in
            // finally; with one, the caller's open transaction is used and left open.
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData(); 
            try 
            { 
                // Sends the key, quota, description and creator; UpdatedUser and both dates are
                // not passed here.
                objIData.CreateNewStoredProcedure("SIM_StudentCollectionQuota_AddOrEdit"); 
                objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID); 
                objIData.AddParameter(P_YearID, intYearID); 
                objIData.AddParameter(P_Quota, intQuota); 
                objIData.AddParameter(P_Description, strDescription); 
                objIData.AddParameter(P_CreatedUser, strCreatedUser); 
                objIData.ExecNonQuery(); 
                return true; 
            } 
            catch (Exception objError) 
            { 
                // On a shared connection the whole transaction is rolled back and closed and the
                // shared flag is cleared, so every later call on this object opens its own
                // connection until BeginTransaction or IDB is used again.
                if (bolIsExistIData) RollBackTransaction(); 
                // Every failure is logged through JalvoZo.SystemError and kept in ErrorException;
                // the method reports it only as false, never by throwing.
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_StudentCollectionQuota_AddOrEdit", objError); 
                // ErrorException keeps the last captured exception; a later successful call does
                // not clear it.
                objErrorException = objError; 
                return false; 
            } 
            finally 
            { 
                if (!bolIsExistIData) 
                    objIData.Disconnect(); 
            } 
        } 
        /// <summary> 
        /// Lấy/gán Mã trường chuyên biệt 
        /// </summary> 
        public string SpecialBranchID 
        { 
            get { return strSpecialBranchID; } 
            set { strSpecialBranchID = value; } 
        } 

        /// <summary> 
        /// Lấy/gán Năm học áp dụng 
        /// </summary> 
        public Nullable<int> YearID 
        { 
            get { return intYearID; } 
            set { intYearID = value; } 
        } 

        /// <summary> 
        /// Lấy/gán Chỉ tiêu RH 
        /// </summary> 
        public Nullable<int> Quota 
        { 
            get { return intQuota; } 
            set { intQuota = value; } 
        } 

        /// <summary> 
        /// Lấy/gán Ghi chú 
        /// </summary> 
        public string Description 
        { 
            get { return strDescription; } 
            set { strDescription = value; } 
        } 

        /// <summary> 
        /// Lấy/gán Ngày tạo 
        /// </summary> 
        public Nullable<System.DateTime> CreatedDate 
        { 
            get { return dtmCreatedDate; } 
            set { dtmCreatedDate = value; } 
        } 

        /// <summary> 
        /// Lấy/gán Người tạo 
        /// </summary> 
        public string CreatedUser 
        { 
            get { return strCreatedUser; } 
            set { strCreatedUser = value; } 
        } 

        /// <summary> 
        /// Lấy/gán Ngày cập nhật 
        /// </summary> 
        public Nullable<System.DateTime> UpdatedDate 
        { 
            get { return dtmUpdatedDate; } 
            set { dtmUpdatedDate = value; } 
        } 

        /// <summary> 
        /// Lấy/gán Người cập nhật 
        /// </summary> 
        public string UpdatedUser 
        { 
            get { return strUpdatedUser; } 
            set { strUpdatedUser = value; } 
        } 

        // Thuoc tinh Database Access 
        private JalvoZo.IData objIData = null; 
        /// <summary>
        /// Assigning a non-null IData makes every data method run on it without disconnecting;
        /// assigning null clears the flag so each call again creates and closes its own connection.
        /// </summary>
        public JalvoZo.IData IDB 
        { 
            get { return objIData; } 
            set 
            { 
                objIData = value; 
                bolIsExistIData = value != null; 
            } 
        } 
        /// <summary>
        /// True while calls must reuse objIData; set by IDB and BeginTransaction, cleared by
        /// CommitTransaction, RollBackTransaction, a null IDB, and by Get(key) when its child
        /// object rolled back.
        /// </summary>
        private bool bolIsExistIData = false; 
        // Ham xu ly thong bao loi neu co 
        private Exception objErrorException = null; 
        /// <summary> 
        /// Trả về thông báo lỗi nếu có 
        /// </summary> 
        public Exception ErrorException 
        { 
            get { return objErrorException; } 
            set { objErrorException = value; } 
        } 
        // Ham tao 1 SIM_StudentCollectionQuota tu 1 DataReader 
        public bool Parse(IDataReader reader) 
        { 
            // Expects the reader to be positioned on a row already, as Get does after Read returns
            // true.
            try 
            { 
                // Each column name is upper-cased and compared with every known column, so a
                // column named quota fills intQuota; the value is then read by name from the
                // current row. Columns absent from the result, and DBNull values, leave the field
                // holding whatever it held before.
                for (int i = 0; i < reader.FieldCount; i++) 
                { 
                    if (reader.GetName(i).ToUpper().Equals(C_SpecialBranchID.ToUpper()) && !Convert.IsDBNull(reader[C_SpecialBranchID])) strSpecialBranchID = Convert.ToString(reader[C_SpecialBranchID]); 
                    // Convert.ToInt32 throws on a non-numeric or out-of-range value; the catch
                    // turns that into false while fields assigned from earlier columns stay set.
                    if (reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()) && !Convert.IsDBNull(reader[C_YearID])) intYearID = Convert.ToInt32(reader[C_YearID]); 
                    if (reader.GetName(i).ToUpper().Equals(C_Quota.ToUpper()) && !Convert.IsDBNull(reader[C_Quota])) intQuota = Convert.ToInt32(reader[C_Quota]); 
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]); 
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]); 
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]); 
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]); 
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]); 
                } 
                return true; 
            } 
            catch (Exception objError) 
            { 
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_StudentCollectionQuota", objError); 
                objErrorException = objError; 
                return false; 
            } 
        } 
        // Ham tao 1 SIM_StudentCollectionQuota tu 1 DataRow 
        public bool Parse(DataRow drw) 
        { 
            try 
            { 
                // Unlike the reader overload, every column is indexed directly, so a DataTable
                // lacking any of the eight columns makes the DataRow indexer throw; the catch
                // returns false with the fields read so far already assigned.
                if (!Convert.IsDBNull(drw[C_SpecialBranchID])) strSpecialBranchID = Convert.ToString(drw[C_SpecialBranchID]); 
                if (!Convert.IsDBNull(drw[C_YearID])) intYearID = Convert.ToInt32(drw[C_YearID]); 
                if (!Convert.IsDBNull(drw[C_Quota])) intQuota = Convert.ToInt32(drw[C_Quota]); 
                if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]); 
                if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]); 
                if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]); 
                if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]); 
                if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]); 
                return true; 
            } 
            catch (Exception objError) 
            { 
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_StudentCollectionQuota", objError); 
                objErrorException = objError; 
                return false; 
            } 
        } 
        // Ham lay thong tin vao 1 SIM_StudentCollectionQuota (su dung cac thuoc tinh Identity vao viec lay thong tin) 
        public bool Get() 
        { 
            // Looks up the row by the current key fields and fills the remaining fields from it.
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData(); 
            try 
            { 
                objIData.CreateNewStoredProcedure("SIM_StudentCollectionQuota_GET"); 
                objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID); 
                objIData.AddParameter(P_YearID, intYearID); 
                IDataReader reader = objIData.ExecStoreToDataReader(); 
                // Only the first row is parsed. An empty result returns false without setting
                // ErrorException, so a missing row and a failure both give false and only a
                // failure records an exception.
                if (reader.Read()) 
                { 
                    if (Parse(reader)) 
                    { 
                        reader.Close(); 
                        return true; 
                    } 
                } 
                // Reached when no row exists or Parse failed; the reader is closed before the
                // finally disconnects an unshared connection.
                reader.Close(); 
                return false; 
            } 
            catch (Exception objError) 
            { 
                // As in AddOrEdit, a shared transaction is rolled back and ended here.
                if (bolIsExistIData) RollBackTransaction(); 
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_StudentCollectionQuota", objError); 
                objErrorException = objError; 
                return false; 
            } 
            finally 
            { 
                if (!bolIsExistIData) 
                    objIData.Disconnect(); 
            } 
        } 
        // Ham lay thong tin vao 1 SIM_StudentCollectionQuota 
        public SIM_StudentCollectionQuota Get(string strSpecialBranchID, Nullable<int> intYearID) 
        { 
            // Loads a key into a fresh object instead of this one, leaving this object's fields as
            // they are.
            SIM_StudentCollectionQuota objSIM_StudentCollectionQuota = new SIM_StudentCollectionQuota(); 
            // The new object joins this object's connection only when it is shared, not one left
            // over from an earlier per-call operation.
            if (bolIsExistIData) objSIM_StudentCollectionQuota.IDB = objIData; 
            objSIM_StudentCollectionQuota.SpecialBranchID = strSpecialBranchID; 
            objSIM_StudentCollectionQuota.YearID = intYearID; 
            if (objSIM_StudentCollectionQuota.Get()) 
                return objSIM_StudentCollectionQuota; 
            else 
            { 
                // The child starts with no error, so this copies null when no row matched and an
                // exception when the lookup failed; either way it overwrites any earlier error on
                // this object.
                objErrorException = objSIM_StudentCollectionQuota.ErrorException; 
                // If the child rolled back the shared transaction its flag is false, and this
                // object follows. Example: shared and no row found leaves both flags true; shared
                // and a SQL error leaves both false.
                bolIsExistIData = bolIsExistIData && objSIM_StudentCollectionQuota.bolIsExistIData;
                return null; 
            } 
        } 
        // Ham thuc thi store khong tra ve du lieu 
        public bool ExecNonQuery(string storeName, params object[] pars) 
        { 
            // Runs any named procedure; the values are handed to IData.AddParameter as one array,
            // with no names attached here.
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData(); 
            try 
            { 
                objIData.CreateNewStoredProcedure(storeName); 
                objIData.AddParameter(pars); 
                objIData.ExecNonQuery(); 
                return true; 
            } 
            catch (Exception objError) 
            { 
                if (bolIsExistIData) RollBackTransaction(); 
                // The procedure name is part of the logged message so the failing call can be told
                // apart.
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_StudentCollectionQuota", objError); 
                objErrorException = objError; 
                return false; 
            } 
            finally 
            { 
                if (!bolIsExistIData) 
                    objIData.Disconnect(); 
            } 
        } 
        // Ham tra ve DataTable cho cac thao tac thong ke 
        public DataTable GetDataTable(string storeName, params object[] pars) 
        { 
            // Same connection handling as ExecNonQuery, but returns the whole result as a
            // DataTable.
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData(); 
            try 
            { 
                objIData.CreateNewStoredProcedure(storeName); 
                objIData.AddParameter(pars); 
                return objIData.ExecStoreToDataTable(); 
            } 
            catch (Exception objError) 
            { 
                if (bolIsExistIData) RollBackTransaction(); 
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_StudentCollectionQuota", objError); 
                objErrorException = objError; 
                // Null rather than an empty table on failure, so GetAll and Search callers must
                // check for null before reading rows.
                return null; 
            } 
            finally 
            { 
                if (!bolIsExistIData) 
                    objIData.Disconnect(); 
            } 
        }        // Lay danh sach SIM_StudentCollectionQuota 
        public DataTable GetAll() 
        { 
            // Called with no values, so the params array passed on is empty.
            return GetDataTable("SIM_StudentCollectionQuota_GETALL"); 
        } 
        // Tim kiem SIM_StudentCollectionQuota 
        public DataTable Search(params object[] pars) 
        { 
            return GetDataTable("SIM_StudentCollectionQuota_SEARCH", pars); 
        } 
        // Them moi 1 SIM_StudentCollectionQuota vao CSDL (Phai xac nhan thong tin moi da chua ton tai) 
        public bool Add() 
        { 
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData(); 
            try 
            { 
                // Sends the same five values as AddOrEdit, to the ADD procedure.
                objIData.CreateNewStoredProcedure("SIM_StudentCollectionQuota_ADD"); 
                objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID); 
                objIData.AddParameter(P_YearID, intYearID); 
                objIData.AddParameter(P_Quota, intQuota); 
                objIData.AddParameter(P_Description, strDescription); 
                objIData.AddParameter(P_CreatedUser, strCreatedUser); 
                objIData.ExecNonQuery(); 
                return true; 
            } 
            catch (Exception objError) 
            { 
                if (bolIsExistIData) RollBackTransaction(); 
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_StudentCollectionQuota", objError); 
                objErrorException = objError; 
                return false; 
            } 
            finally 
            { 
                if (!bolIsExistIData) 
                    objIData.Disconnect(); 
            } 
        } 

        // Cap nhat thong tin SIM_StudentCollectionQuota. 
        // ! Doi voi co gang thay doi PrimaryKey: Phai xac nhan thong tin moi da chua ton tai 
        public bool Update() 
        { 
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData(); 
            try 
            { 
                // Sends the key, quota, description and UpdatedUser; CreatedUser is not passed.
                objIData.CreateNewStoredProcedure("SIM_StudentCollectionQuota_EDIT"); 
                objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID); 
                objIData.AddParameter(P_YearID, intYearID); 
                objIData.AddParameter(P_Quota, intQuota); 
                objIData.AddParameter(P_Description, strDescription); 
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser); 
                objIData.ExecNonQuery(); 
                return true; 
            } 
            catch (Exception objError) 
            { 
                if (bolIsExistIData) RollBackTransaction(); 
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_StudentCollectionQuota", objError); 
                objErrorException = objError; 
                return false; 
            } 
            finally 
            { 
                if (!bolIsExistIData) 
                    objIData.Disconnect(); 
            } 
        } 
        // Xoa mot SIM_StudentCollectionQuota 
        public bool Delete() 
        { 
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData(); 
            try 
            { 
                // Only the two key fields are sent; quota, description and the audit fields are
                // ignored.
                objIData.CreateNewStoredProcedure("SIM_StudentCollectionQuota_DELETE"); 
                objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID); 
                objIData.AddParameter(P_YearID, intYearID); 
                objIData.ExecNonQuery(); 
                return true; 
            } 
            catch (Exception objError) 
            { 
                if (bolIsExistIData) RollBackTransaction(); 
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_StudentCollectionQuota", objError); 
                objErrorException = objError; 
                return false; 
            } 
            finally 
            { 
                if (!bolIsExistIData) 
                    objIData.Disconnect(); 
            } 
        } 
        // Xoa mot SIM_StudentCollectionQuota 
        public bool Delete(string strSpecialBranchID, Nullable<int> intYearID) 
        { 
            // Overwrites this object's key fields, so afterwards the object holds the deleted key
            // even if the delete failed.
            this.strSpecialBranchID = strSpecialBranchID; 
            this.intYearID = intYearID; 
            return Delete(); 
        } 
        // Khoi tao, de su dung xuyen suot, tat dau, va xoa cuoi 
        public bool BeginTransaction() 
        { 
            // Always replaces objIData with a new connection, even when one is already shared; the
            // earlier IData is not committed or closed here.
            objIData = JalvoZo.Data.CreateData(); 
            try 
            { 
                objIData.Connect(); 
                objIData.BeginTransaction(); 
                bolIsExistIData = true; 
                return true; 
            } 
            catch (Exception objError) 
            { 
                // A failure to connect or begin is stored in ErrorException but not logged through
                // SystemError, and the shared flag is not set.
                objErrorException = objError; 
                return false; 
            } 
        } 
        // Chap nhan ket qua giao dich 
        public void CommitTransaction() 
        { 
            // Needs an IData from BeginTransaction or IDB; on a fresh object objIData is null and
            // this call throws.
            objIData.CommitTransaction(); 
            objIData.Disconnect(); 
            // Clearing the flag makes later calls open their own connections again.
            bolIsExistIData = false; 
        } 
        // Huy ket qua giao dich 
        public void RollBackTransaction() 
        { 
            // Also called from each data method's catch when a connection is shared, which ends
            // the caller's transaction.
            objIData.RollBackTransaction(); 
            objIData.Disconnect(); 
            bolIsExistIData = false; 
        } 
        public SIM_StudentCollectionQuota() 
        { 
        } 
        /// <summary>
        /// Loads the row right away; the result of Get is discarded, so a caller checks
        /// ErrorException and the loaded fields to tell whether a row was found.
        /// </summary>
        public SIM_StudentCollectionQuota(string strSpecialBranchID, Nullable<int> intYearID) 
        { 
            this.strSpecialBranchID = strSpecialBranchID; 
            this.intYearID = intYearID; 
            Get(); 
        } 
    } 
}
