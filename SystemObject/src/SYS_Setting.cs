/*
 * Loads, writes and deletes one setting row through named stored procedures, with KeyData as the
 * row key. Each data method either creates a private IData with Data.CreateData and disconnects it
 * in finally, or, once IDB is set or BeginTransaction succeeds, runs on a shared IData that it
 * leaves open. Failures are logged through SystemError, kept in ErrorException and reported as
 * false or null rather than thrown; on a shared IData they also roll back the transaction and
 * return the object to private connections. Get fills the fields through Parse, and Add and Update
 * send all of them back.
 */
using System;
using System.Data;
using JalvoZo;

namespace SystemObject
{
    #region [ Class ]
    /// <summary>
    /// Data object for one system setting, identified by KeyData. It follows the same connection
    /// and transaction rules as SYS_MonthLock.
    /// </summary>
    public class SYS_Setting
    {
        #region [ DECLARE CONSTANTS ]
        /// <summary>
        /// Parameter names passed to the stored procedures; the C_ names below are the result
        /// columns that both Parse overloads read.
        /// </summary>
        public const string P_KeyData = "@KeyData";
        public const string P_GroupName = "@GroupName";
        public const string P_Title = "@Title";
        public const string P_Value = "@Value";
        public const string P_Description = "@Description";
        public const string P_ForUsername = "@ForUsername";
        public const string P_IsAllUser = "@IsAllUser";
        public const string P_IsSelectColor = "@IsSelectColor";
        /// <summary>
        /// The reader overload compares these names in upper case, so a column returned as
        /// "keydata" still matches C_KeyData because both become "KEYDATA".
        /// </summary>
        public const string C_KeyData = "KeyData";
        public const string C_GroupName = "GroupName";
        public const string C_Title = "Title";
        public const string C_Value = "Value";
        public const string C_Description = "Description";
        public const string C_ForUsername = "ForUsername";
        public const string C_IsAllUser = "IsAllUser";
        public const string C_IsSelectColor = "IsSelectColor";
        #endregion

        #region [ Khai báo đối tượng ]
        private string strKeyData = null;
        private string strGroupName = null;
        private string strTitle = null;
        private string strValue = null;
        private string strDescription = null;
        private string strForUsername = null;
        /// <summary>
        /// The two flags default to false and, unlike the strings, can't be null. Add and Update
        /// therefore always send a value for them.
        /// </summary>
        private bool bolIsAllUser = false;
        private bool bolIsSelectColor = false;
        /// <summary>
        /// Holds either the per-call private IData or the shared one; bolIsExistIData decides
        /// which, and every data method checks that flag before using this field.
        /// </summary>
        private IData objIData = null;
        private bool bolIsExistIData = false;
        /// <summary>
        /// Only failures write this field; a later successful call leaves it as it was, so it shows
        /// the most recent failure rather than the result of the last call.
        /// </summary>
        private Exception objErrorException = null;
        #endregion

        #region [ Khởi tạo ]
        public SYS_Setting()
        {
        }

        /// <summary>
        /// Loads at once. On failure only KeyData is set, and ErrorException tells an error apart
        /// from a missing key.
        /// </summary>
        public SYS_Setting(string strKeyData)
        {
            // The key must be set before Get, because Get sends strKeyData as its only parameter.
            this.strKeyData = strKeyData;
            Get();
        }
        #endregion

        #region [ Khai báo các thuộc tính ]
        public string KeyData
        {
            get { return this.strKeyData; }
            set { this.strKeyData = value; }
        }
        public string GroupName
        {
            get { return this.strGroupName; }
            set { this.strGroupName = value; }
        }
        public string Title
        {
            get { return this.strTitle; }
            set { this.strTitle = value; }
        }
        public string Value
        {
            get { return this.strValue; }
            set { this.strValue = value; }
        }
        public string Description
        {
            get { return this.strDescription; }
            set { this.strDescription = value; }
        }
        public string ForUsername
        {
            get { return this.strForUsername; }
            set { this.strForUsername = value; }
        }
        public bool IsAllUser
        {
            get { return this.bolIsAllUser; }
            set { this.bolIsAllUser = value; }
        }
        public bool IsSelectColor
        {
            get { return this.bolIsSelectColor; }
            set { this.bolIsSelectColor = value; }
        }

