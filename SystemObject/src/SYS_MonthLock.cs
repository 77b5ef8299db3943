/*
 * Maps rows of a month lock table onto an object and runs the stored procedures that read, add,
 * edit, delete and list those rows through an IData connection. Rows are keyed by month, office ID
 * and type. Each database method either uses a connection shared through IDB or BeginTransaction,
 * or creates its own and disconnects it in finally. On failure the methods hand the exception to
 * SystemError, keep it in ErrorException and return false or null instead of throwing. The static
 * IsLock overloads move the month to its first day and count a lock as present when the GET
 * procedure returns a row.
 */
using System;
using System.Data;
using JalvoZo;

namespace SystemObject
{
    #region [ Class ]
    public class SYS_MonthLock
    {
        #region [ DECLARE CONSTANTS ]
        /// <summary>
        /// Parameter names passed to the stored procedures; the C_ constants below are the matching
        /// result column names read by Parse.
        /// </summary>
        public const string P_Month = "@Month";
        public const string P_OfficeID = "@OfficeID";
        public const string P_Type = "@Type";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        public const string C_Month = "Month";
        public const string C_OfficeID = "OfficeID";
        public const string C_Type = "Type";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        /// <summary>
        /// Values for Type; the static IsLock also checks Type 0 before a non-zero type.
        /// </summary>
        public const int STOCKDATA = 1;
        public const int SALARYDATA = 2;
        public const int ACCOUNTDATA = 3;
        #endregion

        #region [ Khai báo đối tượng ]
        private DateTime? dtmMonth = null;
        private int? intOfficeID = null;
        private int? intType = null;
        private DateTime? dtmCreatedDate = null;
        private string strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        /// <summary>
        /// Connection used by every database method; bolIsExistIData says whether it was supplied
        /// from outside (IDB or BeginTransaction) and so must not be created or disconnected per
        /// call.
        /// </summary>
        private IData objIData = null;
        private bool bolIsExistIData = false;
        /// <summary>
        /// Last exception caught by any method; successful calls do not clear it, so it may still
        /// hold an earlier error.
        /// </summary>
        private Exception objErrorException = null;
        #endregion

        #region [ Khởi tạo ]
        public SYS_MonthLock()
        {
        }

        /// <summary>
        /// Sets the three key fields and loads the rest at once through Get; the result of Get is
        /// discarded, so a missing row only shows as the other fields staying null.
        /// </summary>
        public SYS_MonthLock(DateTime? dtmMonth, int? intOfficeID, int? intType)
        {
            this.dtmMonth = dtmMonth;
            this.intOfficeID = intOfficeID;
            this.intType = intType;
            Get();
        }
        #endregion

        #region [ Khai báo các thuộc tính ]
        public DateTime? Month
        {
            get { return this.dtmMonth; }
            set { this.dtmMonth = value; }
        }
        public int? OfficeID
        {
            get { return this.intOfficeID; }
            set { this.intOfficeID = value; }
        }
        public int? Type
        {
            get { return this.intType; }
            set { this.intType = value; }
        }
        public DateTime? CreatedDate
        {
            get { return this.dtmCreatedDate; }
            set { this.dtmCreatedDate = value; }
        }
        public string CreatedUser
        {
            get { return this.strCreatedUser; }
            set { this.strCreatedUser = value; }
        }
        public DateTime? UpdatedDate
        {
            get { return this.dtmUpdatedDate; }
            set { this.dtmUpdatedDate = value; }
        }
        public string UpdatedUser
        {
            get { return this.strUpdatedUser; }
            set { this.strUpdatedUser = value; }
        }

        public IData IDB
        {
            // Assigning a connection marks it as shared, so methods neither create nor disconnect
            // it; assigning null returns to per-call connections.
            set { this.objIData = value; this.bolIsExistIData = (value == null) ? false : true; }
            get { return this.objIData; }
        }
        public Exception ErrorException
        {
            get { return this.objErrorException; }
            set { this.objErrorException = value; }
        }

        #endregion

