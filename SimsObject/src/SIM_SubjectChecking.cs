using System;
using System.Data;
using JalvoZo;

namespace SimsObject
{
    /// <summary>
    /// Chứa thông tin 1 dòng trong bảng SIM_SubjectChecking
    /// </summary>
    public class SIM_SubjectChecking
    {
        #region Parameters
        /// <summary>
        /// Parameter names must match the stored procedures' parameter names exactly.
        /// </summary>
        public const string P_SubjectCheckingID = "@SubjectCheckingID";
        public const string P_StudentID = "@StudentID";
        public const string P_ClassSubjectID = "@ClassSubjectID";
        public const string P_Date = "@Date";
        public const string P_Session = "@Session";
        public const string P_PermissionQuantity = "@PermissionQuantity";
        public const string P_NoPermissionQuantity = "@NoPermissionQuantity";
        public const string P_Description = "@Description";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
		public const string P_IsPractice = "@IsPractice";
		#endregion

		#region Column names
		/// <summary>
		/// Column names are compared with the result sets. The reader parser ignores case, but
		/// DataRow lookup uses these names as they are written.
		/// </summary>
		public const string C_SubjectCheckingID = "SubjectCheckingID";
        public const string C_StudentID = "StudentID";
        public const string C_ClassSubjectID = "ClassSubjectID";
        public const string C_Date = "Date";
        public const string C_Session = "Session";
        public const string C_PermissionQuantity = "PermissionQuantity";
        public const string C_NoPermissionQuantity = "NoPermissionQuantity";
        public const string C_Description = "Description";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
		public const string C_IsPractice = "IsPractice";
		#endregion

		#region Private members
		private long? lngSubjectCheckingID = null;
        private long? lngStudentID = null;
        private long? lngClassSubjectID = null;
        private DateTime? dtmDate = null;
        private int? intSession = null;
        private int? intPermissionQuantity = null;
        private int? intNoPermissionQuantity = null;
        private String strDescription = null;
        private DateTime? dtmCreatedDate = null;
        private String strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private String strUpdatedUser = null;
        /// <summary>
        /// A plain bool rather than a nullable one, so a new record is saved as not practice unless
        /// set, and a NULL column never clears it.
        /// </summary>
        private bool bolIsPractice = false;
        #endregion

        #region System members

        /// <summary>
        /// The shared connection. It is created per call unless a transaction or caller-supplied
        /// IDB is active.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True while objIData belongs to a transaction or was supplied by the caller. The data
        /// methods then neither create nor close the connection, and they roll back on failure.
        /// </summary>
        private Boolean bolIsExistIData = false;

        /// <summary>
        /// Exception được sinh ra trong quá trình xử lý
        /// </summary>
        private Exception objErrorException = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Contructor
        /// </summary>
        public SIM_SubjectChecking()
        {
        }

        /// <summary>
        /// Contructor có tham số
        /// </summary>
        /// <param name="lngSubjectCheckingID">SubjectCheckingID - Primary Key</param>
        public SIM_SubjectChecking(Nullable<long> lngSubjectCheckingID)
        {
            // Loads at once. If the load fails, the object still exists with only the key set, and
            // the failure shows only in ErrorException.
            this.lngSubjectCheckingID = lngSubjectCheckingID;
            this.Get();
        }

        #endregion

        #region Properties

        /// <summary>
        /// SubjectCheckingID - Primary Key
        /// </summary>
        public Nullable<long> SubjectCheckingID
        {
            get { return this.lngSubjectCheckingID; }
            set { this.lngSubjectCheckingID = value; }
        }

        /// <summary>
        /// StudentID
        /// </summary>
        public Nullable<long> StudentID
        {
            get { return this.lngStudentID; }
            set { this.lngStudentID = value; }
        }

        /// <summary>
        /// ClassSubjectID
        /// </summary>
        public Nullable<long> ClassSubjectID
        {
            get { return this.lngClassSubjectID; }
            set { this.lngClassSubjectID = value; }
        }

        /// <summary>
        /// Date
        /// </summary>
        public Nullable<DateTime> Date
        {
            get { return this.dtmDate; }
            set { this.dtmDate = value; }
        }

        /// <summary>
        /// Session
        /// </summary>
        public Nullable<int> Session
        {
            get { return this.intSession; }
            set { this.intSession = value; }
        }