        public IData IDB
        {
            // A non-null IData means calls share that connection and never disconnect it.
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
        /// Reads only the columns present, matched without regard to case. DBNull leaves the
        /// field's previous value in place.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
			try
			{
				// All eight name checks run for each returned column, and at most one matches it.
				// The value is then fetched again by name through reader[C_...], not by the index
				// i.
				for (int i = 0; i < reader.FieldCount; i ++)
				{
					if (reader.GetName(i).ToUpper().Equals(C_KeyData.ToUpper()) && !Convert.IsDBNull(reader[C_KeyData])) strKeyData = Convert.ToString(reader[C_KeyData]);
					if (reader.GetName(i).ToUpper().Equals(C_GroupName.ToUpper()) && !Convert.IsDBNull(reader[C_GroupName])) strGroupName = Convert.ToString(reader[C_GroupName]);
					if (reader.GetName(i).ToUpper().Equals(C_Title.ToUpper()) && !Convert.IsDBNull(reader[C_Title])) strTitle = Convert.ToString(reader[C_Title]);
					if (reader.GetName(i).ToUpper().Equals(C_Value.ToUpper()) && !Convert.IsDBNull(reader[C_Value])) strValue = Convert.ToString(reader[C_Value]);
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(i).ToUpper().Equals(C_ForUsername.ToUpper()) && !Convert.IsDBNull(reader[C_ForUsername])) strForUsername = Convert.ToString(reader[C_ForUsername]);
					// Convert.ToBoolean takes bit, numeric or "True"/"False" text values; anything
					// else throws and Parse returns false.
					if (reader.GetName(i).ToUpper().Equals(C_IsAllUser.ToUpper()) && !Convert.IsDBNull(reader[C_IsAllUser])) bolIsAllUser = Convert.ToBoolean(reader[C_IsAllUser]);
					if (reader.GetName(i).ToUpper().Equals(C_IsSelectColor.ToUpper()) && !Convert.IsDBNull(reader[C_IsSelectColor])) bolIsSelectColor = Convert.ToBoolean(reader[C_IsSelectColor]);
				}
				return true;
			}
			catch (Exception objException)
			{
				new SystemError(SystemConfig.ConnectionString
				, "Lỗi khi Parse(IDataReader) trong SYS_Setting"
				, objException);
				this.objErrorException = objException;
				return false;
			}
        }

        /// <summary>
        /// Every column must exist in the row's table, or the call is logged and returns false.
        /// </summary>
        public bool Parse(DataRow drw)
        {
			try
			{
				if (!Convert.IsDBNull(drw[C_KeyData])) strKeyData = Convert.ToString(drw[C_KeyData]);
				if (!Convert.IsDBNull(drw[C_GroupName])) strGroupName = Convert.ToString(drw[C_GroupName]);
				if (!Convert.IsDBNull(drw[C_Title])) strTitle = Convert.ToString(drw[C_Title]);
				if (!Convert.IsDBNull(drw[C_Value])) strValue = Convert.ToString(drw[C_Value]);
				if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
				if (!Convert.IsDBNull(drw[C_ForUsername])) strForUsername = Convert.ToString(drw[C_ForUsername]);
				// A DBNull flag keeps its current value, which on a new instance is the default
				// false.
				if (!Convert.IsDBNull(drw[C_IsAllUser])) bolIsAllUser = Convert.ToBoolean(drw[C_IsAllUser]);
				if (!Convert.IsDBNull(drw[C_IsSelectColor])) bolIsSelectColor = Convert.ToBoolean(drw[C_IsSelectColor]);
				return true;
			}
			catch (Exception objException)
			{
				new SystemError(SystemConfig.ConnectionString
				, "Lỗi khi Parse(DataRow) trong SYS_Setting"
				, objException);
                this.objErrorException = objException;
                return false;
			}
        }
        #endregion