        #region [ Phân tích dữ liệu ]
        /// <summary>
        /// Copies fields from the reader's current row, matching column names case-insensitively,
        /// so columns absent from the result are skipped and a DBNull value leaves the field's
        /// earlier value in place. Returns false, with ErrorException set, if a conversion throws.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
			try
			{
				for (int i = 0; i < reader.FieldCount; i ++)
				{
					// Each column is read again by name rather than by index i, so the name match
					// only decides whether the assignment runs.
					if (reader.GetName(i).ToUpper().Equals(C_Month.ToUpper()) && !Convert.IsDBNull(reader[C_Month])) dtmMonth = Convert.ToDateTime(reader[C_Month]);
					if (reader.GetName(i).ToUpper().Equals(C_OfficeID.ToUpper()) && !Convert.IsDBNull(reader[C_OfficeID])) intOfficeID = Convert.ToInt32(reader[C_OfficeID]);
					if (reader.GetName(i).ToUpper().Equals(C_Type.ToUpper()) && !Convert.IsDBNull(reader[C_Type])) intType = Convert.ToInt32(reader[C_Type]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				return true;
			}
			catch (Exception objException)
			{
				new SystemError(SystemConfig.ConnectionString
				, "Lỗi khi Parse(IDataReader) trong SYS_MonthLock"
				, objException);
				this.objErrorException = objException;
				return false;
			}
        }

        /// <summary>
        /// Unlike the reader overload, every column must exist in the row's table: indexing a
        /// missing column throws and the method returns false through the catch block.
        /// </summary>
        public bool Parse(DataRow drw)
        {
			try
			{
				if (!Convert.IsDBNull(drw[C_Month])) dtmMonth = Convert.ToDateTime(drw[C_Month]);
				if (!Convert.IsDBNull(drw[C_OfficeID])) intOfficeID = Convert.ToInt32(drw[C_OfficeID]);
				if (!Convert.IsDBNull(drw[C_Type])) intType = Convert.ToInt32(drw[C_Type]);
				if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				return true;
			}
			catch (Exception objException)
			{
				new SystemError(SystemConfig.ConnectionString
				, "Lỗi khi Parse(DataRow) trong SYS_MonthLock"
				, objException);
                this.objErrorException = objException;
                return false;
			}
        }
        #endregion

        #region [ Lấy thông tin ]
        public bool Get()
        {
			// Without a shared connection a new one is created here and closed in finally; a
			// shared one stays open for the caller's next step.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SYS_MonthLock_GET");
				objIData.AddParameter(P_Month, dtmMonth);
				objIData.AddParameter(P_OfficeID, intOfficeID);
				objIData.AddParameter(P_Type, intType);
    			IDataReader reader = objIData.ExecStoreToDataReader();
    			// Only the first row is read; Parse overwrites the key fields with the stored
    			// values, and true is returned only if a row exists and parses.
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
			catch (Exception objException)
			{
				// A failure inside a shared connection rolls it back, which also disconnects it
				// and clears the shared flag, so later calls on this object open their own
				// connection.
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString
				, "Lỗi nạp thông tin SYS_MonthLock"
				, objException);
                this.objErrorException = objException;
                return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
        }
        
        /// <summary>
        /// Builds a separate instance with the given keys, passes on this object's shared
        /// connection if there is one, and returns it loaded, or null with its exception copied to
        /// this object's ErrorException.
        /// </summary>
        public SYS_MonthLock Get(DateTime? dtmMonth, int? intOfficeID, int? intType)
        {
            SYS_MonthLock objSYS_MonthLock = new SYS_MonthLock();
            if (bolIsExistIData) objSYS_MonthLock.IDB = objIData;
            objSYS_MonthLock.Month = dtmMonth;
            objSYS_MonthLock.OfficeID = intOfficeID;
            objSYS_MonthLock.Type = intType;
            if (objSYS_MonthLock.Get())
                return objSYS_MonthLock;
            else
            {
                objErrorException = objSYS_MonthLock.ErrorException;
                if (!objSYS_MonthLock.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }

        
        /// <summary>
        /// Runs any named procedure with the given parameter values, with the same connection and
        /// error handling as the fixed procedures; how pars is turned into parameters is decided by
        /// IData.AddParameter.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
			}
			catch (Exception objException)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString
				, "Lỗi thực hiện store " + storeName + " trong SYS_MonthLock"
				, objException);
                this.objErrorException = objException;
                return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
        }

