/*
 * Maps one account record between the database and this object, and runs the account stored
 * procedures. Each data method either uses the shared IData set through IDB or BeginTransaction,
 * or creates its own through Data.CreateData and disconnects it in finally. bolIsExistIData tells
 * the two modes apart, and RollBackTransaction, CommitTransaction and a failed Get(int?) can clear
 * it. Every failure is logged through SystemError, kept in ErrorException and reported as false or
 * null instead of being thrown. Parse fills the fields from a reader or row, and Get, Add, Update
 * and Delete send them back as parameters.
 */
using System;
using System.Data;
using JalvoZo;
namespace AccountObject
{	
	public class ACC_Account
	{
		/// <summary>
		/// Stored procedure parameter names. Add, Update, Get and Delete pass these with the
		/// matching field values.
		/// </summary>
		public const string P_AccountID = "@AccountID";
		public const string P_AccountCode = "@AccountCode";
		public const string P_AccountName = "@AccountName";
		public const string P_Description = "@Description";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";

		/// <summary>
		/// Result column names that both Parse overloads read. The reader overload matches them
		/// regardless of case.
		/// </summary>
		public const string C_AccountID = "AccountID";
		public const string C_AccountCode = "AccountCode";
		public const string C_AccountName = "AccountName";
		public const string C_Description = "Description";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";

		#region Khai bao bien noi bo
		private int? intAccountID = null;
		private string strAccountCode = null;
		private string strAccountName = null;
		private string strDescription = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private int? intOrderIndex = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		private IData objIData = null;
		/// <summary>
		/// True while objIData is shared by the caller or by an open transaction. While it is true,
		/// methods leave the connection open, and on error they roll back instead of disconnecting.
		/// </summary>
		private bool bolIsExistIData = false;
		private Exception objErrorException = null;
		#endregion