        /// <summary>
        /// PermissionQuantity
        /// </summary>
        public Nullable<int> PermissionQuantity
        {
            get { return this.intPermissionQuantity; }
            set { this.intPermissionQuantity = value; }
        }

        /// <summary>
        /// NoPermissionQuantity
        /// </summary>
        public Nullable<int> NoPermissionQuantity
        {
            get { return this.intNoPermissionQuantity; }
            set { this.intNoPermissionQuantity = value; }
        }

        /// <summary>
        /// Description
        /// </summary>
        public String Description
        {
            get { return this.strDescription; }
            set { this.strDescription = value; }
        }

        /// <summary>
        /// CreatedDate
        /// </summary>
        public Nullable<DateTime> CreatedDate
        {
            get { return this.dtmCreatedDate; }
            set { this.dtmCreatedDate = value; }
        }

        /// <summary>
        /// CreatedUser
        /// </summary>
        public String CreatedUser
        {
            get { return this.strCreatedUser; }
            set { this.strCreatedUser = value; }
        }

        /// <summary>
        /// UpdatedDate
        /// </summary>
        public Nullable<DateTime> UpdatedDate
        {
            get { return this.dtmUpdatedDate; }
            set { this.dtmUpdatedDate = value; }
        }

        /// <summary>
        /// UpdatedUser
        /// </summary>
        public String UpdatedUser
        {
            get { return this.strUpdatedUser; }
            set { this.strUpdatedUser = value; }
		}

		/// <summary>
		/// Trạng thái thực hành
		/// </summary>
		public bool IsPractice
		{
			get { return bolIsPractice; }
			set { bolIsPractice = value; }
		}

		/// <summary>
		/// Khi có giao dịch, phải sử dụng IData của giao dịch đó
		/// </summary>
		public IData IDB
        {
            get { return this.objIData; }
            // Setting a non-null IData makes every later call run on that connection and leave it
            // open. Setting null makes each call create and close its own connection again.
            set { this.objIData = value; bolIsExistIData = (value != null) ? true : false; }
        }