        #region [ Lấy thông tin ]
        /// <summary>
        /// True only when a row comes back and parses. Any extra rows are ignored.
        /// </summary>
        public bool Get()
        {
			// When not sharing, a new IData is created for every call and never reused across
			// calls.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SYS_Setting_GET");
				objIData.AddParameter(P_KeyData, strKeyData);
    			IDataReader reader = objIData.ExecStoreToDataReader();
    			if (reader.Read())
				{
					// If Parse fails, it has already logged the error and set ErrorException.
					// Control falls through to close the reader and return false, and no rollback
					// happens because Parse catches its own exception.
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
				// A failure on a shared connection rolls back the caller's whole transaction and
				// ends sharing for this object.
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString
				, "Lỗi nạp thông tin SYS_Setting"
				, objException);
                this.objErrorException = objException;
                return false;
			}
			finally
			{
				// finally runs after the return value is computed, so a private connection is
				// disconnected on the true, false and exception paths alike.
				if (!bolIsExistIData) objIData.Disconnect();
			}
        }
        
        /// <summary>
        /// Returns a new instance, or null with this object's ErrorException set from the failed
        /// load.
        /// </summary>
        public SYS_Setting Get(string strKeyData)
        {
            // A separate instance is loaded so that this object's own fields stay unchanged,
            // whatever the outcome.
            SYS_Setting objSYS_Setting = new SYS_Setting();
            // When this object shares an IData, the lookup joins the same connection and
            // transaction.
            if (bolIsExistIData) objSYS_Setting.IDB = objIData;
            objSYS_Setting.KeyData = strKeyData;
            if (objSYS_Setting.Get())
                return objSYS_Setting;
            else
            {
                objErrorException = objSYS_Setting.ErrorException;
                // The child's flag becomes false only when it never shared or when its failure
                // rolled back the shared IData. In the second case that IData is already
                // disconnected, so this object also stops using it.
                if (!objSYS_Setting.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }

        
        /// <summary>
        /// Runs any procedure with the caller's parameters. A failure while sharing rolls back the
        /// whole transaction, the same as the typed methods.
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
				, "Lỗi thực hiện store " + storeName + " trong SYS_Setting"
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
        /// Returns null on failure, not an empty table.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
				// The table is returned from inside try, and finally then disconnects a private
				// connection.
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objException)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString
				, "Lỗi thực hiện store " + storeName + " trong SYS_Setting"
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
        /// No parameters are given, so pars reaches GetDataTable as an empty array.
        /// </summary>
        public DataTable GetAll()
        {
            return GetDataTable("SYS_Setting_GETALL");
        }

        public DataTable Search(params object[] pars)
        {
            // The caller's parameters are forwarded unchanged; what they mean is up to
            // SYS_Setting_SEARCH.
            return GetDataTable("SYS_Setting_SEARCH",pars);
        }

        #endregion

        #region [ Tạo mới ]
        /// <summary>
        /// Sends all eight fields, so any string that was never set goes to the procedure as null.
        /// </summary>
        public bool Add()
        {
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SYS_Setting_ADD");
				objIData.AddParameter(P_KeyData, strKeyData);
				objIData.AddParameter(P_GroupName, strGroupName);
				objIData.AddParameter(P_Title, strTitle);
				objIData.AddParameter(P_Value, strValue);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_ForUsername, strForUsername);
				// The flags are plain bools, so false is sent even when the caller never set them.
				objIData.AddParameter(P_IsAllUser, bolIsAllUser);
				objIData.AddParameter(P_IsSelectColor, bolIsSelectColor);
    			objIData.ExecNonQuery();
    			return true;
			}
			catch (Exception objException)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString
				, "Lỗi thêm thông tin SYS_Setting"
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
        /// Sends every field, so fields never loaded are written as null or false.
        /// </summary>
        public bool Update()
        {
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SYS_Setting_EDIT");
				// KeyData selects the row to edit; the other seven values replace what
				// SYS_Setting_EDIT writes.
				objIData.AddParameter(P_KeyData, strKeyData);
				objIData.AddParameter(P_GroupName, strGroupName);
				objIData.AddParameter(P_Title, strTitle);
				objIData.AddParameter(P_Value, strValue);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_ForUsername, strForUsername);
				objIData.AddParameter(P_IsAllUser, bolIsAllUser);
				objIData.AddParameter(P_IsSelectColor, bolIsSelectColor);
    			objIData.ExecNonQuery();
    			return true;
			}
			catch (Exception objException)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString
				, "Lỗi cập nhật thông tin SYS_Setting"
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
        public bool Delete()
        {
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				// Only the key is sent, so the other fields play no part in a delete.
				objIData.CreateNewStoredProcedure("SYS_Setting_DELETE");
				objIData.AddParameter(P_KeyData, strKeyData);
    			objIData.ExecNonQuery();
    			return true;
			}
			catch (Exception objException)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString
				, "Lỗi xóa thông tin SYS_Setting"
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
        /// Replaces this object's KeyData before deleting.
        /// </summary>
        public bool Delete(string strKeyData)
        {
            this.strKeyData = strKeyData;
            return Delete();
        }

        #endregion

        #region [ Transaction ]
        /// <summary>
        /// Opens a new connection and starts a transaction on it. Every later call joins it until
        /// Commit or RollBack.
        /// </summary>
        public bool BeginTransaction()
        {
            // Any IData set earlier through IDB is replaced here, so this object leaves that
            // caller's transaction and starts its own.
            objIData = Data.CreateData();
			try
			{
                objIData.Connect();
				objIData.BeginTransaction();
                // The flag is set only after both Connect and BeginTransaction succeed.
                bolIsExistIData = true;
                return true;
            }
			catch (Exception objException)
			{
	            // Unlike the other methods, this failure is stored but not logged through
	            // SystemError.
	            objErrorException = objException;
                return false;
            }
        }

        /// <summary>
        /// Commit runs before Disconnect because the transaction lives on that connection.
        /// Afterwards the object is back to one connection per call.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Each catch block also calls this while sharing. It rolls back and disconnects the same
        /// IData that a caller passed in through IDB, but does not change that caller's own flag.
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
