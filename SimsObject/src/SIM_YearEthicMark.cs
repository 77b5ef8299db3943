/*
 * Maps one yearly mark row, keyed by student ID and year ID, to private fields and reads or writes
 * it through JalvoZo stored procedures. Every data method either uses a connection shared through
 * IDB or BeginTransaction, or opens its own for the call and disconnects it in finally. Errors are
 * logged through JalvoZo.SystemError, stored in ErrorException and returned as false or null
 * instead of thrown. An exception inside a shared transaction rolls it back and clears the shared
 * flag, so later calls on the object run on their own connections.
 */
using System; 
using System.Data; 
namespace SimsObject 
{ 
    public class SIM_YearEthicMark 
    { 
        // Ten cac tham chieu 
        public const string P_StudentID = "@StudentID"; 
        public const string P_YearID = "@YearID"; 
        public const string P_Mark = "@Mark"; 
        public const string P_CreatedDate = "@CreatedDate"; 
        public const string P_CreatedUser = "@CreatedUser"; 
        public const string P_UpdatedDate = "@UpdatedDate"; 
        public const string P_UpdatedUser = "@UpdatedUser"; 
        /// <summary>
        /// Column names that both Parse overloads read; the reader overload ignores case, the
        /// DataRow overload needs all seven present.
        /// </summary>
        public const string C_StudentID = "StudentID"; 
        public const string C_YearID = "YearID"; 
        public const string C_Mark = "Mark"; 
        public const string C_CreatedDate = "CreatedDate"; 
        public const string C_CreatedUser = "CreatedUser"; 
        public const string C_UpdatedDate = "UpdatedDate"; 
        public const string C_UpdatedUser = "UpdatedUser"; 
        // Cac thuoc tinh lien quan den cau SQL 
        private Nullable<long> lngStudentID = null; 
        /// <summary>
        /// With lngStudentID this is the key sent by Get, Update and Delete; a null part is passed
        /// to AddParameter unchanged.
        /// </summary>
        private Nullable<int> intYearID = null; 
        private Nullable<int> intMark = null; 
        /// <summary>
        /// Filled only by Parse or the setter; Add and Update send no dates.
        /// </summary>
        private Nullable<System.DateTime> dtmCreatedDate = null; 
        private string strCreatedUser = null; 
        private Nullable<System.DateTime> dtmUpdatedDate = null; 
        private string strUpdatedUser = null; 

        /// <summary>
        /// Passes the conditions as one array to a bracketed procedure name through GetDataTable,
        /// so it returns null on failure.
        /// </summary>
        public DataTable SearchSimpleList(params object[] conditions) 
        { 
            return GetDataTable("[SIM_YearEthicMark_SearchSimpleList]", conditions); 
        }
        /// <summary> 
        /// Lấy/gán Mã học sinh 
        /// </summary> 
        public Nullable<long> StudentID 
        { 
            get { return lngStudentID; } 
            set { lngStudentID = value; } 
        } 

        /// <summary> 
        /// Lấy/gán Năm học 
        /// </summary> 
        public Nullable<int> YearID 
        { 
            get { return intYearID; } 
            set { intYearID = value; } 
        } 

        /// <summary> 
        /// Lấy/gán Điểm 
        /// </summary> 
        public Nullable<int> Mark 
        { 
            get { return intMark; } 
            set { intMark = value; } 
        } 

        /// <summary> 
        /// Lấy/gán Ngày tạo bản ghi 
        /// </summary> 
        public Nullable<System.DateTime> CreatedDate 
        { 
            get { return dtmCreatedDate; } 
            set { dtmCreatedDate = value; } 
        } 

        /// <summary> 
        /// Lấy/gán Người tạo bản ghi 
        /// </summary> 
        public string CreatedUser 
        { 
            get { return strCreatedUser; } 
            set { strCreatedUser = value; } 
        } 

        /// <summary> 
        /// Lấy/gán Ngày cập nhật bản ghi 
        /// </summary> 
        public Nullable<System.DateTime> UpdatedDate 
        { 
            get { return dtmUpdatedDate; } 
            set { dtmUpdatedDate = value; } 
        } 

        /// <summary> 
        /// Lấy/gán Người cập nhật bản ghi 
        /// </summary> 
        public string UpdatedUser 
        { 
            get { return strUpdatedUser; } 
            set { strUpdatedUser = value; } 
        } 