        /// <summary>
        /// Exception được sinh ra trong quá trình xử lý
        /// </summary>
        public System.Exception ErrorException
        {
            get { return this.objErrorException; }
            set { this.objErrorException = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Nạp thông tin từ một IDataReader vào đối tượng
        /// </summary>
        /// <param name="reader">IDataReader</param>
        public Boolean Parse(IDataReader reader)
        {
            // Any conversion error, such as a non-numeric key column, stops parsing partway.
            // Fields read before the error keep their new values.
            try
            {
                // Đọc từng cột dữ liệu
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Columns are matched by name, ignoring case, so a reader may return any
                    // subset of columns in any order. Columns that are missing or NULL leave the
                    // field's earlier value in place.
                    if (reader.GetName(i).ToUpper().Equals(C_SubjectCheckingID.ToUpper()) && !Convert.IsDBNull(reader[C_SubjectCheckingID]))
                        lngSubjectCheckingID = Convert.ToInt64(reader[C_SubjectCheckingID]);
                    if (reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()) && !Convert.IsDBNull(reader[C_StudentID]))
                        lngStudentID = Convert.ToInt64(reader[C_StudentID]);
                    if (reader.GetName(i).ToUpper().Equals(C_ClassSubjectID.ToUpper()) && !Convert.IsDBNull(reader[C_ClassSubjectID]))
                        lngClassSubjectID = Convert.ToInt64(reader[C_ClassSubjectID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Date.ToUpper()) && !Convert.IsDBNull(reader[C_Date]))
                        dtmDate = Convert.ToDateTime(reader[C_Date]);
                    if (reader.GetName(i).ToUpper().Equals(C_Session.ToUpper()) && !Convert.IsDBNull(reader[C_Session]))
                        intSession = Convert.ToInt32(reader[C_Session]);
                    if (reader.GetName(i).ToUpper().Equals(C_PermissionQuantity.ToUpper()) && !Convert.IsDBNull(reader[C_PermissionQuantity]))
                        intPermissionQuantity = Convert.ToInt32(reader[C_PermissionQuantity]);
                    if (reader.GetName(i).ToUpper().Equals(C_NoPermissionQuantity.ToUpper()) && !Convert.IsDBNull(reader[C_NoPermissionQuantity]))
                        intNoPermissionQuantity = Convert.ToInt32(reader[C_NoPermissionQuantity]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_IsPractice.ToUpper()) && !Convert.IsDBNull(reader[C_IsPractice]))
						bolIsPractice = Convert.ToBoolean(reader[C_IsPractice]);

				}

				// Trả kết quả thực hiện thành công
				return true;
            }
            catch (Exception objEx)
            {
                // Errors are logged and stored in ErrorException instead of thrown. Callers must
                // check the Boolean result.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_SubjectChecking", objEx);
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Nạp thông tin từ một DataRow vào đối tượng
        /// </summary>
        /// <param name="drw">System.Data.DataRow</param>
        public Boolean Parse(DataRow drw)
        {
            try
            {
                // Unlike the reader overload, every column must exist in the row's table. A
                // missing column throws and ends up in the catch with a false result.
                if (!Convert.IsDBNull(drw[C_SubjectCheckingID]))
                    lngSubjectCheckingID = Convert.ToInt64(drw[C_SubjectCheckingID]);
                if (!Convert.IsDBNull(drw[C_StudentID]))
                    lngStudentID = Convert.ToInt64(drw[C_StudentID]);
                if (!Convert.IsDBNull(drw[C_ClassSubjectID]))
                    lngClassSubjectID = Convert.ToInt64(drw[C_ClassSubjectID]);
                if (!Convert.IsDBNull(drw[C_Date]))
                    dtmDate = Convert.ToDateTime(drw[C_Date]);
                if (!Convert.IsDBNull(drw[C_Session]))
                    intSession = Convert.ToInt32(drw[C_Session]);
                if (!Convert.IsDBNull(drw[C_PermissionQuantity]))
                    intPermissionQuantity = Convert.ToInt32(drw[C_PermissionQuantity]);
                if (!Convert.IsDBNull(drw[C_NoPermissionQuantity]))
                    intNoPermissionQuantity = Convert.ToInt32(drw[C_NoPermissionQuantity]);
                if (!Convert.IsDBNull(drw[C_Description]))
                    strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_CreatedDate]))
                    dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser]))
                    strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate]))
                    dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser]))
                    strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				if (!Convert.IsDBNull(drw[C_IsPractice]))
					bolIsPractice = Convert.ToBoolean(drw[C_IsPractice]);
				
				// Trả kết quả thực hiện thành công
				return true;
            }
            catch (Exception objEx)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_SubjectChecking", objEx);
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Lấy thông tin của 1 dòng dữ liệu vào đối tượng
        /// </summary>
        public Boolean Get()
        {
            // Khởi tạo đối tượng IData của kết nối hiện tại (nếu chưa có)
            if (bolIsExistIData == false)
                this.objIData = Data.CreateData();

            try
            {
                // Khởi tạo Stored Procedure
                this.objIData.CreateNewStoredProcedure("SIM_SubjectChecking_GET");

                // Khởi tạo các biến đầu vào cho Stored Procedure
                this.objIData.AddParameter(P_SubjectCheckingID, this.lngSubjectCheckingID);

                // Thực hiện Stored procedure
                System.Data.IDataReader reader = this.objIData.ExecStoreToDataReader();
                // The reader is closed on every path that does not throw. On an exception the
                // connection is closed in finally instead.
                if (reader.Read())
                {
                    // Only the first row is used. If no row matches the key, the method returns
                    // false and leaves objErrorException as it was.
                    if (this.Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();

                // Trả kết quả
                return false;
            }
            catch (Exception objEx)
            {
                // Nếu đang trong giao dịch
                if (bolIsExistIData)
                    // Undo giao dịch
                    this.RollBackTransaction();

                // Ghi log lỗi
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_SubjectChecking", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                // Nếu khởi tạo đối tượng IData ở đầu hàm
                if (bolIsExistIData == false)
                    // Đóng kết nối
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Lấy thông tin của 1 dòng dữ liệu vào đối tượng
        /// </summary>
        public SIM_SubjectChecking Get(Nullable<long> lngSubjectCheckingID)
        {
            SIM_SubjectChecking objSIM_SubjectChecking = new SIM_SubjectChecking();

            // Passing on the current connection lets the lookup take part in this object's open
            // transaction.
            if (this.bolIsExistIData)
                objSIM_SubjectChecking.IDB = this.objIData;

            objSIM_SubjectChecking.SubjectCheckingID = lngSubjectCheckingID;

            // Get on the new object uses the shared connection when one was passed on. Otherwise
            // it opens and closes its own connection.
            if (objSIM_SubjectChecking.Get())
                return objSIM_SubjectChecking;
            else
            {
                // Null means not found or failed. ErrorException tells the two apart, because it
                // stays null when no row exists.
                this.objErrorException = objSIM_SubjectChecking.ErrorException;
                this.bolIsExistIData = this.bolIsExistIData && objSIM_SubjectChecking.bolIsExistIData;
                return null;
            }
        }

        /// <summary>
        /// Thực thi một thủ tục, thủ tục này không là query hoặc không có giá trị trả về
        /// </summary>
        /// <param name="storeName">Tên thủ tục</param>
        /// <param name="pars">Giá trị của các tham số</param>
        public Boolean ExecNonQuery(string storeName, params object[] pars)
        {
            // Khởi tạo đối tượng IData của kết nối hiện tại (nếu chưa có)
            if (bolIsExistIData == false)
                this.objIData = Data.CreateData();

            try
            {
                // Khởi tạo Stored Procedure
                this.objIData.CreateNewStoredProcedure(storeName);

                // Khởi tạo các biến đầu vào cho Stored Procedure
                this.objIData.AddParameter(pars);

                // Thực hiện Stored Procedure
                this.objIData.ExecNonQuery();

                // The result only reports success. No rows-affected count or output value is
                // returned.
                return true;
            }
            catch (Exception objEx)
            {
                // Nếu đang trong giao dịch
                if (bolIsExistIData)
                    // Undo giao dịch
                    this.RollBackTransaction();

                // Ghi log lỗi
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_SubjectChecking", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                // Nếu khởi tạo đối tượng IData ở đầu hàm
                if (bolIsExistIData == false)
                    // Đóng kết nối
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Thực thi một thủ tục, trả về một DataTable
        /// </summary>
        /// <param name="storeName">Tên thủ tục</param>
        /// <param name="pars">Giá trị của các tham số</param>
        /// <returns>System.Data.DataTable</returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            // Khởi tạo đối tượng IData của kết nối hiện tại (nếu chưa có)
            if (bolIsExistIData == false)
                this.objIData = Data.CreateData();

            try
            {
                // Khởi tạo Stored Procedure
                this.objIData.CreateNewStoredProcedure(storeName);

                // Khởi tạo các biến đầu vào cho Stored Procedure
                this.objIData.AddParameter(pars);

                // Thực hiện Stored Procedure
                return this.objIData.ExecStoreToDataTable();
            }
            catch (Exception objEx)
            {
                // Nếu đang trong giao dịch
                if (bolIsExistIData)
                    // Undo giao dịch
                    this.RollBackTransaction();

                // Ghi log lỗi
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_SubjectChecking", objEx);
                this.objErrorException = objEx;
                return null;
            }
            finally
            {
                // Nếu khởi tạo đối tượng IData ở đầu hàm
                if (bolIsExistIData == false)
                    // Đóng kết nối
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Lấy danh sách thông tin
        /// </summary>
        public System.Data.DataTable GetAll()
        {
            // Reads every record in one table, with no paging.
            return this.GetDataTable("SIM_SubjectChecking_GETALL");
        }

        /// <summary>
        /// Lấy danh sách đổi tượng
        /// </summary>
        public System.Data.DataTable Search(params object[] pars)
        {
            // The order of the parameters must match the search procedure's signature.
            return this.GetDataTable("SIM_SubjectChecking_SEARCH", pars);
        }

        /// <summary>
        /// Thêm mới
        /// </summary>
        public Boolean Add()
        {
            // Khởi tạo đối tượng IData của kết nối hiện tại (nếu chưa có)
            if (bolIsExistIData == false)
                this.objIData = Data.CreateData();
            try
            {
                // Khởi tạo Stored Procedure
                this.objIData.CreateNewStoredProcedure("SIM_SubjectChecking_ADD");

                // Khởi tạo các biến đầu vào cho Stored Procedure
                this.objIData.AddParameter(P_StudentID, this.lngStudentID);
                // Nullable values are passed as they are. How null is sent to the database depends
                // on AddParameter.
                this.objIData.AddParameter(P_ClassSubjectID, this.lngClassSubjectID);
                this.objIData.AddParameter(P_Date, this.dtmDate);
                this.objIData.AddParameter(P_Session, this.intSession);
                this.objIData.AddParameter(P_PermissionQuantity, this.intPermissionQuantity);
                this.objIData.AddParameter(P_NoPermissionQuantity, this.intNoPermissionQuantity);
                this.objIData.AddParameter(P_Description, this.strDescription);
                // CreatedUser is sent here and UpdatedUser in the edits. The created and updated
                // dates are not sent from this class.
                this.objIData.AddParameter(P_CreatedUser, this.strCreatedUser);
                this.objIData.AddParameter(P_IsPractice, this.bolIsPractice);
				
				// Thực hiện stored procedure và lấy ID
				this.lngSubjectCheckingID = Convert.ToInt64(this.objIData.ExecStoreToString());

				return true;
            }
            catch (Exception objEx)
            {
                // Nếu đang trong giao dịch
                if (bolIsExistIData)
                    // Undo giao dịch
                    this.RollBackTransaction();

                // Ghi log lỗi
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_SubjectChecking", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                // Nếu khởi tạo đối tượng IData ở đầu hàm
                if (bolIsExistIData == false)
                    // Đóng kết nối
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Cập nhật thông tin
        /// </summary>
        public Boolean Update()
        {
            // Khởi tạo đối tượng IData của kết nối hiện tại (nếu chưa có)
            if (bolIsExistIData == false)
                this.objIData = Data.CreateData();

            try
            {
                // Khởi tạo Stored Procedure
                this.objIData.CreateNewStoredProcedure("SIM_SubjectChecking_EDIT");

                // Khởi tạo các biến đầu vào cho Stored Procedure
                this.objIData.AddParameter(P_SubjectCheckingID, this.lngSubjectCheckingID);
                this.objIData.AddParameter(P_StudentID, this.lngStudentID);
                this.objIData.AddParameter(P_ClassSubjectID, this.lngClassSubjectID);
                this.objIData.AddParameter(P_Date, this.dtmDate);
                this.objIData.AddParameter(P_Session, this.intSession);
                this.objIData.AddParameter(P_PermissionQuantity, this.intPermissionQuantity);
                this.objIData.AddParameter(P_NoPermissionQuantity, this.intNoPermissionQuantity);
                this.objIData.AddParameter(P_Description, this.strDescription);
                // Only the fields listed are written. CreatedUser and CreatedDate are left out, so
                // an edit cannot change them.
                this.objIData.AddParameter(P_UpdatedUser, this.strUpdatedUser);
				this.objIData.AddParameter(P_IsPractice, this.bolIsPractice);
				
				// Thực hiện Stored Procedure
				this.objIData.ExecNonQuery();

                // True only means the procedure ran. It does not mean a row with this key existed.
                return true;
            }
            catch (Exception objEx)
            {
                // Nếu đang trong giao dịch
                if (bolIsExistIData)
                    // Undo giao dịch
                    this.RollBackTransaction();

                // Ghi log lỗi
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_SubjectChecking", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                // Nếu khởi tạo đối tượng IData ở đầu hàm
                if (bolIsExistIData == false)
                    // Đóng kết nối
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xóa thông tin based on its primary key
        /// </summary>
        public Boolean Delete()
        {
            // Khởi tạo đối tượng IData của kết nối hiện tại (nếu chưa có)
            if (bolIsExistIData == false)
                this.objIData = Data.CreateData();

            try
            {
                // Khởi tạo Stored Procedure
                this.objIData.CreateNewStoredProcedure("SIM_SubjectChecking_DELETE");

                // Khởi tạo các biến đầu vào cho Stored Procedure
                this.objIData.AddParameter(P_SubjectCheckingID, this.lngSubjectCheckingID);

                // Thực hiện stored procedure
                this.objIData.ExecNonQuery();

                // True means the procedure ran without error. It does not mean a row was found or
                // removed.
                return true;
            }
            catch (Exception objEx)
            {
                // Nếu đang trong giao dịch
                if (bolIsExistIData)
                    // Undo giao dịch
                    this.RollBackTransaction();

                // Ghi log lỗi
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_SubjectChecking", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                // Nếu khởi tạo đối tượng IData ở đầu hàm
                if (bolIsExistIData == false)
                    // Đóng kết nối
                    this.objIData.Disconnect();
            }

        }

        public Boolean Delete(Nullable<long> lngSubjectCheckingID)
        {
            // The key is stored on this object before the delete, so it remains set afterwards.
            this.lngSubjectCheckingID = lngSubjectCheckingID;
            return this.Delete();
        }

        /// <summary>
        /// Bắt đầu một giao dịch ở mức đối tượng
        /// </summary>
        public Boolean BeginTransaction()
        {
            // A new connection replaces whatever IDB held before. The flag is set only after the
            // connection opens and the transaction starts, so a failure here leaves the object in
            // per-call mode.
            this.objIData = Data.CreateData();
            try
            {
                this.objIData.Connect();
                this.objIData.BeginTransaction();
                bolIsExistIData = true;
                return true;
            }
            catch (Exception objEx)
            {
                this.objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Chấp nhận commit các thành phần trong giao dịch ở mức đối tượng
        /// </summary>
        public void CommitTransaction()
        {
            // Commit and rollback assume BeginTransaction succeeded or that IDB was set. With a
            // null objIData they throw. Both close the connection and return the object to
            // per-call mode.
            this.objIData.CommitTransaction();
            this.objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Chấp nhận RollBack các thành phần trong giao dịch ở mức đối tượng
        /// </summary>
        public void RollBackTransaction()
        {
            this.objIData.RollBackTransaction();
            this.objIData.Disconnect();
            bolIsExistIData = false;
        }

		#region Method SIM_SubjectCheckingStatistic
		public System.Data.DataTable SearchSubjectChecking(Nullable<long> classSubjectID)
		{
			// The procedure name is bracketed. The parameter is passed as a name followed by a
			// value in the flat array.
			return this.GetDataTable("[SIM_SubjectCheckingStatistic]", P_ClassSubjectID, classSubjectID);
		}


        public System.Data.DataTable SearchMonthlyStatistics(params object[] conditions)
        {
            // The conditions are passed straight through to the procedure, so their order and
            // count must match what it expects.
            return this.GetDataTable("SIM_SubjectChecking_SearchMonthlyStatistics", conditions);
        }

		#endregion

		/// <summary>
		/// dùng update cho check thực hành
		/// </summary>
		public Boolean Update(String storeName)
		{
			// Khởi tạo đối tượng IData của kết nối hiện tại (nếu chưa có)
			if (bolIsExistIData == false)
				this.objIData = Data.CreateData();

			try
			{
				// Khởi tạo Stored Procedure
				this.objIData.CreateNewStoredProcedure(storeName);

				// Khởi tạo các biến đầu vào cho Stored Procedure
				this.objIData.AddParameter(P_SubjectCheckingID, this.lngSubjectCheckingID);
				this.objIData.AddParameter(P_StudentID, this.lngStudentID);
				this.objIData.AddParameter(P_ClassSubjectID, this.lngClassSubjectID);
				this.objIData.AddParameter(P_Date, this.dtmDate);
				this.objIData.AddParameter(P_Session, this.intSession);
				this.objIData.AddParameter(P_PermissionQuantity, this.intPermissionQuantity);
				this.objIData.AddParameter(P_NoPermissionQuantity, this.intNoPermissionQuantity);
				this.objIData.AddParameter(P_IsPractice, this.bolIsPractice);
				this.objIData.AddParameter(P_Description, this.strDescription);
				this.objIData.AddParameter(P_UpdatedUser, this.strUpdatedUser);

				// Thực hiện Stored Procedure
				this.objIData.ExecNonQuery();

				return true;
			}
			catch (Exception objEx)
			{
				// Nếu đang trong giao dịch
				if (bolIsExistIData)
					// Undo giao dịch
					this.RollBackTransaction();

				// Ghi log lỗi
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_SubjectChecking", objEx);
				this.objErrorException = objEx;
				return false;
			}
			finally
			{
				// Nếu khởi tạo đối tượng IData ở đầu hàm
				if (bolIsExistIData == false)
					// Đóng kết nối
					this.objIData.Disconnect();
			}
		}
		#endregion
	}
}