		#region Khai bao cac thuoc tinh
		public int? AccountID
		{
			get { return intAccountID; }
			set { intAccountID=value; }
		}
		public string AccountCode
		{
			get { return strAccountCode; }
			set { strAccountCode=value; }
		}
		public string AccountName
		{
			get { return strAccountName; }
			set { strAccountName=value; }
		}
		public string Description
		{
			get { return strDescription; }
			set { strDescription=value; }
		}
		public bool IsDefault
		{
			get { return bolIsDefault; }
			set { bolIsDefault=value; }
		}
		public bool IsActived
		{
			get { return bolIsActived; }
			set { bolIsActived=value; }
		}
		public int? OrderIndex
		{
			get { return intOrderIndex; }
			set { intOrderIndex=value; }
		}
		public DateTime? CreatedDate
		{
			get { return dtmCreatedDate; }
			set { dtmCreatedDate=value; }
		}
		public string CreatedUser
		{
			get { return strCreatedUser; }
			set { strCreatedUser=value; }
		}
		public DateTime? UpdatedDate
		{
			get { return dtmUpdatedDate; }
			set { dtmUpdatedDate=value; }
		}
		public string UpdatedUser
		{
			get { return strUpdatedUser; }
			set { strUpdatedUser=value; }
		}
		public IData IDB
		{
			get { return objIData; }
			// Setting null turns shared mode off, so the next call opens and closes its own
			// connection.
			set
			{
				objIData=value;
				bolIsExistIData = objIData != null;
			}
		}
		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException=value; }
		}
		#endregion
		/// <summary>
		/// Walks every column of the current row. When a column name matches a known name in upper
		/// case (for example "accountid" matches "ACCOUNTID"), that value is read by name. DBNull
		/// values and unknown columns are skipped, so the matching fields keep their earlier
		/// values. The caller must already have called Read on the reader.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				int index = 0;
				while(index < reader.FieldCount)
				{
				if (reader.GetName(index).ToUpper().Equals(C_AccountID.ToUpper()) && !Convert.IsDBNull(reader[C_AccountID]))
					intAccountID = Convert.ToInt32(reader[C_AccountID]);
				if (reader.GetName(index).ToUpper().Equals(C_AccountCode.ToUpper()) && !Convert.IsDBNull(reader[C_AccountCode]))
					strAccountCode = Convert.ToString(reader[C_AccountCode]);
				if (reader.GetName(index).ToUpper().Equals(C_AccountName.ToUpper()) && !Convert.IsDBNull(reader[C_AccountName]))
					strAccountName = Convert.ToString(reader[C_AccountName]);
				if (reader.GetName(index).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
					strDescription = Convert.ToString(reader[C_Description]);
				if (reader.GetName(index).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
					bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
				if (reader.GetName(index).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
					bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
				if (reader.GetName(index).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
					intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
				if (reader.GetName(index).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
				if (reader.GetName(index).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
					strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
				if (reader.GetName(index).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
				if (reader.GetName(index).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
					// The index advances after all eleven checks, so each column is compared
					// against every known name once.
					index = index + 1;
				}
				return true;
			}
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong ACC_Account", ex);
				objErrorException = ex;
				return false;
			}
		}
		/// <summary>
		/// Unlike the reader overload, this needs all eleven columns in the row. A missing column
		/// throws, and the method returns false, but any fields assigned before that column stay
		/// set.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
					if (!Convert.IsDBNull(drw[C_AccountID]))
						intAccountID = Convert.ToInt32(drw[C_AccountID]);
					if (!Convert.IsDBNull(drw[C_AccountCode]))
						strAccountCode = Convert.ToString(drw[C_AccountCode]);
					if (!Convert.IsDBNull(drw[C_AccountName]))
						strAccountName = Convert.ToString(drw[C_AccountName]);
					if (!Convert.IsDBNull(drw[C_Description]))
						strDescription = Convert.ToString(drw[C_Description]);
					if (!Convert.IsDBNull(drw[C_IsDefault]))
						bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
					if (!Convert.IsDBNull(drw[C_IsActived]))
						bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
					if (!Convert.IsDBNull(drw[C_OrderIndex]))
						intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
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
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong ACC_Account", ex);
				objErrorException = ex;
				return false;
			}
		}
		/// <summary>
		/// Loads the account whose AccountID is already set. It returns false with ErrorException
		/// unchanged when no row comes back, and false with ErrorException set on an exception.
		/// Only the first row is parsed.
		/// </summary>
		public bool Get()
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("ACC_Account_GET");
				objIData.AddParameter(P_AccountID, intAccountID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				if(reader.Read())
					if(Parse(reader))
					{
					reader.Close();
					return true;
					}
				reader.Close();
				return false;
			}
			catch(Exception ex)
			{
				// In shared mode a failure rolls back and ends the whole transaction, not just
				// this call.
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin ACC_Account", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Loads into a new instance that shares this instance's IData, so the read runs inside an
		/// open transaction. Returns null on failure.
		/// </summary>
		public ACC_Account Get(int? intAccountID)
		{
			ACC_Account acc_Account = new ACC_Account();
			if(bolIsExistIData)
				acc_Account.IDB = objIData;
			acc_Account.AccountID = intAccountID;
			if(acc_Account.Get())
				return acc_Account;
			else
			{
				objErrorException = acc_Account.ErrorException;
				// If the child rolled back, its flag is now false. Copying it makes this instance
				// stop treating the ended transaction's IData as shared.
				if(bolIsExistIData) bolIsExistIData = acc_Account.bolIsExistIData;
				return null;
			}
		}

		/// <summary>
		/// Runs any stored procedure with the given values handed to AddParameter in one call. The
		/// exact parameter layout is set by IData.
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_Account", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Same connection and error handling as ExecNonQuery, but returns the result set. Returns
		/// null on failure, so callers must check for null, not an empty table.
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_Account", ex);
				objErrorException = ex;
				return null;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		public DataTable GetAll()
		{
			// No values are passed, so pars is an empty array here.
			return GetDataTable("ACC_Account_GETALL");
		}
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("ACC_Account_SEARCH", pars);
		}
		/// <summary>
		/// Inserts the account. CreatedDate, UpdatedDate and UpdatedUser are not sent.
		/// </summary>
		public bool Add()
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("ACC_Account_ADD");
				objIData.AddParameter(P_AccountCode, strAccountCode);
				objIData.AddParameter(P_AccountName, strAccountName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// The procedure's scalar result becomes the new AccountID. A result that cannot be
				// converted to int goes to the error path and leaves AccountID unchanged.
				intAccountID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin ACC_Account", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Sends UpdatedUser but not UpdatedDate or the created fields. The row is picked by
		/// intAccountID.
		/// </summary>
		public bool Update()
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("ACC_Account_EDIT");
				objIData.AddParameter(P_AccountID, intAccountID);
				objIData.AddParameter(P_AccountCode, strAccountCode);
				objIData.AddParameter(P_AccountName, strAccountName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin ACC_Account", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		public bool Delete()
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("ACC_Account_DELETE");
				objIData.AddParameter(P_AccountID, intAccountID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin ACC_Account", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Overwrites this instance's AccountID before deleting, so the object then refers to the
		/// deleted id.
		/// </summary>
		public bool Delete(int? intAccountID)
		{
			this.intAccountID = intAccountID;
			return Delete();
		}

		/// <summary>
		/// Opens a connection and starts a transaction on a new IData. Later calls on this
		/// instance, and child instances from Get(int?), reuse that IData until CommitTransaction
		/// or RollBackTransaction. On failure the error is stored but not logged, and the shared
		/// flag is not set.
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
			catch(Exception ex)
			{
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Requires an open transaction; objIData must not be null. After this, each call opens its
		/// own connection again.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		/// <summary>
		/// Also called from the catch blocks in shared mode, so one failed call ends the
		/// transaction for the caller.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		public ACC_Account(){}
		/// <summary>
		/// Loads the account right away. The Get result is discarded, so callers must check the
		/// fields or ErrorException to learn whether loading worked.
		/// </summary>
		public ACC_Account(int? intAccountID)
		{
			this.intAccountID = intAccountID;
			Get();
		}
	}
}