        // Thuoc tinh Database Access 
        private JalvoZo.IData objIData = null; 
        /// <summary>
        /// A non-null IData makes every call reuse it and leave it open; null returns the object to
        /// one connection per call.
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
        /// True while objIData is a shared connection; set by IDB and BeginTransaction, cleared by
        /// CommitTransaction, RollBackTransaction, a null IDB, and by Get(key) after its child
        /// rolled back.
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
        // Ham tao 1 SIM_YearEthicMark tu 1 DataReader 
        public bool Parse(IDataReader reader) 
        { 
            // Expects the reader already on a row, as Get provides after a successful Read.
            try 
            { 
                // Every column name is upper-cased and compared with each known name, so studentid
                // fills lngStudentID; absent columns and DBNull values leave the field unchanged
                // from before.
                for (int i = 0; i < reader.FieldCount; i++) 
                { 
                    // Convert.ToInt64 or ToInt32 throws on non-numeric or out-of-range data; the
                    // catch returns false with earlier fields already set.
                    if (reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()) && !Convert.IsDBNull(reader[C_StudentID])) lngStudentID = Convert.ToInt64(reader[C_StudentID]); 
                    if (reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()) && !Convert.IsDBNull(reader[C_YearID])) intYearID = Convert.ToInt32(reader[C_YearID]); 
                    if (reader.GetName(i).ToUpper().Equals(C_Mark.ToUpper()) && !Convert.IsDBNull(reader[C_Mark])) intMark = Convert.ToInt32(reader[C_Mark]); 
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]); 
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]); 
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]); 
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]); 
                } 
                return true; 
            } 
            catch (Exception objError) 
            { 
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_YearEthicMark", objError); 
                objErrorException = objError; 
                return false; 
            } 
        } 
        // Ham tao 1 SIM_YearEthicMark tu 1 DataRow 
        public bool Parse(DataRow drw) 
        { 
            try 
            { 
                // Each column is indexed directly, so a DataTable missing any of the seven makes
                // the indexer throw and the method return false partway through.
                if (!Convert.IsDBNull(drw[C_StudentID])) lngStudentID = Convert.ToInt64(drw[C_StudentID]); 
                if (!Convert.IsDBNull(drw[C_YearID])) intYearID = Convert.ToInt32(drw[C_YearID]); 
                if (!Convert.IsDBNull(drw[C_Mark])) intMark = Convert.ToInt32(drw[C_Mark]); 
                if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]); 
                if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]); 
                if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]); 
                if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]); 
                return true; 
            } 
            catch (Exception objError) 
            { 
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_YearEthicMark", objError); 
                objErrorException = objError; 
                return false; 
            } 
        } 
        // Ham lay thong tin vao 1 SIM_YearEthicMark (su dung cac thuoc tinh Identity vao viec lay thong tin) 
        public bool Get() 
        { 
            // Creates a connection for this call unless one is shared.
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData(); 
            try 
            { 
                objIData.CreateNewStoredProcedure("SIM_YearEthicMark_GET"); 
                objIData.AddParameter(P_StudentID, lngStudentID); 
                objIData.AddParameter(P_YearID, intYearID); 
                IDataReader reader = objIData.ExecStoreToDataReader(); 
                // Only the first row is used; no row returns false without recording an exception.
                if (reader.Read()) 
                { 
                    if (Parse(reader)) 
                    { 
                        reader.Close(); 
                        return true; 
                    } 
                } 
                // Reached for a missing row or a failed Parse; closing the reader before the
                // finally disconnects keeps the order reader then connection.
                reader.Close(); 
                return false; 
            } 
            catch (Exception objError) 
            { 
                // On a shared connection this rolls back and ends the whole transaction, not just
                // this call.
                if (bolIsExistIData) RollBackTransaction(); 
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_YearEthicMark", objError); 
                objErrorException = objError; 
                return false; 
            } 
            finally 
            { 
                if (!bolIsExistIData) 
                    objIData.Disconnect(); 
            } 
        } 
        // Ham lay thong tin vao 1 SIM_YearEthicMark 
        public SIM_YearEthicMark Get(Nullable<long> lngStudentID, Nullable<int> intYearID) 
        { 
            // Fills a new object so this object's own fields are untouched by the lookup.
            SIM_YearEthicMark objSIM_YearEthicMark = new SIM_YearEthicMark(); 
            // Shares this object's connection when it is shared.
            if (bolIsExistIData) objSIM_YearEthicMark.IDB = objIData; 
            objSIM_YearEthicMark.StudentID = lngStudentID; 
            objSIM_YearEthicMark.YearID = intYearID; 
            if (objSIM_YearEthicMark.Get()) 
                return objSIM_YearEthicMark; 
            else 
            { 
                // Copies the child's error, which is null when the row simply was not found; any
                // earlier error on this object is overwritten.
                objErrorException = objSIM_YearEthicMark.ErrorException; 
                // Clears this object's flag when the child rolled back the shared transaction.
                // Example: shared and a SQL error leaves both false; shared and no row leaves both
                // true.
                bolIsExistIData = bolIsExistIData && objSIM_YearEthicMark.bolIsExistIData;
                return null; 
            } 
        } 
        // Ham thuc thi store khong tra ve du lieu 
        public bool ExecNonQuery(string storeName, params object[] pars) 
        { 
            // Runs any named procedure; the values go to IData.AddParameter as one array without
            // names.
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
                // The procedure name is included in the logged message.
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_YearEthicMark", objError); 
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
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_YearEthicMark", objError); 
                objErrorException = objError; 
                return null; 
            } 
            finally 
            { 
                if (!bolIsExistIData) 
                    objIData.Disconnect(); 
            } 
        }        // Lay danh sach SIM_YearEthicMark 
        public DataTable GetAll() 
        { 
            // The params array is empty here, so the procedure runs with no values.
            return GetDataTable("SIM_YearEthicMark_GETALL"); 
        } 
        // Tim kiem SIM_YearEthicMark 
        public DataTable Search(params object[] pars) 
        { 
            return GetDataTable("SIM_YearEthicMark_SEARCH", pars); 
        } 
        // Them moi 1 SIM_YearEthicMark vao CSDL (Phai xac nhan thong tin moi da chua ton tai) 
        public bool Add() 
        { 
            // Uses the caller's transaction when shared, otherwise a connection closed in finally.
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData(); 
            try 
            { 
                // Sends the key, mark and creator to the ADD procedure.
                objIData.CreateNewStoredProcedure("SIM_YearEthicMark_ADD"); 
                objIData.AddParameter(P_StudentID, lngStudentID); 
                objIData.AddParameter(P_YearID, intYearID); 
                objIData.AddParameter(P_Mark, intMark); 
                objIData.AddParameter(P_CreatedUser, strCreatedUser); 
                objIData.ExecNonQuery(); 
                return true; 
            } 
            catch (Exception objError) 
            { 
                if (bolIsExistIData) RollBackTransaction(); 
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_YearEthicMark", objError); 
                objErrorException = objError; 
                return false; 
            } 
            finally 
            { 
                if (!bolIsExistIData) 
                    objIData.Disconnect(); 
            } 
        } 

        // Cap nhat thong tin SIM_YearEthicMark. 
        // ! Doi voi co gang thay doi PrimaryKey: Phai xac nhan thong tin moi da chua ton tai 
        public bool Update() 
        { 
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData(); 
            try 
            { 
                // Sends the key, mark and UpdatedUser; CreatedUser is not passed.
                objIData.CreateNewStoredProcedure("SIM_YearEthicMark_EDIT"); 
                objIData.AddParameter(P_StudentID, lngStudentID); 
                objIData.AddParameter(P_YearID, intYearID); 
                objIData.AddParameter(P_Mark, intMark); 
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser); 
                objIData.ExecNonQuery(); 
                return true; 
            } 
            catch (Exception objError) 
            { 
                if (bolIsExistIData) RollBackTransaction(); 
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_YearEthicMark", objError); 
                objErrorException = objError; 
                return false; 
            } 
            finally 
            { 
                if (!bolIsExistIData) 
                    objIData.Disconnect(); 
            } 
        } 
        // Xoa mot SIM_YearEthicMark 
        public bool Delete() 
        { 
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData(); 
            try 
            { 
                // Only the two key fields are sent; the mark and audit fields are ignored.
                objIData.CreateNewStoredProcedure("SIM_YearEthicMark_DELETE"); 
                objIData.AddParameter(P_StudentID, lngStudentID); 
                objIData.AddParameter(P_YearID, intYearID); 
                objIData.ExecNonQuery(); 
                return true; 
            } 
            catch (Exception objError) 
            { 
                if (bolIsExistIData) RollBackTransaction(); 
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_YearEthicMark", objError); 
                objErrorException = objError; 
                return false; 
            } 
            finally 
            { 
                if (!bolIsExistIData) 
                    objIData.Disconnect(); 
            } 
        } 
        // Xoa mot SIM_YearEthicMark 
        public bool Delete(Nullable<long> lngStudentID, Nullable<int> intYearID) 
        { 
            // Replaces this object's key fields before deleting, so they stay changed even when
            // the delete fails.
            this.lngStudentID = lngStudentID; 
            this.intYearID = intYearID; 
            return Delete(); 
        } 
        // Khoi tao, de su dung xuyen suot, tat dau, va xoa cuoi 
        public bool BeginTransaction() 
        { 
            // Replaces objIData unconditionally; a connection shared before is neither committed
            // nor closed here.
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
                // Stored in ErrorException only, without SystemError logging; the shared flag
                // stays unset.
                objErrorException = objError; 
                return false; 
            } 
        } 
        // Chap nhan ket qua giao dich 
        public void CommitTransaction() 
        { 
            // Needs an IData from BeginTransaction or IDB; on a fresh object objIData is null and
            // this throws.
            objIData.CommitTransaction(); 
            objIData.Disconnect(); 
            // From here on each call opens and closes its own connection again.
            bolIsExistIData = false; 
        } 
        // Huy ket qua giao dich 
        public void RollBackTransaction() 
        { 
            // Also reached from each data method's catch when a connection is shared.
            objIData.RollBackTransaction(); 
            objIData.Disconnect(); 
            bolIsExistIData = false; 
        } 
        public SIM_YearEthicMark() 
        { 
        } 
        /// <summary>
        /// Loads the row at once; the result of Get is discarded, so callers inspect ErrorException
        /// and the fields to see whether a row was found.
        /// </summary>
        public SIM_YearEthicMark(Nullable<long> lngStudentID, Nullable<int> intYearID) 
        { 
            this.lngStudentID = lngStudentID; 
            this.intYearID = intYearID; 
            Get(); 
        } 
    } 
}
