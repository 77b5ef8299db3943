using System;
using System.Data;
using JalvoZo;

namespace ExamObject
{
    ///<Summary>
    //Object EXM_TestSchedule_Exam của bảng EXM_TestSchedule_Exam
    ///</Summary>
	public class EXM_TestSchedule_Exam
	{
		#region Members
        private long? lngTestSchedule_ExamID = null;
        private long? lngTestScheduleID = null;
        private long? lngExamID = null;
        private DateTime? dtmCreatedDate = null;
        private string strCreatedUser = null;
		private IData objIData = null;
        private bool bolIsExistIData = false;
		private System.Exception objErrorException = null;
		#endregion
		#region Properties
        
		///<Summary>
        ///Tên của thuộc tính: TestSchedule_ExamID
        ///Tên trường trong CSDL: TestSchedule_ExamID
        //Kiểu: BigInt
        //Độ dài: 8
        //Null
        ///<Summary>
		public long? TestSchedule_ExamID
		{
			get { return lngTestSchedule_ExamID; }
			set {  lngTestSchedule_ExamID = value; }
            
		}
		///<Summary>
        ///Tên của thuộc tính: TestScheduleID
        ///Tên trường trong CSDL: TestScheduleID
        //Kiểu: BigInt
        //Độ dài: 8
        //Null
        ///<Summary>
		public long? TestScheduleID
		{
			get { return lngTestScheduleID; }
			set {  lngTestScheduleID = value; }
            
		}
		///<Summary>
        ///Tên của thuộc tính: ExamID
        ///Tên trường trong CSDL: ExamID
        //Kiểu: BigInt
        //Độ dài: 8
        //Null
        ///<Summary>
		public long? ExamID
		{
			get { return lngExamID; }
			set {  lngExamID = value; }
            
		}
		///<Summary>
        ///Tên của thuộc tính: CreatedDate
        ///Tên trường trong CSDL: CreatedDate
        //Kiểu: DateTime
        //Độ dài: 8
        //Null
        ///<Summary>
		public DateTime? CreatedDate
		{
			get { return dtmCreatedDate; }
			set {  dtmCreatedDate = value; }
            
		}
		///<Summary>
        ///Tên của thuộc tính: CreatedUser
        ///Tên trường trong CSDL: CreatedUser
        //Kiểu: String
        //Độ dài: 20
        //Null
        ///<Summary>
		public string CreatedUser
		{
			get { return strCreatedUser; }
			set {  strCreatedUser = value; }
            
		}
        ///<Summary>
        ///Đối tượng kết nối cơ sở dữ liệu
        ///<Summary>
        public IData IDB
        {
            get { return objIData; }
            // Setting a connection here makes every later call reuse it and leave it open, so the
            // caller owns the connection and must close it. Setting null brings back the default,
            // where each call opens and closes its own connection.
            set { objIData = value; bolIsExistIData = (value != null); }
        }
        ///<Summary>
        ///Tình trạng lỗi
        ///<Summary>
        public System.Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
		#endregion
		#region Read Data From IDataReader or DataRow
		///<Summary>
        ///Nạp thông tin từ IDataReader
        ///<Summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Matching is by column name and ignores case, so the reader may return extra
				// columns or leave some out. A missing or null column keeps the field's current
				// value instead of clearing it.
				for(int i = 0; i < reader.FieldCount; i++)
				{															 
					// The name test comes first, so the reader is only indexed by a column that
					// exists. Indexing by a missing name would throw and send the parse to the
					// catch.
					if(reader.GetName(i).ToUpper().Equals(C_TestSchedule_ExamID.ToUpper()) && !Convert.IsDBNull(reader[C_TestSchedule_ExamID]))
						lngTestSchedule_ExamID = Convert.ToInt64(reader[C_TestSchedule_ExamID]); 					
					if(reader.GetName(i).ToUpper().Equals(C_TestScheduleID.ToUpper()) && !Convert.IsDBNull(reader[C_TestScheduleID]))
						lngTestScheduleID = Convert.ToInt64(reader[C_TestScheduleID]); 					
					if(reader.GetName(i).ToUpper().Equals(C_ExamID.ToUpper()) && !Convert.IsDBNull(reader[C_ExamID]))
						lngExamID = Convert.ToInt64(reader[C_ExamID]); 					
					if(reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]); 					
					if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]); 					
				}
				return true;
			}
			catch(Exception ex)
			{
				//Ghi lỗi vào log
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong EXM_TestSchedule_Exam", ex);
				objErrorException = ex;
				return false;
			}
		}
		///<Summary>
        ///Nạp thông tin từ DataRow
        ///<Summary>
		public bool Parse(DataRow drw)
		{
			try
			{															 
				// Unlike the reader overload, every column must exist in the row. A missing column
				// throws, and Parse returns false with the error stored.
				if(!Convert.IsDBNull(drw[C_TestSchedule_ExamID]))
					lngTestSchedule_ExamID = Convert.ToInt64(drw[C_TestSchedule_ExamID]);					
				if(!Convert.IsDBNull(drw[C_TestScheduleID]))
					lngTestScheduleID = Convert.ToInt64(drw[C_TestScheduleID]);					
				if(!Convert.IsDBNull(drw[C_ExamID]))
					lngExamID = Convert.ToInt64(drw[C_ExamID]);					
				if(!Convert.IsDBNull(drw[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);					
				if(!Convert.IsDBNull(drw[C_CreatedUser]))
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);					
				return true;
			}
			catch(Exception ex)
			{
				//Ghi lỗi vào log
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong EXM_TestSchedule_Exam", ex);
				objErrorException = ex;
				return false;
			}
		}
		#endregion
		#region Public Methods
        ///<Summary>
        ///Nạp thông tin
        ///<Summary>
		public bool Get()
		{ 
			IDataReader reader;
            // Without a shared connection, each call makes a fresh one and drops it in the finally
            // block, so no state carries over between calls.
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("EXM_TestSchedule_Exam_GET"); 
				objIData.AddParameter(P_TestSchedule_ExamID, lngTestSchedule_ExamID); 
				reader = objIData.ExecStoreToDataReader();
				// Zero rows means the record was not found. The method returns false and
				// ErrorException is left unchanged, so a caller can only tell "not found" from an
				// error by checking ErrorException.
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
			catch(Exception ex)
			{
                // When the connection is shared, any failure rolls back the whole shared
                // transaction and disconnects it. The flag is then cleared, so later calls on this
                // object open their own connections.
                if (bolIsExistIData) RollBackTransaction();
				//Ghi lỗi vào log
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin EXM_TestSchedule_Exam", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
                // The connection is closed only when this call created it. A shared one stays open
                // for the rest of the transaction.
                if (!bolIsExistIData) objIData.Disconnect();
			}
		}

        ///<Summary>
        ///Nạp thông tin dựa vào lngTestSchedule_ExamID
        ///<Summary> 
        ///<Param name="lngTestSchedule_ExamID">TestSchedule_ExamID của đối tượng</param>
        ///<returns>Trả về đối tượng EXM_TestSchedule_Exam</returns>
		public EXM_TestSchedule_Exam Get(long? lngTestSchedule_ExamID)
		{ 			
			// The lookup runs on a new instance, so this object's fields are not changed. The new
			// instance shares this object's connection while it is shared, so the lookup takes part in
			// the same transaction.
			EXM_TestSchedule_Exam objEXM_TestSchedule_Exam = new EXM_TestSchedule_Exam();
            if (bolIsExistIData) objEXM_TestSchedule_Exam.IDB = objIData;
			objEXM_TestSchedule_Exam.TestSchedule_ExamID = lngTestSchedule_ExamID;
			if(objEXM_TestSchedule_Exam.Get())
				return objEXM_TestSchedule_Exam;
			else
			{
				// The error is copied back so the caller can read it from this object. It stays
				// null when the row simply does not exist.
				objErrorException = objEXM_TestSchedule_Exam.ErrorException;
				if (bolIsExistIData && !objEXM_TestSchedule_Exam.bolIsExistIData)
					bolIsExistIData = false;
				return null;
			}
		}

        ///<Summary>
        ///Thực thi store thao tác dữ liệu và trả về true or false
        ///<Summary>
        ///<Param name="storeName">Tên store</param>
        ///<Param name="pars">Danh sách tham số truyền vào</param> 
        ///<returns>Giá trị trả về</returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The params array is handed to the data layer as one value. Its expected layout
                // (for example, name and value pairs) is defined by IData.AddParameter.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                //Ghi log
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_TestSchedule_Exam", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        ///<Summary>
        ///Thực thi store lấy dữ liệu và trả về DataTable
        ///<Summary>
        ///<Param name="storeName">Tên store</param>
        ///<Param name="pars">Danh sách tham số truyền vào</param> 
        ///<returns>Giá trị trả về</returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // Null here means the procedure failed and the error is in ErrorException. An
                // empty table means the query ran and found no rows.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                //Ghi log
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_TestSchedule_Exam", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        ///<Summary>
        ///Lấy tất cả dữ liệu ở bảng EXM_TestSchedule_Exam
        ///<Summary>
        public DataTable GetAll()
        {
            return GetDataTable("EXM_TestSchedule_Exam_GETALL");
        }

        ///<Summary>
        ///Tìm kiếm theo điều kiện
        ///<Summary>
        public DataTable Search(params object[] pars)
        {
            return GetDataTable("EXM_TestSchedule_Exam_SEARCH", pars);
        }

        ///<Summary>
        ///Thêm thông tin
        ///<Summary>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                //Chuẩn bị tên Store Procedure
                objIData.CreateNewStoredProcedure("EXM_TestSchedule_Exam_ADD");
                
            	// CreatedDate is not passed, so its value is decided by the procedure. CreatedUser
            	// is sent only on add and is not part of Update.
            	objIData.AddParameter(P_TestScheduleID, lngTestScheduleID); 
				objIData.AddParameter(P_ExamID, lngExamID); 
				objIData.AddParameter(P_CreatedUser, strCreatedUser); 
                //Thực hiện Add
				lngTestSchedule_ExamID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
                
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                //Ghi lỗi log
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin EXM_TestSchedule_Exam", ex);   
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        ///<Summary>
        ///Update thông tin
        ///<Summary>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                //Chuẩn bị tên Store Procedure
                objIData.CreateNewStoredProcedure("EXM_TestSchedule_Exam_EDIT"); 
                objIData.AddParameter(P_TestSchedule_ExamID, lngTestSchedule_ExamID); 
				objIData.AddParameter(P_TestScheduleID, lngTestScheduleID); 
				objIData.AddParameter(P_ExamID, lngExamID); 
                //Thực hiện Update
                objIData.ExecNonQuery();       
                return true;
                
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                //Ghi lỗi log
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_TestSchedule_Exam", ex);  
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        ///<Summary>
        ///Xóa thông tin
        ///<Summary>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                //Chuẩn bị tên Store Procedure
                objIData.CreateNewStoredProcedure("EXM_TestSchedule_Exam_DELETE"); 
                objIData.AddParameter(P_TestSchedule_ExamID, lngTestSchedule_ExamID); 
                //Thực hiện Delete
                objIData.ExecNonQuery();           
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                //Ghi lỗi log
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin EXM_TestSchedule_Exam", ex);  
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        ///<Summary>
        ///Xóa thông tin dựa vào lngTestSchedule_ExamID
        ///<Summary> 
        ///<Param name="lngTestSchedule_ExamID">TestSchedule_ExamID của đối tượng</param>
        ///<returns>Trả về giá trị true or false</returns>
		public bool Delete(long? lngTestSchedule_ExamID)
		{ 			
			// The passed id overwrites this object's key before the delete, so the object keeps
			// that id afterwards.
			this.lngTestSchedule_ExamID = lngTestSchedule_ExamID; 

			return Delete();			
		}

        ///<Summary>
        ///Bắt đầu transtraction
        ///<Summary>
        ///<returns>Trả về true or false</returns>
        public bool BeginTransaction()
        {
            // A new connection replaces any shared one set through IDB, and the connection is
            // opened before the transaction starts. Add, Update, Delete and the query methods then
            // run inside this transaction until a commit or rollback.
            objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // The flag is set only after both steps succeed. If connect or begin throws, the
                // object keeps making its own connection for each call.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {
                objErrorException = ex;
                return false;
            }
        }

        ///<Summary>
        ///Thực hiện commit transaction
        ///<Summary>
        public void CommitTransaction()
        {
            // This must follow a successful BeginTransaction or a shared IDB. With objIData still
            // null, the call throws, and this method has no catch.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        ///<Summary>
        ///Roolback transaction
        ///<Summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction(); 
            objIData.Disconnect();
            // After a commit or rollback the object goes back to one connection per call. The old
            // connection object is kept but has been disconnected.
            bolIsExistIData = false;
        }
        #endregion
        #region Contructors
        public EXM_TestSchedule_Exam()
		{
		}
        public EXM_TestSchedule_Exam(long? lngTestSchedule_ExamID)
		{			
			this.lngTestSchedule_ExamID = lngTestSchedule_ExamID;
			// This constructor loads the record at once. It returns no result, so a missing row or
			// failed load leaves the other fields null, and a failure shows up only in
			// ErrorException.
			Get();
		}
        #endregion
        #region Constants
        /// <summary>
        /// The parameter names must match the stored procedures' parameter names exactly.
        /// </summary>
        public const string P_TestSchedule_ExamID = "@TestSchedule_ExamID";
public const string P_TestScheduleID = "@TestScheduleID";
public const string P_ExamID = "@ExamID";
public const string P_CreatedDate = "@CreatedDate";
public const string P_CreatedUser = "@CreatedUser";

/// <summary>
/// The column names are matched against result-set column names, ignoring case in the reader
/// overload. DataRow lookups by name also ignore case unless the table is set to be case-sensitive.
/// </summary>
public const string C_TestSchedule_ExamID = "TestSchedule_ExamID";
public const string C_TestScheduleID = "TestScheduleID";
public const string C_ExamID = "ExamID";
public const string C_CreatedDate = "CreatedDate";
public const string C_CreatedUser = "CreatedUser";

        #endregion
	}
}
