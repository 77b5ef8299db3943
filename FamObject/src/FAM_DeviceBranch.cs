/*
 * Maps one row of the FAM_DeviceBranch table onto an object and runs that table's stored
 * procedures through an IData object. Get runs the GET procedure and passes the first row to
 * Parse. Add, Update and Delete send the object's fields as parameters, and GetDataTable and
 * ExecNonQuery run any named procedure. Every data method follows one rule set by bolIsExistIData:
 * when false it creates its own IData and disconnects it afterwards; when true it reuses objIData
 * and rolls back on failure. Failures return false or null and keep the exception in
 * ErrorException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;

namespace FamObject
{
	/// <summary>
	/// Object: "FAM_DeviceBranch" (Store procedures)
	/// Đại diện cho bảng "FAM_DeviceBranch" trong cơ sở dữ liệu
	/// </summary>
	public class FAM_DeviceBranch
	{
		#region Constants for Field of Table
		/// <summary>
		/// Parameter names passed to AddParameter; each must match the parameter name the stored
		/// procedure declares, including the leading @.
		/// </summary>
		public const string P_DeviceBranchID = "@DeviceBranchID";
		public const string P_DeviceBranchCode = "@DeviceBranchCode";
		public const string P_DeviceBranchName = "@DeviceBranchName";
		public const string P_Description = "@Description";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		#endregion

		#region Constants for Name of Column
		/// <summary>
		/// Column names that Parse looks for in the result of FAM_DeviceBranch_GET or in a DataRow;
		/// the reader overload matches them case-insensitively, the DataRow overload by the row's
		/// own column lookup.
		/// </summary>
		public const string C_DeviceBranchID = "DeviceBranchID";
		public const string C_DeviceBranchCode = "DeviceBranchCode";
		public const string C_DeviceBranchName = "DeviceBranchName";
		public const string C_Description = "Description";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		#endregion

		#region Properties of Class
        /// <summary>
        /// Đại diện cho trường "DeviceBranchID"
        /// </summary>
        public int? DeviceBranchID
        {
            set { intDeviceBranchID = value; }
            get { return intDeviceBranchID; }
        }

        /// <summary>
        /// Đại diện cho trường "DeviceBranchCode"
        /// </summary>
        public string DeviceBranchCode
        {
            set { strDeviceBranchCode = value; }
            get { return strDeviceBranchCode; }
        }

        /// <summary>
        /// Đại diện cho trường "DeviceBranchName"
        /// </summary>
        public string DeviceBranchName
        {
            set { strDeviceBranchName = value; }
            get { return strDeviceBranchName; }
        }

        /// <summary>
        /// Đại diện cho trường "Description"
        /// </summary>
        public string Description
        {
            set { strDescription = value; }
            get { return strDescription; }
        }

        /// <summary>
        /// Đại diện cho trường "IsDefault"
        /// </summary>
        public bool IsDefault
        {
            // Non-nullable, so a database NULL cannot be told apart from false here: Parse skips
            // NULL and the field keeps false or whatever it held before.
            set { bolIsDefault = value; }
            get { return bolIsDefault; }
        }

        /// <summary>
        /// Đại diện cho trường "IsActived"
        /// </summary>
        public bool IsActived
        {
            set { bolIsActived = value; }
            get { return bolIsActived; }
        }

        /// <summary>
        /// Đại diện cho trường "OrderIndex"
        /// </summary>
        public long? OrderIndex
        {
            set { lngOrderIndex = value; }
            get { return lngOrderIndex; }
        }

        /// <summary>
        /// Đại diện cho trường "CreatedDate"
        /// </summary>
        public DateTime? CreatedDate
        {
            set { dtmCreatedDate = value; }
            get { return dtmCreatedDate; }
        }

        /// <summary>
        /// Đại diện cho trường "CreatedUser"
        /// </summary>
        public string CreatedUser
        {
            set { strCreatedUser = value; }
            get { return strCreatedUser; }
        }

        /// <summary>
        /// Đại diện cho trường "UpdatedDate"
        /// </summary>
        public DateTime? UpdatedDate
        {
            set { dtmUpdatedDate = value; }
            get { return dtmUpdatedDate; }
        }

        /// <summary>
        /// Đại diện cho trường "UpdatedUser"
        /// </summary>
        public string UpdatedUser
        {
            set { strUpdatedUser = value; }
            get { return strUpdatedUser; }
        }

        /// <summary>
        /// Đối tượng IData
        /// </summary>
        public IData IDB
        {
            // Assigning a non-null IData makes every later data call reuse it instead of opening
            // and closing its own connection; assigning null restores the per-call behaviour.
            set
            {
                objIData = value;
                if (value == null) bolIsExistIData = false;
                else bolIsExistIData = true;
            }
            get
            {
                return objIData;
            }
        }

        /// <summary>
        /// Ngoại lệ sinh ra
        /// </summary>
        public Exception ErrorException
        {
            // Set only on failure and never cleared by a later success, so read it only after a
            // call has returned false or null.
            set { objErrorException = value; }
            get { return objErrorException; }
        }

		#endregion

		#region Variables of Class
		/// <summary>
		/// Defaults for a new object; Parse overwrites only the columns that are present and
		/// non-NULL, so a reused object can keep values from an earlier row.
		/// </summary>
		private int? intDeviceBranchID = null;
		private string strDeviceBranchCode = null;
		private string strDeviceBranchName = null;
		private string strDescription = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private long? lngOrderIndex = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		private IData objIData = null;
		/// <summary>
		/// True while objIData is shared (assigned through IDB or opened by BeginTransaction); it
		/// decides whether each data method connects, disconnects and rolls back.
		/// </summary>
		private bool bolIsExistIData = false;
		private Exception objErrorException = null;
		#endregion

		#region Constructor Methods
		/// <summary>
		/// Phương thức tạo mới đối tượng
		/// </summary>
		public FAM_DeviceBranch()
		{
		}

		/// <summary>
		/// Phương thức tạo mới đối tượng
		/// </summary>
		public FAM_DeviceBranch(int? intDeviceBranchID)
		{
			// The result of Get is discarded, so a caller of this constructor learns of a missing
			// row only through ErrorException or fields still being null.
			this.intDeviceBranchID = intDeviceBranchID;
			Get();
		}
		#endregion

		#region Support Methods
		/// <summary>
        /// Phương thức Parse dữ liệu từ dòng dữ liệu IDataReader
		/// </summary>
        /// <param name="reader">Dòng dữ liệu IDataReader</param>
        /// <result>Dữ liệu nạp được</param>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Walks the reader's own columns so that a result set lacking some of these
                // columns still parses; each column name is compared against all eleven constants.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Example: a column named "devicebranchid" with value 7 matches after ToUpper
                    // and sets the ID to 7; a NULL value leaves the previous ID in place.
                    if (reader.GetName(i).ToUpper().Equals(C_DeviceBranchID.ToUpper()) && !Convert.IsDBNull(reader[C_DeviceBranchID])) intDeviceBranchID = Convert.ToInt32(reader[C_DeviceBranchID]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeviceBranchCode.ToUpper()) && !Convert.IsDBNull(reader[C_DeviceBranchCode])) strDeviceBranchCode = Convert.ToString(reader[C_DeviceBranchCode]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeviceBranchName.ToUpper()) && !Convert.IsDBNull(reader[C_DeviceBranchName])) strDeviceBranchName = Convert.ToString(reader[C_DeviceBranchName]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault])) bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex])) lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                return true;
            }
            catch (Exception objException)
            {
                // Any conversion error ends the loop, so fields assigned before the failing column
                // keep their new values while the method returns false.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong FAM_DeviceBranch", objException);
                this.objErrorException = objException;
                return false;
            }
        }

		/// <summary>
        /// Phương thức Parse dữ liệu từ dòng dữ liệu DataRow
		/// </summary>
        /// <param name="dataRow">Dòng dữ liệu DataRow</param>
        /// <result>Dữ liệu nạp được</param>
		public bool Parse(DataRow drw)
        {
            try
            {
                // Unlike the reader overload, every one of the eleven columns must exist in the
                // row's table; a missing column makes the indexer throw, which lands in the catch
                // and returns false.
                if (!Convert.IsDBNull(drw[C_DeviceBranchID])) intDeviceBranchID = Convert.ToInt32(drw[C_DeviceBranchID]);
                if (!Convert.IsDBNull(drw[C_DeviceBranchCode])) strDeviceBranchCode = Convert.ToString(drw[C_DeviceBranchCode]);
                if (!Convert.IsDBNull(drw[C_DeviceBranchName])) strDeviceBranchName = Convert.ToString(drw[C_DeviceBranchName]);
                if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_IsDefault])) bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
                if (!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                if (!Convert.IsDBNull(drw[C_OrderIndex])) lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
                if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                return true;
            }
            catch (Exception objException)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong FAM_DeviceBranch", objException);
                objErrorException = objException;
                return false;
            }
        }
        #endregion

        #region Data Access Methods
        public bool Get()
        {
            // Without a shared IData a fresh one is created per call and released in the finally
            // block.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("FAM_DeviceBranch_GET");
                objIData.AddParameter(P_DeviceBranchID, intDeviceBranchID);
                IDataReader reader = objIData.ExecStoreToDataReader();
    			// Only the first row is used; no row or a failed Parse both return false, so false
    			// alone does not distinguish "not found" from an error.
    			if (reader.Read())
    				if (Parse(reader))
    				{
    					reader.Close();
    					return true;
    				}
    			reader.Close();
    			return false;
            }
            catch (Exception objException)
            {
				// With a shared IData a failure rolls the whole transaction back, which also
				// disconnects and clears bolIsExistIData, so the caller's later calls open their
				// own connections.
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin FAM_DeviceBranch", objException);
                objErrorException = objException;
    			return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
        /// Phương thức GetFAM_DeviceBranch
		/// </summary>
		public FAM_DeviceBranch Get(int? intDeviceBranchID)
		{
			FAM_DeviceBranch objFAM_DeviceBranch = new FAM_DeviceBranch();
			// The new object shares this object's connection only when one is supplied or a
			// transaction is open. On failure its ErrorException is copied here; when the
			// record is simply not found that copy may be null.
			if (bolIsExistIData) objFAM_DeviceBranch.IDB = objIData;
			objFAM_DeviceBranch.DeviceBranchID = intDeviceBranchID;
			
			if (objFAM_DeviceBranch.Get()) return objFAM_DeviceBranch;
			else
			{
				objErrorException = objFAM_DeviceBranch.ErrorException;
				// Picks up the child's flag so that, if the child rolled back and disconnected the
				// shared IData, this object stops reusing it too.
				bolIsExistIData = objFAM_DeviceBranch.bolIsExistIData;
				return null;
			}
		}

		/// <summary>
		/// Phương thức chung cho thực hiện các store không trả về dữ liệu. Cú pháp pars sẽ là new object[]{"@NameFieldParameter1", valueParameter1, "@NameFieldParameter2", valueParameter2, ...}
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // pars alternate name and value, e.g. "@DeviceBranchID", 5, "@IsActived", true;
                // the whole array goes to AddParameter in one call.
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
    			objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
				if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong FAM_DeviceBranch", objException);
                objErrorException = objException;
                return false;
            }
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Phương thức chung cho thực hiện các store trả về danh sách dữ liệu. Cú pháp pars sẽ là new object[]{"@NameFieldParameter1", valueParameter1, "@NameFieldParameter2", valueParameter2, ...}
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // Returns null on failure, which callers must tell apart from a table with no
                // rows.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objException)
            {
				if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong FAM_DeviceBranch", objException);
                objErrorException = objException;
                return null;
            }
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Phương thức tải danh sách dữ liệu
		/// </summary>
		public DataTable GetAll()
        {
            // Runs with an empty parameter array, so the procedure must need no parameters.
            return GetDataTable("FAM_DeviceBranch_GETALL");
            }

		/// <summary>
		/// Phương thức Tìm kiếm. Danh sách tham số giống store FAM_DeviceBranch_SEARCH
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("FAM_DeviceBranch_SEARCH", pars);
		}

		/// <summary>
        /// Phương thức Add
		/// </summary>
		public bool Add()
        {
            // The caller's IData is reused here in the same way as in Get, so an Add inside
            // BeginTransaction is undone by a later rollback.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
			{
                objIData.CreateNewStoredProcedure("FAM_DeviceBranch_ADD");
				// No ID is sent: the procedure assigns it. CreatedDate, UpdatedDate and
				// UpdatedUser are not sent either.
				objIData.AddParameter(P_DeviceBranchCode, strDeviceBranchCode);
				objIData.AddParameter(P_DeviceBranchName, strDeviceBranchName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// The procedure's single returned value becomes this object's ID, e.g. a returned
				// "15" sets DeviceBranchID to 15; a value that is not numeric throws and Add
				// returns false.
				intDeviceBranchID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
            }
            catch (Exception objException)
            {
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin FAM_DeviceBranch", objException);
                objErrorException = objException;
                return false;
            }
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
        /// Phương thức Update
		/// </summary>
		public bool Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("FAM_DeviceBranch_EDIT");
				// The ID selects the row to change; CreatedUser and both dates are not sent, so
				// this method does not change them.
				objIData.AddParameter(P_DeviceBranchID, intDeviceBranchID);
				objIData.AddParameter(P_DeviceBranchCode, strDeviceBranchCode);
				objIData.AddParameter(P_DeviceBranchName, strDeviceBranchName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
            }
            catch (Exception objException)
            {
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin FAM_DeviceBranch", objException);
                objErrorException = objException;
                return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
        /// Phương thức Delete
		/// </summary>
		public bool Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("FAM_DeviceBranch_DELETE");
				// Deletes by the ID currently held, which may be null if the object was never
				// loaded or added.
				objIData.AddParameter(P_DeviceBranchID, intDeviceBranchID);
				objIData.ExecNonQuery();
				return true;
            }
            catch (Exception objException)
            {
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin FAM_DeviceBranch", objException);
                objErrorException = objException;
                return false;
    		}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
        /// Phương thức Delete
		/// </summary>
		public bool Delete(int? intDeviceBranchID)
		{
			// Overwrites this object's own ID before deleting, so the object afterwards refers to
			// the deleted row.
			this.intDeviceBranchID = intDeviceBranchID;
			return Delete();
		}

		/// <summary>
		/// Phương thức tạo phiên giao dịch dữ liệu
		/// </summary>
		public bool BeginTransaction()
		{
		    // Always replaces objIData with a new object, whether or not one was already held.
		    objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// Set only after both Connect and BeginTransaction succeed; on failure the flag
				// keeps its previous value and the error is stored but not passed to SystemError.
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
		/// Phương thức xác nhận giao dịch dữ liệu
		/// </summary>
		public void CommitTransaction()
		{
	        // Has no error handling and needs objIData to hold the open transaction from
	        // BeginTransaction or IDB; exceptions reach the caller.
	        objIData.CommitTransaction();
	        objIData.Disconnect();
    	    bolIsExistIData = false;
		}

		/// <summary>
		/// Phương thức hủy bỏ giao dịch dữ liệu
		/// </summary>
		public void RollBackTransaction()
		{
	        objIData.RollBackTransaction();
	        objIData.Disconnect();
    	    // After commit or rollback the object falls back to opening its own IData per call
    	    // until a new transaction or IDB is set.
    	    bolIsExistIData = false;
		}
		#endregion
    }
}