        /// <summary>
        /// Returns the procedure's result as a DataTable, or null after an error, so callers must
        /// check for null before use.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objException)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString
				, "Lỗi thực hiện store " + storeName + " trong SYS_MonthLock"
				, objException);
                this.objErrorException = objException;
                return null;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
        }

        #endregion

        #region [ Lấy tất cả đối tượng ]
        /// <summary>
        /// Calls GetDataTable without parameters, so pars arrives as an empty array.
        /// </summary>
        public DataTable GetAll()
        {
            return GetDataTable("SYS_MonthLock_GETALL");
        }

        public DataTable Search(params object[] pars)
        {
            return GetDataTable("SYS_MonthLock_SEARCH", pars);
        }

        #endregion

        #region [ Tạo mới ]
        /// <summary>
        /// Sends only the keys and CreatedUser; the CreatedDate held on the object is not sent.
        /// </summary>
        public bool Add()
        {
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SYS_MonthLock_ADD");
				objIData.AddParameter(P_Month, dtmMonth);
				objIData.AddParameter(P_OfficeID, intOfficeID);
				objIData.AddParameter(P_Type, intType);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
    			objIData.ExecNonQuery();
    			return true;
			}
			catch (Exception objException)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString
				, "Lỗi thêm thông tin SYS_MonthLock"
				, objException);
                this.objErrorException = objException;
                return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
        }

        public bool AddOrEdit(bool isLock)
        {
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SYS_MonthLock_AddOrEdit");
				objIData.AddParameter(P_Month, dtmMonth);
				objIData.AddParameter(P_OfficeID, intOfficeID);
				objIData.AddParameter(P_Type, intType);
				objIData.AddParameter("@IsLock", isLock);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
    			objIData.ExecNonQuery();
    			return true;
			}
			catch (Exception objException)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString
				, "Lỗi thêm thông tin SYS_MonthLock"
				, objException);
                this.objErrorException = objException;
                return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
        }

        #endregion

        #region [ Cập nhật ]
        /// <summary>
        /// Sends the three keys and UpdatedUser only; no other fields on the object reach the
        /// procedure.
        /// </summary>
        public bool Update()
        {
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SYS_MonthLock_EDIT");
				objIData.AddParameter(P_Month, dtmMonth);
				objIData.AddParameter(P_OfficeID, intOfficeID);
				objIData.AddParameter(P_Type, intType);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
    			objIData.ExecNonQuery();
    			return true;
			}
			catch (Exception objException)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString
				, "Lỗi cập nhật thông tin SYS_MonthLock"
				, objException);
                this.objErrorException = objException;
                return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
        }

        #endregion

        #region [ Xóa ]
        /// <summary>
        /// Deletes by the three key fields currently held on the object.
        /// </summary>
        public bool Delete()
        {
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SYS_MonthLock_DELETE");
				objIData.AddParameter(P_Month, dtmMonth);
				objIData.AddParameter(P_OfficeID, intOfficeID);
				objIData.AddParameter(P_Type, intType);
    			objIData.ExecNonQuery();
    			return true;
			}
			catch (Exception objException)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString
				, "Lỗi xóa thông tin SYS_MonthLock"
				, objException);
                this.objErrorException = objException;
                return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
        }
        
        /// <summary>
        /// Overwrites this object's keys before deleting, so afterwards the instance refers to the
        /// deleted keys.
        /// </summary>
        public bool Delete(DateTime? dtmMonth, int? intOfficeID, int? intType)
        {
            this.dtmMonth = dtmMonth;
            this.intOfficeID = intOfficeID;
            this.intType = intType;
            return Delete();
        }

        #endregion

        #region [ Kiểm tra khóa ]
        /// <summary>
        /// A lock is taken to exist when SYS_MonthLock_GET returns a row for the current keys; a
        /// database error also yields false, so false does not tell unlocked from failed.
        /// </summary>
        public bool IsLock()
        {
            return Get();
        }

        /// <summary>
        /// Converts loosely typed values before delegating: Convert.ToInt32 turns a null officeID
        /// into 0 and Convert.ToDateTime turns null into DateTime.MinValue. A value that cannot be
        /// converted throws out of this method, since nothing here catches it.
        /// </summary>
        public static bool IsLock(object date, object officeID, int? type = 0)
        {
            DateTime dtmDate = Convert.ToDateTime(date);
            int? intOffice = Convert.ToInt32(officeID);
            return IsLock(dtmDate, intOffice, type);
        }

        public static bool IsLock(DateTime month, int? officeID, int? type = 0)
        {
            // Locks are looked up per month, so the day is reset and the time dropped: day 17 of a
            // month at noon becomes day 1 of that month at midnight.
            month = new DateTime(month.Year, month.Month, 1);
            SYS_MonthLock objSYS_MonthLock = new SYS_MonthLock();
            objSYS_MonthLock.Month = month;
            objSYS_MonthLock.OfficeID = officeID;
            // For any type other than 0, including null, a Type 0 row is checked first and counts
            // as a lock for that type. For example, type 2 queries GET with Type 0, then with Type
            // 2 if nothing was found. With type 0 or the default, only one query runs.
            if (type != 0)
            {
                objSYS_MonthLock.Type = 0;
                if (objSYS_MonthLock.IsLock()) return true;
            }
            objSYS_MonthLock.Type = type;
            return objSYS_MonthLock.IsLock();
        }

        #endregion

        #region [ Transaction ]
        /// <summary>
        /// Always creates a new connection, opens it and starts a transaction; only on success is
        /// it marked shared, so later calls on this object run inside that transaction until
        /// CommitTransaction or RollBackTransaction. A failure here is stored in ErrorException but
        /// not passed to SystemError.
        /// </summary>
        public bool BeginTransaction()
        {
            objIData = Data.CreateData();
			try
			{
                objIData.Connect();
				objIData.BeginTransaction();
                bolIsExistIData = true;
                return true;
            }
			catch (Exception objException)
			{
	            objErrorException = objException;
                return false;
            }
        }

        /// <summary>
        /// Needs a shared connection from BeginTransaction or IDB; commits, disconnects and clears
        /// the shared flag, so later calls use their own connections again.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Also called from the catch blocks whenever a shared connection is in use, ending the
        /// transaction on the first failed call.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        #endregion

    }
    #endregion
}
